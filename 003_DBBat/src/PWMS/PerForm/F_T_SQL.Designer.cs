namespace PWMS.PerForm
{
    partial class F_T_SQL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_T_SQL));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.textBoxData1 = new System.Windows.Forms.TextBox();
            this.textBoxData4 = new System.Windows.Forms.TextBox();
            this.label_data4 = new System.Windows.Forms.Label();
            this.textBoxData3 = new System.Windows.Forms.TextBox();
            this.label_data3 = new System.Windows.Forms.Label();
            this.textBoxData2 = new System.Windows.Forms.TextBox();
            this.label_data2 = new System.Windows.Forms.Label();
            this.label_data1 = new System.Windows.Forms.Label();
            this.buttonClearData = new System.Windows.Forms.Button();
            this.Load_Mode = new System.Windows.Forms.ComboBox();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label_data19 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.MODE = new System.Windows.Forms.ComboBox();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label_data18 = new System.Windows.Forms.Label();
            this.label_data14 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label_data21 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.label_data5 = new System.Windows.Forms.Label();
            this.label_data15 = new System.Windows.Forms.Label();
            this.label_data13 = new System.Windows.Forms.Label();
            this.label_data11 = new System.Windows.Forms.Label();
            this.label_data6 = new System.Windows.Forms.Label();
            this.label_data7 = new System.Windows.Forms.Label();
            this.label_data10 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label_data9 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.label_data22 = new System.Windows.Forms.Label();
            this.label_data20 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.label_data17 = new System.Windows.Forms.Label();
            this.label_data16 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.label_data12 = new System.Windows.Forms.Label();
            this.label_data23 = new System.Windows.Forms.Label();
            this.label_data8 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonoutputEcxl = new System.Windows.Forms.Button();
            this.txtTabelName = new System.Windows.Forms.TextBox();
            this.Sub_Table = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.Sut_Cancel = new System.Windows.Forms.Button();
            this.Sut_Delete = new System.Windows.Forms.Button();
            this.Sut_Amend = new System.Windows.Forms.Button();
            this.Sut_Add = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxIgnoreT = new System.Windows.Forms.CheckBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.Find_dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.Find_dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.Find_Result = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Find_TestName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Find_InstrID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.buttonShow = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBoxData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView1);
            this.groupBox3.Location = new System.Drawing.Point(18, 126);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Size = new System.Drawing.Size(606, 690);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "显示区";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 27);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(588, 654);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBoxData);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Location = new System.Drawing.Point(639, 136);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Size = new System.Drawing.Size(786, 680);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "数据库数据处理";
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.textBoxData1);
            this.groupBoxData.Controls.Add(this.textBoxData4);
            this.groupBoxData.Controls.Add(this.label_data4);
            this.groupBoxData.Controls.Add(this.textBoxData3);
            this.groupBoxData.Controls.Add(this.label_data3);
            this.groupBoxData.Controls.Add(this.textBoxData2);
            this.groupBoxData.Controls.Add(this.label_data2);
            this.groupBoxData.Controls.Add(this.label_data1);
            this.groupBoxData.Controls.Add(this.buttonClearData);
            this.groupBoxData.Controls.Add(this.Load_Mode);
            this.groupBoxData.Controls.Add(this.numericUpDown8);
            this.groupBoxData.Controls.Add(this.label_data19);
            this.groupBoxData.Controls.Add(this.numericUpDown1);
            this.groupBoxData.Controls.Add(this.MODE);
            this.groupBoxData.Controls.Add(this.numericUpDown2);
            this.groupBoxData.Controls.Add(this.label_data18);
            this.groupBoxData.Controls.Add(this.label_data14);
            this.groupBoxData.Controls.Add(this.numericUpDown17);
            this.groupBoxData.Controls.Add(this.numericUpDown6);
            this.groupBoxData.Controls.Add(this.label_data21);
            this.groupBoxData.Controls.Add(this.numericUpDown5);
            this.groupBoxData.Controls.Add(this.numericUpDown11);
            this.groupBoxData.Controls.Add(this.label_data5);
            this.groupBoxData.Controls.Add(this.label_data15);
            this.groupBoxData.Controls.Add(this.label_data13);
            this.groupBoxData.Controls.Add(this.label_data11);
            this.groupBoxData.Controls.Add(this.label_data6);
            this.groupBoxData.Controls.Add(this.label_data7);
            this.groupBoxData.Controls.Add(this.label_data10);
            this.groupBoxData.Controls.Add(this.numericUpDown7);
            this.groupBoxData.Controls.Add(this.label_data9);
            this.groupBoxData.Controls.Add(this.numericUpDown3);
            this.groupBoxData.Controls.Add(this.numericUpDown10);
            this.groupBoxData.Controls.Add(this.numericUpDown18);
            this.groupBoxData.Controls.Add(this.numericUpDown9);
            this.groupBoxData.Controls.Add(this.label_data22);
            this.groupBoxData.Controls.Add(this.label_data20);
            this.groupBoxData.Controls.Add(this.numericUpDown12);
            this.groupBoxData.Controls.Add(this.label_data17);
            this.groupBoxData.Controls.Add(this.label_data16);
            this.groupBoxData.Controls.Add(this.numericUpDown16);
            this.groupBoxData.Controls.Add(this.numericUpDown13);
            this.groupBoxData.Controls.Add(this.label_data12);
            this.groupBoxData.Controls.Add(this.label_data23);
            this.groupBoxData.Controls.Add(this.label_data8);
            this.groupBoxData.Controls.Add(this.numericUpDown19);
            this.groupBoxData.Controls.Add(this.numericUpDown4);
            this.groupBoxData.Location = new System.Drawing.Point(18, 26);
            this.groupBoxData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxData.Size = new System.Drawing.Size(729, 526);
            this.groupBoxData.TabIndex = 178;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "数据展示";
            this.groupBoxData.Enter += new System.EventHandler(this.groupBoxData_Enter);
            // 
            // textBoxData1
            // 
            this.textBoxData1.Location = new System.Drawing.Point(171, 20);
            this.textBoxData1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.Size = new System.Drawing.Size(175, 28);
            this.textBoxData1.TabIndex = 184;
            // 
            // textBoxData4
            // 
            this.textBoxData4.Location = new System.Drawing.Point(207, 141);
            this.textBoxData4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxData4.Name = "textBoxData4";
            this.textBoxData4.Size = new System.Drawing.Size(139, 28);
            this.textBoxData4.TabIndex = 182;
            // 
            // label_data4
            // 
            this.label_data4.AutoSize = true;
            this.label_data4.Location = new System.Drawing.Point(114, 147);
            this.label_data4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data4.Name = "label_data4";
            this.label_data4.Size = new System.Drawing.Size(89, 18);
            this.label_data4.TabIndex = 183;
            this.label_data4.Text = "是否合格:";
            this.label_data4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxData3
            // 
            this.textBoxData3.Location = new System.Drawing.Point(207, 100);
            this.textBoxData3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.Size = new System.Drawing.Size(139, 28);
            this.textBoxData3.TabIndex = 180;
            // 
            // label_data3
            // 
            this.label_data3.AutoSize = true;
            this.label_data3.Location = new System.Drawing.Point(132, 106);
            this.label_data3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data3.Name = "label_data3";
            this.label_data3.Size = new System.Drawing.Size(71, 18);
            this.label_data3.TabIndex = 181;
            this.label_data3.Text = "测试人:";
            this.label_data3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxData2
            // 
            this.textBoxData2.Location = new System.Drawing.Point(207, 60);
            this.textBoxData2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new System.Drawing.Size(139, 28);
            this.textBoxData2.TabIndex = 79;
            // 
            // label_data2
            // 
            this.label_data2.AutoSize = true;
            this.label_data2.Location = new System.Drawing.Point(114, 66);
            this.label_data2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data2.Name = "label_data2";
            this.label_data2.Size = new System.Drawing.Size(89, 18);
            this.label_data2.TabIndex = 179;
            this.label_data2.Text = "仪器编号:";
            this.label_data2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_data1
            // 
            this.label_data1.AutoSize = true;
            this.label_data1.Location = new System.Drawing.Point(84, 26);
            this.label_data1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data1.Name = "label_data1";
            this.label_data1.Size = new System.Drawing.Size(89, 18);
            this.label_data1.TabIndex = 178;
            this.label_data1.Text = "测试时间:";
            this.label_data1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonClearData
            // 
            this.buttonClearData.Location = new System.Drawing.Point(492, 471);
            this.buttonClearData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonClearData.Name = "buttonClearData";
            this.buttonClearData.Size = new System.Drawing.Size(112, 34);
            this.buttonClearData.TabIndex = 78;
            this.buttonClearData.Text = "清空数据";
            this.buttonClearData.UseVisualStyleBackColor = true;
            this.buttonClearData.Click += new System.EventHandler(this.buttonClearData_Click);
            // 
            // Load_Mode
            // 
            this.Load_Mode.AutoCompleteCustomSource.AddRange(new string[] {
            "0:CC模式",
            "1:CV模式",
            "2:CR模式",
            "3:短路模式"});
            this.Load_Mode.FormattingEnabled = true;
            this.Load_Mode.Items.AddRange(new object[] {
            "0:CC模式",
            "1:CV模式",
            "2:CR模式",
            "3:短路模式"});
            this.Load_Mode.Location = new System.Drawing.Point(586, 262);
            this.Load_Mode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Load_Mode.Name = "Load_Mode";
            this.Load_Mode.Size = new System.Drawing.Size(109, 26);
            this.Load_Mode.TabIndex = 176;
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(207, 465);
            this.numericUpDown8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown8.TabIndex = 151;
            // 
            // label_data19
            // 
            this.label_data19.AutoSize = true;
            this.label_data19.Location = new System.Drawing.Point(417, 268);
            this.label_data19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data19.Name = "label_data19";
            this.label_data19.Size = new System.Drawing.Size(161, 18);
            this.label_data19.TabIndex = 177;
            this.label_data19.Text = "负载模式切换开关:";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(207, 182);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown1.TabIndex = 136;
            // 
            // MODE
            // 
            this.MODE.AutoCompleteCustomSource.AddRange(new string[] {
            "0:内阻模式",
            "1:放电模式",
            "2:充电模式"});
            this.MODE.FormattingEnabled = true;
            this.MODE.Items.AddRange(new object[] {
            "0:内阻模式",
            "1:放电模式",
            "2:充电模式"});
            this.MODE.Location = new System.Drawing.Point(586, 222);
            this.MODE.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MODE.Name = "MODE";
            this.MODE.Size = new System.Drawing.Size(109, 26);
            this.MODE.TabIndex = 174;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(207, 222);
            this.numericUpDown2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown2.TabIndex = 137;
            // 
            // label_data18
            // 
            this.label_data18.AutoSize = true;
            this.label_data18.Location = new System.Drawing.Point(453, 228);
            this.label_data18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data18.Name = "label_data18";
            this.label_data18.Size = new System.Drawing.Size(125, 18);
            this.label_data18.TabIndex = 175;
            this.label_data18.Text = "模式切换开关:";
            // 
            // label_data14
            // 
            this.label_data14.AutoSize = true;
            this.label_data14.Location = new System.Drawing.Point(480, 66);
            this.label_data14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data14.Name = "label_data14";
            this.label_data14.Size = new System.Drawing.Size(98, 18);
            this.label_data14.TabIndex = 152;
            this.label_data14.Text = "R1阻值/Ω:";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new System.Drawing.Point(586, 344);
            this.numericUpDown17.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown17.TabIndex = 167;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(207, 384);
            this.numericUpDown6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown6.TabIndex = 141;
            // 
            // label_data21
            // 
            this.label_data21.AutoSize = true;
            this.label_data21.Location = new System.Drawing.Point(372, 350);
            this.label_data21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data21.Name = "label_data21";
            this.label_data21.Size = new System.Drawing.Size(206, 18);
            this.label_data21.TabIndex = 165;
            this.label_data21.Text = "放电模式设定电流值/mA:";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(207, 344);
            this.numericUpDown5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown5.TabIndex = 142;
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(586, 100);
            this.numericUpDown11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown11.TabIndex = 159;
            // 
            // label_data5
            // 
            this.label_data5.AutoSize = true;
            this.label_data5.Location = new System.Drawing.Point(6, 188);
            this.label_data5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data5.Name = "label_data5";
            this.label_data5.Size = new System.Drawing.Size(197, 18);
            this.label_data5.TabIndex = 143;
            this.label_data5.Text = "电池交流内阻(0.1mΩ):";
            this.label_data5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_data15
            // 
            this.label_data15.AutoSize = true;
            this.label_data15.Location = new System.Drawing.Point(480, 106);
            this.label_data15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data15.Name = "label_data15";
            this.label_data15.Size = new System.Drawing.Size(98, 18);
            this.label_data15.TabIndex = 157;
            this.label_data15.Text = "R2阻值/Ω:";
            // 
            // label_data13
            // 
            this.label_data13.AutoSize = true;
            this.label_data13.Location = new System.Drawing.Point(408, 26);
            this.label_data13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data13.Name = "label_data13";
            this.label_data13.Size = new System.Drawing.Size(170, 18);
            this.label_data13.TabIndex = 153;
            this.label_data13.Text = "泄漏电流测量值/uA:";
            // 
            // label_data11
            // 
            this.label_data11.AutoSize = true;
            this.label_data11.Location = new System.Drawing.Point(69, 430);
            this.label_data11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data11.Name = "label_data11";
            this.label_data11.Size = new System.Drawing.Size(134, 18);
            this.label_data11.TabIndex = 150;
            this.label_data11.Text = "充电过流值/mA:";
            // 
            // label_data6
            // 
            this.label_data6.AutoSize = true;
            this.label_data6.Location = new System.Drawing.Point(69, 228);
            this.label_data6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data6.Name = "label_data6";
            this.label_data6.Size = new System.Drawing.Size(134, 18);
            this.label_data6.TabIndex = 144;
            this.label_data6.Text = "输入电压值/mV:";
            this.label_data6.Click += new System.EventHandler(this.label1_Click);
            // 
            // label_data7
            // 
            this.label_data7.AutoSize = true;
            this.label_data7.Location = new System.Drawing.Point(69, 268);
            this.label_data7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data7.Name = "label_data7";
            this.label_data7.Size = new System.Drawing.Size(134, 18);
            this.label_data7.TabIndex = 146;
            this.label_data7.Text = "放电电流值/mA:";
            // 
            // label_data10
            // 
            this.label_data10.AutoSize = true;
            this.label_data10.Location = new System.Drawing.Point(69, 390);
            this.label_data10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data10.Name = "label_data10";
            this.label_data10.Size = new System.Drawing.Size(134, 18);
            this.label_data10.TabIndex = 147;
            this.label_data10.Text = "放电过流值/mA:";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(207, 424);
            this.numericUpDown7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown7.TabIndex = 140;
            // 
            // label_data9
            // 
            this.label_data9.AutoSize = true;
            this.label_data9.Location = new System.Drawing.Point(33, 350);
            this.label_data9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data9.Name = "label_data9";
            this.label_data9.Size = new System.Drawing.Size(170, 18);
            this.label_data9.TabIndex = 148;
            this.label_data9.Text = "充电输出电流值/mA:";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(207, 262);
            this.numericUpDown3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown3.TabIndex = 139;
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(586, 60);
            this.numericUpDown10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown10.TabIndex = 154;
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(586, 384);
            this.numericUpDown18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown18.TabIndex = 166;
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(586, 20);
            this.numericUpDown9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown9.TabIndex = 155;
            // 
            // label_data22
            // 
            this.label_data22.AutoSize = true;
            this.label_data22.Location = new System.Drawing.Point(336, 390);
            this.label_data22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data22.Name = "label_data22";
            this.label_data22.Size = new System.Drawing.Size(242, 18);
            this.label_data22.TabIndex = 164;
            this.label_data22.Text = "充电模式设定输出电压值/mV:";
            // 
            // label_data20
            // 
            this.label_data20.AutoSize = true;
            this.label_data20.Location = new System.Drawing.Point(372, 309);
            this.label_data20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data20.Name = "label_data20";
            this.label_data20.Size = new System.Drawing.Size(206, 18);
            this.label_data20.TabIndex = 160;
            this.label_data20.Text = "放电模式设定电压值/mV:";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(586, 141);
            this.numericUpDown12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown12.TabIndex = 158;
            // 
            // label_data17
            // 
            this.label_data17.AutoSize = true;
            this.label_data17.Location = new System.Drawing.Point(444, 188);
            this.label_data17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data17.Name = "label_data17";
            this.label_data17.Size = new System.Drawing.Size(134, 18);
            this.label_data17.TabIndex = 161;
            this.label_data17.Text = "辅助电压值/mV:";
            // 
            // label_data16
            // 
            this.label_data16.AutoSize = true;
            this.label_data16.Location = new System.Drawing.Point(480, 147);
            this.label_data16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data16.Name = "label_data16";
            this.label_data16.Size = new System.Drawing.Size(98, 18);
            this.label_data16.TabIndex = 156;
            this.label_data16.Text = "温度值/℃:";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(586, 303);
            this.numericUpDown16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown16.TabIndex = 162;
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new System.Drawing.Point(586, 182);
            this.numericUpDown13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown13.TabIndex = 163;
            // 
            // label_data12
            // 
            this.label_data12.AutoSize = true;
            this.label_data12.Location = new System.Drawing.Point(51, 471);
            this.label_data12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data12.Name = "label_data12";
            this.label_data12.Size = new System.Drawing.Size(152, 18);
            this.label_data12.TabIndex = 149;
            this.label_data12.Text = "短路保护时间/mS:";
            // 
            // label_data23
            // 
            this.label_data23.AutoSize = true;
            this.label_data23.Location = new System.Drawing.Point(372, 430);
            this.label_data23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data23.Name = "label_data23";
            this.label_data23.Size = new System.Drawing.Size(206, 18);
            this.label_data23.TabIndex = 168;
            this.label_data23.Text = "放电模式设定限流值/mA:";
            // 
            // label_data8
            // 
            this.label_data8.AutoSize = true;
            this.label_data8.Location = new System.Drawing.Point(33, 309);
            this.label_data8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_data8.Name = "label_data8";
            this.label_data8.Size = new System.Drawing.Size(170, 18);
            this.label_data8.TabIndex = 145;
            this.label_data8.Text = "充电输出电压值/mV:";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Location = new System.Drawing.Point(586, 424);
            this.numericUpDown19.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown19.TabIndex = 169;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(207, 303);
            this.numericUpDown4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(111, 28);
            this.numericUpDown4.TabIndex = 138;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox2);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.buttonoutputEcxl);
            this.groupBox5.Controls.Add(this.txtTabelName);
            this.groupBox5.Controls.Add(this.Sub_Table);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.Sut_Cancel);
            this.groupBox5.Controls.Add(this.Sut_Delete);
            this.groupBox5.Controls.Add(this.Sut_Amend);
            this.groupBox5.Controls.Add(this.Sut_Add);
            this.groupBox5.Location = new System.Drawing.Point(6, 546);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox5.Size = new System.Drawing.Size(771, 124);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(496, 34);
            this.textBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(103, 28);
            this.textBox2.TabIndex = 172;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label10.Location = new System.Drawing.Point(404, 39);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 21);
            this.label10.TabIndex = 173;
            this.label10.Text = "文档名:";
            // 
            // buttonoutputEcxl
            // 
            this.buttonoutputEcxl.Location = new System.Drawing.Point(218, 30);
            this.buttonoutputEcxl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonoutputEcxl.Name = "buttonoutputEcxl";
            this.buttonoutputEcxl.Size = new System.Drawing.Size(120, 34);
            this.buttonoutputEcxl.TabIndex = 172;
            this.buttonoutputEcxl.Text = "导出表格";
            this.buttonoutputEcxl.UseVisualStyleBackColor = true;
            this.buttonoutputEcxl.Click += new System.EventHandler(this.buttonoutputEcxl_Click);
            // 
            // txtTabelName
            // 
            this.txtTabelName.Location = new System.Drawing.Point(87, 34);
            this.txtTabelName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTabelName.Name = "txtTabelName";
            this.txtTabelName.Size = new System.Drawing.Size(103, 28);
            this.txtTabelName.TabIndex = 170;
            // 
            // Sub_Table
            // 
            this.Sub_Table.Location = new System.Drawing.Point(610, 33);
            this.Sub_Table.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Sub_Table.Name = "Sub_Table";
            this.Sub_Table.Size = new System.Drawing.Size(147, 34);
            this.Sub_Table.TabIndex = 5;
            this.Sub_Table.Text = "导出Word文档";
            this.Sub_Table.UseVisualStyleBackColor = true;
            this.Sub_Table.Click += new System.EventHandler(this.Sub_Table_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label45.Location = new System.Drawing.Point(12, 39);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(63, 21);
            this.label45.TabIndex = 171;
            this.label45.Text = "表名:";
            // 
            // Sut_Cancel
            // 
            this.Sut_Cancel.Enabled = false;
            this.Sut_Cancel.Location = new System.Drawing.Point(646, 84);
            this.Sut_Cancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Sut_Cancel.Name = "Sut_Cancel";
            this.Sut_Cancel.Size = new System.Drawing.Size(112, 34);
            this.Sut_Cancel.TabIndex = 3;
            this.Sut_Cancel.Text = "撤销操作";
            this.Sut_Cancel.UseVisualStyleBackColor = true;
            this.Sut_Cancel.Click += new System.EventHandler(this.Sut_Cancel_Click);
            // 
            // Sut_Delete
            // 
            this.Sut_Delete.Location = new System.Drawing.Point(495, 84);
            this.Sut_Delete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Sut_Delete.Name = "Sut_Delete";
            this.Sut_Delete.Size = new System.Drawing.Size(112, 34);
            this.Sut_Delete.TabIndex = 2;
            this.Sut_Delete.Text = "删除选中项";
            this.Sut_Delete.UseVisualStyleBackColor = true;
            this.Sut_Delete.Click += new System.EventHandler(this.Sut_Delete_Click);
            // 
            // Sut_Amend
            // 
            this.Sut_Amend.Location = new System.Drawing.Point(350, 84);
            this.Sut_Amend.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Sut_Amend.Name = "Sut_Amend";
            this.Sut_Amend.Size = new System.Drawing.Size(112, 34);
            this.Sut_Amend.TabIndex = 1;
            this.Sut_Amend.Text = "修改当前项";
            this.Sut_Amend.UseVisualStyleBackColor = true;
            this.Sut_Amend.Click += new System.EventHandler(this.Sut_Amend_Click);
            // 
            // Sut_Add
            // 
            this.Sut_Add.Location = new System.Drawing.Point(201, 84);
            this.Sut_Add.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Sut_Add.Name = "Sut_Add";
            this.Sut_Add.Size = new System.Drawing.Size(112, 34);
            this.Sut_Add.TabIndex = 0;
            this.Sut_Add.Text = "添加新项";
            this.Sut_Add.UseVisualStyleBackColor = true;
            this.Sut_Add.Click += new System.EventHandler(this.Sut_Add_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxIgnoreT);
            this.groupBox1.Controls.Add(this.buttonClear);
            this.groupBox1.Controls.Add(this.Find_dateTimePickerEnd);
            this.groupBox1.Controls.Add(this.Find_dateTimePickerStart);
            this.groupBox1.Controls.Add(this.Find_Result);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.Find_TestName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Find_InstrID);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.buttonShow);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(18, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(1408, 123);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询操作";
            // 
            // checkBoxIgnoreT
            // 
            this.checkBoxIgnoreT.AutoSize = true;
            this.checkBoxIgnoreT.Checked = true;
            this.checkBoxIgnoreT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIgnoreT.Location = new System.Drawing.Point(630, 33);
            this.checkBoxIgnoreT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxIgnoreT.Name = "checkBoxIgnoreT";
            this.checkBoxIgnoreT.Size = new System.Drawing.Size(142, 22);
            this.checkBoxIgnoreT.TabIndex = 78;
            this.checkBoxIgnoreT.Text = "忽略测试时间";
            this.checkBoxIgnoreT.UseVisualStyleBackColor = true;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(810, 64);
            this.buttonClear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(112, 34);
            this.buttonClear.TabIndex = 77;
            this.buttonClear.Text = "清除";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // Find_dateTimePickerEnd
            // 
            this.Find_dateTimePickerEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Find_dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Find_dateTimePickerEnd.Location = new System.Drawing.Point(384, 30);
            this.Find_dateTimePickerEnd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Find_dateTimePickerEnd.Name = "Find_dateTimePickerEnd";
            this.Find_dateTimePickerEnd.Size = new System.Drawing.Size(220, 28);
            this.Find_dateTimePickerEnd.TabIndex = 76;
            this.Find_dateTimePickerEnd.Value = new System.DateTime(2018, 11, 6, 0, 0, 0, 0);
            // 
            // Find_dateTimePickerStart
            // 
            this.Find_dateTimePickerStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Find_dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Find_dateTimePickerStart.Location = new System.Drawing.Point(118, 30);
            this.Find_dateTimePickerStart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Find_dateTimePickerStart.Name = "Find_dateTimePickerStart";
            this.Find_dateTimePickerStart.Size = new System.Drawing.Size(220, 28);
            this.Find_dateTimePickerStart.TabIndex = 75;
            this.Find_dateTimePickerStart.Value = new System.DateTime(2018, 9, 21, 0, 0, 0, 0);
            // 
            // Find_Result
            // 
            this.Find_Result.FormattingEnabled = true;
            this.Find_Result.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.Find_Result.Location = new System.Drawing.Point(618, 81);
            this.Find_Result.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Find_Result.Name = "Find_Result";
            this.Find_Result.Size = new System.Drawing.Size(76, 26);
            this.Find_Result.TabIndex = 74;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(525, 87);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 18);
            this.label12.TabIndex = 73;
            this.label12.Text = "是否合格：";
            // 
            // Find_TestName
            // 
            this.Find_TestName.Location = new System.Drawing.Point(363, 81);
            this.Find_TestName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Find_TestName.Name = "Find_TestName";
            this.Find_TestName.Size = new System.Drawing.Size(151, 28);
            this.Find_TestName.TabIndex = 72;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(298, 87);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 18);
            this.label6.TabIndex = 71;
            this.label6.Text = "测试人:";
            // 
            // Find_InstrID
            // 
            this.Find_InstrID.Location = new System.Drawing.Point(136, 81);
            this.Find_InstrID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Find_InstrID.Name = "Find_InstrID";
            this.Find_InstrID.Size = new System.Drawing.Size(151, 28);
            this.Find_InstrID.TabIndex = 70;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 87);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 18);
            this.label8.TabIndex = 69;
            this.label8.Text = "仪器编号(ID):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 36);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 18);
            this.label4.TabIndex = 26;
            this.label4.Text = "测试时间：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(350, 36);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(26, 18);
            this.label18.TabIndex = 25;
            this.label18.Text = "至";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(1131, 33);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(106, 22);
            this.checkBox1.TabIndex = 22;
            this.checkBox1.Text = "显示全部";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // buttonShow
            // 
            this.buttonShow.Location = new System.Drawing.Point(1266, 72);
            this.buttonShow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(112, 34);
            this.buttonShow.TabIndex = 20;
            this.buttonShow.Text = "清空显示区";
            this.buttonShow.UseVisualStyleBackColor = true;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1266, 22);
            this.button4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(112, 34);
            this.button4.TabIndex = 19;
            this.button4.Text = "查询";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(1000, 75);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(87, 22);
            this.radioButton2.TabIndex = 18;
            this.radioButton2.Text = "或运算";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(1000, 34);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(87, 22);
            this.radioButton1.TabIndex = 17;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "与运算";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // F_T_SQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1446, 825);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "F_T_SQL";
            this.Text = "F_T_SQL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_T_SQL_FormClosing);
            this.Load += new System.EventHandler(this.F_T_SQL_Load);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button Sub_Table;
        private System.Windows.Forms.Button Sut_Cancel;
        private System.Windows.Forms.Button Sut_Delete;
        private System.Windows.Forms.Button Sut_Amend;
        private System.Windows.Forms.Button Sut_Add;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.Label label_data21;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Label label_data15;
        private System.Windows.Forms.Label label_data11;
        private System.Windows.Forms.Label label_data7;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.Label label_data22;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.Label label_data16;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label_data12;
        private System.Windows.Forms.Label label_data8;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.Label label_data23;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.Label label_data17;
        private System.Windows.Forms.Label label_data20;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Label label_data9;
        private System.Windows.Forms.Label label_data10;
        private System.Windows.Forms.Label label_data6;
        private System.Windows.Forms.Label label_data13;
        private System.Windows.Forms.Label label_data5;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label_data14;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button buttonShow;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox Find_TestName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Find_InstrID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonoutputEcxl;
        private System.Windows.Forms.TextBox txtTabelName;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox Find_Result;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker Find_dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker Find_dateTimePickerStart;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.CheckBox checkBoxIgnoreT;
        private System.Windows.Forms.ComboBox Load_Mode;
        private System.Windows.Forms.Label label_data19;
        private System.Windows.Forms.ComboBox MODE;
        private System.Windows.Forms.Label label_data18;
        private System.Windows.Forms.GroupBox groupBoxData;
        private System.Windows.Forms.Button buttonClearData;
        private System.Windows.Forms.TextBox textBoxData4;
        private System.Windows.Forms.Label label_data4;
        private System.Windows.Forms.TextBox textBoxData3;
        private System.Windows.Forms.Label label_data3;
        private System.Windows.Forms.TextBox textBoxData2;
        private System.Windows.Forms.Label label_data2;
        private System.Windows.Forms.Label label_data1;
        private System.Windows.Forms.TextBox textBoxData1;
    }
}
