using System;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;

namespace WindowsApplication1
{
    public partial class frmCateReportSummary : Form
    {

        /// <summary>
        /// Holds the timers, so Dispose below also disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

   /// <summary>
   /// Designer layout: each category has a name label whose Tag is the detail key and a count label
   /// that opens the same view.
   /// </summary>
   private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCateReportSummary));
            this.panel24 = new System.Windows.Forms.Panel();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.llbTotal = new System.Windows.Forms.LinkLabel();
            this.llbTotalVal = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlWhite = new System.Windows.Forms.Panel();
            this.llbWhite = new System.Windows.Forms.LinkLabel();
            this.llbWhiteVal = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlHacking = new System.Windows.Forms.Panel();
            this.llbHacking = new System.Windows.Forms.LinkLabel();
            this.llbHackingVal = new System.Windows.Forms.LinkLabel();
            this.pnlTobaccoA = new System.Windows.Forms.Panel();
            this.llbTobaccoA = new System.Windows.Forms.LinkLabel();
            this.llbTobaccoAVal = new System.Windows.Forms.LinkLabel();
            this.pnlVulgarity = new System.Windows.Forms.Panel();
            this.llbVulgarity = new System.Windows.Forms.LinkLabel();
            this.llbVulgarityVal = new System.Windows.Forms.LinkLabel();
            this.pnlWeapon = new System.Windows.Forms.Panel();
            this.llbWeaponry = new System.Windows.Forms.LinkLabel();
            this.llbWeaponryVal = new System.Windows.Forms.LinkLabel();
            this.pnlMurderS = new System.Windows.Forms.Panel();
            this.llbMurderS = new System.Windows.Forms.LinkLabel();
            this.llbMurderSVal = new System.Windows.Forms.LinkLabel();
            this.pnlDating = new System.Windows.Forms.Panel();
            this.llbDating = new System.Windows.Forms.LinkLabel();
            this.llbDatingVal = new System.Windows.Forms.LinkLabel();
            this.pnlGamble = new System.Windows.Forms.Panel();
            this.llbGamble = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.llbGambleVal = new System.Windows.Forms.LinkLabel();
            this.pnlLingerie = new System.Windows.Forms.Panel();
            this.llbLingerie = new System.Windows.Forms.LinkLabel();
            this.llbLingerieVal = new System.Windows.Forms.LinkLabel();
            this.pnlDrug = new System.Windows.Forms.Panel();
            this.llbDrug = new System.Windows.Forms.LinkLabel();
            this.llbDrugVal = new System.Windows.Forms.LinkLabel();
            this.pnlPorn = new System.Windows.Forms.Panel();
            this.llbPorn = new System.Windows.Forms.LinkLabel();
            this.llbPornVal = new System.Windows.Forms.LinkLabel();
            this.pnlHateD = new System.Windows.Forms.Panel();
            this.llbHateD = new System.Windows.Forms.LinkLabel();
            this.llbHateDVal = new System.Windows.Forms.LinkLabel();
            this.pnlNonPorn = new System.Windows.Forms.Panel();
            this.llbNonPorn = new System.Windows.Forms.LinkLabel();
            this.llbNonPornVal = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.llbSexHealth = new System.Windows.Forms.LinkLabel();
            this.llbSexHealthVal = new System.Windows.Forms.LinkLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.llbUserDefineCat = new System.Windows.Forms.LinkLabel();
            this.llbUserDefineCatVal = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblSocialNet = new System.Windows.Forms.LinkLabel();
            this.lblSocialNetVal = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnlTotal.SuspendLayout();
            this.panel18.SuspendLayout();
            this.pnlWhite.SuspendLayout();
            this.pnlHacking.SuspendLayout();
            this.pnlTobaccoA.SuspendLayout();
            this.pnlVulgarity.SuspendLayout();
            this.pnlWeapon.SuspendLayout();
            this.pnlMurderS.SuspendLayout();
            this.pnlDating.SuspendLayout();
            this.pnlGamble.SuspendLayout();
            this.pnlLingerie.SuspendLayout();
            this.pnlDrug.SuspendLayout();
            this.pnlPorn.SuspendLayout();
            this.pnlHateD.SuspendLayout();
            this.pnlNonPorn.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // pnlTotal
            // 
            this.pnlTotal.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTotal.Controls.Add(this.llbTotal);
            this.pnlTotal.Controls.Add(this.llbTotalVal);
            this.pnlTotal.Controls.Add(this.panel24);
            this.pnlTotal.Controls.Add(this.panel2);
            resources.ApplyResources(this.pnlTotal, "pnlTotal");
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.TabStop = true;
            // 
            // llbTotal
            // 
            this.llbTotal.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbTotal, "llbTotal");
            this.llbTotal.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbTotal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbTotal.LinkColor = System.Drawing.Color.Black;
            this.llbTotal.Name = "llbTotal";
            this.llbTotal.TabStop = true;
            this.llbTotal.Tag = "all";
            this.llbTotal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbTotal_LinkClicked);
            this.llbTotal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbTotal_MouseMove);
            this.llbTotal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbTotal_MouseDown);
            // 
            // llbTotalVal
            // 
            this.llbTotalVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbTotalVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.llbTotalVal, "llbTotalVal");
            this.llbTotalVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbTotalVal.Name = "llbTotalVal";
            this.llbTotalVal.TabStop = true;
            this.llbTotalVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbTotalVal_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel18.Controls.Add(this.label15);
            this.panel18.Controls.Add(this.label1);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.SystemColors.Menu;
            this.label15.Name = "label15";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.Menu;
            this.label1.Name = "label1";
            // 
            // pnlWhite
            // 
            this.pnlWhite.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlWhite.Controls.Add(this.llbWhite);
            this.pnlWhite.Controls.Add(this.llbWhiteVal);
            this.pnlWhite.Controls.Add(this.panel1);
            resources.ApplyResources(this.pnlWhite, "pnlWhite");
            this.pnlWhite.Name = "pnlWhite";
            this.pnlWhite.TabStop = true;
            // 
            // llbWhite
            // 
            this.llbWhite.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbWhite, "llbWhite");
            this.llbWhite.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbWhite.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbWhite.LinkColor = System.Drawing.Color.Black;
            this.llbWhite.Name = "llbWhite";
            this.llbWhite.TabStop = true;
            this.llbWhite.Tag = "20";
            this.llbWhite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbWhite_LinkClicked);
            this.llbWhite.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbWhite_MouseMove);
            this.llbWhite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbWhite_MouseDown);
            // 
            // llbWhiteVal
            // 
            this.llbWhiteVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbWhiteVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbWhiteVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbWhiteVal, "llbWhiteVal");
            this.llbWhiteVal.Name = "llbWhiteVal";
            this.llbWhiteVal.TabStop = true;
            this.llbWhiteVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbWhiteVal_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pnlHacking
            // 
            this.pnlHacking.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlHacking.Controls.Add(this.llbHacking);
            this.pnlHacking.Controls.Add(this.llbHackingVal);
            resources.ApplyResources(this.pnlHacking, "pnlHacking");
            this.pnlHacking.Name = "pnlHacking";
            this.pnlHacking.TabStop = true;
            // 
            // llbHacking
            // 
            this.llbHacking.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbHacking, "llbHacking");
            this.llbHacking.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbHacking.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbHacking.LinkColor = System.Drawing.Color.Black;
            this.llbHacking.Name = "llbHacking";
            this.llbHacking.TabStop = true;
            this.llbHacking.Tag = "5";
            this.llbHacking.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbHacking_LinkClicked);
            this.llbHacking.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbHacking_MouseMove);
            this.llbHacking.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbHacking_MouseDown);
            // 
            // llbHackingVal
            // 
            this.llbHackingVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbHackingVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbHackingVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbHackingVal, "llbHackingVal");
            this.llbHackingVal.Name = "llbHackingVal";
            this.llbHackingVal.TabStop = true;
            this.llbHackingVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbHackingVal_LinkClicked);
            // 
            // pnlTobaccoA
            // 
            this.pnlTobaccoA.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTobaccoA.Controls.Add(this.llbTobaccoA);
            this.pnlTobaccoA.Controls.Add(this.llbTobaccoAVal);
            resources.ApplyResources(this.pnlTobaccoA, "pnlTobaccoA");
            this.pnlTobaccoA.Name = "pnlTobaccoA";
            this.pnlTobaccoA.TabStop = true;
            // 
            // llbTobaccoA
            // 
            this.llbTobaccoA.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbTobaccoA, "llbTobaccoA");
            this.llbTobaccoA.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbTobaccoA.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbTobaccoA.LinkColor = System.Drawing.Color.Black;
            this.llbTobaccoA.Name = "llbTobaccoA";
            this.llbTobaccoA.TabStop = true;
            this.llbTobaccoA.Tag = "11";
            this.llbTobaccoA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbTobaccoA_LinkClicked);
            this.llbTobaccoA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbTobaccoA_MouseMove);
            this.llbTobaccoA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbTobaccoA_MouseDown);
            // 
            // llbTobaccoAVal
            // 
            this.llbTobaccoAVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbTobaccoAVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbTobaccoAVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbTobaccoAVal, "llbTobaccoAVal");
            this.llbTobaccoAVal.Name = "llbTobaccoAVal";
            this.llbTobaccoAVal.TabStop = true;
            this.llbTobaccoAVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbTobaccoAVal_LinkClicked);
            // 
            // pnlVulgarity
            // 
            this.pnlVulgarity.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlVulgarity.Controls.Add(this.llbVulgarity);
            this.pnlVulgarity.Controls.Add(this.llbVulgarityVal);
            resources.ApplyResources(this.pnlVulgarity, "pnlVulgarity");
            this.pnlVulgarity.Name = "pnlVulgarity";
            this.pnlVulgarity.TabStop = true;
            // 
            // llbVulgarity
            // 
            this.llbVulgarity.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbVulgarity, "llbVulgarity");
            this.llbVulgarity.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbVulgarity.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbVulgarity.LinkColor = System.Drawing.Color.Black;
            this.llbVulgarity.Name = "llbVulgarity";
            this.llbVulgarity.TabStop = true;
            this.llbVulgarity.Tag = "12";
            this.llbVulgarity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbVulgarity_LinkClicked);
            this.llbVulgarity.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbValgarity_MouseMove);
            this.llbVulgarity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbValgarity_MouseDown);
            // 
            // llbVulgarityVal
            // 
            this.llbVulgarityVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbVulgarityVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbVulgarityVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbVulgarityVal, "llbVulgarityVal");
            this.llbVulgarityVal.Name = "llbVulgarityVal";
            this.llbVulgarityVal.TabStop = true;
            this.llbVulgarityVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbVulgarityVal_LinkClicked);
            // 
            // pnlWeapon
            // 
            this.pnlWeapon.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlWeapon.Controls.Add(this.llbWeaponry);
            this.pnlWeapon.Controls.Add(this.llbWeaponryVal);
            resources.ApplyResources(this.pnlWeapon, "pnlWeapon");
            this.pnlWeapon.Name = "pnlWeapon";
            this.pnlWeapon.TabStop = true;
            // 
            // llbWeaponry
            // 
            this.llbWeaponry.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbWeaponry, "llbWeaponry");
            this.llbWeaponry.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbWeaponry.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbWeaponry.LinkColor = System.Drawing.Color.Black;
            this.llbWeaponry.Name = "llbWeaponry";
            this.llbWeaponry.TabStop = true;
            this.llbWeaponry.Tag = "13";
            this.llbWeaponry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbWeaponry_LinkClicked);
            this.llbWeaponry.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbWaeponry_MouseMove);
            this.llbWeaponry.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbWaeponry_MouseDown);
            // 
            // llbWeaponryVal
            // 
            this.llbWeaponryVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbWeaponryVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbWeaponryVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbWeaponryVal, "llbWeaponryVal");
            this.llbWeaponryVal.Name = "llbWeaponryVal";
            this.llbWeaponryVal.TabStop = true;
            this.llbWeaponryVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbWeaponryVal_LinkClicked);
            // 
            // pnlMurderS
            // 
            this.pnlMurderS.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlMurderS.Controls.Add(this.llbMurderS);
            this.pnlMurderS.Controls.Add(this.llbMurderSVal);
            resources.ApplyResources(this.pnlMurderS, "pnlMurderS");
            this.pnlMurderS.Name = "pnlMurderS";
            this.pnlMurderS.TabStop = true;
            // 
            // llbMurderS
            // 
            this.llbMurderS.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbMurderS, "llbMurderS");
            this.llbMurderS.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbMurderS.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbMurderS.LinkColor = System.Drawing.Color.Black;
            this.llbMurderS.Name = "llbMurderS";
            this.llbMurderS.TabStop = true;
            this.llbMurderS.Tag = "1";
            this.llbMurderS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbMurderS_LinkClicked);
            this.llbMurderS.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbMurderS_MouseMove);
            this.llbMurderS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbMurderS_MouseDown);
            // 
            // llbMurderSVal
            // 
            this.llbMurderSVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbMurderSVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbMurderSVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbMurderSVal, "llbMurderSVal");
            this.llbMurderSVal.Name = "llbMurderSVal";
            this.llbMurderSVal.TabStop = true;
            this.llbMurderSVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbMurderSVal_LinkClicked);
            // 
            // pnlDating
            // 
            this.pnlDating.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDating.Controls.Add(this.llbDating);
            this.pnlDating.Controls.Add(this.llbDatingVal);
            resources.ApplyResources(this.pnlDating, "pnlDating");
            this.pnlDating.Name = "pnlDating";
            this.pnlDating.TabStop = true;
            // 
            // llbDating
            // 
            this.llbDating.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbDating, "llbDating");
            this.llbDating.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbDating.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbDating.LinkColor = System.Drawing.Color.Black;
            this.llbDating.Name = "llbDating";
            this.llbDating.TabStop = true;
            this.llbDating.Tag = "2";
            this.llbDating.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbDating_LinkClicked);
            this.llbDating.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbDating_MouseMove);
            this.llbDating.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbDating_MouseDown);
            // 
            // llbDatingVal
            // 
            this.llbDatingVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbDatingVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbDatingVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbDatingVal, "llbDatingVal");
            this.llbDatingVal.Name = "llbDatingVal";
            this.llbDatingVal.TabStop = true;
            this.llbDatingVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbDatingVal_LinkClicked);
            // 
            // pnlGamble
            // 
            this.pnlGamble.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlGamble.Controls.Add(this.llbGamble);
            this.pnlGamble.Controls.Add(this.groupBox1);
            this.pnlGamble.Controls.Add(this.llbGambleVal);
            resources.ApplyResources(this.pnlGamble, "pnlGamble");
            this.pnlGamble.Name = "pnlGamble";
            this.pnlGamble.TabStop = true;
            // 
            // llbGamble
            // 
            this.llbGamble.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbGamble, "llbGamble");
            this.llbGamble.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbGamble.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbGamble.LinkColor = System.Drawing.Color.Black;
            this.llbGamble.Name = "llbGamble";
            this.llbGamble.TabStop = true;
            this.llbGamble.Tag = "4";
            this.llbGamble.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbGamble_LinkClicked);
            this.llbGamble.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbGamble_MouseMove);
            this.llbGamble.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbGamble_MouseDown);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // llbGambleVal
            // 
            this.llbGambleVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbGambleVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbGambleVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbGambleVal, "llbGambleVal");
            this.llbGambleVal.Name = "llbGambleVal";
            this.llbGambleVal.TabStop = true;
            this.llbGambleVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbGambleVal_LinkClicked);
            // 
            // pnlLingerie
            // 
            this.pnlLingerie.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLingerie.Controls.Add(this.llbLingerie);
            this.pnlLingerie.Controls.Add(this.llbLingerieVal);
            resources.ApplyResources(this.pnlLingerie, "pnlLingerie");
            this.pnlLingerie.Name = "pnlLingerie";
            this.pnlLingerie.TabStop = true;
            // 
            // llbLingerie
            // 
            this.llbLingerie.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbLingerie, "llbLingerie");
            this.llbLingerie.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbLingerie.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbLingerie.LinkColor = System.Drawing.Color.Black;
            this.llbLingerie.Name = "llbLingerie";
            this.llbLingerie.TabStop = true;
            this.llbLingerie.Tag = "7";
            this.llbLingerie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbLingerie_LinkClicked);
            this.llbLingerie.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbLingerie_MouseMove);
            this.llbLingerie.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbLingerie_MouseDown);
            // 
            // llbLingerieVal
            // 
            this.llbLingerieVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbLingerieVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbLingerieVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbLingerieVal, "llbLingerieVal");
            this.llbLingerieVal.Name = "llbLingerieVal";
            this.llbLingerieVal.TabStop = true;
            this.llbLingerieVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbLingerieVal_LinkClicked);
            // 
            // pnlDrug
            // 
            this.pnlDrug.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDrug.Controls.Add(this.llbDrug);
            this.pnlDrug.Controls.Add(this.llbDrugVal);
            resources.ApplyResources(this.pnlDrug, "pnlDrug");
            this.pnlDrug.Name = "pnlDrug";
            this.pnlDrug.TabStop = true;
            // 
            // llbDrug
            // 
            this.llbDrug.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbDrug, "llbDrug");
            this.llbDrug.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbDrug.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbDrug.LinkColor = System.Drawing.Color.Black;
            this.llbDrug.Name = "llbDrug";
            this.llbDrug.TabStop = true;
            this.llbDrug.Tag = "3";
            this.llbDrug.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbDrug_LinkClicked);
            this.llbDrug.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbDrug_MouseMove);
            this.llbDrug.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbDrug_MouseDown);
            // 
            // llbDrugVal
            // 
            this.llbDrugVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbDrugVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbDrugVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbDrugVal, "llbDrugVal");
            this.llbDrugVal.Name = "llbDrugVal";
            this.llbDrugVal.TabStop = true;
            this.llbDrugVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbDrugVal_LinkClicked);
            // 
            // pnlPorn
            // 
            this.pnlPorn.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlPorn.Controls.Add(this.llbPorn);
            this.pnlPorn.Controls.Add(this.llbPornVal);
            resources.ApplyResources(this.pnlPorn, "pnlPorn");
            this.pnlPorn.Name = "pnlPorn";
            this.pnlPorn.TabStop = true;
            // 
            // llbPorn
            // 
            this.llbPorn.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbPorn, "llbPorn");
            this.llbPorn.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbPorn.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbPorn.LinkColor = System.Drawing.Color.Black;
            this.llbPorn.Name = "llbPorn";
            this.llbPorn.TabStop = true;
            this.llbPorn.Tag = "8";
            this.llbPorn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbPorn_LinkClicked);
            this.llbPorn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbPorn_MouseMove);
            this.llbPorn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbPorn_MouseDown);
            // 
            // llbPornVal
            // 
            this.llbPornVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbPornVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbPornVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbPornVal, "llbPornVal");
            this.llbPornVal.Name = "llbPornVal";
            this.llbPornVal.TabStop = true;
            this.llbPornVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbPornVal_LinkClicked);
            // 
            // pnlHateD
            // 
            this.pnlHateD.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlHateD.Controls.Add(this.llbHateD);
            this.pnlHateD.Controls.Add(this.llbHateDVal);
            resources.ApplyResources(this.pnlHateD, "pnlHateD");
            this.pnlHateD.Name = "pnlHateD";
            this.pnlHateD.TabStop = true;
            // 
            // llbHateD
            // 
            this.llbHateD.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbHateD, "llbHateD");
            this.llbHateD.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbHateD.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbHateD.LinkColor = System.Drawing.Color.Black;
            this.llbHateD.Name = "llbHateD";
            this.llbHateD.TabStop = true;
            this.llbHateD.Tag = "6";
            this.llbHateD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbHateD_LinkClicked);
            this.llbHateD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbHateD_MouseMove);
            this.llbHateD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbHateD_MouseDown);
            // 
            // llbHateDVal
            // 
            this.llbHateDVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbHateDVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llbHateDVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbHateDVal, "llbHateDVal");
            this.llbHateDVal.Name = "llbHateDVal";
            this.llbHateDVal.TabStop = true;
            this.llbHateDVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbHateDVal_LinkClicked);
            // 
            // pnlNonPorn
            // 
            this.pnlNonPorn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlNonPorn.Controls.Add(this.llbNonPorn);
            this.pnlNonPorn.Controls.Add(this.llbNonPornVal);
            resources.ApplyResources(this.pnlNonPorn, "pnlNonPorn");
            this.pnlNonPorn.Name = "pnlNonPorn";
            this.pnlNonPorn.TabStop = true;
            // 
            // llbNonPorn
            // 
            this.llbNonPorn.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbNonPorn, "llbNonPorn");
            this.llbNonPorn.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbNonPorn.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbNonPorn.LinkColor = System.Drawing.Color.Black;
            this.llbNonPorn.Name = "llbNonPorn";
            this.llbNonPorn.TabStop = true;
            this.llbNonPorn.Tag = "101";
            this.llbNonPorn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbNonPorn_LinkClicked);
            this.llbNonPorn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbNonPorn_MouseMove);
            this.llbNonPorn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbNonPorn_MouseDown);
            // 
            // llbNonPornVal
            // 
            this.llbNonPornVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbNonPornVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            resources.ApplyResources(this.llbNonPornVal, "llbNonPornVal");
            this.llbNonPornVal.Name = "llbNonPornVal";
            this.llbNonPornVal.TabStop = true;
            this.llbNonPornVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbNonPornVal_LinkClicked_1);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.llbSexHealth);
            this.panel3.Controls.Add(this.llbSexHealthVal);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.panel3.TabStop = true;
            // 
            // llbSexHealth
            // 
            this.llbSexHealth.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbSexHealth, "llbSexHealth");
            this.llbSexHealth.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbSexHealth.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbSexHealth.LinkColor = System.Drawing.Color.Black;
            this.llbSexHealth.Name = "llbSexHealth";
            this.llbSexHealth.TabStop = true;
            this.llbSexHealth.Tag = "9";
            this.llbSexHealth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.llbSexHealth.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbSexHealth_MouseMove);
            this.llbSexHealth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbSexHealth_MouseDown);
            // 
            // llbSexHealthVal
            // 
            this.llbSexHealthVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbSexHealthVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.llbSexHealthVal, "llbSexHealthVal");
            this.llbSexHealthVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbSexHealthVal.Name = "llbSexHealthVal";
            this.llbSexHealthVal.TabStop = true;
            this.llbSexHealthVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbSexHealthVal_LinkClicked);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.llbUserDefineCat);
            this.panel4.Controls.Add(this.llbUserDefineCatVal);
            this.panel4.Controls.Add(this.panel25);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.TabStop = true;
            // 
            // llbUserDefineCat
            // 
            this.llbUserDefineCat.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.llbUserDefineCat, "llbUserDefineCat");
            this.llbUserDefineCat.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.llbUserDefineCat.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbUserDefineCat.LinkColor = System.Drawing.Color.Black;
            this.llbUserDefineCat.Name = "llbUserDefineCat";
            this.llbUserDefineCat.TabStop = true;
            this.llbUserDefineCat.Tag = "14";
            this.llbUserDefineCat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbUserDefineCat_LinkClicked);
            this.llbUserDefineCat.MouseMove += new System.Windows.Forms.MouseEventHandler(this.llbUserDefineCat_MouseMove);
            this.llbUserDefineCat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.llbUserDefineCat_MouseDown);
            // 
            // llbUserDefineCatVal
            // 
            this.llbUserDefineCatVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbUserDefineCatVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.llbUserDefineCatVal, "llbUserDefineCatVal");
            this.llbUserDefineCatVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbUserDefineCatVal.Name = "llbUserDefineCatVal";
            this.llbUserDefineCatVal.TabStop = true;
            this.llbUserDefineCatVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbUserDefineCatVal_LinkClicked);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel5.Controls.Add(this.lblSocialNet);
            this.panel5.Controls.Add(this.lblSocialNetVal);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            this.panel5.TabStop = true;
            // 
            // lblSocialNet
            // 
            this.lblSocialNet.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblSocialNet, "lblSocialNet");
            this.lblSocialNet.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
            this.lblSocialNet.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblSocialNet.LinkColor = System.Drawing.Color.Black;
            this.lblSocialNet.Name = "lblSocialNet";
            this.lblSocialNet.TabStop = true;
            this.lblSocialNet.Tag = "10";
            this.lblSocialNet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSocialNet_LinkClicked);
            this.lblSocialNet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblSocialNet_MouseMove);
            this.lblSocialNet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSocialNet_MouseDown);
            // 
            // lblSocialNetVal
            // 
            this.lblSocialNetVal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSocialNetVal.DisabledLinkColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.lblSocialNetVal, "lblSocialNetVal");
            this.lblSocialNetVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblSocialNetVal.Name = "lblSocialNetVal";
            this.lblSocialNetVal.TabStop = true;
            this.lblSocialNetVal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSocialNetVal_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_1);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frmCateReportSummary
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.pnlWhite);
            this.Controls.Add(this.pnlHacking);
            this.Controls.Add(this.pnlTobaccoA);
            this.Controls.Add(this.pnlVulgarity);
            this.Controls.Add(this.pnlWeapon);
            this.Controls.Add(this.pnlMurderS);
            this.Controls.Add(this.pnlDating);
            this.Controls.Add(this.pnlGamble);
            this.Controls.Add(this.pnlLingerie);
            this.Controls.Add(this.pnlDrug);
            this.Controls.Add(this.pnlHateD);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.pnlPorn);
            this.Controls.Add(this.pnlNonPorn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCateReportSummary";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmCateReportSummary_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCateReportSummary_FormClosing);
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.pnlWhite.ResumeLayout(false);
            this.pnlWhite.PerformLayout();
            this.pnlHacking.ResumeLayout(false);
            this.pnlHacking.PerformLayout();
            this.pnlTobaccoA.ResumeLayout(false);
            this.pnlTobaccoA.PerformLayout();
            this.pnlVulgarity.ResumeLayout(false);
            this.pnlVulgarity.PerformLayout();
            this.pnlWeapon.ResumeLayout(false);
            this.pnlWeapon.PerformLayout();
            this.pnlMurderS.ResumeLayout(false);
            this.pnlMurderS.PerformLayout();
            this.pnlDating.ResumeLayout(false);
            this.pnlDating.PerformLayout();
            this.pnlGamble.ResumeLayout(false);
            this.pnlGamble.PerformLayout();
            this.pnlLingerie.ResumeLayout(false);
            this.pnlLingerie.PerformLayout();
            this.pnlDrug.ResumeLayout(false);
            this.pnlDrug.PerformLayout();
            this.pnlPorn.ResumeLayout(false);
            this.pnlPorn.PerformLayout();
            this.pnlHateD.ResumeLayout(false);
            this.pnlHateD.PerformLayout();
            this.pnlNonPorn.ResumeLayout(false);
            this.pnlNonPorn.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.LinkLabel llbTotal;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel llbTotalVal;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlWhite;
        private System.Windows.Forms.LinkLabel llbWhite;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel llbWhiteVal;
        private System.Windows.Forms.Panel pnlHacking;
        private System.Windows.Forms.LinkLabel llbHacking;
        private System.Windows.Forms.LinkLabel llbHackingVal;
        private System.Windows.Forms.Panel pnlTobaccoA;
        private System.Windows.Forms.LinkLabel llbTobaccoA;
        private System.Windows.Forms.LinkLabel llbTobaccoAVal;
        private System.Windows.Forms.Panel pnlVulgarity;
        private System.Windows.Forms.LinkLabel llbVulgarity;
        private System.Windows.Forms.LinkLabel llbVulgarityVal;
        private System.Windows.Forms.Panel pnlWeapon;
        private System.Windows.Forms.LinkLabel llbWeaponry;
        private System.Windows.Forms.LinkLabel llbWeaponryVal;
        private System.Windows.Forms.Panel pnlMurderS;
        private System.Windows.Forms.LinkLabel llbMurderS;
        private System.Windows.Forms.LinkLabel llbMurderSVal;
        private System.Windows.Forms.Panel pnlDating;
        private System.Windows.Forms.LinkLabel llbDating;
        private System.Windows.Forms.LinkLabel llbDatingVal;
        private System.Windows.Forms.Panel pnlGamble;
        private System.Windows.Forms.LinkLabel llbGamble;
        private System.Windows.Forms.LinkLabel llbGambleVal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlLingerie;
        private System.Windows.Forms.LinkLabel llbLingerie;
        private System.Windows.Forms.LinkLabel llbLingerieVal;
        private System.Windows.Forms.Panel pnlDrug;
        private System.Windows.Forms.LinkLabel llbDrug;
        private System.Windows.Forms.LinkLabel llbDrugVal;
        private System.Windows.Forms.Panel pnlPorn;
        private System.Windows.Forms.LinkLabel llbPorn;
        private System.Windows.Forms.LinkLabel llbPornVal;
        private System.Windows.Forms.Panel pnlHateD;
        private System.Windows.Forms.LinkLabel llbHateD;
        private System.Windows.Forms.LinkLabel llbHateDVal;
        private System.Windows.Forms.Panel pnlNonPorn;
        private System.Windows.Forms.LinkLabel llbNonPorn;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.LinkLabel llbNonPornVal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel llbSexHealth;
        private System.Windows.Forms.LinkLabel llbSexHealthVal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.LinkLabel llbUserDefineCat;
        private System.Windows.Forms.LinkLabel llbUserDefineCatVal;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.LinkLabel lblSocialNet;
        private System.Windows.Forms.LinkLabel lblSocialNetVal;
        /// <summary>
        /// timer1 (Interval 50 ms) starts the one-time load shortly after the form is shown. timer2
        /// (Interval 1000 ms) redisplays the counters once a second.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// Runs LoadValues and calculation. Its completion handler repeats the total check.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

    }
}
