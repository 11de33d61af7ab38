/*
 * Runs a form for querying, editing and exporting battery test records in the SQLite table
 * tb_Test, keyed by the TIME column. A search builds a WHERE clause from the filter controls and
 * binds the result to dataGridView1. Clicking a grid row copies its 23 columns into the edit
 * controls. Add, Amend and Delete each write SQL, save a snapshot of the affected record in the
 * shared strDatas array, and set this.Tag to 1, 2 or 3, which Sut_Cancel_Click reads to undo that
 * one step. The Excel and Word exports both use the last query result in MyDS_SQL, placed under
 * the caption row in dtop.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PWMS.PerForm
{
    public partial class F_T_SQL : Form
    {
        /// <summary>
        /// Helper that builds the filter clause from the query controls; its result is read back
        /// from the static ModuleClass.MyModule.FindValue.
        /// </summary>
        private ModuleClass.MyModule MyMC = new ModuleClass.MyModule();
        /// <summary>
        /// Data access object: getDataSet runs a query and returns a DataSet, and getsqlcom runs
        /// insert, update and delete statements.
        /// </summary>
        private DataClass.MyMeans MyDataClass = new DataClass.MyMeans();

        /// <summary>
        /// Export template built in F_T_SQL_Load: 23 string columns plus one row holding the
        /// caption text, which is written above the records in both exports.
        /// </summary>
        private System.Data.DataTable dtop = new System.Data.DataTable();
        /// <summary>
        /// Selects all 23 tb_Test columns under display aliases. Grid column indexes 0 to 22 follow
        /// this order, and the code elsewhere relies on it: 0 is the test time, 1 to 3 are the text
        /// fields, 17 is MODE, 18 is Load_Mode, and the rest are numeric values.
        /// </summary>
        public static string Sut_SQL = "select TIME as 测试时间,InstrID as 仪器编号,TestName as 测试人,Result as 是否合格" +
                                  ",R_A as 电池交流内阻,Load_V as 输入电压值,Load_C as 放电电流值" +
                                  ",Change_V as 充电输出电压值,Change_C as 充电输出电流值,Load_OPC as 放电过流值" +
                                  ",Change_OPC as 充电过流值,Shot_T as 短路保护时间,Leak_C as 泄漏电流测量值" +
                                  ",R1 as 阻值1,R2 as 阻值2,Temper as 温度值,DHQ_V as 辅助电压值,MODE as 模式切换开关" +
                                  ",Load_Mode as 负载模式切换开关,Load_Set_V as 放电模式设定电压值" +
                                  ",Load_Set_C as 放电模式设定电流值,Change_Set_V as 充电模式设定输出电压值" +
                                  ",Change_Set_C as 放电模式设定限流值 from tb_Test";

        /// <summary>
        /// Undo snapshot shared by all undo paths, indexed like the grid columns (0 = TIME).
        /// Sut_Add fills it with the inserted values, Sut_Amend with the row as it was before the
        /// update, Sut_Delete with the deleted row, and ShowDATA with the selected row while no
        /// undo is pending.
        /// </summary>
        public static string[] strDatas = new string[23];

        /// <summary>
        /// Last query result; it is static, so it keeps its value across form instances. Both
        /// export buttons refuse to run while it is null.
        /// </summary>
        public static DataSet MyDS_SQL;

        /// <summary>
        /// Highest numericUpDown suffix to look for. numericUpDownN maps to grid column N+3, so 1
        /// gives column 4 and 19 gives column 22; suffixes 14 and 15 are not used because columns
        /// 17 and 18 belong to the two combo boxes.
        /// </summary>
        private const int len = 19;
        /// <summary>
        /// Joins the filter conditions; the two radio buttons switch it between " AND " and " OR ".
        /// </summary>
        public string ARsign = " AND ";
        /// <summary>
        /// Worksheet row used for the merged title in the Excel export.
        /// </summary>
        private int num = 0;

        public F_T_SQL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. a'b
        /// becomes a''b; null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        ///初始化数据表的结构
        private void InitDataTableStructure()
        {
            // dSql is shared through DataClass.MyMeans, so the flag makes sure its four columns
            // are added only once, even if the form is opened again.
            if (DataClass.MyMeans.bInput_dSql)
            {
                DataClass.MyMeans.dSql.Columns.Add("测试时间", System.Type.GetType("System.String"));
                DataClass.MyMeans.dSql.Columns.Add("仪器编号", System.Type.GetType("System.String"));
                DataClass.MyMeans.dSql.Columns.Add("测试人", System.Type.GetType("System.String"));
                DataClass.MyMeans.dSql.Columns.Add("是否合格", System.Type.GetType("System.String"));
                DataClass.MyMeans.bInput_dSql = false;
            }
            // Binding the empty placeholder table shows the four headings before any query is run.
            dataGridView1.DataSource = DataClass.MyMeans.dSql;
        }

        private void F_T_SQL_Load(object sender, EventArgs e)
        {
            // Filter text saved by an earlier instance on closing is restored below.
            InitDataTableStructure();
            //初始化界面
            Find_TestName.Text = DataClass.MyMeans.DealSqlname;
            Find_InstrID.Text = DataClass.MyMeans.DealSqID;

            // Tag holds the pending undo kind: 0 none, 1 add, 2 amend, 3 delete. It starts as a
            // boxed int so that the (int) casts elsewhere succeed.
            this.Tag = 0;
            //添加一个数据表用于数据库记录表格的导出
            dtop.Columns.Add("测试时间", System.Type.GetType("System.String"));
            dtop.Columns.Add("仪器编号", System.Type.GetType("System.String"));
            dtop.Columns.Add("测试人", System.Type.GetType("System.String"));
            dtop.Columns.Add("是否合格", System.Type.GetType("System.String"));
            dtop.Columns.Add("电池交流内阻(0.1mΩ)", System.Type.GetType("System.String"));
            dtop.Columns.Add("输入电压值/mV", System.Type.GetType("System.String"));
            dtop.Columns.Add("放电电流值/mA", System.Type.GetType("System.String"));
            dtop.Columns.Add("充电输出电压值/mV", System.Type.GetType("System.String"));
            dtop.Columns.Add("充电输出电流值/mA", System.Type.GetType("System.String"));
            dtop.Columns.Add("放电过流值/mA", System.Type.GetType("System.String"));
            dtop.Columns.Add("充电过流值/mA", System.Type.GetType("System.String"));
            dtop.Columns.Add("短路保护时间/mS", System.Type.GetType("System.String"));
            dtop.Columns.Add("泄漏电流测量值/uA", System.Type.GetType("System.String"));
            dtop.Columns.Add("R1阻值/Ω", System.Type.GetType("System.String"));
            dtop.Columns.Add("R2阻值/Ω", System.Type.GetType("System.String"));
            dtop.Columns.Add("温度值/℃", System.Type.GetType("System.String"));
            dtop.Columns.Add("辅助电压值/mV", System.Type.GetType("System.String"));
            dtop.Columns.Add("模式切换开关", System.Type.GetType("System.String"));
            dtop.Columns.Add("负载模式开关", System.Type.GetType("System.String"));
            dtop.Columns.Add("放电模式设定电压值/mV", System.Type.GetType("System.String"));
            dtop.Columns.Add("放电模式设定电流值/mA", System.Type.GetType("System.String"));
            dtop.Columns.Add("充电模式设定输出电压值/mV", System.Type.GetType("System.String"));
            dtop.Columns.Add("放电模式设定限流值/mA", System.Type.GetType("System.String"));
            // The caption row repeats the column texts as data, so once exported it reads as a
            // header line above the records.
            System.Data.DataRow daRRowTop = dtop.NewRow();
            int icol = 0;
            daRRowTop[icol++] = "测试时间";
            daRRowTop[icol++] = "仪器编号";
            daRRowTop[icol++] = "测试人";
            daRRowTop[icol++] = "是否合格";
            daRRowTop[icol++] = "电池交流内阻(0.1mΩ)";
            daRRowTop[icol++] = "输入电压值/mV";
            daRRowTop[icol++] = "放电电流值/mA";
            daRRowTop[icol++] = "充电输出电压值/mV";
            daRRowTop[icol++] = "充电输出电流值/mA";
            daRRowTop[icol++] = "放电过流值/mA";
            daRRowTop[icol++] = "充电过流值/mA";
            daRRowTop[icol++] = "短路保护时间/mS";
            daRRowTop[icol++] = "泄漏电流测量值/uA";
            daRRowTop[icol++] = "R1阻值/Ω";
            daRRowTop[icol++] = "R2阻值/Ω";
            daRRowTop[icol++] = "温度值/℃";
            daRRowTop[icol++] = "辅助电压值/mV";
            daRRowTop[icol++] = "模式切换开关";
            daRRowTop[icol++] = "负载模式开关";
            daRRowTop[icol++] = "放电模式设定电压值/mV";
            daRRowTop[icol++] = "放电模式设定电流值/mA";
            daRRowTop[icol++] = "充电模式设定输出电压值/mV";
            daRRowTop[icol++] = "放电模式设定限流值/mA";
            dtop.Rows.Add(daRRowTop);
        }

        /// <summary>
        /// Saves the filter fields to static storage so the next F_T_SQL_Load can restore them.
        /// </summary>
        private void F_T_SQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            //界面关闭数据处理
            DataClass.MyMeans.DealSqlname = Find_TestName.Text;
            DataClass.MyMeans.DealSqID = Find_InstrID.Text;
        }

        /// <summary>
        /// Control names decide how each child of groupBoxData is cleared. "MODE" is matched
        /// case-sensitively, so the Load_Mode combo box falls to the second branch, and labels and
        /// the button match no branch and are left alone.
        /// </summary>
        private void ClearDATA()
        {
            //遍历需要操作的控件
            foreach (Control c in groupBoxData.Controls)
            {
                string name = c.Name;
                if (name.IndexOf("MODE") > -1)
                {
                    ((ComboBox)c).Text = "";
                }
                else if (name.IndexOf("Load_Mode") > -1)
                {
                    ((ComboBox)c).Text = "";
                }
                else if (name.IndexOf("textBoxData") > -1)
                {
                    // The suffixes are tried from high to low because IndexOf matches substrings;
                    // this matters for the numeric controls, where "numericUpDown17" also contains
                    // "numericUpDown1" and ascending order would pick the wrong suffix.
                    for (int i = 4; i > 0; i--) if (name.IndexOf("textBoxData" + i.ToString()) > -1)
                        {
                            ((TextBox)c).Text = "";
                            break;
                        }
                }
                else
                {
                    // Labels also reach this branch, but they match no numericUpDown suffix and
                    // are skipped.
                    for (int i = len; i > 0; i--) if (name.IndexOf("numericUpDown" + i.ToString()) > -1)
                        {
                            ((NumericUpDown)c).Value = 0;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Copies the current grid row into the edit controls, using the same name-to-column
        /// mapping as ClearDATA, and may take a snapshot for undo.
        /// </summary>
        private void ShowDATA()
        {
            // Returns when there is no current row or its time cell is empty, as in the grid's
            // blank new row, so the index lookups below are never run on it.
            if (dataGridView1.CurrentRow == null || Convert.ToString(dataGridView1[0, dataGridView1.CurrentRow.Index].Value) == "") return;
            //遍历需要操作的控件
            foreach (Control c in groupBoxData.Controls)
            {
                string name = c.Name;
                // The combo index comes from the first character of the stored value, e.g. "2"
                // selects item 2; a value that does not start with a digit throws here.
                if (name.IndexOf("MODE") > -1)
                {
                    ((ComboBox)c).SelectedIndex = Convert.ToInt32(dataGridView1[17, dataGridView1.CurrentRow.Index].Value.ToString().Substring(0, 1));
                }
                else if (name.IndexOf("Load_Mode") > -1)
                {
                    ((ComboBox)c).SelectedIndex = Convert.ToInt32(dataGridView1[18, dataGridView1.CurrentRow.Index].Value.ToString().Substring(0, 1));
                }
                else if (name.IndexOf("textBoxData") > -1)
                {
                    for (int i = 4; i > 0; i--) if (name.IndexOf("textBoxData" + i.ToString()) > -1)
                        {
                            ((TextBox)c).Text = dataGridView1[i - 1, dataGridView1.CurrentRow.Index].Value.ToString();
                            break;
                        }
                }
                else
                {
                    // Numeric cells are parsed as Int32, so a value with a fraction or outside the
                    // NumericUpDown's Minimum and Maximum throws.
                    for (int i = len; i > 0; i--) if (name.IndexOf("numericUpDown" + i.ToString()) > -1)
                        {
                            ((NumericUpDown)c).Value = Convert.ToInt32(dataGridView1[i + 3, dataGridView1.CurrentRow.Index].Value.ToString());
                            break;
                        }
                }
            }

            // The snapshot is only refreshed while no undo is pending, so browsing rows after an
            // add, amend or delete does not overwrite the data Sut_Cancel needs.
            if ((int)this.Tag == 0)
            {
                Array.Clear(strDatas, 0, strDatas.Length);
                for (int k = 0; k < 23; k++)
                {
                    strDatas[k] = dataGridView1[k, dataGridView1.CurrentRow.Index].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Search button: saves the filter fields, builds the WHERE clause from them, and shows the
        /// matching rows.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            DataClass.MyMeans.DealSqlname = Find_TestName.Text;
            DataClass.MyMeans.DealSqID = Find_InstrID.Text;

            //书写sql语句
            ModuleClass.MyModule.FindValue = "";
            // The local copy shadows the static query, so adding the WHERE clause here leaves the
            // unfiltered query intact for the "show all" check box.
            string Sut_SQL = F_T_SQL.Sut_SQL;
            // Fills the static FindValue from the group's controls whose names carry the "Find"
            // prefix, joined with ARsign; it is reset to empty just above so that no earlier
            // clause carries over.
            MyMC.Find_Grids_SQL(groupBox1.Controls, "Find", ARsign);
            // The time range is added only when the "ignore test time" box is cleared. It compares
            // the picker text ("yyyy-MM-dd HH:mm:ss") with TIME as strings, so it is joined to the
            // other conditions with the same AND or OR.
            if ((!checkBoxIgnoreT.Checked) && (Find_dateTimePickerStart.Text != "" && Find_dateTimePickerEnd.Text != ""))
            {
                if (ModuleClass.MyModule.FindValue != "")
                {
                    ModuleClass.MyModule.FindValue = ModuleClass.MyModule.FindValue + this.ARsign;
                }
                ModuleClass.MyModule.FindValue = ModuleClass.MyModule.FindValue + " (TIME>='" + this.Find_dateTimePickerStart.Text + "' AND TIME<='" + this.Find_dateTimePickerEnd.Text + "')";
            }
            if (ModuleClass.MyModule.FindValue != "")
            {
                Sut_SQL += " where " + ModuleClass.MyModule.FindValue;
            }

            // A search with no condition at all is refused rather than run as a full-table query;
            // the "show all" check box is the way to list every record.
            if (ModuleClass.MyModule.FindValue == "")
            {
                MessageBox.Show("查询条件不能全部为空", "提示");
            }
            else
            {
                MyDS_SQL = MyDataClass.getDataSet(Sut_SQL, "tb_Test");
                dataGridView1.DataSource = MyDS_SQL.Tables[0];
                dataGridView1.AutoGenerateColumns = true;

                // The "show all" box is cleared so that it shows a filtered result is on screen.
                checkBox1.Checked = false;
                ShowDATA();
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            ARsign = " AND ";
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            ARsign = " OR ";
        }

        /// <summary>
        /// Empties the shared placeholder table and rebinds it, which blanks the grid without
        /// touching the database or MyDS_SQL.
        /// </summary>
        private void SqlClear()
        {
            DataClass.MyMeans.dSql.Clear();
            dataGridView1.DataSource = DataClass.MyMeans.dSql;
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            SqlClear();
        }

        /// <summary>
        /// Reacts only when the box becomes checked; clearing it leaves the current grid as it is.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)//显示全部
            {
                //传递到datagrid显示
                MyDS_SQL = MyDataClass.getDataSet(Sut_SQL, "tb_Test");
                dataGridView1.DataSource = MyDS_SQL.Tables[0];
                dataGridView1.AutoGenerateColumns = true;
                ShowDATA();
            }
        }

        /// <summary>
        /// Resets the text and result filters and turns time filtering back off; the date pickers
        /// keep their values.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            Find_InstrID.Text = "";
            Find_TestName.Text = "";
            Find_Result.Text = "";
            checkBoxIgnoreT.Checked = true;
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void buttonClearData_Click(object sender, EventArgs e)
        {
            ClearDATA();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowDATA();
        }

        /// <summary>
        /// Writes the last query result to an Excel file on the desktop: a merged title, then the
        /// caption row from dtop at worksheet row 2, then the records from row 3.
        /// </summary>
        private void buttonoutputEcxl_Click(object sender, EventArgs e)
        {
            if (txtTabelName.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入文件名！", "提示");
                txtTabelName.Focus();
                return;
            }
            // MyDS_SQL is static, so this check passes if any earlier search or "show all" has
            // run, even in an earlier instance of the form.
            if (MyDS_SQL == null)
            {
                MessageBox.Show("请先查询数据！", "提示");
                return;
            }
            string Shortpath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            // No extension is added here; the message below shows the name with ".xls".
            string Fullpath = Shortpath + "\\" + txtTabelName.Text;
            DataClass.MyMeans.excel.CreateSQL(Fullpath, "电池测试数据库记录表", true);
            //设置字体和边框等格式
            num = 1;
            DataClass.MyMeans.excel.MergeCells(1, num, 23, 1, "电\n\r池\n\r测\n\r试\n\r数\n\r据\n\r库\n\r记\n\r录\n\r表");
            DataClass.MyMeans.excel.SetCellProperty(1, num, 23, num, 20, 
                "宋体", Microsoft.Office.Interop.Excel.Constants.xlAllFaces, Microsoft.Office.Interop.Excel.Constants.xlCenter);
            DataClass.MyMeans.excel.DataTableToExcel(dtop, 1, 2);
            DataClass.MyMeans.excel.DataTableToExcel(MyDS_SQL.Tables[0], 1, 3);
            // The formatted range ends at Rows.Count+2 to cover the title row and the caption row
            // as well as the records, e.g. 5 records end at row 7.
            DataClass.MyMeans.excel.SetCellProperty(1,1, 23, MyDS_SQL.Tables[0].Rows.Count+2, 12,
                "宋体", Microsoft.Office.Interop.Excel.Constants.xlAllFaces, Microsoft.Office.Interop.Excel.Constants.xlCenter);
            DataClass.MyMeans.excel.OutputFilePath = Fullpath;
            DataClass.MyMeans.excel.OutputExcelFile();
            MessageBox.Show(Fullpath + ".xls文件保存成功！", "提示");
        }

        /// <summary>
        /// Inserts the record from the edit controls, but only if no row already has the same TIME,
        /// which acts as the key.
        /// </summary>
        private void Sut_Add_Click(object sender, EventArgs e)
        {
            try
            {
                string TIME = textBoxData1.Text.Trim();
                DataClass.MyMeans.MyDS_Find = MyDataClass.getDataSet("select * from tb_Test where TIME= '" + EscapeSql(TIME) + "'", "tb_Test");
                // Either an empty DataSet or an empty first table counts as "not found".
                if (DataClass.MyMeans.MyDS_Find.Tables.Count == 0 || DataClass.MyMeans.MyDS_Find.Tables[0].Rows.Count == 0)
                {
                    // Clearing first means slots that no control fills stay null; EscapeSql passes
                    // null through, so such a slot becomes an empty literal '' in the SQL.
                    Array.Clear(strDatas, 0, strDatas.Length);
                    foreach (Control c in groupBoxData.Controls)
                    {
                        string name = c.Name;
                        if (name.IndexOf("MODE") > -1)
                        {
                            // SelectedIndex is -1 when nothing is selected, so "-1" would be
                            // stored.
                            strDatas[17] = ((ComboBox)c).SelectedIndex.ToString();
                        }
                        else if (name.IndexOf("Load_Mode") > -1)
                        {
                            strDatas[18] = ((ComboBox)c).SelectedIndex.ToString();
                        }
                        else if (name.IndexOf("textBoxData") > -1)
                        {
                            for (int i = 4; i > 0; i--) if (name.IndexOf("textBoxData" + i.ToString()) > -1)
                                {
                                    strDatas[i - 1] = ((TextBox)c).Text;
                                    break;
                                }
                        }
                        else
                        {
                            for (int i = len; i > 0; i--) if (name.IndexOf("numericUpDown" + i.ToString()) > -1)
                                {
                                    strDatas[i + 3] = ((NumericUpDown)c).Value.ToString();
                                    break;
                                }
                        }
                    }
                    // The SQL uses the trimmed time, while strDatas[0] keeps the untrimmed text
                    // from textBoxData1; undoing the add trims it again before deleting.
                    TIME = "'" + EscapeSql(TIME) + "'";
                    // Index 0 is already in the list as the trimmed time, so the loop appends
                    // slots 1 to 22 in the column order of the insert list.
                    for (int i = 1; i < 23; i++)
                    {
                        string strs = "'" + EscapeSql(strDatas[i]) + "'";
                        TIME = TIME + "," + strs;
                    }
                    MyDataClass.getsqlcom("insert into tb_Test (TIME,InstrID,TestName,Result,R_A,Load_V" +
                                  ",Load_C,Change_V,Change_C,Load_OPC,Change_OPC,Shot_T,Leak_C,R1,R2,Temper" +
                                  ",DHQ_V,MODE,Load_Mode,Load_Set_V,Load_Set_C,Change_Set_V,Change_Set_C)" +
                                  " values(" + TIME + ")");
                    // Marks an add as the undoable step; strDatas[0] holds the key to delete on
                    // undo.
                    this.Tag = 1;
                    Sut_Cancel.Enabled = true;
                    MessageBox.Show(label_data1.Text + textBoxData1.Text + ",该数据添加成功。");
                }
                else
                {
                    MessageBox.Show("该数据数据库中已有。");
                }
            }
            catch
            {
                // Any exception, from the lookup or the insert, lands here, and the pending undo
                // state is left unchanged.
                MessageBox.Show(label_data1.Text + textBoxData1.Text + ",该数据添加失败。");
            }
        }

        /// <summary>
        /// Overwrites every column except TIME for the record whose time is in textBoxData1, then
        /// keeps the old values for undo.
        /// </summary>
        private void Sut_Amend_Click(object sender, EventArgs e)
        {
            try
            {
                string TIME = textBoxData1.Text.Trim();
                DataClass.MyMeans.MyDS_Find = MyDataClass.getDataSet("select * from tb_Test where TIME= '" + EscapeSql(TIME) + "'", "tb_Test");
                // The record must already exist under the time typed in textBoxData1; a changed
                // time finds no row and the else branch reports that the key cannot be changed.
                if (DataClass.MyMeans.MyDS_Find.Tables.Count != 0 && DataClass.MyMeans.MyDS_Find.Tables[0].Rows.Count != 0)
                {
                    // A local array is used so that strDatas is not touched until the update has
                    // gone through.
                    string[] strDatass = new string[23];
                    foreach (Control c in groupBoxData.Controls)
                    {
                        string name = c.Name;
                        if (name.IndexOf("MODE") > -1)
                        {
                            strDatass[17] = ((ComboBox)c).SelectedIndex.ToString();
                        }
                        else if (name.IndexOf("Load_Mode") > -1)
                        {
                            strDatass[18] = ((ComboBox)c).SelectedIndex.ToString();
                        }
                        else if (name.IndexOf("textBoxData") > -1)
                        {
                            for (int i = 4; i > 0; i--) if (name.IndexOf("textBoxData" + i.ToString()) > -1)
                                {
                                    strDatass[i - 1] = ((TextBox)c).Text;
                                    break;
                                }
                        }
                        else
                        {
                            for (int i = len; i > 0; i--) if (name.IndexOf("numericUpDown" + i.ToString()) > -1)
                                {
                                    strDatass[i + 3] = ((NumericUpDown)c).Value.ToString();
                                    break;
                                }
                        }
                    }
                    MyDataClass.getsqlcom("update tb_Test set InstrID='" + EscapeSql(strDatass[1]) +
                                                            "',TestName='" + EscapeSql(strDatass[2]) +
                                                            "',Result='" + EscapeSql(strDatass[3]) +
                                                            "',R_A='" + EscapeSql(strDatass[4]) +
                                                            "',Load_V='" + EscapeSql(strDatass[5]) +
                                                            "',Load_C='" + EscapeSql(strDatass[6]) +
                                                            "',Change_V='" + EscapeSql(strDatass[7]) +
                                                            "',Change_C='" + EscapeSql(strDatass[8]) +
                                                            "',Load_OPC='" + EscapeSql(strDatass[9]) +
                                                            "',Change_OPC='" + EscapeSql(strDatass[10]) +
                                                            "',Shot_T='" + EscapeSql(strDatass[11]) +
                                                            "',Leak_C='" + EscapeSql(strDatass[12]) +
                                                            "',R1='" + EscapeSql(strDatass[13]) +
                                                            "',R2='" + EscapeSql(strDatass[14]) +
                                                            "',Temper='" + EscapeSql(strDatass[15]) +
                                                            "',DHQ_V='" + EscapeSql(strDatass[16]) +
                                                            "',MODE='" + EscapeSql(strDatass[17]) +
                                                            "',Load_Mode='" + EscapeSql(strDatass[18]) +
                                                            "',Load_Set_V='" + EscapeSql(strDatass[19]) +
                                                            "',Load_Set_C='" + EscapeSql(strDatass[20]) +
                                                            "',Change_Set_V='" + EscapeSql(strDatass[21]) +
                                                            "',Change_Set_C='" + EscapeSql(strDatass[22]) + "'" +
                                                            "where TIME='" + EscapeSql(textBoxData1.Text.Trim()) + "'");
                    // Saves the row as it was before the update; MyDS_Find was read before the
                    // update ran. The values are copied by position from "select *", so slot k is
                    // the k-th column of tb_Test, and the undo relies on that order matching the
                    // column list in its update.
                    for (int k = 0; k < 23; k++) strDatas[k] = Convert.ToString(DataClass.MyMeans.MyDS_Find.Tables[0].Rows[0][k]);
                    this.Tag = 2;
                    Sut_Cancel.Enabled = true;
                    MessageBox.Show(label_data1.Text + textBoxData1.Text + ",该数据修改成功。");
                }
                else
                {
                    MessageBox.Show(label_data1.Text + textBoxData1.Text + ",该数据唯一的主键测试时间不能更改。");
                }
            }
            catch
            {
                MessageBox.Show(label_data1.Text+textBoxData1.Text + ",该数据修改失败。");
            }
        }

        /// <summary>
        /// Deletes the record of the current grid row by its time, after saving a copy of the row
        /// for undo.
        /// </summary>
        private void Sut_Delete_Click(object sender, EventArgs e)
        {
            // With the grid's blank new row counted, fewer than 2 rows means there is no data row
            // to delete.
            if (dataGridView1.RowCount < 2)
            {
                MessageBox.Show("数据表为空，不可以删除。");
                return;
            }
            try
            {
                string TIME = dataGridView1[0, dataGridView1.CurrentRow.Index].Value.ToString();
                DataClass.MyMeans.MyDS_Find = MyDataClass.getDataSet("select * from tb_Test where TIME= '" + EscapeSql(TIME) + "'", "tb_Test");
                if (DataClass.MyMeans.MyDS_Find.Tables.Count != 0 && DataClass.MyMeans.MyDS_Find.Tables[0].Rows.Count != 0)
                {
                    // The snapshot is taken from the grid before the delete, so the undo can
                    // insert the full row again.
                    Array.Clear(strDatas, 0, strDatas.Length);
                    for (int i = 0; i < 23; i++)
                    {
                        strDatas[i] = dataGridView1[i, dataGridView1.CurrentRow.Index].Value.ToString();
                    }

                    MyDataClass.getsqlcom("Delete from tb_Test where TIME='" + EscapeSql(TIME) + "'");
                    this.Tag = 3;
                    Sut_Cancel.Enabled = true;
                    MessageBox.Show(label_data1.Text+TIME + ",该数据删除成功。");
                    return;

                }
                else
                {
                    MessageBox.Show(label_data1.Text+TIME + ",该数据数据库中没有。");
                    return;
                }
            }
            catch
            {
                // This message reads the grid again, so it can throw in turn if the failure came
                // from having no current row.
                MessageBox.Show(label_data1.Text + dataGridView1[0, dataGridView1.CurrentRow.Index].Value.ToString() + ",该数据删除失败。");
                return;
            }
        }

        /// <summary>
        /// Undoes the single step recorded in Tag. Each branch resets Tag to 0 and disables the
        /// button only on success, so a failed undo can be tried again. When Tag is 0 the method
        /// does nothing.
        /// </summary>
        private void Sut_Cancel_Click(object sender, EventArgs e)
        {
            if ((int)this.Tag == 3)//撤销删除上一次数据
            {
                // The deleted record is first put back into the edit controls; the insert below
                // then reads its time from textBoxData1, which now holds strDatas[0].
                foreach (Control c in groupBoxData.Controls)
                {
                    string name = c.Name;
                    if (name.IndexOf("MODE") > -1)
                    {
                        ((ComboBox)c).SelectedIndex = Convert.ToInt32(strDatas[17]);
                    }
                    else if (name.IndexOf("Load_Mode") > -1)
                    {
                        ((ComboBox)c).SelectedIndex = Convert.ToInt32(strDatas[18]);
                    }
                    else if (name.IndexOf("textBoxData") > -1)
                    {
                        for (int i = 4; i > 0; i--) if (name.IndexOf("textBoxData" + i.ToString()) > -1)
                            {
                                ((TextBox)c).Text = strDatas[i - 1];
                                break;
                            }
                    }
                    else
                    {
                        for (int i = len; i > 0; i--) if (name.IndexOf("numericUpDown" + i.ToString()) > -1)
                            {
                                ((NumericUpDown)c).Value = Convert.ToInt32(strDatas[i + 3]);
                                break;
                            }
                    }
                }
                try
                {
                    string TIME = textBoxData1.Text.Trim();
                    DataClass.MyMeans.MyDS_Find = MyDataClass.getDataSet("select * from tb_Test where TIME= '" + EscapeSql(TIME) + "'", "tb_Test");
                    // The record is inserted again only if no row with that time has appeared
                    // since the delete.
                    if (DataClass.MyMeans.MyDS_Find.Tables.Count == 0 || DataClass.MyMeans.MyDS_Find.Tables[0].Rows.Count == 0)
                    {
                        TIME = "'" + EscapeSql(TIME) + "'";
                        for (int i = 1; i < 23; i++)
                        {
                            string strs = "'" + EscapeSql(strDatas[i]) + "'";
                            TIME = TIME + "," + strs;
                        }
                        MyDataClass.getsqlcom("insert into tb_Test (TIME,InstrID,TestName,Result,R_A,Load_V" +
                                      ",Load_C,Change_V,Change_C,Load_OPC,Change_OPC,Shot_T,Leak_C,R1,R2,Temper" +
                                      ",DHQ_V,MODE,Load_Mode,Load_Set_V,Load_Set_C,Change_Set_V,Change_Set_C)" +
                                      " values(" + TIME + ")");
                        this.Tag = 0;
                        Sut_Cancel.Enabled = false;
                        MessageBox.Show("恢复删除数据成功。");
                    }
                    else
                    {
                        MessageBox.Show("恢复删除数据失败，该数据数据库中已有。");
                    }
                }
                catch
                {
                    MessageBox.Show("恢复删除数据失败。");
                }
            }
            else if ((int)this.Tag == 1)//撤销添加上一次数据
            {
                try
                {
                    // Uses the time saved when the add was made, not whatever the edit box shows
                    // now.
                    string TIME = strDatas[0];
                    DataClass.MyMeans.MyDS_Find = MyDataClass.getDataSet("select * from tb_Test where TIME= '" + EscapeSql(TIME) + "'", "tb_Test");
                    if (DataClass.MyMeans.MyDS_Find.Tables.Count != 0 && DataClass.MyMeans.MyDS_Find.Tables[0].Rows.Count != 0)
                    {
                            MyDataClass.getsqlcom("Delete from tb_Test where TIME='" + EscapeSql(strDatas[0].Trim()) + "'");
                            this.Tag = 0;
                            Sut_Cancel.Enabled = false;
                            MessageBox.Show(label_data1.Text+strDatas[0] + ",刚添加的数据删除成功。");
                            return;
                    }
                    else
                    {
                        MessageBox.Show(label_data1.Text + strDatas[0] + ",该数据数据库中没有。");
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(label_data1.Text+strDatas[0] + ",刚添加的数据删除失败。");
                }
            }
            else if ((int)this.Tag == 2)//撤销更改上一次数据
            {
                try
                {
                    // strDatas holds the row as it was before the amend, in table column order,
                    // and all 22 non-key columns are written back.
                    string TIME = strDatas[0];
                    DataClass.MyMeans.MyDS_Find = MyDataClass.getDataSet("select * from tb_Test where TIME= '" + EscapeSql(TIME) + "'", "tb_Test");
                    if (DataClass.MyMeans.MyDS_Find.Tables.Count != 0 && DataClass.MyMeans.MyDS_Find.Tables[0].Rows.Count != 0)
                    {
                        MyDataClass.getsqlcom("update tb_Test set InstrID='" + EscapeSql(strDatas[1]) +
                                                                "',TestName='" + EscapeSql(strDatas[2]) +
                                                                "',Result='" + EscapeSql(strDatas[3]) +
                                                                "',R_A='" + EscapeSql(strDatas[4]) +
                                                                "',Load_V='" + EscapeSql(strDatas[5]) +
                                                                "',Load_C='" + EscapeSql(strDatas[6]) +
                                                                "',Change_V='" + EscapeSql(strDatas[7]) +
                                                                "',Change_C='" + EscapeSql(strDatas[8]) +
                                                                "',Load_OPC='" + EscapeSql(strDatas[9]) +
                                                                "',Change_OPC='" + EscapeSql(strDatas[10]) +
                                                                "',Shot_T='" + EscapeSql(strDatas[11]) +
                                                                "',Leak_C='" + EscapeSql(strDatas[12]) +
                                                                "',R1='" + EscapeSql(strDatas[13]) +
                                                                "',R2='" + EscapeSql(strDatas[14]) +
                                                                "',Temper='" + EscapeSql(strDatas[15]) +
                                                                "',DHQ_V='" + EscapeSql(strDatas[16]) +
                                                                "',MODE='" + EscapeSql(strDatas[17]) +
                                                                "',Load_Mode='" + EscapeSql(strDatas[18]) +
                                                                 "',Load_Set_V='" + EscapeSql(strDatas[19]) +
                                                                "',Load_Set_C='" + EscapeSql(strDatas[20]) +
                                                                "',Change_Set_V='" + EscapeSql(strDatas[21]) +
                                                                "',Change_Set_C='" + EscapeSql(strDatas[22]) + "'" +
                                                                "where TIME='" + EscapeSql(strDatas[0]) + "'");
                        this.Tag = 0;
                        Sut_Cancel.Enabled = false;
                        MessageBox.Show(label_data1.Text+strDatas[0] + ",该数据恢复修改成功。");
                    }
                    else
                    {
                        MessageBox.Show(label_data1.Text+strDatas[0] + ",该数据数据库中没有。");
                    }
                }
                catch
                {
                    MessageBox.Show(label_data1.Text+strDatas[0] + ",该数据恢复修改失败。");
                }
            }
        }

        private void groupBoxData_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the same rows as the Excel export into a Word table in a .doc file on the
        /// desktop.
        /// </summary>
        private void Sub_Table_Click(object sender, EventArgs e)
        {
            if (textBox2.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入文档名！", "提示");
                textBox2.Focus();
                return;
            }
            if (MyDS_SQL == null)
            {
                MessageBox.Show("请先查询数据！", "提示");
                return;
            }
            string Shortpath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            string Fullpath = Shortpath + "\\" + textBox2.Text;
            //表头行和查询到的记录，与导出Excel相同
            System.Data.DataTable dt = dtop.Copy();
            foreach (DataRow row in MyDS_SQL.Tables[0].Rows)
            {
                dt.Rows.Add(row.ItemArray);
            }
            // The Word application is opened before the try block, and QuitWord in finally closes
            // it even when creating, filling or saving the document throws.
            访问Office.WordOperator word = new 访问Office.WordOperator();
            word.OpenWordApp();
            try
            {
                word.CreateWord();
                word.InsertTable(dt);
                word.SaveWord(Fullpath + ".doc");
            }
            finally { word.QuitWord(); }
            MessageBox.Show(Fullpath + ".doc文件保存成功！", "提示");
        }
    }
}
