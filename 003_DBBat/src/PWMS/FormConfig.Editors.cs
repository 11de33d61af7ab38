/*
 * Supplies the label and option arrays, and the custom cell editors, for a SuperGrid in the
 * configuration form. Each editor reads the value of the cell it is editing. The text and combo
 * editors pass that value, with its row and column, to UpNet. The button editor instead looks the
 * value up in the option array it was built with and branches on ParaCol or ConditionCol.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PWMS.DataClass;

namespace PWMS
{
    public partial class FormConfig : Form
    {
        #region 静态静止
        /// <summary>
        /// The English and Chinese header arrays both hold 11 entries that match by position, so
        /// one column index selects the same column in either language.
        /// </summary>
        static String[] HeaderTextArrE = { "Execute", "CV", "CV/V", "Start-V/V", "Run-Time/s",  "Jump-Step", "Cycles", "Input-I/A", "Output-I/A", "Save","End-V/V"};
        static String[] HeaderTextArrC = { "执行", "是否恒压", "恒压值/V", "起始电压/V", "运行时间/s", "跳步", "循环", "输入限制电流/A", "输出限制电流/A", "保存", "结束电压/V" };
        /// <summary>
        /// Each C/E pair lines up index by index, for example index 0 is 是 or Yes and index 1 is 否
        /// or No, so an index picked in one language maps to the other.
        /// </summary>
        static String[] orderArrayC = { "是", "否" };
        static String[] orderArrayE = { "Yes", "No" };
        static String[] orderArray2C = { "A", "mA" };
        static String[] orderArray2E = { "A", "mA" };
        static String[] orderArray4C = { "是", "否" };
        static String[] orderArray4E = { "Yes", "No" };
        #endregion

        #region 下拉框9
        internal class StepButton : GridButtonXEditControl
        {
            //按钮构造函数
            public StepButton(String[] orderArray)
            {
                // The lambda captures the array passed at construction, so each button compares
                // against its own option list.
                Click += (sender, e) => StepButtonClick(orderArray);
            }
            ///按钮单击事件
            private void StepButtonClick(String[] orderArray)
            {
                if (EditorCell == null) return;
                // A cell value that is not a string gives null through "as", so such cells are
                // skipped.
                String SelList = EditorCell.Value as string;
                if (SelList != null)
                {
                    int ColumnIndex = EditorCell.ColumnIndex;
                    // IndexOf returns -1 when the text is not an option; for example "No" against
                    // {"Yes","No"} gives 1, and "Maybe" gives -1 and stops here.
                    int i = Array.IndexOf(orderArray, SelList);
                    if (i >=0)
                    {
                        if (ColumnIndex == ParaCol)
                        {
                         
                        }
                        else if (ColumnIndex == ConditionCol)
                        {

                        }
                    }
                }
            }
        }
        #endregion

        #region 多行21
        internal class StepText : GridMaskedTextBoxEditControl
        {
            //文本框构造函数
            public StepText()
            {
                TextChanged += (sender, e) => BTextChanged();
            }
            /// 文本框修改事件
            private void BTextChanged()
            {
                if (EditorCell == null) return;
                // A value that is not a string reaches UpNet as null rather than being skipped.
                string SelList = EditorCell.Value as string;
                UpNet(EditorCell.RowIndex, EditorCell.ColumnIndex, SelList);
            }
        }
        #endregion
       
        #region 勾选框41
        internal class StepCheck : GridCheckBoxXEditControl
        {
            //勾选框构造函数
            public StepCheck()
            {
                
            }            
        }
        #endregion

        #region 下拉框81
        internal class StepComboBox : GridComboBoxExEditControl
        {
            //下拉框构造函数 orderArray为下拉项数组
            public StepComboBox(System.Collections.IEnumerable orderArray)
            {
                // The sequence is bound as the drop-down items, so the static arrays above can be
                // passed in directly.
                DataSource = orderArray;
            }
            /// 下拉框项被选中
            protected override void OnSelectedIndexChanged(EventArgs e)
            {
                base.OnSelectedIndexChanged(e);
                // Any exception from reading the cell or from UpNet is caught and dropped, so a
                // selection change never throws out of the editor.
                try
                {
                    // With no attached cell there is no row or column to report, so nothing is
                    // sent.
                    if (EditorCell != null)
                    {
                        string SelList = EditorCell.Value as string;
                        UpNet(EditorCell.RowIndex, EditorCell.ColumnIndex, SelList);
                    }                    
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}
