/*
 * Prints the RDLC report ReportForms\TestingReport.rdlc straight to a named printer without a
 * viewer. Print runs three steps in a fixed order. RefreshReport builds the LocalReport with
 * localized labels, TestDate and the CurveImage path. ReportRender renders it to EMF pages, one
 * MemoryStream per page, through the CreateStream callback. ReportPrint feeds those pages to a
 * PrintDocument, whose pd_PrintPage draws them one by one using m_currentPageIndex and raises
 * OnPrintComplete after the last. Report and StreamList carry state between the steps, and Dispose
 * releases them.
 */
using Microsoft.Reporting.WinForms;
using MultiLang;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace Helpers
{
    public class PrintHelper : IDisposable
    {
        /// <summary>
        /// Raised only after the last page is drawn. It is not raised when ReportPrint returns
        /// early because there are no pages, no printer name or an invalid printer.
        /// </summary>
        public event Action<PrintCompleteEventArgs> OnPrintComplete;
        /// <summary>
        /// 检测日期
        /// </summary>
        public string TestDate { get; set; }
        /// <summary>
        /// 测试曲线图
        /// </summary>
        public string CurveImage { get; set; }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string Printer { get; set; }
        /// <summary>
        /// Set by RefreshReport and read by ReportRender; each Print call replaces it with a new
        /// LocalReport.
        /// </summary>
        private LocalReport Report { get; set; }
        private IList<Stream> StreamList { get; set; }
        //当前要打印的页索引
        private int m_currentPageIndex;
        /// <summary>
        /// 初始化报表类对象
        /// </summary>
        private void RefreshReport()
        {
            //获取报表路径
            string reportPath = System.IO.Path.Combine(UtilHelper.GetCurrentDirectory(), "ReportForms\\TestingReport.rdlc");
            //实例化报表实体类
            LocalReport lreport = new LocalReport();
            lreport.ReportPath = reportPath;
            // LocalReport does not load external images unless this is set, so without it the
            // curve image given through ImagePath is not rendered.
            lreport.EnableExternalImages = true;

            //获取语言的值
            string title = MultiLangGloble.GetString("TestingReport_Params_Title");
            string strProductType = MultiLangGloble.GetString("TestingReport_Params_StrProductType");
            string strProductNumber = MultiLangGloble.GetString("TestingReport_Params_StrProductNumber");
            string strManufacturer = MultiLangGloble.GetString("TestingReport_Params_StrManufacturer");
            string strHumidity = MultiLangGloble.GetString("TestingReport_Params_StrHumidity");
            string strTester = MultiLangGloble.GetString("TestingReport_Params_StrTester");
            string strTestDate = MultiLangGloble.GetString("TestingReport_Params_StrTestDate");

            //图片路径
            string filepath = "file:///" + CurveImage;
            //设置reportviewer参数
            List<ReportParameter> parameters = new List<ReportParameter>()
            {
                new ReportParameter("Title",title), new ReportParameter("StrProductType", strProductType),
                new ReportParameter("StrManufacturer",strManufacturer),new ReportParameter("StrProductNumber",strProductNumber),
                new ReportParameter("StrHumidity",strHumidity),new ReportParameter("StrTester",strTester),
                new ReportParameter("StrTestDate", strTestDate),new ReportParameter("TestDate",TestDate),
                new ReportParameter("ImagePath",filepath),
            };
            lreport.SetParameters(parameters);
            lreport.Refresh();
            this.Report = lreport;
        }
        /// <summary>
        /// 报表输出为图片，得到每一个页面的图片
        /// </summary>
        private void ReportRender()
        {
            //图片渲染 设置页面
            string devinfo = GetPagerSettings();
            // A fresh list is created for each render. CreateStream adds to it, so the list must
            // exist before Render is called.
            StreamList = new List<Stream>();
            Warning[] ws;
            // The Image renderer with the EMF OutputFormat from GetPagerSettings calls
            // CreateStream once per page, so StreamList ends up with one stream per page. The
            // renderer's warnings are discarded.
            Report.Render("Image", devinfo, CreateStream, out ws);
            // Rendering leaves each stream positioned at its end; rewinding to 0 lets Metafile
            // read each page from the start.
            foreach (Stream stream in StreamList)
                stream.Position = 0;
        }
        /// <summary>
        /// 打开流方法
        /// </summary>
        /// <param name="name"></param>
        /// <param name="fileNameExtension"></param>
        /// <param name="encoding"></param>
        /// <param name="mimeType"></param>
        /// <param name="willSeek"></param>
        /// <returns></returns>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            // The arguments are ignored and every page is kept in memory.
            MemoryStream stream = new MemoryStream();
            StreamList.Add(stream);
            return stream;
        }
        /// <summary>
        /// 打印报表
        /// </summary>
        private void ReportPrint()
        {
            // When nothing was rendered, this returns silently, without printing or raising
            // OnPrintComplete.
            if (StreamList == null || StreamList.Any() == false)
                return;

            //定义printdocument对象，进行打印设置
            PrintDocument pd = new PrintDocument();
            //判断打印机名是否为空
            if (string.IsNullOrEmpty(Printer)) return;
            pd.PrinterSettings.PrinterName = Printer;
            //打印机设置是否有效
            if (!pd.PrinterSettings.IsValid) return;
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            // StandardPrintController prints without showing a print status dialog.
            pd.PrintController = new StandardPrintController();
            pd.DefaultPageSettings.Landscape = false;
            // The index is reset before printing so a repeated Print starts again at the first
            // page. pd.Print raises PrintPage for every page before it returns.
            m_currentPageIndex = 0;
            pd.Print();
        }
        /// <summary>
        /// 打印每一页的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page's EMF is scaled to PageBounds, the full paper area, so the white space
            // comes from the margins set in GetPagerSettings.
            using (Metafile m = new Metafile(StreamList[m_currentPageIndex]))
                e.Graphics.DrawImage(m, e.PageBounds);
            m_currentPageIndex++;
            // With 3 pages, the third call leaves the index at 3, so HasMorePages is false,
            // printing stops and OnPrintComplete receives CurveImage as FileName.
            e.HasMorePages = m_currentPageIndex < StreamList.Count;
            if (!e.HasMorePages) OnPrintComplete?.Invoke(new PrintCompleteEventArgs() { FileName = CurveImage });
        }
        /// <summary>
        /// 设置纸张的方法
        /// </summary>
        /// <returns></returns>
        private string GetPagerSettings()
        {
            //设置报表的呈现样式
            string pageSettings = "<DeviceInfo>"+
            "  <OutputFormat>EMF</OutputFormat>"+
            "  <PageWidth>{0}</PageWidth>"+
            "  <PageHeight>{1}</PageHeight>"+
            "  <MarginTop>{2}</MarginTop>"+
            "  <MarginLeft>{3}</MarginLeft>"+
            "  <MarginRight>{4}</MarginRight>"+
            "  <MarginBottom>{5}</MarginBottom>" +
            "</DeviceInfo>";
            //纸张的宽
            string width = "21cm";
            //纸张的高
            string height = "29.7cm";
            //顶部边距
            string top = "1cm";
            //左边距
            string left = "1cm";
            //右边距
            string right = "1cm";
            //底部边距
            string buttom = "0cm";
            // Placeholders {0} to {5} take width, height, top, left, right and bottom in that
            // order. This gives A4 portrait, 21 × 29.7 cm, with 1 cm margins and no bottom margin.
            pageSettings = string.Format(pageSettings, width, height, top, left, right, buttom);
            return pageSettings;
        }
        /// <summary>
        /// 传递参数，完成打印操作
        /// </summary>
        public void Print()
        {
            // The order is required: ReportRender needs the Report built by RefreshReport, and
            // ReportPrint needs the StreamList filled by ReportRender.
            RefreshReport();
            ReportRender();
            ReportPrint();
        }

        public void Dispose()
        {
            // StreamList is null before any Print and after an earlier Dispose, and this check
            // allows for both.
            if (StreamList != null)
                foreach (Stream stream in StreamList)
                {
                    stream.Close();
                }
            StreamList = null;
            if (Report != null) Report.Dispose();
        }
    }

    /// <summary>
    /// Carries the CurveImage path to OnPrintComplete handlers. It is passed through a plain Action
    /// delegate, not routed through WPF elements.
    /// </summary>
    public class PrintCompleteEventArgs : RoutedEventArgs
    {
        public string FileName { get; set; }
    }
}
