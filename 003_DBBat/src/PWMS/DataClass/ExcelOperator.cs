/*
 * Builds an .xls workbook in memory with NPOI and saves it to disk, taking 1-based column and row
 * numbers and shifting them to NPOI's 0-based indexes. CreateSQL must be called first, because it
 * makes the workbook and sheet that every other method works on. MergeCells, SetCellProperty and
 * DataTableToExcel can then fill the sheet in any order through GetCell. OutputExcelFile comes
 * last and writes everything to OutputFilePath plus ".xls". The Excel interop Constants serve only
 * as flags that choose borders and alignment.
 */
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using XlConstants = Microsoft.Office.Interop.Excel.Constants;

namespace PWMS.DataClass
{
    /// <summary>
    /// 用 NPOI 生成 .xls 表格（行、列号由1开始）
    /// </summary>
    class ExcelOperator
    {
        private HSSFWorkbook workbook;
        private ISheet sheet;

        /// <summary>
        /// 输出文件路径（不含扩展名 .xls）
        /// </summary>
        public string OutputFilePath;

        /// <summary>
        /// 新建工作簿及名为 sheetName 的工作表；visible 为 Excel 窗口的显示，NPOI 不开窗口
        /// </summary>
        public void CreateSQL(string path, string sheetName, bool visible)
        {
            // Each call replaces the workbook and sheet, so anything built earlier and not yet
            // written out is lost.
            workbook = new HSSFWorkbook();
            sheet = workbook.CreateSheet(sheetName);
            OutputFilePath = path;
        }

        /// <summary>
        /// Reuses an existing row or cell and creates one only when it is missing, so values and
        /// styles set by other calls survive. For example, (1,1) maps to index (0,0), which is cell
        /// A1.
        /// </summary>
        private ICell GetCell(int col, int row)
        {
            IRow r = sheet.GetRow(row - 1) ?? sheet.CreateRow(row - 1);
            return r.GetCell(col - 1) ?? r.CreateCell(col - 1);
        }

        /// <summary>
        /// 合并单元格并写入文本
        /// </summary>
        public void MergeCells(int col1, int row1, int col2, int row2, string text)
        {
            // CellRangeAddress takes its rows before its columns, hence the swapped order of
            // arguments. The text goes into the top-left cell, which is the one a merged region
            // displays.
            sheet.AddMergedRegion(new CellRangeAddress(row1 - 1, row2 - 1, col1 - 1, col2 - 1));
            GetCell(col1, row1).SetCellValue(text);
        }

        /// <summary>
        /// 设置区域的字体、字号、边框和对齐
        /// </summary>
        public void SetCellProperty(int col1, int row1, int col2, int row2, int fontSize, string fontName, XlConstants borders, XlConstants alignment)
        {
            // A new font and style are made on each call and set on every cell of the range,
            // replacing what those cells had, so a later call on overlapping cells wins.
            IFont font = workbook.CreateFont();
            font.FontHeightInPoints = fontSize;
            font.FontName = fontName;
            ICellStyle style = workbook.CreateCellStyle();
            style.SetFont(font);
            style.WrapText = true;
            // Only xlAllFaces adds thin borders; any other value leaves the range without borders.
            if (borders == XlConstants.xlAllFaces)
                style.BorderTop = style.BorderBottom = style.BorderLeft = style.BorderRight = BorderStyle.Thin;
            // Only xlCenter centres text both ways; any other value keeps the default alignment.
            if (alignment == XlConstants.xlCenter)
            {
                style.Alignment = HorizontalAlignment.Center;
                style.VerticalAlignment = VerticalAlignment.Center;
            }
            for (int row = row1; row <= row2; row++)
                for (int col = col1; col <= col2; col++)
                    GetCell(col, row).CellStyle = style;
        }

        /// <summary>
        /// 把数据表的行写到以(col,row)为左上角的区域
        /// </summary>
        public void DataTableToExcel(DataTable table, int col, int row)
        {
            // Writes the row values only, not the column names, and stores every value as text.
            // For example, a 2×3 table placed at (1,2) fills A2:C3.
            for (int i = 0; i < table.Rows.Count; i++)
                for (int j = 0; j < table.Columns.Count; j++)
                    GetCell(col + j, row + i).SetCellValue(table.Rows[i][j].ToString());
        }

        /// <summary>
        /// 写出文件 OutputFilePath.xls
        /// </summary>
        public void OutputExcelFile()
        {
            // FileMode.Create overwrites any existing file of that name.
            using (FileStream fs = new FileStream(OutputFilePath + ".xls", FileMode.Create, FileAccess.Write))
                workbook.Write(fs);
        }
    }
}
