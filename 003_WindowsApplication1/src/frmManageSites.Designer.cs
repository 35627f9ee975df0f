namespace WindowsApplication1
{
    partial class frmManageSites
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageSites));
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblWhiteTitle = new System.Windows.Forms.Label();
            this.lstWhite = new System.Windows.Forms.ListView();
            this.WhitwMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnEditW = new System.Windows.Forms.Button();
            this.btnSearchW = new System.Windows.Forms.Button();
            this.btnRemoveAllW = new System.Windows.Forms.Button();
            this.btnAddW = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRemoveW = new System.Windows.Forms.Button();
            this.btnSearchB = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnRemoveB = new System.Windows.Forms.Button();
            this.btnAddB = new System.Windows.Forms.Button();
            this.btnRemoveAllB = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBlackTitle = new System.Windows.Forms.Label();
            this.lstBlack = new System.Windows.Forms.ListView();
            this.BlackMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditB = new System.Windows.Forms.Button();
            this.lstBlack2 = new System.Windows.Forms.ListBox();
            this.lstWhite2 = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox9.SuspendLayout();
            this.WhitwMenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.BlackMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblWhiteTitle);
            this.groupBox9.Controls.Add(this.lstWhite);
            this.groupBox9.Controls.Add(this.textBox1);
            this.groupBox9.Controls.Add(this.btnEditW);
            this.groupBox9.Controls.Add(this.btnSearchW);
            this.groupBox9.Controls.Add(this.btnRemoveAllW);
            this.groupBox9.Controls.Add(this.btnAddW);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Controls.Add(this.btnRemoveW);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // lblWhiteTitle
            // 
            resources.ApplyResources(this.lblWhiteTitle, "lblWhiteTitle");
            this.lblWhiteTitle.Name = "lblWhiteTitle";
            // 
            // lstWhite
            // 
            this.lstWhite.ContextMenuStrip = this.WhitwMenuStrip;
            this.lstWhite.FullRowSelect = true;
            this.lstWhite.GridLines = true;
            this.lstWhite.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            resources.ApplyResources(this.lstWhite, "lstWhite");
            this.lstWhite.MultiSelect = false;
            this.lstWhite.Name = "lstWhite";
            this.lstWhite.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstWhite.UseCompatibleStateImageBehavior = false;
            this.lstWhite.View = System.Windows.Forms.View.Details;
            this.lstWhite.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lstWhite_ColumnWidthChanged);
            this.lstWhite.DoubleClick += new System.EventHandler(this.lstWhite_DoubleClick_1);
            this.lstWhite.Leave += new System.EventHandler(this.lstWhite_Leave);
            this.lstWhite.Enter += new System.EventHandler(this.lstWhite_Enter);
            this.lstWhite.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstWhite_ItemSelectionChanged);
            this.lstWhite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstWhite_KeyDown);
            // 
            // WhitwMenuStrip
            // 
            this.WhitwMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeToolStripMenuItem,
            this.clearAllToolStripMenuItem});
            this.WhitwMenuStrip.Name = "contextMenuStrip1";
            this.WhitwMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.WhitwMenuStrip, "WhitwMenuStrip");
            this.WhitwMenuStrip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.WhitwMenuStrip_MouseClick);
            this.WhitwMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            resources.ApplyResources(this.clearAllToolStripMenuItem, "clearAllToolStripMenuItem");
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // btnEditW
            // 
            resources.ApplyResources(this.btnEditW, "btnEditW");
            this.btnEditW.Name = "btnEditW";
            this.btnEditW.UseVisualStyleBackColor = true;
            this.btnEditW.Click += new System.EventHandler(this.btnEditW_Click);
            // 
            // btnSearchW
            // 
            resources.ApplyResources(this.btnSearchW, "btnSearchW");
            this.btnSearchW.Image = global::WindowsApplication1.Properties.Resources.images;
            this.btnSearchW.Name = "btnSearchW";
            this.btnSearchW.UseVisualStyleBackColor = true;
            this.btnSearchW.Click += new System.EventHandler(this.btnSearchW_Click);
            // 
            // btnRemoveAllW
            // 
            resources.ApplyResources(this.btnRemoveAllW, "btnRemoveAllW");
            this.btnRemoveAllW.Name = "btnRemoveAllW";
            this.btnRemoveAllW.UseVisualStyleBackColor = true;
            this.btnRemoveAllW.Click += new System.EventHandler(this.btnRemoveAllW_Click);
            // 
            // btnAddW
            // 
            resources.ApplyResources(this.btnAddW, "btnAddW");
            this.btnAddW.Name = "btnAddW";
            this.btnAddW.UseVisualStyleBackColor = true;
            this.btnAddW.Click += new System.EventHandler(this.btnAddW_Click_1);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnRemoveW
            // 
            resources.ApplyResources(this.btnRemoveW, "btnRemoveW");
            this.btnRemoveW.Name = "btnRemoveW";
            this.btnRemoveW.UseVisualStyleBackColor = true;
            this.btnRemoveW.Click += new System.EventHandler(this.btnRemoveW_Click);
            // 
            // btnSearchB
            // 
            resources.ApplyResources(this.btnSearchB, "btnSearchB");
            this.btnSearchB.Image = global::WindowsApplication1.Properties.Resources.images;
            this.btnSearchB.Name = "btnSearchB";
            this.btnSearchB.UseVisualStyleBackColor = true;
            this.btnSearchB.Click += new System.EventHandler(this.btnSearchB_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // btnRemoveB
            // 
            resources.ApplyResources(this.btnRemoveB, "btnRemoveB");
            this.btnRemoveB.Name = "btnRemoveB";
            this.btnRemoveB.UseVisualStyleBackColor = true;
            this.btnRemoveB.Click += new System.EventHandler(this.btnRemoveB_Click);
            // 
            // btnAddB
            // 
            resources.ApplyResources(this.btnAddB, "btnAddB");
            this.btnAddB.Name = "btnAddB";
            this.btnAddB.UseVisualStyleBackColor = true;
            this.btnAddB.Click += new System.EventHandler(this.btnAddB_Click);
            // 
            // btnRemoveAllB
            // 
            resources.ApplyResources(this.btnRemoveAllB, "btnRemoveAllB");
            this.btnRemoveAllB.Name = "btnRemoveAllB";
            this.btnRemoveAllB.UseVisualStyleBackColor = true;
            this.btnRemoveAllB.Click += new System.EventHandler(this.btnRemoveAllB_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblBlackTitle);
            this.groupBox1.Controls.Add(this.lstBlack);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.btnRemoveB);
            this.groupBox1.Controls.Add(this.btnSearchB);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnEditB);
            this.groupBox1.Controls.Add(this.btnRemoveAllB);
            this.groupBox1.Controls.Add(this.btnAddB);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblBlackTitle
            // 
            resources.ApplyResources(this.lblBlackTitle, "lblBlackTitle");
            this.lblBlackTitle.Name = "lblBlackTitle";
            // 
            // lstBlack
            // 
            this.lstBlack.ContextMenuStrip = this.BlackMenuStrip;
            resources.ApplyResources(this.lstBlack, "lstBlack");
            this.lstBlack.FullRowSelect = true;
            this.lstBlack.GridLines = true;
            this.lstBlack.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstBlack.MultiSelect = false;
            this.lstBlack.Name = "lstBlack";
            this.lstBlack.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstBlack.UseCompatibleStateImageBehavior = false;
            this.lstBlack.View = System.Windows.Forms.View.Details;
            this.lstBlack.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lstBlack_ColumnWidthChanged);
            this.lstBlack.DoubleClick += new System.EventHandler(this.lstBlack_DoubleClick);
            this.lstBlack.Leave += new System.EventHandler(this.lstBlack_Leave);
            this.lstBlack.Enter += new System.EventHandler(this.lstBlack_Enter);
            this.lstBlack.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstBlack_ItemSelectionChanged);
            this.lstBlack.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstBlack_KeyDown);
            // 
            // BlackMenuStrip
            // 
            this.BlackMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem1,
            this.editToolStripMenuItem1,
            this.toolStripSeparator2,
            this.clearToolStripMenuItem,
            this.clearAllToolStripMenuItem1});
            this.BlackMenuStrip.Name = "BlackMenuStrip";
            this.BlackMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.BlackMenuStrip, "BlackMenuStrip");
            this.BlackMenuStrip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BlackMenuStrip_MouseClick);
            this.BlackMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.BlackMenuStrip_Opening);
            // 
            // addToolStripMenuItem1
            // 
            this.addToolStripMenuItem1.Name = "addToolStripMenuItem1";
            resources.ApplyResources(this.addToolStripMenuItem1, "addToolStripMenuItem1");
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            resources.ApplyResources(this.editToolStripMenuItem1, "editToolStripMenuItem1");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            resources.ApplyResources(this.clearToolStripMenuItem, "clearToolStripMenuItem");
            // 
            // clearAllToolStripMenuItem1
            // 
            this.clearAllToolStripMenuItem1.Name = "clearAllToolStripMenuItem1";
            resources.ApplyResources(this.clearAllToolStripMenuItem1, "clearAllToolStripMenuItem1");
            // 
            // btnEditB
            // 
            resources.ApplyResources(this.btnEditB, "btnEditB");
            this.btnEditB.Name = "btnEditB";
            this.btnEditB.UseVisualStyleBackColor = true;
            this.btnEditB.Click += new System.EventHandler(this.btnEditB_Click);
            // 
            // lstBlack2
            // 
            this.lstBlack2.FormattingEnabled = true;
            resources.ApplyResources(this.lstBlack2, "lstBlack2");
            this.lstBlack2.Name = "lstBlack2";
            // 
            // lstWhite2
            // 
            this.lstWhite2.FormattingEnabled = true;
            resources.ApplyResources(this.lstWhite2, "lstWhite2");
            this.lstWhite2.Name = "lstWhite2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // frmManageSites
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lstWhite2);
            this.Controls.Add(this.lstBlack2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManageSites";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmManageSites_Load);
            this.Activated += new System.EventHandler(this.frmManageSites_Activated);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.WhitwMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.BlackMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnRemoveW;
        private System.Windows.Forms.Button btnAddW;
        private System.Windows.Forms.Button btnRemoveAllW;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button btnRemoveB;
        private System.Windows.Forms.Button btnAddB;
        private System.Windows.Forms.Button btnRemoveAllB;
        private System.Windows.Forms.Button btnSearchW;
        private System.Windows.Forms.Button btnSearchB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEditW;
        private System.Windows.Forms.Button btnEditB;
        private System.Windows.Forms.ListBox lstBlack2;
        private System.Windows.Forms.ListBox lstWhite2;
        private System.Windows.Forms.ListView lstWhite;
        private System.Windows.Forms.ListView lstBlack;
        private System.Windows.Forms.ContextMenuStrip WhitwMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip BlackMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblWhiteTitle;
        private System.Windows.Forms.Label lblBlackTitle;
    }
}
