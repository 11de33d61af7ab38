/*
 * Drives a hidden Word instance through COM interop to build a document at the current insertion
 * point: page headers and footers, page numbers, formatted text, pictures, page breaks and tables,
 * some filled from a DataTable. OpenWordApp must run first because every method reaches Word
 * through WordApp, and CreateWord must run before any method that touches WordDoc. Most writers
 * act on the application's shared Selection, so the order of calls decides where each item lands
 * in the document. The session ends with SaveWord and then QuitWord.
 */
using System;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;

using Microsoft.Office.Interop.Word;

namespace 访问Office
{
    class WordOperator
    {
        /// <summary>
        /// Set only by OpenWordApp; every other method dereferences it, so calling them first
        /// throws a NullReferenceException.
        /// </summary>
        private Application WordApp;//word应用程序
        /// <summary>
        /// Set by CreateWord and used by SaveWord, InsertPicture, NewPage and the two table
        /// methods; QuitWord alone tolerates it being null.
        /// </summary>
        private Document WordDoc;//word文档

        public WordOperator()
        {

        }

        /// <summary>
        ///open word app
        /// </summary>
        public void OpenWordApp()
        {
            // Starts a new Word process; it keeps running after this object is dropped unless
            // QuitWord is called.
            WordApp = new Application();
            WordApp.Visible = false;//设置可见性为false
        }

        /// <summary>
        /// 生成word文件
        /// </summary>
        public void CreateWord()
        {
            //Add(ref movarianttype Template, 可缺省
            //ref movarianttype NewTemplate, 可缺省
            //ref movarianttype DocumentType, 可缺省
            //ref movarianttype Visible) 可缺省
            object mTemplate = Missing.Value;
            object mNewTemplate = Missing.Value;
            object mDocumentType = Missing.Value;
            object mVisible = Missing.Value;
            // All four arguments are Missing.Value, so Word uses its defaults for template,
            // document type and visibility; the new document also becomes the active one that the
            // Selection-based methods write into.
            WordDoc = WordApp.Documents.Add(ref mTemplate, ref mNewTemplate, ref mDocumentType, ref mVisible);
            WordDoc.PageSetup.Orientation = WdOrientation.wdOrientPortrait;//页面设置为纵向
        }

        /// <summary> 
        ///保存word文档 
        /// </summary> 
        /// <param name="fileName">word文档的路径</param> 
        public void SaveWord(string fileName)
        {
            object mFileName = fileName;
            // wdFormatDocument saves in the binary Word document format regardless of the
            // extension in fileName.
            object mFormat = WdSaveFormat.wdFormatDocument;
            object mLockComments = false;
            object mPassword = "";
            object mAddToRecentFiles = true;
            object mWritePassword = "";
            // Arguments passed as Missing.Value keep Word's own default for that SaveAs option.
            object mReadOnlyRecommended = Missing.Value;
            object mEmbedTrueTypeFonts = Missing.Value;
            object mSaveNativePictureFormat = Missing.Value;
            object mSaveFormsData = Missing.Value;
            object mSaveAsAOCELetter = Missing.Value;
            object mEncoding = Missing.Value;
            object mInsertLineBreaks = Missing.Value;
            object mAllowSubstitutions = Missing.Value;
            object mLineEnding = Missing.Value;
            object mAddBiDiMarks = Missing.Value;

            WordDoc.SaveAs(ref mFileName, ref mFormat, ref mLockComments, ref mPassword, ref mAddToRecentFiles, ref mWritePassword, ref mReadOnlyRecommended, ref mEmbedTrueTypeFonts,
                        ref mSaveNativePictureFormat, ref mSaveFormsData, ref mSaveAsAOCELetter, ref mEncoding, ref mInsertLineBreaks, ref mAllowSubstitutions, ref mLineEnding, ref mAddBiDiMarks);
        }

        /// <summary> 
        /// 退出
        /// </summary> 
        public void QuitWord()
        {
            object mOriginalFormat = Missing.Value;
            object mRouteDocument = Missing.Value;
            object mSaveChanges = Missing.Value;
            // The null-conditional lets QuitWord run even when CreateWord was never called;
            // WordApp still has to be open.
            WordDoc?.Close(ref mOriginalFormat, ref mRouteDocument, ref mSaveChanges);

            object mMissing = Missing.Value;
            object mSaveChanges2 = Missing.Value;
            object mOriginalFormat2 = Missing.Value;
            // Quitting ends the Word process started in OpenWordApp, so no further calls on this
            // object can work.
            WordApp.Quit(ref mMissing, ref mSaveChanges2, ref mOriginalFormat2);
        }

       /// <summary> 
        /// word页眉 
        /// </summary> 
        /// <param name="Text">页眉文本</param> 
        public void SetPageHeader(string Text)
        {
            //活动窗口视图模式(当前处于什么视图模式)
            //获取或设置主正文文本，页页眉，页脚，脚注或尾注区域主窗格是否应该显示,如果页眉\页脚区域可见或隐藏将返回True或False
            //如果change WdSeekView设置为wdSeekPrimaryHeader页眇视图。
            WordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader;
            //WordApp活动(当前处于激活状态)窗口.活动窗格.选择.插入之后(文本) 
            WordApp.ActiveWindow.ActivePane.Selection.InsertAfter(Text);
            // Centers the paragraph that now holds the inserted header text.
            WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            //返回到正文视图
            WordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;
        }

        /// <summary> 
        /// word页脚 
        /// </summary> 
        /// <param name="Text">页脚文本</param> 
        public void SetPageFooter(string Text)
        {
            //活动窗口视图模式(当前处于什么视图模式)
            //获取或设置主正文文本，页页眉，页脚，脚注或尾注区域主窗格是否应该显示,如果页眉\页脚区域可见或隐藏将返回True或False
            //如果change WdSeekView设置为wdSeekPrimaryFooter页脚视图。
            WordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryFooter;
            //WordApp活动(当前处于激活状态)窗口.活动窗格.选择.插入之后(文本) 
            WordApp.ActiveWindow.ActivePane.Selection.InsertAfter(Text);
            // Centers the footer paragraph just filled.
            WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            //返回到正文视图
            WordApp.ActiveWindow.View.SeekView = WdSeekView.wdSeekMainDocument;
        }

        /// <summary>
        /// Adds right-aligned page numbers to the primary footer of the first section holding the
        /// selection; isFirstPage decides whether that section's first page also shows a number.
        /// Because NewPage inserts section breaks, sections created later are not touched by this
        /// call.
        /// </summary>
        public void InsertPageNumber(bool isFirstPage)
        {
            //t参数一：Alignment，如果未指定页码，Microsoft Word会添加页码并将它们放到所选节中页面的指定位置，该参数严格来讲不是插入页码
            object Alignment = WdPageNumberAlignment.wdAlignPageNumberRight;
            //t参数二:FirstPage如果为True，则在节的第一页上包括页码.该选项位置设置页面布局--页面设置--版式中
            object isFirstPageo = isFirstPage;
            // Primary is the header/footer used on ordinary pages, as opposed to the first-page or
            // even-page variants.
            WdHeaderFooterIndex index = WdHeaderFooterIndex.wdHeaderFooterPrimary;
            //选中了ActiveWindow,自然就激活了ActiveWindow.ActivePane.Selection，它的值是当前选定的区域或插入点
            //向右对齐，这个Selection.Sections[1]选择第1节，section是独立的页眉页脚页面设置等类型，节是Section具有多个页面
            WordApp.Selection.Sections[1].Footers[index].PageNumbers.Add(ref Alignment, ref isFirstPageo);
        }

        /// <summary> 
        /// 创建word文本 
        /// </summary> 
        public void InsertText(string Text,
            int FontSize,           //字体大小
            WdColor FontColor,      //字体颜色
            int FontBold,           //是否粗体
            WdParagraphAlignment TextAlignment,  //段落对齐方式(左对齐，居中对齐等)
            string FontName)        //字体名称
        {
            // Formatting is applied to the selection before typing, so the typed text takes it; it
            // also stays in effect for later typing until changed again.
            WordApp.Application.Selection.Font.Size = FontSize;
            // A FontBold of 0 leaves the text plain.
            WordApp.Application.Selection.Font.Bold = FontBold;
            WordApp.Application.Selection.Font.Color = FontColor;
            WordApp.Application.Selection.ParagraphFormat.Alignment = TextAlignment;
            WordApp.Application.Selection.Font.Name = FontName;
            // TypeText leaves the insertion point after the text, so successive calls run on in
            // the same paragraph until NewLine is called.
            WordApp.Application.Selection.TypeText(Text);
        }

        public void NewLine()
        {
            // Ends the current paragraph; the next InsertText starts a new one with the formatting
            // still in effect.
            WordApp.Application.Selection.TypeParagraph();
        }
        /*
         FileName(图片路径), LinkToFile=false, SaveWithDocument=true, Range=Missing.Value
        LinkToFile:是否是文件附件
        SaveWithDocument:是否是嵌入Word
        Range:插入点
         */
        //插入图片
        public void InsertPicture(string FileName, int Width, int Height)
        {
            object linkToFile = false;
            object saveWithDocument = true;
            object anchor = Missing.Value;

            // The picture is inserted into the current paragraph, so centering it first centers
            // the picture.
            WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            // The picture is embedded at the insertion point because linkToFile is false,
            // saveWithDocument is true and no anchor range is given.
            InlineShape line = WordDoc.Application.Selection.InlineShapes.AddPicture(FileName, ref linkToFile, ref saveWithDocument, ref anchor);
            // A zero dimension keeps the size Word gave the picture; for example Width 300 and
            // Height 0 sets only the width to 300 points.
            if (Width != 0 || Height != 0)
            {
                if (Width != 0) line.Width = Width;
                if (Height != 0) line.Height = Height;
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        public void NewPage()
        {
            // A next-page section break both starts a new page and opens a new section, which is
            // why InsertPageNumber, working on one section, reaches only the earlier pages.
            object pageBreak = WdBreakType.wdSectionBreakNextPage;  //分节符，包含分页的意思
            WordDoc.Application.Selection.InsertBreak(ref pageBreak);
        }

        /// <summary>
        /// 插入表格
        /// </summary>
        /// <param name="dt">要插入的数据表</param>
        public void InsertTable(System.Data.DataTable dt)
        {
            #region 插入表格（有表格样式，比如边框等）
            int r, c;
            object Start = Missing.Value;
            object End = Missing.Value;
            // The Word table matches the DataTable's shape and is placed at the insertion point;
            // rows and columns in Word are 1-based.
            Table table = WordDoc.Tables.Add(WordApp.Selection.Range, dt.Rows.Count, dt.Columns.Count, ref Start, ref End);

            // AtLeast makes the 0.8 cm height a minimum, so rows grow when a cell's text wraps.
            table.Rows.HeightRule = WdRowHeightRule.wdRowHeightAtLeast; ////先设置其为自动调整，因为后边需要用到字符数自动换行  
            // Word measures row height in points, so the centimeter value is converted first (0.8
            // cm is about 22.7 points).
            table.Rows.Height = WordApp.CentimetersToPoints(0.8f);            //设置行高（测试单位为厘米，默认为磅，需要使用方法转换）  
            table.Range.Font.Size = 8;                                          //默认字体大小
            table.Range.Font.Name = "黑体";                                     //默认字体名
            table.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;        //水平居中对齐
            table.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;    //垂直居中对齐

            // The four outer edges get a double line while the inner grid lines below stay single.
            table.Borders[WdBorderType.wdBorderLeft].LineStyle = WdLineStyle.wdLineStyleDouble;         //外边框左边框属性：双线  
            table.Borders[WdBorderType.wdBorderRight].LineStyle = WdLineStyle.wdLineStyleDouble;        //外边框右边框属性：双线  
            table.Borders[WdBorderType.wdBorderTop].LineStyle = WdLineStyle.wdLineStyleDouble;          //外边框上边框属性：双线  
            table.Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleDouble;       //外边框下边框属性：双线  

            table.Borders[WdBorderType.wdBorderHorizontal].LineStyle = WdLineStyle.wdLineStyleSingle;    //内边框横线属性：单线  
            table.Borders[WdBorderType.wdBorderVertical].LineStyle = WdLineStyle.wdLineStyleSingle;      //内边框竖线属性：单线  

            for (r = 1; r <= dt.Rows.Count; r++)      //行数  
            {
                for (c = 1; c <= dt.Columns.Count; c++)     //列数  
                {
                    // Shifts back to the DataTable's 0-based indexes, so Word cell (1,1) takes
                    // dt.Rows[0][0]; each value is converted with ToString before it is written.
                    table.Cell(r, c).Range.Text = dt.Rows[r - 1][c - 1].ToString(); //插入数据  
                }
            }
            #endregion
        }  

        public void InsertTable2()
        {
            // Builds a fixed 6×6 sample table at the insertion point; a file with this name in the
            // startup folder is deleted before anything is built.
            string fileName = System.Windows.Forms.Application.StartupPath + "\\myWord.doc";

            //判断是否已存在word文件
            if (System.IO.File.Exists(fileName))
                System.IO.File.Delete(fileName);

            //设置新建表格的行数和列数
            int rowCount = 6;
            int cellCount = 6;

            //使用全局状态(Missing.Value)作为默认值
            object defaultA = Missing.Value;
            object defaultB = Missing.Value;

            //在活动文档中给定位置处创建一个新表格，
            //Table WordApp.Selection.Tables.Add(Range Range, int NumRows, int NumColumns, ref movarianttype DefaultTableBehavior, ref movarianttype AutoFitBehavior)
            //Range表格插入点（起点==末点，文本插入点）Missing.Value默认，NumRows行数，NumColumns列数，DefaultTableBehavior是否固定初始固定列宽Trye固定，Flase大小可调
            //AutoFitBehavior自动调整
            //创建一个指定范围的表格
            Microsoft.Office.Interop.Word.Table tableA = WordDoc.Tables.Add(WordApp.Selection.Range, rowCount, cellCount, ref defaultA, ref defaultB);

            tableA.Cell(1, 1).Range.Text = "列\n行";                   //设置斜线表头
            // Loops run 1..5 and write one row or column past the index, so headers fill row 1 and
            // column 1 while body cells fill rows and columns 2..6; for i=2, j=3, cell (3,4) gets
            // "2行 3列".
            for (int i = 1; i < rowCount; i++)                          //控制行
            {
                for (int j = 1; j < cellCount; j++)                     //控制列
                {
                    if (i == 1) tableA.Cell(i, j + 1).Range.Text = "Column" + j;    //文本
                    if (j == 1) tableA.Cell(i + 1, j).Range.Text = "Row" + i;       //文本
                    tableA.Cell(i + 1, j + 1).Range.Text = i + "行 " + j + "列";    //文本
                }
            }
            //Row WordApp.Selection.Tables[1].Rows.Add(ref movarianttype before) //input表格首行前是否插入行，默认false
            tableA.Rows.Add(ref defaultA);
            // The row just appended is row 7, so rowCount + 1 addresses it.
            tableA.Rows[rowCount + 1].Height = 45f;

            string picName = System.Windows.Forms.Application.StartupPath + "\\柯南.png";
            object LinkToFile = false;
            object SaveWithDocument = true;
            // The picture goes into the last cell of the new row, cell (7,6).
            object lastCell = tableA.Cell(rowCount + 1, cellCount).Range;
            //InlineShape AddPicture(string FileName,ref movarianttype LinkToFile,ref movarianttype SaveWithDocument,ref movarianttype Range) 
            //FileName（图片路径），LinkToFile（链接到文件）=false，SaveWithDocument（是否插入word）=true，（Range插入点）
            InlineShape picture = WordDoc.Application.ActiveDocument.InlineShapes.AddPicture(picName, ref LinkToFile, ref SaveWithDocument, ref lastCell);
            // 75 × 45 points matches that column's width set below and the 45-point height of row
            // 7.
            picture.Width = 75f;                 //图片宽
            picture.Height = 45f;                   //图片高
            //图片作为内嵌图片形状属性转换成一份Microsoft.Office.Interop.Word.Shape InlineShape将多个类型的共性抽象

            Microsoft.Office.Interop.Word.Shape wordLine = picture.ConvertToShape();
            // Converting to a floating shape and then choosing inline wrapping keeps the picture
            // flowing with the cell text.
            wordLine.WrapFormat.Type = WdWrapType.wdWrapInline;                         //行内型

            tableA.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleDouble;            //设置二重外边线
            tableA.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;             //设置一重内边线
            tableA.Rows[1].Range.Font.Bold = 1;                                         //设置标题行的字体粗
            tableA.Rows[1].Range.Font.Size = 12;                                        //设置标题行的字体大小12
            tableA.Cell(1, 1).Range.Font.Size = 10.5f;

            // Sets the height of whatever cells the selection covers at this point; rows 2–6 are
            // set to 20 right after and row 7 keeps its 45.
            WordApp.Selection.Cells.Height = 40f;
            for (int i = 2; i <= rowCount; i++)
            {
                tableA.Rows[i].Height = 20f;
            }
            tableA.Cell(1, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight; //右对齐
            // Without this, the second paragraph ("行") would inherit the right alignment and sit
            // above the "列" text in the corner.
            tableA.Cell(1, 1).Range.Paragraphs[2].Format.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;//左对齐否则下面的“行”也变成了右对齐，和上边的列在同一位置
            // Column 1 holds only the short row headers, so it is narrower than the 75-point data
            // columns.
            tableA.Columns[1].Width = 50f;
            for (int i = 2; i <= cellCount; i++)
            {
                tableA.Columns[i].Width = 75f;
            }

            // Widths and texts are set before the merges, because merging changes how many cells
            // the affected rows and columns contain.
            tableA.Cell(4, 4).Merge(tableA.Cell(4, 5));     //合并单元格
            // A vertical merge joining column 3 of rows 2 to 4 into a single cell.
            tableA.Cell(2, 3).Merge(tableA.Cell(4, 3));     //合并单元格
            // Joins the two last cells of row 7, including the one holding the picture.
            tableA.Cell(7, 5).Merge(tableA.Cell(7, 6));     //合并单元格
        }
    }
}
