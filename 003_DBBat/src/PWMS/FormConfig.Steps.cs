/*
 * Keeps a 20-row by 11-column grid of step settings in step with the Net02 table, one record per
 * grid row keyed by its row number in P00, with grid columns stored in P01 to P11. LoadNet02 fills
 * the grid from the stored records and InitializeGridB sets each column's header and editor. UpNet
 * writes a single edited cell and closing the form writes every cell. Both write paths go through
 * SaveNet02, which reads the stored record first so fields it does not change keep their values.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DB_Bat.sc.dbdo;
using DB_Bat.sc.vo;

namespace PWMS
{
    public partial class FormConfig : Form
    {
        const int GridRows = 20;
        const int GridCols = 11;

        /// <summary>
        /// 第 col 列（由0开始）存于 Net02 的字段 P01…P11，行号存于 P00
        /// </summary>
        static PropertyInfo Net02Col(int col)
        {
            // Maps the zero-based column to a property name by reflection: column 0 gives M_P01
            // and column 10 gives M_P11. GetProperty returns null when no such property exists.
            return typeof(Net02).GetProperty("M_P" + (col + 1).ToString("00"));
        }

        /// <summary>
        /// 从 Net02 读出保存的步骤填入表格
        /// </summary>
        private void LoadNet02()
        {
            Net02[] steps = DbDoNet02.CreateSelfObject().GetAllObjectToSZ();
            for (int row = 0; row < GridRows; row++)
            {
                // Records are matched by the row number written without padding, so row 3 finds
                // P00 "3". A row with no record, or a null field, shows as an empty string.
                Net02 net02 = Array.Find(steps, n => n.M_P00 == row.ToString());
                for (int col = 0; col < GridCols; col++)
                    SetgridCellStr(row, col, net02 == null ? "" : (string)Net02Col(col).GetValue(net02) ?? "");
            }
        }

        /// <summary>
        /// 各列的表头和编辑控件：勾选框、下拉框（是否恒压、保存）、文本框
        /// </summary>
        private void InitializeGridB()
        {
            for (int col = 0; col < GridCols; col++)
            {
                GridColumn column = superGridControl1.PrimaryGrid.Columns[col];
                column.HeaderText = HeaderTextArrC[col];
                // The checkbox test comes first, so a checkbox column keeps a check editor
                // whatever its header.
                if (column.EditorType == typeof(GridCheckBoxXEditControl))
                    column.EditorType = typeof(StepCheck);
                else if (HeaderTextArrC[col] == "是否恒压" || HeaderTextArrC[col] == "保存")
                {
                    column.EditorType = typeof(StepComboBox);
                    column.EditorParams = new object[] { HeaderTextArrC[col] == "保存" ? orderArray4C : orderArrayC };
                }
                else
                    column.EditorType = typeof(StepText);
            }
        }

        /// <summary>
        /// 修改 Net02 中第 row 行（没有时插入）
        /// </summary>
        static void SaveNet02(int row, Action<Net02> change)
        {
            DbDoNet02 db = DbDoNet02.CreateSelfObject();
            Net02 net02 = new Net02 { M_P00 = row.ToString() };
            // GetOneObject fills the key-only record from the table when the row exists, so a
            // change that sets one field leaves the others as stored.
            bool exists = db.GetOneObject(ref net02) > 0;
            change(net02);
            if (exists) db.Update(net02);
            else db.Insert(net02);
        }

        /// <summary>
        /// 保存一个单元格
        /// </summary>
        static void UpNet(int row, int col, string value)
        {
            SaveNet02(row, net02 => Net02Col(col).SetValue(net02, value));
        }

        private void FormConfig_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 关闭时保存整个表格
        /// </summary>
        private void FormConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes all 20 rows, including rows never edited, so each row gets a record holding
            // its current cell texts, which may be empty.
            for (int row = 0; row < GridRows; row++)
                SaveNet02(row, net02 =>
                {
                    for (int col = 0; col < GridCols; col++)
                        Net02Col(col).SetValue(net02, GetgridCellStr(row, col));
                });
        }
    }
}
