/*
 * Drives the F_T_SQL form against the tb_Test table as a user would, through FormDriver's clicks
 * and captured message boxes. xUnit builds a new instance per test, so each test starts with an
 * empty table and a freshly shown form, which Dispose closes. Helpers fill the data panel, add a
 * record, show all rows, click a grid row and run a query. The tests then read the table directly
 * through Rows.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DB_Bat.sc.dbdo;
using NPOI.HSSF.UserModel;
using PWMS.PerForm;
using Xunit;
using static DBBat.Tests.FormDriver;

namespace DBBat.Tests
{
    public class F_T_SQLTests : IDisposable
    {
        readonly F_T_SQL form = new F_T_SQL();

        public F_T_SQLTests()
        {
            Db.Exec_InsUpdDel_Sql("delete from tb_Test");
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        static SQLiteBaseDbDo Db => SQLiteBaseDbDo.CreateSelfObject();

        static DataTable Rows(string where = "1=1")
        {
            // The where text is pasted into the SQL, and rows come back sorted by TIME, so Rows[0]
            // is the earliest test time.
            return Db.Get_DataSet_BySql("select * from tb_Test where " + where + " order by TIME").Tables[0];
        }

        T C<T>(string name) where T : Control => Get<T>(form, name);

        void Fill(string time, string instr, string tester, string result, int value, int mode)
        {
            C<TextBox>("textBoxData1").Text = time;
            C<TextBox>("textBoxData2").Text = instr;
            C<TextBox>("textBoxData3").Text = tester;
            C<TextBox>("textBoxData4").Text = result;
            // Each numeric box i gets value + i, except boxes 14 and 15. With value 10,
            // numericUpDown1 gets 11 and numericUpDown19 gets 29. MODE takes index mode and
            // Load_Mode index mode + 1.
            for (int i = 1; i <= 19; i++) if (i != 14 && i != 15) C<NumericUpDown>("numericUpDown" + i).Value = value + i;
            C<ComboBox>("MODE").SelectedIndex = mode;
            C<ComboBox>("Load_Mode").SelectedIndex = mode + 1;
        }

        string Add(string time, string instr, string tester, string result = "Yes", int value = 0, int mode = 0)
        {
            Fill(time, instr, tester, result, value, mode);
            return MessagesOf("Sut_Add");
        }

        void ShowAll()
        {
            // The click toggles a CheckBox before raising Click. Clearing the box first means the
            // click always leaves it checked, which shows every row.
            C<CheckBox>("checkBox1").Checked = false;
            Click(form, "checkBox1");
        }

        /// <summary>The texts of the message boxes that a click of the form's button shows, joined by |.</summary>
        string MessagesOf(string button) => string.Join("|", Messages(() => Click(form, button)));

        DataGridView Grid => C<DataGridView>("dataGridView1");

        void ClickRow(int row)
        {
            // Setting CurrentCell alone does not raise CellClick, so the protected OnCellClick is
            // called by reflection, as a mouse click on the row would call it.
            Grid.CurrentCell = Grid[0, row];
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        string Query(bool or = false)
        {
            // radioButton1 joins the conditions with AND and radioButton2 with OR; button4 runs
            // the query.
            Click(form, or ? "radioButton2" : "radioButton1");
            return MessagesOf("button4");
        }

        [Fact]
        public void Add_StoresEveryFieldOfTheDataPanel_AndRefusesATimeThatExists()
        {
            Assert.Contains("该数据添加成功", Add("2018-10-01 10:00:00", "A1", "Tom", "Yes", 10, 1));
            DataRow r = Rows().Rows[0];
            // The first five columns hold time, instrument, tester, result and numericUpDown1's
            // 11. Change_Set_C holds 29, which Fill gave only to numericUpDown19. MODE and
            // Load_Mode are stored as their indexes, 1 and 2.
            Assert.Equal(new object[] { "2018-10-01 10:00:00", "A1", "Tom", "Yes", "11" }, new[] { r[0], r[1], r[2], r[3], r[4] });
            Assert.Equal("29", r["Change_Set_C"]);
            Assert.Equal("1", r["MODE"]);
            Assert.Equal("2", r["Load_Mode"]);

            // The time acts as the key: a second add at the same time is refused, and the stored
            // row keeps A1.
            Assert.Equal("该数据数据库中已有。", Add("2018-10-01 10:00:00", "B2", "Ann"));
            Assert.Equal("A1", Rows().Rows[0]["InstrID"]);
        }

        [Fact]
        public void Query_JoinsTheConditionsWithAndOrOr_AndAddsTheTimeRange()
        {
            Add("2018-10-01 10:00:00", "A1", "Tom");
            Add("2018-10-02 10:00:00", "A1", "Ann");
            Add("2018-12-01 10:00:00", "B2", "Tom");
            C<TextBox>("Find_InstrID").Text = "A1";
            C<TextBox>("Find_TestName").Text = "Tom";

            // With AND, only the 1 October row has both A1 and Tom. With OR, all three rows match
            // at least one of the two.
            Query();
            Assert.Single(F_T_SQL.MyDS_SQL.Tables[0].Rows);
            Assert.Equal("2018-10-01 10:00:00", Grid[0, 0].Value);

            Query(or: true);
            Assert.Equal(3, F_T_SQL.MyDS_SQL.Tables[0].Rows.Count);

            // Unchecking checkBoxIgnoreT brings in the range from 21 September to 6 November,
            // which keeps the two October rows and drops December.
            C<CheckBox>("checkBoxIgnoreT").Checked = false;
            C<DateTimePicker>("Find_dateTimePickerStart").Value = new DateTime(2018, 9, 21);
            C<DateTimePicker>("Find_dateTimePickerEnd").Value = new DateTime(2018, 11, 6);
            C<TextBox>("Find_TestName").Text = "";
            C<TextBox>("Find_InstrID").Text = "";
            Query();
            Assert.Equal(2, F_T_SQL.MyDS_SQL.Tables[0].Rows.Count);
        }

        [Fact]
        public void Query_WithNoCondition_SaysTheConditionsCannotAllBeEmpty()
        {
            // buttonClear empties every condition and sets the time to be ignored, so the query
            // has nothing to filter on.
            Click(form, "buttonClear");
            Assert.Equal("查询条件不能全部为空", Query());
        }

        [Fact]
        public void ShowAll_ThenClearDisplay_EmptiesTheGrid()
        {
            Add("2018-10-01 10:00:00", "A1", "Tom");
            Add("2018-10-02 10:00:00", "B2", "Ann");
            ShowAll();
            Assert.Equal(2, ((DataTable)Grid.DataSource).Rows.Count);
            // Showing all also fills the data panel from the first row.
            Assert.Equal("2018-10-01 10:00:00", C<TextBox>("textBoxData1").Text);

            // After buttonShow, the grid stays bound to a table that has no rows.
            Click(form, "buttonShow");
            Assert.Equal(0, ((DataTable)Grid.DataSource).Rows.Count);
        }

        [Fact]
        public void ClearConditions_EmptiesTheQueryFieldsAndIgnoresTheTime()
        {
            C<TextBox>("Find_InstrID").Text = "A1";
            C<TextBox>("Find_TestName").Text = "Tom";
            C<ComboBox>("Find_Result").Text = "Yes";
            C<CheckBox>("checkBoxIgnoreT").Checked = false;
            Click(form, "buttonClear");
            Assert.Equal("", C<TextBox>("Find_InstrID").Text + C<TextBox>("Find_TestName").Text + C<ComboBox>("Find_Result").Text);
            Assert.True(C<CheckBox>("checkBoxIgnoreT").Checked);
        }

        [Fact]
        public void ClickingARow_FillsTheDataPanel_AndClearDataEmptiesIt()
        {
            Add("2018-10-01 10:00:00", "A1", "Tom", "Yes", 10, 0);
            Add("2018-10-02 10:00:00", "B2", "Ann", "No", 50, 2);
            ShowAll();
            // Row 1 is the 2 October record added with value 50 and mode 2. The panel therefore
            // shows 51 and 69 in the first and last numeric boxes, and indexes 2 and 3 in the two
            // combos.
            ClickRow(1);
            Assert.Equal("B2", C<TextBox>("textBoxData2").Text);
            Assert.Equal("No", C<TextBox>("textBoxData4").Text);
            Assert.Equal(51, C<NumericUpDown>("numericUpDown1").Value);
            Assert.Equal(69, C<NumericUpDown>("numericUpDown19").Value);
            Assert.Equal(2, C<ComboBox>("MODE").SelectedIndex);
            Assert.Equal(3, C<ComboBox>("Load_Mode").SelectedIndex);

            Click(form, "buttonClearData");
            Assert.Equal("", C<TextBox>("textBoxData1").Text + C<TextBox>("textBoxData2").Text + C<ComboBox>("MODE").Text);
            Assert.Equal(0, C<NumericUpDown>("numericUpDown19").Value);
        }

        [Fact]
        public void Amend_ChangesTheRecordOfThatTime()
        {
            Add("2018-10-01 10:00:00", "A1", "Tom");
            // ShowAll loads the only row into the panel, so Sut_Amend updates the record with that
            // time.
            ShowAll();
            C<TextBox>("textBoxData3").Text = "Ann";
            Assert.Contains("该数据修改成功", MessagesOf("Sut_Amend"));
            Assert.Equal("Ann", Rows().Rows[0]["TestName"]);
        }

        [Fact]
        public void Delete_RemovesTheSelectedRecord_AndRefusesAnEmptyTable()
        {
            // With no rows, the form refuses to delete and says the table is empty.
            Assert.Equal("数据表为空，不可以删除。", MessagesOf("Sut_Delete"));
            Add("2018-10-01 10:00:00", "A1", "Tom");
            Add("2018-10-02 10:00:00", "B2", "Ann");
            ShowAll();
            ClickRow(1);
            Assert.Contains("该数据删除成功", MessagesOf("Sut_Delete"));
            Assert.Equal("A1", Rows().Rows[0]["InstrID"]);
            Assert.Single(Rows().Rows);
        }

        [Fact]
        public void Undo_TakesBackTheLastAddAmendOrDelete()
        {
            Add("2018-10-01 10:00:00", "A1", "Tom", "Yes", 10, 1);
            // Undo after an add deletes the added row.
            Messages(() => Click(form, "Sut_Cancel"));
            Assert.Empty(Rows().Rows);

            Add("2018-10-01 10:00:00", "A1", "Tom", "Yes", 10, 1);
            ShowAll();
            C<TextBox>("textBoxData3").Text = "Ann";
            Messages(() => Click(form, "Sut_Amend"));
            // Undo after an amend writes back the tester as it was before.
            Assert.Contains("恢复修改成功", MessagesOf("Sut_Cancel"));
            Assert.Equal("Tom", Rows().Rows[0]["TestName"]);

            ShowAll();
            Messages(() => Click(form, "Sut_Delete"));
            Assert.Empty(Rows().Rows);
            // Undo after a delete inserts the row again with every field, including the numeric
            // value 11 and both mode indexes.
            Assert.Equal("恢复删除数据成功。", MessagesOf("Sut_Cancel"));
            DataRow r = Rows().Rows[0];
            Assert.Equal(new object[] { "A1", "Tom", "11", "1", "2" }, new[] { r["InstrID"], r["TestName"], r["R_A"], r["MODE"], r["Load_Mode"] });

            // a click on another row between the change and its undo
            Add("2018-10-02 10:00:00", "B2", "Ann");
            ShowAll();
            // Undo follows the last change, not the selected row: with A1 selected, it deletes the
            // B2 that was just added.
            ClickRow(0);
            Assert.Contains("刚添加的数据删除成功", MessagesOf("Sut_Cancel"));
            Assert.Equal("A1", ((DataRow)Assert.Single(Rows().Rows))["InstrID"]);

            Add("2018-10-02 10:00:00", "B2", "Ann");
            ShowAll();
            ClickRow(1);
            C<TextBox>("textBoxData3").Text = "Kim";
            Messages(() => Click(form, "Sut_Amend"));
            // Selecting A1 after amending B2 still undoes the B2 amend, and A1 stays as it was.
            ClickRow(0);
            Assert.Contains("恢复修改成功", MessagesOf("Sut_Cancel"));
            Assert.Equal(new object[] { "A1", "Tom", "B2", "Ann" }, new[] { Rows().Rows[0]["InstrID"], Rows().Rows[0]["TestName"], Rows().Rows[1]["InstrID"], Rows().Rows[1]["TestName"] });

            ShowAll();
            ClickRow(1);
            Messages(() => Click(form, "Sut_Delete"));
            ShowAll();
            // After the delete the grid holds only A1, yet undo brings B2 back with tester Ann.
            ClickRow(0);
            Assert.Equal("恢复删除数据成功。", MessagesOf("Sut_Cancel"));
            Assert.Equal("Ann", Rows("InstrID='B2'").Rows[0]["TestName"]);
        }

        [Fact]
        public void Export_WritesTitleHeaderAndRecordsToAnXlsFile_AndAsksForAName()
        {
            Assert.Equal("请输入文件名！", MessagesOf("buttonoutputEcxl"));
            // MyDS_SQL is static, so it is cleared here to make sure the export finds no queried
            // data left by an earlier test.
            F_T_SQL.MyDS_SQL = null;
            C<TextBox>("txtTabelName").Text = "bench_export_test";
            Assert.Equal("请先查询数据！", MessagesOf("buttonoutputEcxl"));

            Add("2018-10-01 10:00:00", "A1", "Tom");
            Add("2018-10-02 10:00:00", "B2", "Ann");
            ShowAll();
            C<TextBox>("txtTabelName").Text = "bench_export_test";
            string message = MessagesOf("buttonoutputEcxl");
            Assert.EndsWith(".xls文件保存成功！", message);
            // The success message starts with the saved path, so cutting its fixed ending leaves
            // the file name with its .xls extension.
            string file = message.Substring(0, message.Length - "文件保存成功！".Length);
            try
            {
                using (FileStream fs = File.OpenRead(file))
                {
                    // Row 0 holds the title and row 1 the headers up to column 22. Each record
                    // follows from row 2 in time order.
                    var sheet = new HSSFWorkbook(fs).GetSheet("电池测试数据库记录表");
                    Assert.StartsWith("电", sheet.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal("测试时间", sheet.GetRow(1).GetCell(0).StringCellValue);
                    Assert.Equal("放电模式设定限流值/mA", sheet.GetRow(1).GetCell(22).StringCellValue);
                    Assert.Equal("A1", sheet.GetRow(2).GetCell(1).StringCellValue);
                    Assert.Equal("2018-10-02 10:00:00", sheet.GetRow(3).GetCell(0).StringCellValue);
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void WordExport_WritesHeaderAndQueriedRowsToADocFile_AndAsksForAName()
        {
            Assert.Equal("请输入文档名！", MessagesOf("Sub_Table"));
            F_T_SQL.MyDS_SQL = null;
            C<TextBox>("textBox2").Text = "bench_word_test";
            Assert.Equal("请先查询数据！", MessagesOf("Sub_Table"));

            Add("2018-10-01 10:00:00", "A1", "Tom", "Yes", 10, 1);
            Add("2018-10-02 10:00:00", "B2", "Ann");
            C<TextBox>("Find_InstrID").Text = "A1";
            C<TextBox>("Find_TestName").Text = "";
            // Only the A1 row matches, so the document should hold a header line and one data
            // line.
            Query();
            C<TextBox>("textBox2").Text = "bench_word_test";
            string message = MessagesOf("Sub_Table");
            Assert.EndsWith(".doc文件保存成功！", message);
            string file = message.Substring(0, message.Length - "文件保存成功！".Length);
            try
            {
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(2, lines.Length);
                Assert.StartsWith("测试时间\t仪器编号\t测试人\t", lines[0]);
                // The first six tab-separated fields are time, instrument, tester, result, and the
                // numeric values 11 and 12 from Fill. The row has 23 fields in all.
                Assert.Equal("2018-10-01 10:00:00\tA1\tTom\tYes\t11\t12", string.Join("\t", lines[1].Split('\t'), 0, 6));
                Assert.Equal(23, lines[1].Split('\t').Length);

                // a second table of the same document gets its own rows and cells
                Type type = typeof(F_T_SQL).Assembly.GetType("访问Office.WordOperator");
                // The operator type is created through its non-public constructor. Two tables are
                // then written into one new document, which is saved over the same file.
                object word = Activator.CreateInstance(type, true);
                void Call(string method, params object[] args) => type.GetMethod(method).Invoke(word, args);
                DataTable one = new DataTable();
                one.Columns.Add("a");
                one.Rows.Add("1");
                DataTable two = new DataTable();
                two.Columns.Add("a");
                two.Columns.Add("b");
                two.Rows.Add("2", "3");
                two.Rows.Add("4", "5");
                Call("OpenWordApp");
                Call("CreateWord");
                Call("InsertTable", one);
                Call("InsertTable", two);
                Call("SaveWord", file);
                Call("QuitWord");
                // InsertTable writes no header lines: the file holds the one row of the first
                // table, then the two rows of the second.
                Assert.Equal(new[] { "1", "2\t3", "4\t5" }, File.ReadAllLines(file));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void QueryFields_AreKeptBetweenOpeningsOfTheForm()
        {
            C<TextBox>("Find_InstrID").Text = "A7";
            C<TextBox>("Find_TestName").Text = "Kim";
            // Closing and reopening the form shows the query fields as they were left.
            form.Close();
            using (F_T_SQL again = new F_T_SQL())
            {
                again.Show();
                Assert.Equal("A7", Get<TextBox>(again, "Find_InstrID").Text);
                Assert.Equal("Kim", Get<TextBox>(again, "Find_TestName").Text);
                again.Close();
            }
        }
    }
}
