using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Summary description for frmProDetail.
	/// </summary>
	public class frmProDetail : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ColumnHeader clmExe_Name;
		private System.Windows.Forms.ColumnHeader clmExe_Desc;
		private System.Windows.Forms.ColumnHeader clmDate_Time;
		private System.Windows.Forms.ColumnHeader clmUsage;
		private System.Windows.Forms.ColumnHeader clmPath;
		private System.Windows.Forms.ListView listProDetail;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmProDetail()
		{
			InitializeComponent();
		
			// Runs after InitializeComponent because it writes into the columns and button it
			// creates.
			this.LoadInterface();
		}

		/// <summary>
		/// Load interface texts from the resource manager
		/// </summary>
		private void LoadInterface()
		{
			try
			{
				this.Text = GlobalVariable.ResxManager.GetString("ProductivityDetail");
				listProDetail.Columns[0].Text = GlobalVariable.ResxManager.GetString("ApplicationName");
				listProDetail.Columns[1].Text = GlobalVariable.ResxManager.GetString("ApplicationDescription");
				// A column header shows "&" as it is, matching the designer text "Date & Time".
				listProDetail.Columns[2].Text = GlobalVariable.ResxManager.GetString("Date") + " & " + GlobalVariable.ResxManager.GetString("Time");
				listProDetail.Columns[3].Text = GlobalVariable.ResxManager.GetString("Usage");
				listProDetail.Columns[4].Text = GlobalVariable.ResxManager.GetString("Path");
				btnClose.Text = GlobalVariable.ResxManager.GetString("Close");
			}
			catch (Exception){}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmProDetail_Load(object sender, System.EventArgs e)
		{
			// The records shown are filtered on GlobalVariable.PcUser and GlobalVariable.ProgName,
			// so both must be set before the form is shown.
			label1.Text = GlobalVariable.PcUser;
			// frmReport shows one shared instance again and again: the last program's rows go.
			listProDetail.Items.Clear();
			Display();
		}

		/// <summary>
		/// get time format from variable
		/// </summary>
		/// <param name="usage">input variable</param>
		/// <returns> formatted variable</returns>
		private string getTime(int usage)
		{
			string formatted = "";

			string x = "";
			string y = "";
			string z = "";

			int mod = 0;
			int two_digit_mod = 0;
			int three_digit_mod = 0;
			int multiply = 0;
			int hours = 0;

			// Negative input also takes this branch and is printed with a leading "0", e.g. -5
			// gives "00:00:0-5".
			if(usage < 60)
			{
				if(usage > 9)
					formatted = "00:00:" + usage;

				else
					formatted = "00:00:0" + usage;
			}

			else if((usage >= 60) && (usage < 3600))
			{
				// Example: 125 s gives mod 5 and two_digit_mod 2, so the result is "00:02:05".
				mod = usage % 60;
				multiply = usage - mod;
				two_digit_mod = multiply / 60;

				if(mod > 9)
					x = "" + mod;

				else
					x = "0" + mod;

				if(two_digit_mod > 9)
					y = "" + two_digit_mod;
			
				else
					y = "0" + two_digit_mod;

				formatted = ("00:"+ y + ":" + x );
			}

			else if(usage >= 3600)
			{
				mod = usage % 60;
				multiply = usage - mod;
				two_digit_mod = multiply / 60;
				// three_digit_mod holds the minutes left after removing whole hours. Example: 3725
				// s gives mod 5, two_digit_mod 62, three_digit_mod 2, hours 1, so the result is
				// "01:02:05".
				three_digit_mod = two_digit_mod % 60;
				hours = two_digit_mod - three_digit_mod;
				hours = hours / 60;

				if(mod > 9)
					x = "" + mod;

				else
					x = "0" + mod;

				if(three_digit_mod > 9)
					y = "" + three_digit_mod;

				else
					y = "0" + three_digit_mod;

				// Hours are only zero-padded to two digits; 100 hours or more prints as three or
				// more digits, e.g. 360000 s gives "100:00:00".
				if(hours > 9)
					z = "" + hours;

				else
					z = "0" + hours;

				formatted = z + ":" + y + ":" + x;
			}

			return formatted;
		}

		/// <summary>
		/// Display the recieved data for the selected user and program
		/// </summary>
		private void Display()
		{
			string Exe_Name = "";
			string Exe_Desc = "";
			string Exe_Date_Time = "";
			string timeUsage = "";
			string path = "";

			if(GlobalVariable.SearchBy == "each_user")
			{
				// Each record spans 9 consecutive entries: [i] user, [i+1] date and time, [i+2]
				// usage in seconds, [i+4] program name, [i+7] description, [i+8] path. A count
				// that is not a multiple of 9 makes the i+8 read run past the end.
				for(int i = 0 ; i < GlobalVariable.CpEachUserInfo.Count; i = i + 9)		// for loop for iterating pcUser data
				{
					if(((GlobalVariable.PcUser == GlobalVariable.CpEachUserInfo[i].ToString()) && (GlobalVariable.ProgName == GlobalVariable.CpEachUserInfo[i + 4].ToString()))) //an if statement that will match the input from the search field and adds the item if true
					{
						Exe_Name = GlobalVariable.CpEachUserInfo[i + 4].ToString();
						Exe_Desc = GlobalVariable.CpEachUserInfo[i + 7].ToString();
						Exe_Date_Time = GlobalVariable.CpEachUserInfo[i + 1].ToString();

						try
						{
							// If the usage entry does not parse as an int, the usage cell stays
							// empty.
							timeUsage = this.getTime(int.Parse(GlobalVariable.CpEachUserInfo[i + 2].ToString()));
						}
						catch{ timeUsage = ""; }

						path = GlobalVariable.CpEachUserInfo[i + 8].ToString();

						string[] itemColumns = new string[] 
						{ 
							Exe_Name, Exe_Desc, Exe_Date_Time, timeUsage, path
						};

						ListViewItem item = new ListViewItem(itemColumns);

						listProDetail.Items.Add(item);
					}
				}
			}
			else if(GlobalVariable.SearchBy == "all_users")
			{
				for(int i = 0 ; i < GlobalVariable.CpAllUserInfo.Count; i = i + 9)		// for loop for iterating pcUser data
				{
					if(((GlobalVariable.PcUser == GlobalVariable.CpAllUserInfo[i].ToString()) && (GlobalVariable.ProgName == GlobalVariable.CpAllUserInfo[i + 4].ToString()))) //an if statement that will match the input from the search field and adds the item if true
					{
						Exe_Name = GlobalVariable.CpAllUserInfo[i + 4].ToString();
						Exe_Desc = GlobalVariable.CpAllUserInfo[i + 7].ToString();
						Exe_Date_Time = GlobalVariable.CpAllUserInfo[i + 1].ToString();

						try
						{
							timeUsage = this.getTime(int.Parse(GlobalVariable.CpAllUserInfo[i + 2].ToString()));
						}
						catch{ timeUsage = ""; }

						path = GlobalVariable.CpAllUserInfo[i + 8].ToString();

						string[] itemColumns = new string[] 
						{ 
							Exe_Name, Exe_Desc, Exe_Date_Time, timeUsage, path
						};

						ListViewItem item = new ListViewItem(itemColumns);

						listProDetail.Items.Add(item);
					}
				}
			}
			else
			{
				// Any SearchBy value other than "each_user" or "all_users" reads CpAllData.
				for(int i = 0 ; i < GlobalVariable.CpAllData.Count; i = i + 9)		// for loop for iterating pcUser data
				{
					if(((GlobalVariable.PcUser == GlobalVariable.CpAllData[i].ToString()) && (GlobalVariable.ProgName == GlobalVariable.CpAllData[i + 4].ToString()))) //an if statement that will match the input from the search field and adds the item if true
					{
						Exe_Name = GlobalVariable.CpAllData[i + 4].ToString();
						Exe_Desc = GlobalVariable.CpAllData[i + 7].ToString();
						Exe_Date_Time = GlobalVariable.CpAllData[i + 1].ToString();

						try
						{
							timeUsage = this.getTime(int.Parse(GlobalVariable.CpAllData[i + 2].ToString()));
						}
						catch{ timeUsage = ""; }

						path = GlobalVariable.CpAllData[i + 8].ToString();

						string[] itemColumns = new string[] 
						{ 
							Exe_Name, Exe_Desc, Exe_Date_Time, timeUsage, path
						};

						ListViewItem item = new ListViewItem(itemColumns);

						listProDetail.Items.Add(item);
					}
				}
			}
		}

		private void listProDetail_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// The sorter is installed on the first click and kept, so LastSort holds the column
			// of the last sort. Assigning ListViewItemSorter also makes the ListView re-sort
			// immediately.
			ListViewSorter lvwColumnSorter = new ListViewSorter();
			if (!(listProDetail.ListViewItemSorter is ListViewSorter))
				this.listProDetail.ListViewItemSorter = lvwColumnSorter;

			lvwColumnSorter = (ListViewSorter)listProDetail.ListViewItemSorter;

			// Determina si la columna pulsada es la ya ordenada.
			if (lvwColumnSorter.LastSort == e.Column)
			{
				// Invierte la dirección de ordenación del control ListView.
				if (listProDetail.Sorting == SortOrder.Ascending)
					listProDetail.Sorting = SortOrder.Descending;
				else
					listProDetail.Sorting = SortOrder.Ascending;
			}
			else
			{
				// A newly chosen column always starts in descending order.
				listProDetail.Sorting = SortOrder.Descending;
			}

			// The column must be set before Sort(), since Sort() compares items through this
			// sorter.
			lvwColumnSorter.ByColumn = e.Column;

			// Ordena el listView.
			this.listProDetail.Sort();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnClose = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.listProDetail = new System.Windows.Forms.ListView();
			this.clmExe_Name = new System.Windows.Forms.ColumnHeader();
			this.clmExe_Desc = new System.Windows.Forms.ColumnHeader();
			this.clmDate_Time = new System.Windows.Forms.ColumnHeader();
			this.clmUsage = new System.Windows.Forms.ColumnHeader();
			this.clmPath = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(598, 440);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "*Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label1.Location = new System.Drawing.Point(15, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "label1";
			// 
			// listProDetail
			// 
			this.listProDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmExe_Name,
            this.clmExe_Desc,
            this.clmDate_Time,
            this.clmUsage,
            this.clmPath});
			this.listProDetail.FullRowSelect = true;
			this.listProDetail.GridLines = true;
			this.listProDetail.Location = new System.Drawing.Point(18, 33);
			this.listProDetail.MultiSelect = false;
			this.listProDetail.Name = "listProDetail";
			this.listProDetail.Size = new System.Drawing.Size(655, 401);
			this.listProDetail.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listProDetail.TabIndex = 6;
			this.listProDetail.UseCompatibleStateImageBehavior = false;
			this.listProDetail.View = System.Windows.Forms.View.Details;
			this.listProDetail.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listProDetail_ColumnClick);
			// 
			// clmExe_Name
			// 
			this.clmExe_Name.Text = "*Application Name";
			this.clmExe_Name.Width = 100;
			// 
			// clmExe_Desc
			// 
			this.clmExe_Desc.Text = "*Application Description";
			this.clmExe_Desc.Width = 150;
			// 
			// clmDate_Time
			// 
			this.clmDate_Time.Text = "*Date & Time";
			this.clmDate_Time.Width = 120;
			// 
			// clmUsage
			// 
			this.clmUsage.Text = "*Usage";
			this.clmUsage.Width = 67;
			// 
			// clmPath
			// 
			this.clmPath.Text = "*Path";
			this.clmPath.Width = 233;
			// 
			// frmProDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(694, 475);
			this.Controls.Add(this.listProDetail);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProDetail";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "*Productivity Detail";
			this.Load += new System.EventHandler(this.frmProDetail_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
