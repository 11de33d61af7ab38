/*
 * Appends name='text' terms from matching controls to the static FindValue. Nothing here clears
 * FindValue, so each new search must reset it first.
 */
using System.Windows.Forms;

namespace PWMS.ModuleClass
{
    class MyModule
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public static string FindValue = "";

        /// <summary>
        /// 由名为 TName_列名 且有文本的 TextBox、ComboBox 组成查询条件：列名='文本'，以 ANDSign 连接
        /// </summary>
        public void Find_Grids_SQL(Control.ControlCollection GBox, string TName, string ANDSign)
        {
            foreach (Control C in GBox)
            {
                if ((C is TextBox || C is ComboBox) && C.Name.StartsWith(TName + "_") && C.Text != "")
                {
                    if (FindValue != "") FindValue += ANDSign;
                    // For example, TName "tb" with control "tb_Name" holding O'Neil gives
                    // Name='O''Neil'; doubling the quote keeps the literal closed.
                    FindValue += C.Name.Substring(TName.Length + 1) + "='" + C.Text.Replace("'", "''") + "'";
                }
            }
        }
    }
}
