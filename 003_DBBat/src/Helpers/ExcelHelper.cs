/*
 * Converts between Excel workbooks and ADO.NET DataSets with NPOI, using HSSF for .xls and XSSF
 * for .xlsx. Reading goes ReadExcel → ReadXls/ReadXlsx, which turn each sheet into a DataTable.
 * The columns come from the first row via InitDataTableColumnsWithRow, and GetCellValue converts
 * every cell to a string. Writing goes DataTableToExcel/DataSetToExcel →
 * DataSetToXls/DataSetToXlsx, which create one sheet per table and fill it through
 * DataTableToSheet, OutputHeader and OutputRow. Every exported value is a text cell, so reading an
 * exported file back returns strings, not numbers. The class has no fields and all members are
 * static.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Data;
using System.IO;

namespace Helpers
{
    public class ExcelHelper
    {
        /// <summary>
        /// 读取excel
        /// </summary>
        /// <param name="filename">excel文件</param>
        /// <param name="isFirstRowHeader">第一行是否是标题</param>
        /// <returns></returns>
        public static DataSet ReadExcel(string filename, bool isFirstRowHeader)
        {
            // Checks run in a fixed order. A missing file raises CustomException before the
            // extension is looked at. An extension other than .xls/.xlsx then raises a plain
            // Exception. The comparison is lowercased, so "Data.XLSX" passes.
            FileInfo info = new FileInfo(filename);
            if (!info.Exists) throw new Exceptions.CustomException("File is no exist!");
            string ext = info.Extension.ToLower();
            if (ext != ".xls" && ext != ".xlsx") throw new Exception("File is must Excel!");
            // The reader is chosen by extension only and the file content is not inspected here,
            // so an Open XML file renamed to .xls is handed to the HSSF reader.
            if (ext == ".xls")
            {
                return ReadXls(filename, isFirstRowHeader);
            }
            else
            {
                return ReadXlsx(filename, isFirstRowHeader);
            }
        }

        /// <summary>
        /// 读取Excel97
        /// </summary>
        /// <param name="filename">excel文件noteBook</param>
        /// <param name="isFirstRowHeader">第一行是否是标题</param>
        /// <returns></returns>
        public static DataSet ReadXls(string filename, bool isFirstRowHeader)
        {
            // The checks are repeated here, so a direct call with an .xlsx path fails before NPOI
            // opens the file.
            FileInfo info = new FileInfo(filename);
            if (!info.Exists) throw new Exceptions.CustomException("File is no exist!");
            string ext = info.Extension.ToLower();
            if (ext != ".xls") throw new Exception("Resources.ExcelHelper_NotExcel97");
            HSSFWorkbook workbook;
            // FileShare.ReadWrite lets the file be opened even while another process holds it open
            // for writing. The stream is closed right after the constructor, and the loop below
            // works only on the loaded workbook.
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) workbook = new HSSFWorkbook(fs);
            if (workbook == null) throw new Exceptions.CustomException("File is no exist!");
            int sheetCount = workbook.NumberOfSheets;
            DataSet ds = new DataSet();
            for (int i = 0; i < sheetCount; i++)
            {
                ISheet sheet = workbook.GetSheetAt(i);
                // LastRowNum is the zero-based index of the last row, so rows 0..9 give rowCount
                // 10. Missing rows in between are still visited and come out as rows of empty
                // strings.
                int rowCount = sheet.LastRowNum + 1;
                IRow firstRow = sheet.GetRow(0);
                // A sheet without a row 0 is skipped entirely, so table i in the DataSet need not
                // be sheet i of the workbook.
                if (firstRow == null) continue;
                // LastCellNum is one past the last cell index of the first row, so cells A–D give
                // 4. Later rows are read only up to this width, and any cells beyond it are
                // dropped.
                int cellCount = firstRow.LastCellNum;
                DataTable dt = InitDataTableColumnsWithRow(firstRow, isFirstRowHeader);
                // With a header, row 0 has already supplied the column names, so data starts at
                // row 1.
                int startRow = isFirstRowHeader ? 1 : 0;
                for (int j = startRow; j < rowCount; j++)
                {
                    IRow row = sheet.GetRow(j);
                    DataRow dataRow = dt.NewRow();
                    for (int k = 0; k < cellCount; k++)
                    {
                        // row is null for a gap row and a cell is null when absent. Both give ""
                        // through GetCellValue, so every DataRow has all cellCount columns filled.
                        ICell cell = row?.GetCell(k);
                        string value = GetCellValue(cell);
                        dataRow[k] = value;
                    }
                    dt.Rows.Add(dataRow);
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// 读取Excel2007
        /// </summary>
        /// <param name="filename">excel文件路径noteBook</param>
        /// <param name="isFirstRowHeader">第一行是否是标题</param>
        /// <returns></returns>
        public static DataSet ReadXlsx(string filename, bool isFirstRowHeader)
        {
            // Same algorithm as ReadXls with the XSSF workbook, accepting only .xlsx, plus a null
            // check on each sheet.
            FileInfo info = new FileInfo(filename);
            if (!info.Exists) throw new Exceptions.CustomException("File is no exist!");
            string ext = info.Extension.ToLower();
            if (ext != ".xlsx") throw new Exception("Resources.ExcelHelper_NotExcel2007");
            XSSFWorkbook workbook;
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) workbook = new XSSFWorkbook(fs);
            if (workbook == null) throw new Exceptions.CustomException("File is no exist!");
            int sheetCount = workbook.NumberOfSheets;
            DataSet ds = new DataSet();
            for (int i = 0; i < sheetCount; i++)
            {
                ISheet sheet = workbook.GetSheetAt(i);
                if (sheet == null) continue;
                int rowCount = sheet.LastRowNum + 1;
                IRow firstRow = sheet.GetRow(0);
                if (firstRow == null) continue;
                int cellCount = firstRow.LastCellNum;
                DataTable dt = InitDataTableColumnsWithRow(firstRow, isFirstRowHeader);
                int startRow = isFirstRowHeader ? 1 : 0;
                for (int j = startRow; j < rowCount; j++)
                {
                    IRow row = sheet.GetRow(j);
                    DataRow dataRow = dt.NewRow();
                    for (int k = 0; k < cellCount; k++)
                    {
                        ICell cell = row?.GetCell(k);
                        string value = GetCellValue(cell);
                        dataRow[k] = value;
                    }
                    dt.Rows.Add(dataRow);
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// 数据集（多张工作薄）导出到excel
        /// </summary>
        /// <param name="path">物理路径</param>
        /// <param name="ds"></param>
        /// <param name="ext">.xls/.xlsx</param>
        /// <param name="isAddHeader">是否添加标题,如果DataTable的TableName为空则自动使用Sheet1~Sheet2增加记录</param>
        /// <returns></returns>
        public static void DataSetToExcel(string path, DataSet ds, string ext = ".xls", bool isAddHeader = true)
        {
            // The extension is lowercased first, so ".XLSX" selects the XSSF writer. Anything
            // other than .xls/.xlsx throws before the directory is touched.
            ext = ext.ToLower();
            if (ext != ".xls" && ext != ".xlsx") throw new Exceptions.CustomException("Resources.ExcelHelper_InvalidExt");
            // Creates the target directory, including missing parent directories, when it does not
            // exist yet.
            DirectoryInfo info = new DirectoryInfo(path);
            if (!info.Exists)
                info.Create();
            // This overload has no file name, so the writers name the file after the current time.
            if (ext == ".xls")
            {
                DataSetToXls(path, ds, isAddHeader);
            }
            else
            {
                DataSetToXlsx(path, ds, isAddHeader);
            }
        }

        /// <summary>
        /// 数据表导出到excel
        /// </summary>
        /// <param name="path">物理路径</param>
        /// <param name="dt">数据表</param>
        /// <param name="ext">.xls/.xlsx</param>
        /// <param name="isAddHeader">是否添加标题</param>
        /// <returns></returns>
        public static void DataTableToExcel(string path, DataTable dt, string ext = ".xls", bool isAddHeader = true)
        {
            // The table is wrapped in a new DataSet so one sheet is written. A table that already
            // belongs to another DataSet makes Tables.Add throw ArgumentException.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            DataSetToExcel(path, ds, ext, isAddHeader);
        }

        /// <summary>
        /// 数据集（多张工作薄）导出到excel
        /// </summary>
        /// <param name="path">物理路径</param>
        /// <param name="filename">文件名</param>
        /// <param name="ds"></param>
        /// <param name="ext">.xls/.xlsx</param>
        /// <param name="isAddHeader">是否添加标题,如果DataTable的TableName为空则自动使用Sheet1~Sheet2增加记录</param>
        /// <returns></returns>
        public static void DataSetToExcel(string path, string filename, DataSet ds, string ext = ".xls", bool isAddHeader = true)
        {
            // Same as the time-named overload, except the caller supplies the file name without an
            // extension, which the writer appends.
            ext = ext.ToLower();
            if (ext != ".xls" && ext != ".xlsx") throw new Exceptions.CustomException("Invalid extension");
            DirectoryInfo info = new DirectoryInfo(path);
            if (!info.Exists)
                info.Create();
            if (ext == ".xls")
            {
                DataSetToXls(path, filename, ds, isAddHeader);
            }
            else
            {
                DataSetToXlsx(path, filename, ds, isAddHeader);
            }
        }

        /// <summary>
        /// 数据表导出到excel
        /// </summary>
        /// <param name="path">物理路径</param>
        /// <param name="dt">数据表</param>
        /// <param name="ext">.xls/.xlsx</param>
        /// <param name="isAddHeader">是否添加标题</param>
        /// <returns></returns>
        public static void DataTableToExcel(string path, string filename, DataTable dt, string ext = ".xls", bool isAddHeader = true)
        {
            // Single-table form of the named overload; the same DataSet ownership rule applies.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            DataSetToExcel(path, filename, ds, ext, isAddHeader);
        }

        /// <summary>
        /// 数据集（多张工作薄）导出到excel
        /// </summary>
        /// <param name="path">物理路径</param>
        /// <param name="ds"></param>
        /// <param name="isAddHeader">是否添加标题,如果DataTable的TableName为空则自动使用Sheet1~Sheet2增加记录</param>
        /// <returns></returns>
        public static void DataSetToXls(string path, DataSet ds, bool isAddHeader = true)
        {
            // ToFileTime gives the current time as a count of 100-nanosecond intervals. Two
            // exports in the same interval get the same name, and the later one replaces the
            // earlier file because the writer uses FileMode.Create.
            string filename = DateTime.Now.ToFileTime().ToString();
            DataSetToXls(path, filename, ds, isAddHeader);
        }

        /// <summary>
        /// 数据集（多张工作薄）导出到excel
        /// </summary>
        /// <param name="path">物理路径</param>
        /// <param name="filename">文件名</param>
        /// <param name="ds">要该导出的数据集</param>
        /// <param name="isAddHeader">是否添加标题,如果DataTable的TableName为空则自动使用Sheet1~Sheet2增加记录</param>
        /// <returns></returns>
        public static void DataSetToXls(string path, string filename, DataSet ds, bool isAddHeader = true)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            // tableIndex advances only for unnamed tables, so tables named "", "Orders", "" become
            // sheets Sheet1, Orders, Sheet2.
            int tableIndex = 1;
            foreach (DataTable dt in ds.Tables)
            {
                string sheetName = string.IsNullOrEmpty(dt.TableName) ? "Sheet" + tableIndex++ : dt.TableName;
                ISheet sheet = workbook.CreateSheet(sheetName);
                DataTableToSheet(sheet, dt, isAddHeader);
            }
            // The extension is appended to whatever filename holds, so passing "report.xls"
            // produces "report.xls.xls".
            filename += ".xls";
            filename = Path.Combine(path, filename);
            // FileMode.Create replaces an existing file of the same name.
            FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            workbook.Write(fileStream);
            workbook = null;
            fileStream.Close();
            fileStream.Dispose();
        }

        /// <summary>
        /// 数据集（多张工作薄）导出到excel
        /// </summary>
        /// <param name="path">物理路径</param>
        /// <param name="ds"></param>
        /// <param name="isAddHeader">是否添加标题,如果DataTable的TableName为空则自动使用Sheet1~Sheet2增加记录</param>
        /// <returns></returns>
        public static void DataSetToXlsx(string path, DataSet ds, bool isAddHeader = true)
        {
            string filename = DateTime.Now.ToFileTime().ToString();
            DataSetToXlsx(path, filename, ds, isAddHeader);
        }

        /// <summary>
        /// 数据集（多张工作薄）导出到excel
        /// </summary>
        /// <param name="path">物理路径</param>
        /// <param name="filename">文件名</param>
        /// <param name="ds">要该导出的数据集</param>
        /// <param name="isAddHeader">是否添加标题,如果DataTable的TableName为空则自动使用Sheet1~Sheet2增加记录</param>
        /// <returns></returns>
        public static void DataSetToXlsx(string path, string filename, DataSet ds, bool isAddHeader = true)
        {
            // Same as DataSetToXls but with an XSSF workbook and the .xlsx extension.
            XSSFWorkbook workbook = new XSSFWorkbook();
            int tableIndex = 1;
            foreach (DataTable dt in ds.Tables)
            {
                string sheetName = string.IsNullOrEmpty(dt.TableName) ? "Sheet" + tableIndex++ : dt.TableName;
                ISheet sheet = workbook.CreateSheet(sheetName);
                DataTableToSheet(sheet, dt, isAddHeader);
            }
            filename += ".xlsx";
            filename = Path.Combine(path, filename);

            // The whole workbook is serialized into memory before the file is opened. The file is
            // then written with FileShare.None, so no other process can open it while the bytes go
            // out.
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            byte[] bty = ms.ToArray();
            FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            fileStream.Write(bty, 0, bty.Length);

            workbook = null;
            ms.Close();
            fileStream.Close();
            ms.Dispose();
            fileStream.Dispose();
        }

        /// <summary>
        /// 根据表头行生成DataTable
        /// </summary>
        /// <param name="row"></param>
        /// <param name="isHeaderRow">如果第一行不是标题则自动生成Column0~ColumnN</param>
        /// <returns></returns>
        private static DataTable InitDataTableColumnsWithRow(IRow row, bool isHeaderRow)
        {
            // One column is built per cell position up to LastCellNum. Columns.Add(string) gives
            // each column type string, matching the strings that GetCellValue stores.
            DataTable dt = new DataTable();
            short cellCount = row.LastCellNum;
            for (int i = 0; i < cellCount; i++)
            {
                // With a header, the cell text becomes the column name, so two identical header
                // cells make Columns.Add throw DuplicateNameException. Without a header, the names
                // are Column0, Column1, and so on by position.
                string name = isHeaderRow ? GetCellValue(row.GetCell(i)) : "Column" + i;
                dt.Columns.Add(name);
            }
            return dt;
        }

        /// <summary>
        /// 获取单元格的值
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private static string GetCellValue(ICell cell)
        {
            // An absent cell gives "", so callers never receive null.
            if (cell == null) return "";
            string value = "";
            // A formula cell is switched on the type of its cached result, so the last computed
            // value is returned without evaluating the formula; a formula whose result is 12.5
            // yields "12.5".
            switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
            {
                case CellType.String:
                    value = cell.StringCellValue;
                    break;
                case CellType.Numeric:
                    // double.ToString follows the current culture, so the decimal separator
                    // depends on the machine. Date cells are numeric in Excel and come out as
                    // their serial number, not as date text.
                    value = cell.NumericCellValue.ToString();
                    break;
                case CellType.Formula:
                    break;
                case CellType.Blank:
                    break;
                case CellType.Unknown:
                    value = cell.StringCellValue;
                    break;
                case CellType.Boolean:
                    // bool.ToString yields "True" or "False".
                    value = cell.BooleanCellValue.ToString();
                    break;
                case CellType.Error:
                    // ErrorCellValue is a byte error code, so the result is that code in digits,
                    // not the text Excel shows.
                    value = cell.ErrorCellValue.ToString();
                    break;
            }
            return value;
        }

        /// <summary>
        /// DataTable导出到Excel的导出Sheet，映射
        /// </summary>
        /// <param name="sheet">要导出的Sheet</param>
        /// <param name="dt"></param>
        /// <param name="isAddHeader">是否添加标题</param>
        private static void DataTableToSheet(ISheet sheet, DataTable dt, bool isAddHeader)
        {
            // A requested header takes row 0 and data starts at row 1; without one, data starts at
            // row 0. A 3-row table with a header fills rows 0–3.
            int rowIndex = 0;
            if (isAddHeader)
            {
                OutputHeader(sheet, dt);
                rowIndex++;
            }
            foreach (DataRow dr in dt.Rows)
            {
                OutputRow(sheet, dr, dt, rowIndex++);
            }
        }

        /// <summary>
        /// 输出标题行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="dt"></param>
        private static void OutputHeader(ISheet sheet, DataTable dt)
        {
            int i = 0;
            // Cell order follows the DataTable's column order, and each name is written as a text
            // cell.
            IRow row = sheet.CreateRow(0);
            foreach (DataColumn dc in dt.Columns)
            {
                string columnName = dc.ColumnName;
                ICell cell = row.CreateCell(i++);
                cell.SetCellValue(columnName);
            }
        }

        /// <summary>
        /// 输出数据行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="dr"></param>
        /// <param name="dt"></param>
        private static void OutputRow(ISheet sheet, DataRow dr, DataTable dt, int rowIndex)
        {
            IRow row = sheet.CreateRow(rowIndex);
            for (int j = 0; j < dt.Columns.Count; j++)
            {
                ICell cell = row.CreateCell(j);
                // Each value is written as text via ToString, so numbers become text cells and
                // DBNull.Value becomes "". Cell j maps to column j by ordinal.
                string columnValue = dr[j].ToString();
                cell.SetCellValue(columnValue);
            }
        }
    }
}
