namespace WindowsApplication1
{
    partial class frmReport
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The six tabs in LoadInterface's order: web/screen/video, chat, application monitor,
        /// online applications, word monitor (keywords: tabIdentityTheft), identity (personal
        /// information: tabPage3). Column 4 of the web and screen grids and the last column of
        /// the online-application grid hold the archive path (hidden).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCompleteSummary = new System.Windows.Forms.Button();
            this.btnOpenURL = new System.Windows.Forms.Button();
            this.btnClearURL = new System.Windows.Forms.Button();
            this.btnClearAllURL = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOpenScreen = new System.Windows.Forms.Button();
            this.btnClearScreen = new System.Windows.Forms.Button();
            this.btnClearAllScreen = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tvFolder = new System.Windows.Forms.TreeView();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbSession = new System.Windows.Forms.ListBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.tabProductivity = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBoxUser = new System.Windows.Forms.GroupBox();
            this.cboUsers = new System.Windows.Forms.ComboBox();
            this.groupBoxDate = new System.Windows.Forms.GroupBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.gBoxUsage = new System.Windows.Forms.GroupBox();
            this.dGridViewDisplay = new System.Windows.Forms.DataGridView();
            this.Columns_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Columns_ExeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Columns_ExeDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Columns_Usage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Columns_Percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGeneratePie = new System.Windows.Forms.Button();
            this.btnCLearProd = new System.Windows.Forms.Button();
            this.btnClearAllProd = new System.Windows.Forms.Button();
            this.OnlineApp = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dgvIntApp = new System.Windows.Forms.DataGridView();
            this.User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProgramName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestinatedIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClear_App = new System.Windows.Forms.Button();
            this.btnClearAll_App = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabIdentityTheft = new System.Windows.Forms.TabPage();
            this.dataGridViewIdentity = new System.Windows.Forms.DataGridView();
            this.ClmnUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmnKeyWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmnApp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmnPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOpenPicIdTheft = new System.Windows.Forms.Button();
            this.btnClearIdTheft = new System.Windows.Forms.Button();
            this.btnClearAllIdTheft = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabProductivity.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBoxUser.SuspendLayout();
            this.groupBoxDate.SuspendLayout();
            this.gBoxUsage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGridViewDisplay)).BeginInit();
            this.OnlineApp.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntApp)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.tabIdentityTheft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIdentity)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabProductivity);
            this.tabControl1.Controls.Add(this.OnlineApp);
            this.tabControl1.Controls.Add(this.tabIdentityTheft);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(768, 474);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "*Web / Screen / Video";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.btnCompleteSummary);
            this.groupBox1.Controls.Add(this.btnOpenURL);
            this.groupBox1.Controls.Add(this.btnClearURL);
            this.groupBox1.Controls.Add(this.btnClearAllURL);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(756, 232);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column2,
            this.Column1,
            this.Column3,
            this.Column5});
            this.dataGridView1.Location = new System.Drawing.Point(6, 14);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(744, 180);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "*User";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "*Date & Time";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 130;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "*URLs";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 370;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "*Category";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "path";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // btnCompleteSummary
            // 
            this.btnCompleteSummary.Location = new System.Drawing.Point(6, 200);
            this.btnCompleteSummary.Name = "btnCompleteSummary";
            this.btnCompleteSummary.Size = new System.Drawing.Size(170, 25);
            this.btnCompleteSummary.TabIndex = 1;
            this.btnCompleteSummary.UseVisualStyleBackColor = true;
            this.btnCompleteSummary.Click += new System.EventHandler(this.btnCompleteSummary_Click);
            // 
            // btnOpenURL
            // 
            this.btnOpenURL.Location = new System.Drawing.Point(513, 200);
            this.btnOpenURL.Name = "btnOpenURL";
            this.btnOpenURL.Size = new System.Drawing.Size(75, 25);
            this.btnOpenURL.TabIndex = 2;
            this.btnOpenURL.UseVisualStyleBackColor = true;
            this.btnOpenURL.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // btnClearURL
            // 
            this.btnClearURL.Location = new System.Drawing.Point(594, 200);
            this.btnClearURL.Name = "btnClearURL";
            this.btnClearURL.Size = new System.Drawing.Size(75, 25);
            this.btnClearURL.TabIndex = 3;
            this.btnClearURL.UseVisualStyleBackColor = true;
            this.btnClearURL.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnClearAllURL
            // 
            this.btnClearAllURL.Location = new System.Drawing.Point(675, 200);
            this.btnClearAllURL.Name = "btnClearAllURL";
            this.btnClearAllURL.Size = new System.Drawing.Size(75, 25);
            this.btnClearAllURL.TabIndex = 4;
            this.btnClearAllURL.UseVisualStyleBackColor = true;
            this.btnClearAllURL.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView2);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.btnOpenScreen);
            this.groupBox2.Controls.Add(this.btnClearScreen);
            this.groupBox2.Controls.Add(this.btnClearAllScreen);
            this.groupBox2.Location = new System.Drawing.Point(6, 238);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(756, 232);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Column6,
            this.dataGridViewTextBoxColumn5});
            this.dataGridView2.Location = new System.Drawing.Point(6, 14);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(530, 180);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            this.dataGridView2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "*User";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "*Date & Time";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 130;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Window";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 180;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "*Source";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "path";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pictureBox1);
            this.groupBox6.Location = new System.Drawing.Point(542, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(208, 186);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(196, 164);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnOpenScreen
            // 
            this.btnOpenScreen.Location = new System.Drawing.Point(513, 200);
            this.btnOpenScreen.Name = "btnOpenScreen";
            this.btnOpenScreen.Size = new System.Drawing.Size(75, 25);
            this.btnOpenScreen.TabIndex = 2;
            this.btnOpenScreen.UseVisualStyleBackColor = true;
            this.btnOpenScreen.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // btnClearScreen
            // 
            this.btnClearScreen.Location = new System.Drawing.Point(594, 200);
            this.btnClearScreen.Name = "btnClearScreen";
            this.btnClearScreen.Size = new System.Drawing.Size(75, 25);
            this.btnClearScreen.TabIndex = 3;
            this.btnClearScreen.UseVisualStyleBackColor = true;
            this.btnClearScreen.Click += new System.EventHandler(this.btnClearScreen_Click);
            // 
            // btnClearAllScreen
            // 
            this.btnClearAllScreen.Location = new System.Drawing.Point(675, 200);
            this.btnClearAllScreen.Name = "btnClearAllScreen";
            this.btnClearAllScreen.Size = new System.Drawing.Size(75, 25);
            this.btnClearAllScreen.TabIndex = 4;
            this.btnClearAllScreen.UseVisualStyleBackColor = true;
            this.btnClearAllScreen.Click += new System.EventHandler(this.btnClearAllScreen_Click);
            // 
            // listView1
            // 
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.txtLog);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(768, 474);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "*Chat";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tvFolder);
            this.groupBox9.Controls.Add(this.btnClear);
            this.groupBox9.Controls.Add(this.btnClearAll);
            this.groupBox9.Location = new System.Drawing.Point(6, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(250, 467);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            // 
            // tvFolder
            // 
            this.tvFolder.HideSelection = false;
            this.tvFolder.Location = new System.Drawing.Point(6, 19);
            this.tvFolder.Name = "tvFolder";
            this.tvFolder.Size = new System.Drawing.Size(238, 404);
            this.tvFolder.TabIndex = 0;
            this.tvFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFolder_AfterSelect);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(88, 432);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.TabIndex = 1;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(169, 432);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(75, 25);
            this.btnClearAll.TabIndex = 2;
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbSession);
            this.groupBox5.Location = new System.Drawing.Point(262, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(500, 122);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // lbSession
            // 
            this.lbSession.Location = new System.Drawing.Point(6, 19);
            this.lbSession.Name = "lbSession";
            this.lbSession.Size = new System.Drawing.Size(488, 95);
            this.lbSession.TabIndex = 0;
            this.lbSession.SelectedIndexChanged += new System.EventHandler(this.lbSession_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.webBrowser1);
            this.groupBox4.Location = new System.Drawing.Point(262, 131);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(500, 339);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(6, 19);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(488, 314);
            this.webBrowser1.TabIndex = 0;
            // 
            // txtLog
            // 
            this.txtLog.Name = "txtLog";
            this.txtLog.Visible = false;
            // 
            // tabProductivity
            // 
            this.tabProductivity.Controls.Add(this.groupBox8);
            this.tabProductivity.Controls.Add(this.gBoxUsage);
            this.tabProductivity.Location = new System.Drawing.Point(4, 22);
            this.tabProductivity.Name = "tabProductivity";
            this.tabProductivity.Size = new System.Drawing.Size(768, 474);
            this.tabProductivity.TabIndex = 2;
            this.tabProductivity.Text = "*Application Monitor";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBoxUser);
            this.groupBox8.Controls.Add(this.groupBoxDate);
            this.groupBox8.Controls.Add(this.btnSearch);
            this.groupBox8.Location = new System.Drawing.Point(6, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(756, 90);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            // 
            // groupBoxUser
            // 
            this.groupBoxUser.Controls.Add(this.cboUsers);
            this.groupBoxUser.Location = new System.Drawing.Point(6, 19);
            this.groupBoxUser.Name = "groupBoxUser";
            this.groupBoxUser.Size = new System.Drawing.Size(200, 60);
            this.groupBoxUser.TabIndex = 0;
            this.groupBoxUser.TabStop = false;
            // 
            // cboUsers
            // 
            this.cboUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsers.Location = new System.Drawing.Point(6, 24);
            this.cboUsers.Name = "cboUsers";
            this.cboUsers.Size = new System.Drawing.Size(186, 21);
            this.cboUsers.TabIndex = 0;
            // 
            // groupBoxDate
            // 
            this.groupBoxDate.Controls.Add(this.lblFromDate);
            this.groupBoxDate.Controls.Add(this.dateTimePickerFrom);
            this.groupBoxDate.Controls.Add(this.lblToDate);
            this.groupBoxDate.Controls.Add(this.dateTimePickerTo);
            this.groupBoxDate.Location = new System.Drawing.Point(212, 19);
            this.groupBoxDate.Name = "groupBoxDate";
            this.groupBoxDate.Size = new System.Drawing.Size(420, 60);
            this.groupBoxDate.TabIndex = 1;
            this.groupBoxDate.TabStop = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(6, 27);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(44, 15);
            this.lblFromDate.TabIndex = 0;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(52, 24);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerFrom.TabIndex = 1;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(214, 27);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(44, 15);
            this.lblToDate.TabIndex = 2;
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTo.Location = new System.Drawing.Point(260, 24);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerTo.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(650, 42);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 25);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gBoxUsage
            // 
            this.gBoxUsage.Controls.Add(this.dGridViewDisplay);
            this.gBoxUsage.Controls.Add(this.btnGeneratePie);
            this.gBoxUsage.Controls.Add(this.btnCLearProd);
            this.gBoxUsage.Controls.Add(this.btnClearAllProd);
            this.gBoxUsage.Location = new System.Drawing.Point(6, 99);
            this.gBoxUsage.Name = "gBoxUsage";
            this.gBoxUsage.Size = new System.Drawing.Size(756, 371);
            this.gBoxUsage.TabIndex = 1;
            this.gBoxUsage.TabStop = false;
            // 
            // dGridViewDisplay
            // 
            this.dGridViewDisplay.AllowUserToAddRows = false;
            this.dGridViewDisplay.AllowUserToDeleteRows = false;
            this.dGridViewDisplay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Columns_User,
            this.Columns_ExeName,
            this.Columns_ExeDesc,
            this.Columns_Usage,
            this.Columns_Percent});
            this.dGridViewDisplay.Location = new System.Drawing.Point(6, 19);
            this.dGridViewDisplay.MultiSelect = false;
            this.dGridViewDisplay.Name = "dGridViewDisplay";
            this.dGridViewDisplay.ReadOnly = true;
            this.dGridViewDisplay.RowHeadersVisible = false;
            this.dGridViewDisplay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGridViewDisplay.Size = new System.Drawing.Size(744, 310);
            this.dGridViewDisplay.TabIndex = 0;
            this.dGridViewDisplay.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGridViewDisplay_CellDoubleClick);
            // 
            // Columns_User
            // 
            this.Columns_User.HeaderText = "*User";
            this.Columns_User.Name = "Columns_User";
            this.Columns_User.ReadOnly = true;
            this.Columns_User.Width = 110;
            // 
            // Columns_ExeName
            // 
            this.Columns_ExeName.HeaderText = "*Application Name";
            this.Columns_ExeName.Name = "Columns_ExeName";
            this.Columns_ExeName.ReadOnly = true;
            this.Columns_ExeName.Width = 150;
            // 
            // Columns_ExeDesc
            // 
            this.Columns_ExeDesc.HeaderText = "*Application Description";
            this.Columns_ExeDesc.Name = "Columns_ExeDesc";
            this.Columns_ExeDesc.ReadOnly = true;
            this.Columns_ExeDesc.Width = 230;
            // 
            // Columns_Usage
            // 
            this.Columns_Usage.HeaderText = "*Usage (hh:mm:ss)";
            this.Columns_Usage.Name = "Columns_Usage";
            this.Columns_Usage.ReadOnly = true;
            this.Columns_Usage.Width = 130;
            // 
            // Columns_Percent
            // 
            this.Columns_Percent.HeaderText = "*Percentage (%)";
            this.Columns_Percent.Name = "Columns_Percent";
            this.Columns_Percent.ReadOnly = true;
            // 
            // btnGeneratePie
            // 
            this.btnGeneratePie.Location = new System.Drawing.Point(494, 337);
            this.btnGeneratePie.Name = "btnGeneratePie";
            this.btnGeneratePie.Size = new System.Drawing.Size(94, 25);
            this.btnGeneratePie.TabIndex = 1;
            this.btnGeneratePie.UseVisualStyleBackColor = true;
            this.btnGeneratePie.Click += new System.EventHandler(this.btnGeneratePie_Click);
            // 
            // btnCLearProd
            // 
            this.btnCLearProd.Location = new System.Drawing.Point(594, 337);
            this.btnCLearProd.Name = "btnCLearProd";
            this.btnCLearProd.Size = new System.Drawing.Size(75, 25);
            this.btnCLearProd.TabIndex = 2;
            this.btnCLearProd.UseVisualStyleBackColor = true;
            this.btnCLearProd.Click += new System.EventHandler(this.btnCLearProd_Click);
            // 
            // btnClearAllProd
            // 
            this.btnClearAllProd.Location = new System.Drawing.Point(675, 337);
            this.btnClearAllProd.Name = "btnClearAllProd";
            this.btnClearAllProd.Size = new System.Drawing.Size(75, 25);
            this.btnClearAllProd.TabIndex = 3;
            this.btnClearAllProd.UseVisualStyleBackColor = true;
            this.btnClearAllProd.Click += new System.EventHandler(this.btnClearAllProd_Click);
            // 
            // OnlineApp
            // 
            this.OnlineApp.Controls.Add(this.groupBox7);
            this.OnlineApp.Location = new System.Drawing.Point(4, 22);
            this.OnlineApp.Name = "OnlineApp";
            this.OnlineApp.Size = new System.Drawing.Size(768, 474);
            this.OnlineApp.TabIndex = 3;
            this.OnlineApp.Text = "*Online Applications";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dgvIntApp);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.btnClear_App);
            this.groupBox7.Controls.Add(this.btnClearAll_App);
            this.groupBox7.Location = new System.Drawing.Point(6, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(756, 467);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            // 
            // dgvIntApp
            // 
            this.dgvIntApp.AllowUserToAddRows = false;
            this.dgvIntApp.AllowUserToDeleteRows = false;
            this.dgvIntApp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.User,
            this._DateTime,
            this.ProgramName,
            this.Description,
            this.DestinatedIP,
            this.Status,
            this.path});
            this.dgvIntApp.Location = new System.Drawing.Point(6, 19);
            this.dgvIntApp.MultiSelect = false;
            this.dgvIntApp.Name = "dgvIntApp";
            this.dgvIntApp.ReadOnly = true;
            this.dgvIntApp.RowHeadersVisible = false;
            this.dgvIntApp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIntApp.Size = new System.Drawing.Size(744, 400);
            this.dgvIntApp.TabIndex = 0;
            // 
            // User
            // 
            this.User.HeaderText = "*User";
            this.User.Name = "User";
            this.User.ReadOnly = true;
            // 
            // _DateTime
            // 
            this._DateTime.HeaderText = "*Date & Time";
            this._DateTime.Name = "_DateTime";
            this._DateTime.ReadOnly = true;
            this._DateTime.Width = 110;
            // 
            // ProgramName
            // 
            this.ProgramName.HeaderText = "*Program Name";
            this.ProgramName.Name = "ProgramName";
            this.ProgramName.ReadOnly = true;
            this.ProgramName.Width = 120;
            // 
            // Description
            // 
            this.Description.HeaderText = "*Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 200;
            // 
            // DestinatedIP
            // 
            this.DestinatedIP.HeaderText = "*Destination IP";
            this.DestinatedIP.Name = "DestinatedIP";
            this.DestinatedIP.ReadOnly = true;
            this.DestinatedIP.Width = 110;
            // 
            // Status
            // 
            this.Status.HeaderText = "*Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // path
            // 
            this.path.HeaderText = "path";
            this.path.Name = "path";
            this.path.ReadOnly = true;
            this.path.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 426);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(420, 30);
            this.label4.TabIndex = 1;
            // 
            // btnClear_App
            // 
            this.btnClear_App.Enabled = false;
            this.btnClear_App.Location = new System.Drawing.Point(594, 430);
            this.btnClear_App.Name = "btnClear_App";
            this.btnClear_App.Size = new System.Drawing.Size(75, 25);
            this.btnClear_App.TabIndex = 2;
            this.btnClear_App.UseVisualStyleBackColor = true;
            this.btnClear_App.Click += new System.EventHandler(this.btnClear_App_Click);
            // 
            // btnClearAll_App
            // 
            this.btnClearAll_App.Enabled = false;
            this.btnClearAll_App.Location = new System.Drawing.Point(675, 430);
            this.btnClearAll_App.Name = "btnClearAll_App";
            this.btnClearAll_App.Size = new System.Drawing.Size(75, 25);
            this.btnClearAll_App.TabIndex = 3;
            this.btnClearAll_App.UseVisualStyleBackColor = true;
            this.btnClearAll_App.Click += new System.EventHandler(this.btnClearAll_App_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView3);
            this.tabPage3.Controls.Add(this.button4);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(768, 474);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "*Identity";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.Column7,
            this.Column8,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn9});
            this.dataGridView3.Location = new System.Drawing.Point(6, 6);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(756, 425);
            this.dataGridView3.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "*User";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "*Date / Time";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 130;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "*Application";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "*Website / IP";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 180;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "*Personal Information";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 190;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "path";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(606, 440);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 25);
            this.button4.TabIndex = 1;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(687, 440);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 2;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // tabIdentityTheft
            // 
            this.tabIdentityTheft.Controls.Add(this.dataGridViewIdentity);
            this.tabIdentityTheft.Controls.Add(this.btnOpenPicIdTheft);
            this.tabIdentityTheft.Controls.Add(this.btnClearIdTheft);
            this.tabIdentityTheft.Controls.Add(this.btnClearAllIdTheft);
            this.tabIdentityTheft.Location = new System.Drawing.Point(4, 22);
            this.tabIdentityTheft.Name = "tabIdentityTheft";
            this.tabIdentityTheft.Size = new System.Drawing.Size(768, 474);
            this.tabIdentityTheft.TabIndex = 4;
            this.tabIdentityTheft.Text = "*Word Monitor";
            // 
            // dataGridViewIdentity
            // 
            this.dataGridViewIdentity.AllowUserToAddRows = false;
            this.dataGridViewIdentity.AllowUserToDeleteRows = false;
            this.dataGridViewIdentity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmnUser,
            this.Clmn_DateTime,
            this.ClmnKeyWord,
            this.ClmnApp,
            this.ClmnPath});
            this.dataGridViewIdentity.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewIdentity.Name = "dataGridViewIdentity";
            this.dataGridViewIdentity.ReadOnly = true;
            this.dataGridViewIdentity.RowHeadersVisible = false;
            this.dataGridViewIdentity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewIdentity.Size = new System.Drawing.Size(756, 425);
            this.dataGridViewIdentity.TabIndex = 0;
            // 
            // ClmnUser
            // 
            this.ClmnUser.HeaderText = "*User";
            this.ClmnUser.Name = "ClmnUser";
            this.ClmnUser.ReadOnly = true;
            this.ClmnUser.Width = 120;
            // 
            // Clmn_DateTime
            // 
            this.Clmn_DateTime.HeaderText = "*Date & Time";
            this.Clmn_DateTime.Name = "Clmn_DateTime";
            this.Clmn_DateTime.ReadOnly = true;
            this.Clmn_DateTime.Width = 150;
            // 
            // ClmnKeyWord
            // 
            this.ClmnKeyWord.HeaderText = "*Keyword";
            this.ClmnKeyWord.Name = "ClmnKeyWord";
            this.ClmnKeyWord.ReadOnly = true;
            this.ClmnKeyWord.Width = 200;
            // 
            // ClmnApp
            // 
            this.ClmnApp.HeaderText = "*Application Name";
            this.ClmnApp.Name = "ClmnApp";
            this.ClmnApp.ReadOnly = true;
            this.ClmnApp.Width = 260;
            // 
            // ClmnPath
            // 
            this.ClmnPath.HeaderText = "path";
            this.ClmnPath.Name = "ClmnPath";
            this.ClmnPath.ReadOnly = true;
            this.ClmnPath.Visible = false;
            // 
            // btnOpenPicIdTheft
            // 
            this.btnOpenPicIdTheft.Location = new System.Drawing.Point(525, 440);
            this.btnOpenPicIdTheft.Name = "btnOpenPicIdTheft";
            this.btnOpenPicIdTheft.Size = new System.Drawing.Size(75, 25);
            this.btnOpenPicIdTheft.TabIndex = 1;
            this.btnOpenPicIdTheft.UseVisualStyleBackColor = true;
            // 
            // btnClearIdTheft
            // 
            this.btnClearIdTheft.Location = new System.Drawing.Point(606, 440);
            this.btnClearIdTheft.Name = "btnClearIdTheft";
            this.btnClearIdTheft.Size = new System.Drawing.Size(75, 25);
            this.btnClearIdTheft.TabIndex = 2;
            this.btnClearIdTheft.UseVisualStyleBackColor = true;
            // 
            // btnClearAllIdTheft
            // 
            this.btnClearAllIdTheft.Location = new System.Drawing.Point(687, 440);
            this.btnClearAllIdTheft.Name = "btnClearAllIdTheft";
            this.btnClearAllIdTheft.Size = new System.Drawing.Size(75, 25);
            this.btnClearAllIdTheft.TabIndex = 3;
            this.btnClearAllIdTheft.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(713, 520);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 555);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "*Report";
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabProductivity.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBoxUser.ResumeLayout(false);
            this.groupBoxDate.ResumeLayout(false);
            this.gBoxUsage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGridViewDisplay)).EndInit();
            this.OnlineApp.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntApp)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.tabIdentityTheft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIdentity)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
    }
}
