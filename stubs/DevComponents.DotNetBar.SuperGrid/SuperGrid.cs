// Stand-in for DevComponents DotNetBar SuperGrid (a commercial grid control, not served here), written on
// Windows Forms controls with only the members that PWMS.FormConfig uses: a header of column HeaderTexts, a row of
// cells per GridRow, each cell edited by a control made from its column's EditorType (with EditorParams).
// A cell's Value is its editor's current value once the grid has made the editor.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum SortLevel { None }

    public enum RowHeaderVisibility { Never }

    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    public class GridTitle
    {
        public RowHeaderVisibility RowHeaderVisibility { get; set; }
    }

    /// <summary>A collection that tells its owner the index each item is added at.</summary>
    public class GridItemCollection<T> : Collection<T>
    {
        private readonly Action<T, int> added;

        internal GridItemCollection(Action<T, int> added)
        {
            this.added = added;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added(item, index);
        }
    }

    public class SuperGridControl : Panel
    {
        public SuperGridControl()
        {
            AutoScroll = true;
            FilterExprColors = new FilterExprColors();
            PrimaryGrid = new GridPanel();
        }

        public FilterExprColors FilterExprColors { get; private set; }

        public GridPanel PrimaryGrid { get; private set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The layout is built only once, when the control is created, so rows, cells or
            // columns added afterwards get no label or editor and never appear, unlike SuperGrid,
            // which shows rows added at any time.
            PrimaryGrid.Build(this);
        }
    }

    public class GridPanel
    {
        public GridPanel()
        {
            DefaultRowHeight = 20;
            Columns = new Collection<GridColumn>();
            Rows = new GridItemCollection<GridRow>((row, index) => row.Index = index);
            DefaultVisualStyles = new GridPanelVisualStyles();
            Title = new GridTitle();
        }

        public Collection<GridColumn> Columns { get; private set; }
        public GridItemCollection<GridRow> Rows { get; private set; }
        public int DefaultRowHeight { get; set; }
        public bool AllowRowHeaderResize { get; set; }
        public bool AllowRowResize { get; set; }
        public bool EnableCellExpressions { get; set; }
        public bool KeepRowsSorted { get; set; }
        public bool ShowRowGridIndex { get; set; }
        public bool UseAlternateColumnStyle { get; set; }
        public SortLevel SortLevel { get; set; }
        public GridTitle Title { get; private set; }
        public GridPanelVisualStyles DefaultVisualStyles { get; private set; }

        /// <summary>Lays out the header and one editor per cell on the grid control.</summary>
        internal void Build(Control grid)
        {
            int x = 0;
            for (int col = 0; col < Columns.Count; col++)
            {
                GridColumn column = Columns[col];
                grid.Controls.Add(new Label { Text = column.HeaderText, Bounds = new Rectangle(x, 0, column.Width, DefaultRowHeight), BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter });
                foreach (GridRow row in Rows)
                {
                    if (col >= row.Cells.Count) continue;
                    GridCell cell = row.Cells[col];
                    Control editor = (Control)Activator.CreateInstance(column.EditorType ?? typeof(GridMaskedTextBoxEditControl), column.EditorParams);
                    editor.Bounds = new Rectangle(x, (row.Index + 1) * DefaultRowHeight, column.Width, DefaultRowHeight);
                    grid.Controls.Add(editor);
                    cell.Attach((IGridCellEditControl)editor);
                }
                x += column.Width;
            }
        }
    }

    public class GridColumn
    {
        public GridColumn()
        {
            Width = 100;
        }

        public string Name { get; set; }
        public string HeaderText { get; set; }
        public int Width { get; set; }
        public Type EditorType { get; set; }
        public object[] EditorParams { get; set; }
    }

    public class GridRow
    {
        public GridRow()
        {
            Cells = new GridItemCollection<GridCell>((cell, index) => { cell.Row = this; cell.ColumnIndex = index; });
        }

        public GridItemCollection<GridCell> Cells { get; private set; }

        internal int Index { get; set; }
    }

    public class GridCell
    {
        private object value;
        private bool visible = true;
        private IGridCellEditControl editor;

        internal GridRow Row { get; set; }

        public int RowIndex { get { return Row.Index; } }

        public int ColumnIndex { get; internal set; }

        public object Value
        {
            get { return editor != null ? editor.EditorValue : value; }
            set
            {
                this.value = value;
                if (editor != null) editor.EditorValue = value;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (editor != null) ((Control)editor).Visible = value;
            }
        }

        /// <summary>The editor takes the cell's value before it knows its cell, so its own events see no change.</summary>
        internal void Attach(IGridCellEditControl editor)
        {
            editor.EditorValue = value;
            ((Control)editor).Visible = visible;
            this.editor = editor;
            editor.EditorCell = this;
        }
    }

    public interface IGridCellEditControl
    {
        GridCell EditorCell { get; set; }
        object EditorValue { get; set; }
    }

    public class GridMaskedTextBoxEditControl : MaskedTextBox, IGridCellEditControl
    {
        public GridCell EditorCell { get; set; }

        public object EditorValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    public class GridButtonXEditControl : Button, IGridCellEditControl
    {
        public GridCell EditorCell { get; set; }

        public object EditorValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    public class GridCheckBoxXEditControl : CheckBox, IGridCellEditControl
    {
        public GridCell EditorCell { get; set; }

        public object EditorValue
        {
            get { return Checked; }
            set
            {
                bool check;
                Checked = value is bool ? (bool)value : bool.TryParse(Convert.ToString(value), out check) && check;
            }
        }
    }

    public class GridComboBoxExEditControl : ComboBox, IGridCellEditControl
    {
        public GridComboBoxExEditControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            BindingContext = new BindingContext(); // each cell's combo keeps its own position in the shared item list
        }

        public GridCell EditorCell { get; set; }

        public object EditorValue
        {
            get { return Text; }
            set { SelectedIndex = FindStringExact(Convert.ToString(value)); }
        }
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public class Background
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
    }

    public class Padding
    {
        public int Top { get; set; }
    }

    public class RowHeaderVisualStyle
    {
        public Background Background { get; set; }
    }

    public class ColumnHeaderRowVisualStyle
    {
        public ColumnHeaderRowVisualStyle()
        {
            RowHeader = new RowHeaderVisualStyle();
        }

        public RowHeaderVisualStyle RowHeader { get; private set; }
    }

    public class ColumnHeaderVisualStyle
    {
        public Padding ImagePadding { get; set; }
    }

    public class VisualStyles<T> where T : new()
    {
        public VisualStyles()
        {
            Default = new T();
        }

        public T Default { get; private set; }
    }

    public class GridPanelVisualStyles
    {
        public GridPanelVisualStyles()
        {
            ColumnHeaderRowStyles = new VisualStyles<ColumnHeaderRowVisualStyle>();
            ColumnHeaderStyles = new VisualStyles<ColumnHeaderVisualStyle>();
        }

        public VisualStyles<ColumnHeaderRowVisualStyle> ColumnHeaderRowStyles { get; private set; }
        public VisualStyles<ColumnHeaderVisualStyle> ColumnHeaderStyles { get; private set; }
    }
}
