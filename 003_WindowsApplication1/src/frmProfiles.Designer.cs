namespace WindowsApplication1
{
    partial class frmProfiles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfiles));
            this.cboProfile = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbAdult = new System.Windows.Forms.ListBox();
            this.lbDefault = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbOFF = new System.Windows.Forms.ListBox();
            this.lbAllUsers = new System.Windows.Forms.ListBox();
            this.lbChild = new System.Windows.Forms.ListBox();
            this.button6 = new System.Windows.Forms.Button();
            this.lbTeen = new System.Windows.Forms.ListBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button9 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlU1 = new System.Windows.Forms.Panel();
            this.cboU1 = new System.Windows.Forms.ComboBox();
            this.lblU1 = new System.Windows.Forms.Label();
            this.pnlU9 = new System.Windows.Forms.Panel();
            this.cboU9 = new System.Windows.Forms.ComboBox();
            this.lblU9 = new System.Windows.Forms.Label();
            this.pnlU10 = new System.Windows.Forms.Panel();
            this.cboU10 = new System.Windows.Forms.ComboBox();
            this.lblU10 = new System.Windows.Forms.Label();
            this.pnlU8 = new System.Windows.Forms.Panel();
            this.cboU8 = new System.Windows.Forms.ComboBox();
            this.lblU8 = new System.Windows.Forms.Label();
            this.pnlU7 = new System.Windows.Forms.Panel();
            this.cboU7 = new System.Windows.Forms.ComboBox();
            this.lblU7 = new System.Windows.Forms.Label();
            this.pnlU3 = new System.Windows.Forms.Panel();
            this.cboU3 = new System.Windows.Forms.ComboBox();
            this.lblU3 = new System.Windows.Forms.Label();
            this.pnlU6 = new System.Windows.Forms.Panel();
            this.cboU6 = new System.Windows.Forms.ComboBox();
            this.lblU6 = new System.Windows.Forms.Label();
            this.pnlU2 = new System.Windows.Forms.Panel();
            this.cboU2 = new System.Windows.Forms.ComboBox();
            this.lblU2 = new System.Windows.Forms.Label();
            this.pnlU5 = new System.Windows.Forms.Panel();
            this.cboU5 = new System.Windows.Forms.ComboBox();
            this.lblU5 = new System.Windows.Forms.Label();
            this.pnlU4 = new System.Windows.Forms.Panel();
            this.cboU4 = new System.Windows.Forms.ComboBox();
            this.lblU4 = new System.Windows.Forms.Label();
            this.lblU11 = new System.Windows.Forms.Label();
            this.cboU11 = new System.Windows.Forms.ComboBox();
            this.pnlU11 = new System.Windows.Forms.Panel();
            this.lblU12 = new System.Windows.Forms.Label();
            this.cboU12 = new System.Windows.Forms.ComboBox();
            this.pnlU12 = new System.Windows.Forms.Panel();
            this.lblU13 = new System.Windows.Forms.Label();
            this.cboU13 = new System.Windows.Forms.ComboBox();
            this.pnlU13 = new System.Windows.Forms.Panel();
            this.lblU14 = new System.Windows.Forms.Label();
            this.cboU14 = new System.Windows.Forms.ComboBox();
            this.pnlU14 = new System.Windows.Forms.Panel();
            this.lblU15 = new System.Windows.Forms.Label();
            this.cboU15 = new System.Windows.Forms.ComboBox();
            this.pnlU15 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlU1.SuspendLayout();
            this.pnlU9.SuspendLayout();
            this.pnlU10.SuspendLayout();
            this.pnlU8.SuspendLayout();
            this.pnlU7.SuspendLayout();
            this.pnlU3.SuspendLayout();
            this.pnlU6.SuspendLayout();
            this.pnlU2.SuspendLayout();
            this.pnlU5.SuspendLayout();
            this.pnlU4.SuspendLayout();
            this.pnlU11.SuspendLayout();
            this.pnlU12.SuspendLayout();
            this.pnlU13.SuspendLayout();
            this.pnlU14.SuspendLayout();
            this.pnlU15.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboProfile
            // 
            this.cboProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboProfile, "cboProfile");
            this.cboProfile.FormattingEnabled = true;
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cboProfile);
            this.groupBox1.Controls.Add(this.lblCurrentUser);
            this.groupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblCurrentUser
            // 
            resources.ApplyResources(this.lblCurrentUser, "lblCurrentUser");
            this.lblCurrentUser.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentUser.Name = "lblCurrentUser";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.lbAdult);
            this.groupBox3.Controls.Add(this.lbDefault);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.lbOFF);
            this.groupBox3.Controls.Add(this.lbAllUsers);
            this.groupBox3.Controls.Add(this.lbChild);
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.lbTeen);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Name = "label5";
            // 
            // lbAdult
            // 
            resources.ApplyResources(this.lbAdult, "lbAdult");
            this.lbAdult.Name = "lbAdult";
            this.lbAdult.Sorted = true;
            // 
            // lbDefault
            // 
            resources.ApplyResources(this.lbDefault, "lbDefault");
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.Sorted = true;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Name = "label4";
            // 
            // lbOFF
            // 
            resources.ApplyResources(this.lbOFF, "lbOFF");
            this.lbOFF.Name = "lbOFF";
            this.lbOFF.Sorted = true;
            // 
            // lbAllUsers
            // 
            this.lbAllUsers.FormattingEnabled = true;
            resources.ApplyResources(this.lbAllUsers, "lbAllUsers");
            this.lbAllUsers.Name = "lbAllUsers";
            // 
            // lbChild
            // 
            resources.ApplyResources(this.lbChild, "lbChild");
            this.lbChild.Name = "lbChild";
            this.lbChild.Sorted = true;
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // lbTeen
            // 
            resources.ApplyResources(this.lbTeen, "lbTeen");
            this.lbTeen.Name = "lbTeen";
            this.lbTeen.Sorted = true;
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // listBox2
            // 
            resources.ApplyResources(this.listBox2, "listBox2");
            this.listBox2.Name = "listBox2";
            this.listBox2.Sorted = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Controls.Add(this.listBox2);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.button2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.SystemColors.ControlText;
            this.label7.ForeColor = System.Drawing.SystemColors.Menu;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.SystemColors.ControlText;
            this.label8.ForeColor = System.Drawing.SystemColors.Menu;
            this.label8.Name = "label8";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.pnlU1);
            this.panel1.Controls.Add(this.pnlU9);
            this.panel1.Controls.Add(this.pnlU10);
            this.panel1.Controls.Add(this.pnlU8);
            this.panel1.Controls.Add(this.pnlU7);
            this.panel1.Controls.Add(this.pnlU3);
            this.panel1.Controls.Add(this.pnlU6);
            this.panel1.Controls.Add(this.pnlU2);
            this.panel1.Controls.Add(this.pnlU5);
            this.panel1.Controls.Add(this.pnlU4);
            this.panel1.Name = "panel1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // pnlU1
            // 
            this.pnlU1.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU1.Controls.Add(this.cboU1);
            this.pnlU1.Controls.Add(this.lblU1);
            resources.ApplyResources(this.pnlU1, "pnlU1");
            this.pnlU1.Name = "pnlU1";
            // 
            // cboU1
            // 
            this.cboU1.BackColor = System.Drawing.Color.White;
            this.cboU1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU1, "cboU1");
            this.cboU1.FormattingEnabled = true;
            this.cboU1.Name = "cboU1";
            // 
            // lblU1
            // 
            resources.ApplyResources(this.lblU1, "lblU1");
            this.lblU1.Name = "lblU1";
            // 
            // pnlU9
            // 
            this.pnlU9.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU9.Controls.Add(this.cboU9);
            this.pnlU9.Controls.Add(this.lblU9);
            resources.ApplyResources(this.pnlU9, "pnlU9");
            this.pnlU9.Name = "pnlU9";
            // 
            // cboU9
            // 
            this.cboU9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU9, "cboU9");
            this.cboU9.FormattingEnabled = true;
            this.cboU9.Name = "cboU9";
            // 
            // lblU9
            // 
            resources.ApplyResources(this.lblU9, "lblU9");
            this.lblU9.Name = "lblU9";
            // 
            // pnlU10
            // 
            this.pnlU10.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU10.Controls.Add(this.cboU10);
            this.pnlU10.Controls.Add(this.lblU10);
            resources.ApplyResources(this.pnlU10, "pnlU10");
            this.pnlU10.Name = "pnlU10";
            // 
            // cboU10
            // 
            this.cboU10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU10, "cboU10");
            this.cboU10.FormattingEnabled = true;
            this.cboU10.Name = "cboU10";
            // 
            // lblU10
            // 
            resources.ApplyResources(this.lblU10, "lblU10");
            this.lblU10.Name = "lblU10";
            // 
            // pnlU8
            // 
            this.pnlU8.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU8.Controls.Add(this.cboU8);
            this.pnlU8.Controls.Add(this.lblU8);
            resources.ApplyResources(this.pnlU8, "pnlU8");
            this.pnlU8.Name = "pnlU8";
            // 
            // cboU8
            // 
            this.cboU8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU8, "cboU8");
            this.cboU8.FormattingEnabled = true;
            this.cboU8.Name = "cboU8";
            // 
            // lblU8
            // 
            resources.ApplyResources(this.lblU8, "lblU8");
            this.lblU8.Name = "lblU8";
            // 
            // pnlU7
            // 
            this.pnlU7.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU7.Controls.Add(this.cboU7);
            this.pnlU7.Controls.Add(this.lblU7);
            resources.ApplyResources(this.pnlU7, "pnlU7");
            this.pnlU7.Name = "pnlU7";
            // 
            // cboU7
            // 
            this.cboU7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU7, "cboU7");
            this.cboU7.FormattingEnabled = true;
            this.cboU7.Name = "cboU7";
            // 
            // lblU7
            // 
            resources.ApplyResources(this.lblU7, "lblU7");
            this.lblU7.Name = "lblU7";
            // 
            // pnlU3
            // 
            this.pnlU3.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU3.Controls.Add(this.cboU3);
            this.pnlU3.Controls.Add(this.lblU3);
            resources.ApplyResources(this.pnlU3, "pnlU3");
            this.pnlU3.Name = "pnlU3";
            // 
            // cboU3
            // 
            this.cboU3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU3, "cboU3");
            this.cboU3.FormattingEnabled = true;
            this.cboU3.Name = "cboU3";
            // 
            // lblU3
            // 
            resources.ApplyResources(this.lblU3, "lblU3");
            this.lblU3.Name = "lblU3";
            // 
            // pnlU6
            // 
            this.pnlU6.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU6.Controls.Add(this.cboU6);
            this.pnlU6.Controls.Add(this.lblU6);
            resources.ApplyResources(this.pnlU6, "pnlU6");
            this.pnlU6.Name = "pnlU6";
            // 
            // cboU6
            // 
            this.cboU6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU6, "cboU6");
            this.cboU6.FormattingEnabled = true;
            this.cboU6.Name = "cboU6";
            // 
            // lblU6
            // 
            resources.ApplyResources(this.lblU6, "lblU6");
            this.lblU6.Name = "lblU6";
            // 
            // pnlU2
            // 
            this.pnlU2.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU2.Controls.Add(this.cboU2);
            this.pnlU2.Controls.Add(this.lblU2);
            resources.ApplyResources(this.pnlU2, "pnlU2");
            this.pnlU2.Name = "pnlU2";
            // 
            // cboU2
            // 
            this.cboU2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU2, "cboU2");
            this.cboU2.FormattingEnabled = true;
            this.cboU2.Name = "cboU2";
            // 
            // lblU2
            // 
            resources.ApplyResources(this.lblU2, "lblU2");
            this.lblU2.Name = "lblU2";
            // 
            // pnlU5
            // 
            this.pnlU5.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU5.Controls.Add(this.cboU5);
            this.pnlU5.Controls.Add(this.lblU5);
            resources.ApplyResources(this.pnlU5, "pnlU5");
            this.pnlU5.Name = "pnlU5";
            // 
            // cboU5
            // 
            this.cboU5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU5, "cboU5");
            this.cboU5.FormattingEnabled = true;
            this.cboU5.Name = "cboU5";
            // 
            // lblU5
            // 
            resources.ApplyResources(this.lblU5, "lblU5");
            this.lblU5.Name = "lblU5";
            // 
            // pnlU4
            // 
            this.pnlU4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlU4.Controls.Add(this.cboU4);
            this.pnlU4.Controls.Add(this.lblU4);
            resources.ApplyResources(this.pnlU4, "pnlU4");
            this.pnlU4.Name = "pnlU4";
            // 
            // cboU4
            // 
            this.cboU4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU4, "cboU4");
            this.cboU4.FormattingEnabled = true;
            this.cboU4.Name = "cboU4";
            // 
            // lblU4
            // 
            resources.ApplyResources(this.lblU4, "lblU4");
            this.lblU4.Name = "lblU4";
            // 
            // lblU11
            // 
            resources.ApplyResources(this.lblU11, "lblU11");
            this.lblU11.Name = "lblU11";
            // 
            // cboU11
            // 
            this.cboU11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU11, "cboU11");
            this.cboU11.FormattingEnabled = true;
            this.cboU11.Items.AddRange(new object[] {
            resources.GetString("cboU11.Items"),
            resources.GetString("cboU11.Items1"),
            resources.GetString("cboU11.Items2"),
            resources.GetString("cboU11.Items3"),
            resources.GetString("cboU11.Items4")});
            this.cboU11.Name = "cboU11";
            // 
            // pnlU11
            // 
            this.pnlU11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlU11.Controls.Add(this.cboU11);
            this.pnlU11.Controls.Add(this.lblU11);
            resources.ApplyResources(this.pnlU11, "pnlU11");
            this.pnlU11.Name = "pnlU11";
            // 
            // lblU12
            // 
            resources.ApplyResources(this.lblU12, "lblU12");
            this.lblU12.Name = "lblU12";
            // 
            // cboU12
            // 
            this.cboU12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU12, "cboU12");
            this.cboU12.FormattingEnabled = true;
            this.cboU12.Items.AddRange(new object[] {
            resources.GetString("cboU12.Items"),
            resources.GetString("cboU12.Items1"),
            resources.GetString("cboU12.Items2"),
            resources.GetString("cboU12.Items3"),
            resources.GetString("cboU12.Items4")});
            this.cboU12.Name = "cboU12";
            // 
            // pnlU12
            // 
            this.pnlU12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlU12.Controls.Add(this.cboU12);
            this.pnlU12.Controls.Add(this.lblU12);
            resources.ApplyResources(this.pnlU12, "pnlU12");
            this.pnlU12.Name = "pnlU12";
            // 
            // lblU13
            // 
            resources.ApplyResources(this.lblU13, "lblU13");
            this.lblU13.Name = "lblU13";
            // 
            // cboU13
            // 
            this.cboU13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU13, "cboU13");
            this.cboU13.FormattingEnabled = true;
            this.cboU13.Items.AddRange(new object[] {
            resources.GetString("cboU13.Items"),
            resources.GetString("cboU13.Items1"),
            resources.GetString("cboU13.Items2"),
            resources.GetString("cboU13.Items3"),
            resources.GetString("cboU13.Items4")});
            this.cboU13.Name = "cboU13";
            // 
            // pnlU13
            // 
            this.pnlU13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlU13.Controls.Add(this.cboU13);
            this.pnlU13.Controls.Add(this.lblU13);
            resources.ApplyResources(this.pnlU13, "pnlU13");
            this.pnlU13.Name = "pnlU13";
            // 
            // lblU14
            // 
            resources.ApplyResources(this.lblU14, "lblU14");
            this.lblU14.Name = "lblU14";
            // 
            // cboU14
            // 
            this.cboU14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU14, "cboU14");
            this.cboU14.FormattingEnabled = true;
            this.cboU14.Items.AddRange(new object[] {
            resources.GetString("cboU14.Items"),
            resources.GetString("cboU14.Items1"),
            resources.GetString("cboU14.Items2"),
            resources.GetString("cboU14.Items3"),
            resources.GetString("cboU14.Items4")});
            this.cboU14.Name = "cboU14";
            // 
            // pnlU14
            // 
            this.pnlU14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlU14.Controls.Add(this.cboU14);
            this.pnlU14.Controls.Add(this.lblU14);
            resources.ApplyResources(this.pnlU14, "pnlU14");
            this.pnlU14.Name = "pnlU14";
            // 
            // lblU15
            // 
            resources.ApplyResources(this.lblU15, "lblU15");
            this.lblU15.Name = "lblU15";
            // 
            // cboU15
            // 
            this.cboU15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboU15, "cboU15");
            this.cboU15.FormattingEnabled = true;
            this.cboU15.Items.AddRange(new object[] {
            resources.GetString("cboU15.Items"),
            resources.GetString("cboU15.Items1"),
            resources.GetString("cboU15.Items2"),
            resources.GetString("cboU15.Items3"),
            resources.GetString("cboU15.Items4")});
            this.cboU15.Name = "cboU15";
            // 
            // pnlU15
            // 
            this.pnlU15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlU15.Controls.Add(this.cboU15);
            this.pnlU15.Controls.Add(this.lblU15);
            resources.ApplyResources(this.pnlU15, "pnlU15");
            this.pnlU15.Name = "pnlU15";
            // 
            // frmProfiles
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pnlU11);
            this.Controls.Add(this.pnlU15);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pnlU13);
            this.Controls.Add(this.pnlU12);
            this.Controls.Add(this.pnlU14);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfiles";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.frmProfiles_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlU1.ResumeLayout(false);
            this.pnlU1.PerformLayout();
            this.pnlU9.ResumeLayout(false);
            this.pnlU9.PerformLayout();
            this.pnlU10.ResumeLayout(false);
            this.pnlU10.PerformLayout();
            this.pnlU8.ResumeLayout(false);
            this.pnlU8.PerformLayout();
            this.pnlU7.ResumeLayout(false);
            this.pnlU7.PerformLayout();
            this.pnlU3.ResumeLayout(false);
            this.pnlU3.PerformLayout();
            this.pnlU6.ResumeLayout(false);
            this.pnlU6.PerformLayout();
            this.pnlU2.ResumeLayout(false);
            this.pnlU2.PerformLayout();
            this.pnlU5.ResumeLayout(false);
            this.pnlU5.PerformLayout();
            this.pnlU4.ResumeLayout(false);
            this.pnlU4.PerformLayout();
            this.pnlU11.ResumeLayout(false);
            this.pnlU11.PerformLayout();
            this.pnlU12.ResumeLayout(false);
            this.pnlU12.PerformLayout();
            this.pnlU13.ResumeLayout(false);
            this.pnlU13.PerformLayout();
            this.pnlU14.ResumeLayout(false);
            this.pnlU14.PerformLayout();
            this.pnlU15.ResumeLayout(false);
            this.pnlU15.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cboProfile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.ListBox lbAllUsers;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCurrentUser;
        private System.Windows.Forms.ListBox lbDefault;
        private System.Windows.Forms.ListBox lbAdult;
        private System.Windows.Forms.ListBox lbTeen;
        private System.Windows.Forms.ListBox lbChild;
        private System.Windows.Forms.ListBox lbOFF;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlU15;
        private System.Windows.Forms.ComboBox cboU15;
        private System.Windows.Forms.Label lblU15;
        private System.Windows.Forms.Panel pnlU14;
        private System.Windows.Forms.ComboBox cboU14;
        private System.Windows.Forms.Label lblU14;
        private System.Windows.Forms.Panel pnlU13;
        private System.Windows.Forms.ComboBox cboU13;
        private System.Windows.Forms.Label lblU13;
        private System.Windows.Forms.Panel pnlU12;
        private System.Windows.Forms.ComboBox cboU12;
        private System.Windows.Forms.Label lblU12;
        private System.Windows.Forms.Panel pnlU11;
        private System.Windows.Forms.ComboBox cboU11;
        private System.Windows.Forms.Label lblU11;
        private System.Windows.Forms.Panel pnlU10;
        private System.Windows.Forms.ComboBox cboU10;
        private System.Windows.Forms.Label lblU10;
        private System.Windows.Forms.Panel pnlU9;
        private System.Windows.Forms.ComboBox cboU9;
        private System.Windows.Forms.Label lblU9;
        private System.Windows.Forms.Panel pnlU8;
        private System.Windows.Forms.ComboBox cboU8;
        private System.Windows.Forms.Label lblU8;
        private System.Windows.Forms.Panel pnlU7;
        private System.Windows.Forms.ComboBox cboU7;
        private System.Windows.Forms.Label lblU7;
        private System.Windows.Forms.Panel pnlU6;
        private System.Windows.Forms.ComboBox cboU6;
        private System.Windows.Forms.Label lblU6;
        private System.Windows.Forms.Panel pnlU5;
        private System.Windows.Forms.ComboBox cboU5;
        private System.Windows.Forms.Label lblU5;
        private System.Windows.Forms.Panel pnlU4;
        private System.Windows.Forms.ComboBox cboU4;
        private System.Windows.Forms.Label lblU4;
        private System.Windows.Forms.Panel pnlU2;
        private System.Windows.Forms.ComboBox cboU2;
        private System.Windows.Forms.Label lblU2;
        private System.Windows.Forms.Panel pnlU3;
        private System.Windows.Forms.ComboBox cboU3;
        private System.Windows.Forms.Label lblU3;
        private System.Windows.Forms.Panel pnlU1;
        private System.Windows.Forms.ComboBox cboU1;
        private System.Windows.Forms.Label lblU1;
        private System.Windows.Forms.Label label9;
    }
}
