// Stand-in for Microsoft Word and its COM interop assembly Microsoft.Office.Interop.Word (not served here), with only
// the types, members and enums that 访问Office/WordOperator.cs uses. Formatting (fonts, borders, row heights, alignment,
// page setup, headers and footers, page numbers, pictures, shapes, merging) is plain properties or does nothing.
// A document keeps the text typed into it and each table's cell texts; Document.SaveAs writes them to the file as
// plain UTF-8 text: typed text as typed, each table row one line with a tab between cells.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdOrientation { wdOrientPortrait }
    public enum WdSaveFormat { wdFormatDocument }
    public enum WdSeekView { wdSeekMainDocument, wdSeekPrimaryHeader, wdSeekPrimaryFooter }
    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter, wdAlignParagraphRight }
    public enum WdPageNumberAlignment { wdAlignPageNumberRight }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary }
    public enum WdColor { }
    public enum WdBreakType { wdSectionBreakNextPage }
    public enum WdRowHeightRule { wdRowHeightAtLeast }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalCenter }
    public enum WdBorderType { wdBorderLeft, wdBorderRight, wdBorderTop, wdBorderBottom, wdBorderHorizontal, wdBorderVertical }
    public enum WdLineStyle { wdLineStyleSingle, wdLineStyleDouble }
    public enum WdWrapType { wdWrapInline }

    /// <summary>Holds the member named like the class, which C# does not allow in the class itself.</summary>
    public abstract class _Application
    {
        public Application Application => (Application)this;
    }

    public class Application : _Application
    {
        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection(this);
            ActiveWindow = new Window { ActivePane = new Pane { Selection = Selection } };
        }

        public bool Visible { get; set; }
        public Documents Documents { get; }
        /// <summary>
        /// Until Documents.Add runs this is null here, where Word raises an error when no document
        /// is open.
        /// </summary>
        public Document ActiveDocument { get; internal set; }
        public Window ActiveWindow { get; }
        public Selection Selection { get; }

        public float CentimetersToPoints(float centimeters) => centimeters * 72 / 2.54f;

        /// <summary>
        /// This does nothing in the stub, whereas Word closes the application here.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Documents
    {
        private readonly Application application;

        internal Documents(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// The stub ignores all four arguments and always makes a new empty document, where Word
        /// would use the given template.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return application.ActiveDocument = new Document(application);
        }
    }

    public class Document
    {
        /// <summary>The typed text pieces and the tables, in the order they were put in.</summary>
        internal readonly List<object> Content = new List<object>();

        internal Document(Application application)
        {
            Application = application;
            Tables = new Tables(this);
        }

        public Application Application { get; }
        public PageSetup PageSetup { get; } = new PageSetup();
        public Tables Tables { get; }
        public InlineShapes InlineShapes { get; } = new InlineShapes();

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            StringBuilder text = new StringBuilder();
            foreach (object part in Content)
            {
                if (!(part is Table table))
                {
                    text.Append(part);
                    continue;
                }
                if (text.Length > 0 && text[text.Length - 1] != '\n') text.AppendLine();
                foreach (Row row in table.Rows.Items)
                    text.AppendLine(string.Join("\t", row.Cells.Select(cell => cell.Range.Text)));
            }
            File.WriteAllText((string)FileName, text.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// This does nothing in the stub, whereas Word closes the document here.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class PageSetup
    {
        public WdOrientation Orientation { get; set; }
    }

    public class Window
    {
        public View View { get; } = new View();
        public Pane ActivePane { get; internal set; }
    }

    public class View
    {
        public WdSeekView SeekView { get; set; }
    }

    public class Pane
    {
        public Selection Selection { get; internal set; }
    }

    /// <summary>The insertion point, always at the end of the active document.</summary>
    public class Selection
    {
        private readonly Application application;

        internal Selection(Application application)
        {
            this.application = application;
        }

        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        /// <summary>
        /// This is a separate Range that the document never reads, so setting its Text adds nothing
        /// to the saved file, where Word would replace the selected text.
        /// </summary>
        public Range Range { get; } = new Range();
        public Cells Cells { get; } = new Cells();
        public Items<int, Section> Sections { get; } = new Items<int, Section>();
        public InlineShapes InlineShapes => application.ActiveDocument.InlineShapes;

        /// <summary>
        /// Unlike InsertAfter, this ignores SeekView, so text typed in a header or footer view
        /// still lands in the body here, not in the header or footer as in Word.
        /// </summary>
        public void TypeText(string Text) => application.ActiveDocument.Content.Add(Text);

        public void TypeParagraph() => TypeText("\r\n");

        /// <summary>Typed into the document in its main view; headers and footers are not kept.</summary>
        public void InsertAfter(string Text)
        {
            if (application.ActiveWindow.View.SeekView == WdSeekView.wdSeekMainDocument) TypeText(Text);
        }

        /// <summary>
        /// This does nothing in the stub, whereas Word inserts the break.
        /// </summary>
        public void InsertBreak(ref object Type) { }
    }

    public class Range
    {
        public string Text { get; set; } = "";
        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public Cells Cells { get; } = new Cells();
        public Items<int, Paragraph> Paragraphs { get; } = new Items<int, Paragraph>();
    }

    public class Font
    {
        public float Size { get; set; }
        public int Bold { get; set; }
        public WdColor Color { get; set; }
        public string Name { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }

    /// <summary>A collection whose item at an index is made the first time it is asked for.</summary>
    public class Items<TIndex, T> where T : new()
    {
        private readonly Dictionary<TIndex, T> items = new Dictionary<TIndex, T>();

        /// <summary>
        /// Any index gives an item here, where Word raises an error for an index out of range.
        /// </summary>
        public T this[TIndex Index] => items.TryGetValue(Index, out T item) ? item : items[Index] = new T();
    }

    public class Paragraph
    {
        public ParagraphFormat Format { get; } = new ParagraphFormat();
    }

    public class Cells
    {
        public WdCellVerticalAlignment VerticalAlignment { get; set; }
        public float Height { get; set; }
    }

    public class Section
    {
        public Items<WdHeaderFooterIndex, HeaderFooter> Footers { get; } = new Items<WdHeaderFooterIndex, HeaderFooter>();
    }

    public class HeaderFooter
    {
        public PageNumbers PageNumbers { get; } = new PageNumbers();
    }

    public class PageNumbers
    {
        public void Add(ref object PageNumberAlignment, ref object FirstPage) { }
    }

    public class Tables
    {
        private readonly Document document;
        private readonly List<Table> items = new List<Table>();

        internal Tables(Document document)
        {
            this.document = document;
        }

        public Table this[int Index] => items[Index - 1];

        /// <summary>Puts a table of NumRows by NumColumns empty cells at the end of the document.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            // The Range argument is ignored, so the table always goes at the end of the document
            // rather than where Word would put it.
            Table table = new Table(NumColumns);
            object atTheEnd = null;
            for (int r = 0; r < NumRows; r++) table.Rows.Add(ref atTheEnd);
            items.Add(table);
            document.Content.Add(table);
            return table;
        }
    }

    public class Table
    {
        internal Table(int columns)
        {
            Rows = new Rows(columns);
        }

        public Rows Rows { get; }
        public Range Range { get; } = new Range();
        public Borders Borders { get; } = new Borders();
        public Items<int, Column> Columns { get; } = new Items<int, Column>();

        public Cell Cell(int Row, int Column) => Rows[Row].Cells[Column - 1];
    }

    public class Rows
    {
        private readonly int columns;
        internal readonly List<Row> Items = new List<Row>();

        internal Rows(int columns)
        {
            this.columns = columns;
        }

        public WdRowHeightRule HeightRule { get; set; }
        public float Height { get; set; }

        public Row this[int Index] => Items[Index - 1];

        /// <summary>Adds a row of empty cells at the end of the table.</summary>
        public Row Add(ref object BeforeRow)
        {
            Row row = new Row(columns);
            Items.Add(row);
            return row;
        }
    }

    public class Row
    {
        internal readonly List<Cell> Cells = new List<Cell>();

        internal Row(int columns)
        {
            for (int c = 0; c < columns; c++) Cells.Add(new Cell());
        }

        public float Height { get; set; }
        public Range Range { get; } = new Range();
    }

    public class Cell
    {
        /// <summary>
        /// A cell's text is exactly what was set, whereas Word's cell Range.Text ends with the
        /// end-of-cell marks \r\a.
        /// </summary>
        public Range Range { get; } = new Range();

        public void Merge(Cell MergeTo) { }
    }

    public class Column
    {
        public float Width { get; set; }
    }

    public class Borders : Items<WdBorderType, Border>
    {
        public WdLineStyle OutsideLineStyle { get; set; }
        public WdLineStyle InsideLineStyle { get; set; }
    }

    public class Border
    {
        public WdLineStyle LineStyle { get; set; }
    }

    public class InlineShapes
    {
        private readonly List<InlineShape> items = new List<InlineShape>();

        public InlineShape this[int Index] => items[Index - 1];

        /// <summary>The picture itself is not kept; its shape is, for its size.</summary>
        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            InlineShape shape = new InlineShape();
            items.Add(shape);
            return shape;
        }
    }

    public class InlineShape
    {
        public float Width { get; set; }
        public float Height { get; set; }

        /// <summary>
        /// This returns a new Shape that is not tied to this one, and the inline shape stays in
        /// InlineShapes, whereas Word turns the inline shape itself into a floating shape.
        /// </summary>
        public Shape ConvertToShape() => new Shape();
    }

    public class Shape
    {
        public WrapFormat WrapFormat { get; } = new WrapFormat();
    }

    public class WrapFormat
    {
        public WdWrapType Type { get; set; }
    }
}
