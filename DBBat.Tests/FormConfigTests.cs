/*
 * Opens FormConfig against a cleared Net02 table. The tests check that saved steps appear in their
 * grid rows, that text and combo edits are written at once, and that closing the form writes the
 * whole grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DB_Bat.sc.dbdo;
using DB_Bat.sc.vo;
using DevComponents.DotNetBar.SuperGrid;
using PWMS;
using Xunit;

namespace DBBat.Tests
{
    public class FormConfigTests
    {
        static DbDoNet02 Db => DbDoNet02.CreateSelfObject();

        public FormConfigTests()
        {
            Db.Exec_InsUpdDel_Sql("delete from Net02");
        }

        static FormConfig Open()
        {
            FormConfig form = new FormConfig();
            form.Show();
            return form;
        }

        static GridCell Cell(FormConfig form, int row, int col)
        {
            return FormDriver.Get<SuperGridControl>(form, "superGridControl1").PrimaryGrid.Rows[row].Cells[col];
        }

        static T Editor<T>(FormConfig form, int row, int col) where T : Control
        {
            GridCell cell = Cell(form, row, col);
            // Finds the one editor control hosted in the grid whose EditorCell is that cell.
            // Single fails the test when none match or several do.
            return FormDriver.Get<SuperGridControl>(form, "superGridControl1").Controls.OfType<T>()
                .Single(e => ((IGridCellEditControl)e).EditorCell == cell);
        }

        static Net02 Saved(int row)
        {
            Net02 net02 = new Net02 { M_P00 = row.ToString() };
            // Uses the same lookup as the form: a record keyed by row number, filled when found,
            // or null when that row was never saved.
            return Db.GetOneObject(ref net02) > 0 ? net02 : null;
        }

        [Fact]
        public void Opens_WithTheSavedSteps_InTheirRows()
        {
            // Row 3 sets the checkbox (P01), the first combo (P02), a text field (P03) and the
            // last two columns (P10 and P11).
            Db.Insert(new Net02 { M_P00 = "3", M_P01 = "True", M_P02 = "否", M_P03 = "12.5", M_P10 = "是", M_P11 = "4.2" });
            using (FormConfig form = Open())
            {
                Assert.True(Editor<CheckBox>(form, 3, 0).Checked);
                Assert.Equal("否", Editor<ComboBox>(form, 3, 1).Text);
                Assert.Equal("12.5", Editor<TextBoxBase>(form, 3, 2).Text);
                Assert.Equal("是", Cell(form, 3, 9).Value);
                Assert.Equal("4.2", Cell(form, 3, 10).Value);
                Assert.Equal("", Cell(form, 2, 2).Value);
                Assert.Equal("是否恒压", FormDriver.Get<SuperGridControl>(form, "superGridControl1").PrimaryGrid.Columns[1].HeaderText);
            }
        }

        [Fact]
        public void AnEditedTextOrComboCell_IsSavedInItsRow()
        {
            using (FormConfig form = Open())
            {
                Editor<TextBoxBase>(form, 5, 4).Text = "30";
                Assert.Equal("30", Saved(5).M_P05);

                // Index 1 of the combo stores 否. The P05 value written before it survives, and no
                // other row gets a record.
                Editor<ComboBox>(form, 5, 9).SelectedIndex = 1;
                Assert.Equal("否", Saved(5).M_P10);
                Assert.Equal("30", Saved(5).M_P05);
                Assert.Null(Saved(4));
            }
        }

        [Fact]
        public void Closing_SavesTheWholeGrid_AndTheNextOpeningShowsIt()
        {
            FormConfig form = Open();
            Editor<CheckBox>(form, 0, 0).Checked = true;
            Editor<CheckBox>(form, 19, 0).Checked = true;
            // A checkbox change is not saved at once; only closing the form writes row 0.
            Assert.Null(Saved(0));
            form.Close();

            Assert.Equal("True", Saved(0).M_P01);
            // Row 1 was never touched, yet closing stored its unchecked box as False.
            Assert.Equal("False", Saved(1).M_P01);
            using (FormConfig again = Open())
            {
                Assert.True(Editor<CheckBox>(again, 19, 0).Checked);
                Assert.False(Editor<CheckBox>(again, 18, 0).Checked);
            }
        }
    }
}
