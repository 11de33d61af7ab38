/*
 * Checks the helper classes: ExcelHelper writing and reading .xls and .xlsx files, and
 * AppSettingsHelper reading settings and saving one flag across separate application domains that
 * use the shipped 003_DBBat.exe.config. It also checks that Log4NetHelper writes to the log file
 * named in that configuration.
 */
using System;
using System.Data;
using System.IO;
using Helpers;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace DBBat.Tests
{
    public class HelperTests
    {
        [Theory]
        [InlineData(".xls")]
        [InlineData(".xlsx")]
        public void ExcelHelper_WritesADataSet_ThatReadsBackTheSame(string ext)
        {
            DataTable table = new DataTable("Steps");
            table.Columns.Add("Step");
            table.Columns.Add("Volt");
            table.Rows.Add("1", "12.5");
            table.Rows.Add("2", "3.3");
            string folder = Path.Combine(Path.GetTempPath(), "bench_excel");
            ExcelHelper.DataTableToExcel(folder, "steps", table, ext);

            // Reading with true takes the first sheet row as column names, so the table comes back
            // with the same headers and both rows as text.
            DataTable back = ExcelHelper.ReadExcel(Path.Combine(folder, "steps" + ext), true).Tables[0];
            Assert.Equal(new object[] { "Step", "Volt" }, new object[] { back.Columns[0].ColumnName, back.Columns[1].ColumnName });
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal(table.Rows[1].ItemArray, back.Rows[1].ItemArray);
            Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData(".xls")]
        [InlineData(".xlsx")]
        public void ExcelHelper_ReadsSheetsWithGapsBlankCellsNumbersAndFormulas(string ext)
        {
            // The data sheet comes after an empty one and is read as the last table. Its header
            // has a numeric cell at column 2 and no cell at column 1, and sheet row 2 is never
            // created.
            IWorkbook book = ext == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            book.CreateSheet("empty");
            ISheet sheet = book.CreateSheet("data");
            IRow header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("Step");
            header.CreateCell(2).SetCellValue(3);
            IRow first = sheet.CreateRow(1);
            first.CreateCell(0).SetCellValue("1");
            first.CreateCell(2).SetCellFormula("1+2");
            sheet.CreateRow(3).CreateCell(0).SetCellValue("3");
            // EvaluateAll stores each formula's result in its cell before the file is written.
            book.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll();
            string file = Path.Combine(Path.GetTempPath(), "bench_read" + ext);
            using (FileStream fs = File.Create(file)) book.Write(fs);

            DataSet ds = ExcelHelper.ReadExcel(file, true);
            File.Delete(file);
            DataTable back = ds.Tables[ds.Tables.Count - 1];
            Assert.Equal("3", back.Columns[2].ColumnName);
            // The numeric header becomes the column name "3", the missing cell reads as an empty
            // string and the formula as "3". The uncreated row still counts, so three rows come
            // back and the last one holds "3".
            Assert.Equal(new object[] { "1", "", "3" }, back.Rows[0].ItemArray);
            Assert.Equal(3, back.Rows.Count);
            Assert.Equal("3", back.Rows[2][0]);
        }

        [Fact]
        public void AppSettingsHelper_ReadsTheSettings_AndSavesIsConnectDeviceOnceInTheExeConfiguration()
        {
            Assert.Equal("0483", AppSettingsHelper.GetVendorId());
            Assert.Equal("5740", AppSettingsHelper.GetProductId());
            Assert.False(RunOfTheProgram(false));
            // Each run gets a fresh domain. false and then true are written and read back, and a
            // run that writes nothing still reads true, so the value is kept in the configuration
            // file between runs.
            Assert.True(RunOfTheProgram(true));
            Assert.True(RunOfTheProgram(null));
        }

        /// <summary>A run of the program: a domain of its own on 003_DBBat.exe.config, that may set the value, then reads it.</summary>
        static bool RunOfTheProgram(bool? value)
        {
            AppDomain exe = AppDomain.CreateDomain("003_DBBat", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = Path.GetFullPath("003_DBBat.exe.config")
            });
            try
            {
                exe.SetData("value", value);
                // DoCallBack runs SetThenRead inside the new domain. Data passes both ways through
                // SetData and GetData.
                exe.DoCallBack(SetThenRead);
                return (bool)exe.GetData("read");
            }
            finally { AppDomain.Unload(exe); }
        }

        static void SetThenRead()
        {
            bool? value = (bool?)AppDomain.CurrentDomain.GetData("value");
            if (value.HasValue) AppSettingsHelper.SetIsConnectDeviceOnce(value.Value);
            AppDomain.CurrentDomain.SetData("read", AppSettingsHelper.IsConnectDeviceOnce());
        }

        [Fact]
        public void Log4NetHelper_WritesItsLinesToTheFileOfTheShippedConfiguration()
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo("003_DBBat.exe.config"));
            Log4NetHelper.Info("bench info line");
            Log4NetHelper.Error("bench error line");
            // Shutdown flushes and closes the appenders, so the whole log is on disk before it is
            // read.
            log4net.LogManager.Shutdown();
            string log = File.ReadAllText(Path.Combine("log", "DBBat.log"));
            Assert.Contains("INFO  Info - bench info line", log);
            Assert.Contains("ERROR Error - bench error line", log);
        }
    }
}
