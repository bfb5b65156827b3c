/*
 * Runs the main window of a resume builder. Career-detail lines are kept in a text file in a fixed
 * user folder and loaded into a checked list, and the checked lines become the resume. Form1_Load
 * creates that folder with a sample file on first run; otherwise it may ask for a numeric key, and
 * then it fills the list with every line checked. Step buttons pass the list to a second form for
 * editing, check the lines that contain words from a pasted job description, and render the
 * checked lines into the preview pane or a new Word document. In both renderings, lines starting
 * with an asterisk become bullets and the other lines become bold headings. The hidden Label6
 * carries the folder path shared by loading, backup, restore and print, and Label7 collects the
 * error text from each try block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Word = Microsoft.Office.Interop.Word;

namespace Intelli_Custom_Resumes_Express
{
    /// <summary>
    /// The main window. Its handlers share state only through its controls: the list's items and
    /// check marks, the job text box, the preview box and the two labels used as storage and
    /// status.
    /// </summary>
    [DesignerGenerated()]
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private int display_link;

        public Form1()
        {
            // The handler is attached before the controls exist, which is fine because Load fires
            // only when the form is first shown, after the constructor has finished.
            this.Load += new System.EventHandler(this.Form1_Load);
            display_link = 0;
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base form is disposed even if releasing the
            // component container throws.
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout. The top strip holds the menu, a small web browser that loads a remote
        /// page, and the check-all box. The left column holds the career list, the job description
        /// box and the status labels. The middle column holds the numbered step buttons, and the
        /// right column holds the preview and copy button. The Step 2, 3, 3a and 6 buttons are
        /// created disabled. Each panel suspends layout before its children are added and resumes
        /// it at the end, so positions are computed once.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.BackUpCareerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreCareerDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintCareerDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OtherProductsFromEvraNoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JobOpportunitiesRecordkeepingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HowToSayNameServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeskTopHealthRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasswordsInfoRecordkeepingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HomeMaintenanceRecordkeepingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FullListOfOver50ApplicationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BuyThisProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterAsAUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.FlowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.CheckedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.FlowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.Label4 = new System.Windows.Forms.Label();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.Button8 = new System.Windows.Forms.Button();
            this.FlowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.Label5 = new System.Windows.Forms.Label();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.LinkLabel2 = new System.Windows.Forms.LinkLabel();
            this.Button10 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button13 = new System.Windows.Forms.Button();
            this.Button11 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button4 = new System.Windows.Forms.Button();
            this.Button6 = new System.Windows.Forms.Button();
            this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.TellAFriendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlowLayoutPanel1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.FlowLayoutPanel3.SuspendLayout();
            this.FlowLayoutPanel4.SuspendLayout();
            this.FlowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.Controls.Add(this.MenuStrip1);
            this.FlowLayoutPanel1.Controls.Add(this.WebBrowser1);
            this.FlowLayoutPanel1.Controls.Add(this.CheckBox1);
            this.FlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(992, 75);
            this.FlowLayoutPanel1.TabIndex = 0;
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.FileToolStripMenuItem1,
                this.HelpToolStripMenuItem,
                this.OtherProductsFromEvraNoToolStripMenuItem,
                this.BuyThisProductToolStripMenuItem,
                this.RegisterAsAUserToolStripMenuItem,
                this.TellAFriendToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(983, 24);
            this.MenuStrip1.TabIndex = 1;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // FileToolStripMenuItem1
            // 
            this.FileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.BackUpCareerToolStripMenuItem,
                this.RestoreCareerDetailsToolStripMenuItem,
                this.PrintCareerDetailsToolStripMenuItem,
                this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem1.Name = "FileToolStripMenuItem1";
            this.FileToolStripMenuItem1.Size = new System.Drawing.Size(35, 20);
            this.FileToolStripMenuItem1.Text = "&File";
            // 
            // BackUpCareerToolStripMenuItem
            // 
            this.BackUpCareerToolStripMenuItem.Name = "BackUpCareerToolStripMenuItem";
            this.BackUpCareerToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.BackUpCareerToolStripMenuItem.Text = "Back Up Career Details";
            this.BackUpCareerToolStripMenuItem.Click += new System.EventHandler(this.BackUpCareerToolStripMenuItem_Click);
            // 
            // RestoreCareerDetailsToolStripMenuItem
            // 
            this.RestoreCareerDetailsToolStripMenuItem.Name = "RestoreCareerDetailsToolStripMenuItem";
            this.RestoreCareerDetailsToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.RestoreCareerDetailsToolStripMenuItem.Text = "Restore Career Details";
            this.RestoreCareerDetailsToolStripMenuItem.Click += new System.EventHandler(this.RestoreCareerDetailsToolStripMenuItem_Click);
            // 
            // PrintCareerDetailsToolStripMenuItem
            // 
            this.PrintCareerDetailsToolStripMenuItem.Name = "PrintCareerDetailsToolStripMenuItem";
            this.PrintCareerDetailsToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.PrintCareerDetailsToolStripMenuItem.Text = "Print Career Details";
            this.PrintCareerDetailsToolStripMenuItem.Click += new System.EventHandler(this.PrintCareerDetailsToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.ExitToolStripMenuItem.Text = "E&xit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.HelpToolStripMenuItem1,
                this.FAQToolStripMenuItem,
                this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.HelpToolStripMenuItem.Text = "&Help";
            // 
            // HelpToolStripMenuItem1
            // 
            this.HelpToolStripMenuItem1.Name = "HelpToolStripMenuItem1";
            this.HelpToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.HelpToolStripMenuItem1.Text = "Help";
            this.HelpToolStripMenuItem1.Click += new System.EventHandler(this.HelpToolStripMenuItem1_Click);
            // 
            // FAQToolStripMenuItem
            // 
            this.FAQToolStripMenuItem.Name = "FAQToolStripMenuItem";
            this.FAQToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.FAQToolStripMenuItem.Text = "FAQ";
            this.FAQToolStripMenuItem.Click += new System.EventHandler(this.FAQToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.AboutToolStripMenuItem.Text = "&About...";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // OtherProductsFromEvraNoToolStripMenuItem
            // 
            this.OtherProductsFromEvraNoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.JobOpportunitiesRecordkeepingToolStripMenuItem,
                this.HowToSayNameServiceToolStripMenuItem,
                this.DeskTopHealthRecordsToolStripMenuItem,
                this.PasswordsInfoRecordkeepingToolStripMenuItem,
                this.HomeMaintenanceRecordkeepingToolStripMenuItem,
                this.FullListOfOver50ApplicationsToolStripMenuItem});
            this.OtherProductsFromEvraNoToolStripMenuItem.Name = "OtherProductsFromEvraNoToolStripMenuItem";
            this.OtherProductsFromEvraNoToolStripMenuItem.Size = new System.Drawing.Size(172, 20);
            this.OtherProductsFromEvraNoToolStripMenuItem.Text = "Other Products from EvraNo";
            // 
            // JobOpportunitiesRecordkeepingToolStripMenuItem
            // 
            this.JobOpportunitiesRecordkeepingToolStripMenuItem.Name = "JobOpportunitiesRecordkeepingToolStripMenuItem";
            this.JobOpportunitiesRecordkeepingToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.JobOpportunitiesRecordkeepingToolStripMenuItem.Text = "Job Opportunities Recordkeeping";
            this.JobOpportunitiesRecordkeepingToolStripMenuItem.Click += new System.EventHandler(this.JobOpportunitiesRecordkeepingToolStripMenuItem_Click);
            // 
            // HowToSayNameServiceToolStripMenuItem
            // 
            this.HowToSayNameServiceToolStripMenuItem.Name = "HowToSayNameServiceToolStripMenuItem";
            this.HowToSayNameServiceToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.HowToSayNameServiceToolStripMenuItem.Text = "HowToSayName Service";
            this.HowToSayNameServiceToolStripMenuItem.Click += new System.EventHandler(this.HowToSayNameServiceToolStripMenuItem_Click);
            // 
            // DeskTopHealthRecordsToolStripMenuItem
            // 
            this.DeskTopHealthRecordsToolStripMenuItem.Name = "DeskTopHealthRecordsToolStripMenuItem";
            this.DeskTopHealthRecordsToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.DeskTopHealthRecordsToolStripMenuItem.Text = "DeskTop Health Records";
            this.DeskTopHealthRecordsToolStripMenuItem.Click += new System.EventHandler(this.DeskTopHealthRecordsToolStripMenuItem_Click);
            // 
            // PasswordsInfoRecordkeepingToolStripMenuItem
            // 
            this.PasswordsInfoRecordkeepingToolStripMenuItem.Name = "PasswordsInfoRecordkeepingToolStripMenuItem";
            this.PasswordsInfoRecordkeepingToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.PasswordsInfoRecordkeepingToolStripMenuItem.Text = "Passwords Info Recordkeeping";
            this.PasswordsInfoRecordkeepingToolStripMenuItem.Click += new System.EventHandler(this.PasswordsInfoRecordkeepingToolStripMenuItem_Click);
            // 
            // HomeMaintenanceRecordkeepingToolStripMenuItem
            // 
            this.HomeMaintenanceRecordkeepingToolStripMenuItem.Name = "HomeMaintenanceRecordkeepingToolStripMenuItem";
            this.HomeMaintenanceRecordkeepingToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.HomeMaintenanceRecordkeepingToolStripMenuItem.Text = "Home Maintenance Recordkeeping";
            this.HomeMaintenanceRecordkeepingToolStripMenuItem.Click += new System.EventHandler(this.HomeMaintenanceRecordkeepingToolStripMenuItem_Click);
            // 
            // FullListOfOver50ApplicationsToolStripMenuItem
            // 
            this.FullListOfOver50ApplicationsToolStripMenuItem.Name = "FullListOfOver50ApplicationsToolStripMenuItem";
            this.FullListOfOver50ApplicationsToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.FullListOfOver50ApplicationsToolStripMenuItem.Text = "Full list of over 50 applications";
            this.FullListOfOver50ApplicationsToolStripMenuItem.Click += new System.EventHandler(this.FullListOfOver50ApplicationsToolStripMenuItem_Click);
            // 
            // BuyThisProductToolStripMenuItem
            // 
            this.BuyThisProductToolStripMenuItem.Name = "BuyThisProductToolStripMenuItem";
            this.BuyThisProductToolStripMenuItem.Size = new System.Drawing.Size(137, 20);
            this.BuyThisProductToolStripMenuItem.Text = "Upgrade to FULL version";
            this.BuyThisProductToolStripMenuItem.Click += new System.EventHandler(this.BuyThisProductToolStripMenuItem_Click);
            // 
            // RegisterAsAUserToolStripMenuItem
            // 
            this.RegisterAsAUserToolStripMenuItem.Name = "RegisterAsAUserToolStripMenuItem";
            this.RegisterAsAUserToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.RegisterAsAUserToolStripMenuItem.Text = "Register as a User";
            this.RegisterAsAUserToolStripMenuItem.Click += new System.EventHandler(this.RegisterAsAUserToolStripMenuItem_Click);
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Checked = true;
            this.CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.CheckBox1.Location = new System.Drawing.Point(3, 53);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(256, 17);
            this.CheckBox1.TabIndex = 7;
            this.CheckBox1.TabStop = false;
            this.CheckBox1.Text = "My Career Details - Check / Uncheck all";
            this.CheckBox1.UseVisualStyleBackColor = true;
            this.CheckBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(3, 81);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(127, 35);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Step 1. Update / Add Career Details";
            this.Button1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // FlowLayoutPanel2
            // 
            this.FlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlowLayoutPanel2.Location = new System.Drawing.Point(0, 736);
            this.FlowLayoutPanel2.Name = "FlowLayoutPanel2";
            this.FlowLayoutPanel2.Size = new System.Drawing.Size(992, 10);
            this.FlowLayoutPanel2.TabIndex = 1;
            // 
            // FlowLayoutPanel3
            // 
            this.FlowLayoutPanel3.AutoScroll = true;
            this.FlowLayoutPanel3.Controls.Add(this.CheckedListBox1);
            this.FlowLayoutPanel3.Controls.Add(this.Label2);
            this.FlowLayoutPanel3.Controls.Add(this.TextBox1);
            this.FlowLayoutPanel3.Controls.Add(this.Label6);
            this.FlowLayoutPanel3.Controls.Add(this.Label7);
            this.FlowLayoutPanel3.Controls.Add(this.Label1);
            this.FlowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.FlowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel3.Location = new System.Drawing.Point(0, 75);
            this.FlowLayoutPanel3.Name = "FlowLayoutPanel3";
            this.FlowLayoutPanel3.Size = new System.Drawing.Size(552, 661);
            this.FlowLayoutPanel3.TabIndex = 2;
            // 
            // CheckedListBox1
            // 
            this.CheckedListBox1.CheckOnClick = true;
            this.CheckedListBox1.FormattingEnabled = true;
            this.CheckedListBox1.HorizontalScrollbar = true;
            this.CheckedListBox1.Location = new System.Drawing.Point(3, 3);
            this.CheckedListBox1.Name = "CheckedListBox1";
            this.CheckedListBox1.ScrollAlwaysVisible = true;
            this.CheckedListBox1.Size = new System.Drawing.Size(554, 454);
            this.CheckedListBox1.TabIndex = 10;
            this.CheckedListBox1.Leave += new System.EventHandler(this.CheckedListBox1_Leave);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label2.Location = new System.Drawing.Point(3, 460);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(475, 13);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Target Job Description (please get job description from Job Sites and paste below)";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(3, 476);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBox1.Size = new System.Drawing.Size(554, 95);
            this.TextBox1.TabIndex = 11;
            this.TextBox1.Leave += new System.EventHandler(this.TextBox1_Leave);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(3, 574);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(39, 13);
            this.Label6.TabIndex = 4;
            this.Label6.Text = "Label6";
            this.Label6.Visible = false;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.ForeColor = System.Drawing.Color.Red;
            this.Label7.Location = new System.Drawing.Point(3, 587);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(0, 13);
            this.Label7.TabIndex = 12;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(3, 600);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(218, 13);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "© 2008 EvraNo LLC, All Rights Reserved";
            // 
            // FlowLayoutPanel4
            // 
            this.FlowLayoutPanel4.AutoScroll = true;
            this.FlowLayoutPanel4.Controls.Add(this.Label4);
            this.FlowLayoutPanel4.Controls.Add(this.RichTextBox1);
            this.FlowLayoutPanel4.Controls.Add(this.Button8);
            this.FlowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.FlowLayoutPanel4.Location = new System.Drawing.Point(685, 75);
            this.FlowLayoutPanel4.Name = "FlowLayoutPanel4";
            this.FlowLayoutPanel4.Size = new System.Drawing.Size(307, 661);
            this.FlowLayoutPanel4.TabIndex = 3;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label4.Location = new System.Drawing.Point(3, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(85, 13);
            this.Label4.TabIndex = 1;
            this.Label4.Text = "Preview Pane";
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.Location = new System.Drawing.Point(3, 16);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(292, 527);
            this.RichTextBox1.TabIndex = 12;
            this.RichTextBox1.Text = "";
            this.RichTextBox1.WordWrap = false;
            // 
            // Button8
            // 
            this.Button8.Location = new System.Drawing.Point(3, 549);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(117, 35);
            this.Button8.TabIndex = 9;
            this.Button8.Text = "Copy to Clipboard\r\n(as Text)";
            this.Button8.UseVisualStyleBackColor = true;
            this.Button8.Click += new System.EventHandler(this.Button8_Click);
            // 
            // FlowLayoutPanel5
            // 
            this.FlowLayoutPanel5.Controls.Add(this.Label5);
            this.FlowLayoutPanel5.Controls.Add(this.LinkLabel1);
            this.FlowLayoutPanel5.Controls.Add(this.LinkLabel2);
            this.FlowLayoutPanel5.Controls.Add(this.Button1);
            this.FlowLayoutPanel5.Controls.Add(this.Button10);
            this.FlowLayoutPanel5.Controls.Add(this.Button5);
            this.FlowLayoutPanel5.Controls.Add(this.Button13);
            this.FlowLayoutPanel5.Controls.Add(this.Button11);
            this.FlowLayoutPanel5.Controls.Add(this.Button3);
            this.FlowLayoutPanel5.Controls.Add(this.Button4);
            this.FlowLayoutPanel5.Controls.Add(this.Button6);
            this.FlowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.FlowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel5.Location = new System.Drawing.Point(552, 75);
            this.FlowLayoutPanel5.Name = "FlowLayoutPanel5";
            this.FlowLayoutPanel5.Size = new System.Drawing.Size(133, 661);
            this.FlowLayoutPanel5.TabIndex = 4;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.Color.Red;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label5.Location = new System.Drawing.Point(3, 0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(116, 52);
            this.Label5.TabIndex = 10;
            this.Label5.Text = "START HERE\r\nClick on Buttons below\r\n(Steps 1 through 6)";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new System.Drawing.Point(3, 52);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(29, 13);
            this.LinkLabel1.TabIndex = 12;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "Help";
            this.LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            // 
            // LinkLabel2
            // 
            this.LinkLabel2.AutoSize = true;
            this.LinkLabel2.Location = new System.Drawing.Point(3, 65);
            this.LinkLabel2.Name = "LinkLabel2";
            this.LinkLabel2.Size = new System.Drawing.Size(28, 13);
            this.LinkLabel2.TabIndex = 13;
            this.LinkLabel2.TabStop = true;
            this.LinkLabel2.Text = "FAQ";
            this.LinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2_LinkClicked);
            // 
            // Button10
            // 
            this.Button10.Enabled = false;
            this.Button10.Location = new System.Drawing.Point(3, 122);
            this.Button10.Name = "Button10";
            this.Button10.Size = new System.Drawing.Size(127, 63);
            this.Button10.TabIndex = 2;
            this.Button10.Text = "Step 2. Paste Job Description of target position (Optional - Go to Step 4)";
            this.Button10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Button10.UseVisualStyleBackColor = true;
            this.Button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // Button5
            // 
            this.Button5.Enabled = false;
            this.Button5.Location = new System.Drawing.Point(3, 191);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(127, 76);
            this.Button5.TabIndex = 3;
            this.Button5.Text = "Step 3. Create Intelligent Custom Resume \r\n(using proprietary matching algorithm)";
            this.Button5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Button5.UseVisualStyleBackColor = true;
            this.Button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // Button13
            // 
            this.Button13.Enabled = false;
            this.Button13.Location = new System.Drawing.Point(3, 273);
            this.Button13.Name = "Button13";
            this.Button13.Size = new System.Drawing.Size(124, 47);
            this.Button13.TabIndex = 4;
            this.Button13.Text = "Step 3a. Analyze unmatched words and try again";
            this.Button13.UseVisualStyleBackColor = true;
            this.Button13.Click += new System.EventHandler(this.Button13_Click);
            // 
            // Button11
            // 
            this.Button11.Location = new System.Drawing.Point(3, 326);
            this.Button11.Name = "Button11";
            this.Button11.Size = new System.Drawing.Size(127, 54);
            this.Button11.TabIndex = 5;
            this.Button11.Text = "Step 4. Remove / Add Entries from your Custom resume";
            this.Button11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Button11.UseVisualStyleBackColor = true;
            this.Button11.Click += new System.EventHandler(this.Button11_Click);
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(3, 386);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(127, 48);
            this.Button3.TabIndex = 6;
            this.Button3.Text = "Step 5. Update Resume preview on right";
            this.Button3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Button4
            // 
            this.Button4.Enabled = false;
            this.Button4.Location = new System.Drawing.Point(3, 440);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(127, 99);
            this.Button4.TabIndex = 7;
            this.Button4.Text = "Step 6. Open Custom Resume in Word\r\n(Once in Word, fix any issues and use \"Save As\" to save) and then Close Word";
            this.Button4.UseVisualStyleBackColor = true;
            this.Button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // Button6
            // 
            this.Button6.Location = new System.Drawing.Point(3, 545);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(127, 49);
            this.Button6.TabIndex = 8;
            this.Button6.Text = "RESET\r\nStart building another\r\nCustom Resume";
            this.Button6.UseVisualStyleBackColor = true;
            this.Button6.Click += new System.EventHandler(this.Button6_Click);
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Location = new System.Drawing.Point(3, 27);
            this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.ScrollBarsEnabled = false;
            this.WebBrowser1.Size = new System.Drawing.Size(977, 20);
            this.WebBrowser1.TabIndex = 8;
            this.WebBrowser1.Url = new System.Uri("http://www.EvraNo.example/ads/icr.aspx", System.UriKind.Absolute);
            // 
            // TellAFriendToolStripMenuItem
            // 
            this.TellAFriendToolStripMenuItem.Name = "TellAFriendToolStripMenuItem";
            this.TellAFriendToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.TellAFriendToolStripMenuItem.Text = "Tell a Friend";
            this.TellAFriendToolStripMenuItem.Click += new System.EventHandler(this.TellAFriendToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(992, 746);
            this.Controls.Add(this.FlowLayoutPanel5);
            this.Controls.Add(this.FlowLayoutPanel4);
            this.Controls.Add(this.FlowLayoutPanel3);
            this.Controls.Add(this.FlowLayoutPanel2);
            this.Controls.Add(this.FlowLayoutPanel1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Intelligent Custom Resumes Express Edition by EvraNo LLC.";
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.FlowLayoutPanel1.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.FlowLayoutPanel3.ResumeLayout(false);
            this.FlowLayoutPanel3.PerformLayout();
            this.FlowLayoutPanel4.ResumeLayout(false);
            this.FlowLayoutPanel4.PerformLayout();
            this.FlowLayoutPanel5.ResumeLayout(false);
            this.FlowLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls. Label6 is never visible and serves as storage for the user
        /// folder path. Label7 is the red status line that the error handlers write into.
        /// </summary>
        internal System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1;
        internal System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel2;
        internal System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel3;
        internal System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel4;
        internal System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel5;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.CheckedListBox CheckedListBox1;
        internal System.Windows.Forms.Button Button1;
        internal System.Windows.Forms.Button Button3;
        internal System.Windows.Forms.Button Button4;
        internal System.Windows.Forms.Button Button5;
        internal System.Windows.Forms.RichTextBox RichTextBox1;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        internal System.Drawing.Printing.PrintDocument PrintDocument1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Button Button8;
        internal System.Windows.Forms.Button Button10;
        internal System.Windows.Forms.Button Button11;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Button Button13;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Button Button6;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem1;
        internal System.Windows.Forms.CheckBox CheckBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ToolStripMenuItem FAQToolStripMenuItem;
        internal System.Windows.Forms.LinkLabel LinkLabel1;
        internal System.Windows.Forms.LinkLabel LinkLabel2;
        internal System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem BackUpCareerToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem RestoreCareerDetailsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PrintCareerDetailsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ToolStripMenuItem OtherProductsFromEvraNoToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem DeskTopHealthRecordsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PasswordsInfoRecordkeepingToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem HomeMaintenanceRecordkeepingToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem FullListOfOver50ApplicationsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem HowToSayNameServiceToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem BuyThisProductToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem JobOpportunitiesRecordkeepingToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem RegisterAsAUserToolStripMenuItem;
        internal System.Windows.Forms.WebBrowser WebBrowser1;
        internal System.Windows.Forms.ToolStripMenuItem TellAFriendToolStripMenuItem;

        /// <summary>
        /// Also called directly by the restore handler to reload the list after the career file has
        /// been replaced, so it must stay safe to run more than once.
        /// </summary>
        public void Form1_Load(object sender, EventArgs e)
        {
            // Every file path in this class is built by appending a file name to this text, so the
            // trailing slash is required.
            Label6.Text = "C:/Intelli_Custom_Resumes_Express/user/";
            string userFolder = Label6.Text;
            Label7.Text = "";
            try
            {
                DirectoryInfo folderInfo = new DirectoryInfo(userFolder);
                // A missing folder is taken to mean a first run. The folder is created and filled
                // with a sample career file, so the list is never empty on first start.
                if (!folderInfo.Exists)
                {
                    Directory.CreateDirectory(userFolder);
                    // Each sample line becomes one list item. A leading asterisk marks a bullet
                    // line, and any other line is treated as a heading by the preview and Word
                    // output.
                    FileStream writeStream = new FileStream(userFolder + "CDetails_read.txt", FileMode.OpenOrCreate, FileAccess.Write);
                    StreamWriter writer = new StreamWriter(writeStream);
                    writer.WriteLine("THIS IS A SAMPLE RESUME. PLEASE CLICK ON STEP 1 TO START YOUR RESUME");
                    writer.WriteLine("John Doe");
                    writer.WriteLine("4567 Cougar Rd                  \t\t\t\t      Phone: -  XXX 666 5555");
                    writer.WriteLine("New York, NY 80100                  \t\t\t                  Email: - \t      jd@mail.example");
                    writer.WriteLine("");
                    writer.WriteLine("Profile      :-\t");
                    writer.WriteLine("*\tExperienced in Project Management for 15 years");
                    writer.WriteLine("*           Worked for last 5 years in in Business Intelligence software");
                    writer.WriteLine("*\tCurrently a Manager in an Enterprise Software company ");
                    writer.WriteLine("*\tExcellent at strategic initiatives and execution of large database analytics");
                    writer.WriteLine("*\tDirected large product implementations involving multiple departments ");
                    writer.WriteLine("");
                    writer.WriteLine("Experience: -\t");
                    writer.WriteLine("ABC Company\t\t                                                                                1/01 – present");
                    writer.WriteLine("Manager, Project Mgmt Office");
                    writer.WriteLine("*\tDirected the management of projects for new software for Fortune 500 companies.");
                    writer.WriteLine("*\tResearched competing technologies for technological positioning of the company.");
                    writer.WriteLine("*\tFacilitated resolution of complex modeling techniques for millions of records of data worth over $400 million.");
                    writer.WriteLine("*\tAccelerated the product life cycle and streamlined processes.");
                    writer.WriteLine("*\tRevitalized hundreds of processes involving over 50 people.");
                    writer.WriteLine("XYZ Company                                           \t\t                               5/99 – 1/01");
                    writer.WriteLine("Asst Manager, Data Analytics Group");
                    writer.WriteLine("*\tManaged the full project life cycle of over 100 short and long-term projects");
                    writer.WriteLine("*\tDesigned and implemented multiple dashboards");
                    writer.WriteLine("*\tDirected continuous improvement of product and quality of data.");
                    writer.WriteLine("*\tCreated pricing plans and service packages to up-sell existing clients.");
                    writer.WriteLine("Education: -");
                    writer.WriteLine("Master of Science, Computer Science, MIT\t");
                    writer.WriteLine("Bachelor of Science, Computer Science, MIT");
                    writer.Close();
                    writeStream.Close();
                    // Reads the file back line by line into the cleared list. Peek returns -1 at
                    // end of stream, so the loop stops after the last line, including a last line
                    // without a newline.
                    try
                    {
                        FileStream readStream = new FileStream(userFolder + "CDetails_read.txt", FileMode.OpenOrCreate, FileAccess.Read);
                        StreamReader reader = new StreamReader(readStream);
                        reader.BaseStream.Seek(0L, SeekOrigin.Begin);
                        CheckedListBox1.Items.Clear();
                        while (reader.Peek() > -1)
                        {
                            CheckedListBox1.Items.Add(reader.ReadLine());
                        }
                        reader.Close();
                        readStream.Close();
                    }
                    catch (Exception ex)
                    {
                        Label7.Text = "Error accessing the career details file. " + ex.Message;
                    }
                    // All items start checked, so the first preview shows the whole career file.
                    for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
                    {
                        CheckedListBox1.SetItemChecked(i, true);
                    }
                }
                else
                {
                    // On later runs the folder's creation time is its age marker. DateDiff with
                    // "d" counts the day boundaries crossed between that time and now.
                    DateTime createdOn = Directory.GetCreationTime(userFolder);
                    // The key check below runs only when that count exceeds 999999. Otherwise the
                    // code goes straight to loading the list.
                    if (DateAndTime.DateDiff("d", createdOn, DateAndTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) > 999999L)
                    {
                        string key;
                        // A key saved by an earlier run is read from the first line of key.txt.
                        // Without that file, the user is prompted for one.
                        if (File.Exists(userFolder + "key.txt"))
                        {
                            FileStream keyStream = new FileStream(userFolder + "key.txt", FileMode.Open, FileAccess.Read);
                            StreamReader keyReader = new StreamReader(keyStream);
                            keyReader.BaseStream.Seek(0L, SeekOrigin.Begin);
                            key = keyReader.ReadLine();
                            keyReader.Close();
                            keyStream.Close();
                        }
                        else
                        {
                            key = Interaction.InputBox("Your 7 day trial is over, Please Enter a valid key obtained from www.EvraNo.example", "", "", -1, -1);
                        }
                        // Only an 11-character numeric string can pass. Any other input shows the
                        // message and closes the form.
                        if (Versioned.IsNumeric(key) & key.Length == 11)
                        {
                            // The first five characters and the last six are parsed as two
                            // integers. The key is accepted when the second equals the first
                            // multiplied by 94 and divided by 45, rounded. The product fits easily
                            // in an int: at most 99999 × 94 = 9,399,906. An overflow in the
                            // checked cast would throw into the outer catch.
                            int firstPart = Conversions.ToInteger(key.Substring(0, 5));
                            int secondPart = Conversions.ToInteger(key.Substring(5, 6));
                            int expected = checked((int)Math.Round(firstPart * 94 / 45d));
                            if (!expected.Equals(secondPart))
                            {
                                Interaction.MsgBox("Invalid key. Application terminating", MsgBoxStyle.OkOnly, null);
                                Close();
                            }
                            else if (!File.Exists(userFolder + "key.txt"))
                            {
                                FileStream keyWriteStream = new FileStream(userFolder + "key.txt", FileMode.OpenOrCreate, FileAccess.Write);
                                StreamWriter keyWriter = new StreamWriter(keyWriteStream);
                                keyWriter.WriteLine(key);
                                keyWriter.Close();
                                keyWriteStream.Close();
                            }
                        }
                        else
                        {
                            Interaction.MsgBox("Invalid key. Application terminating", MsgBoxStyle.OkOnly, null);
                            Close();
                        }
                    }
                    // OpenOrCreate lets a missing career file produce an empty list instead of an
                    // error. A read failure leaves a message in Label7 and keeps whatever items
                    // were already loaded.
                    try
                    {
                        FileStream readStream = new FileStream(userFolder + "CDetails_read.txt", FileMode.OpenOrCreate, FileAccess.Read);
                        StreamReader reader = new StreamReader(readStream);
                        reader.BaseStream.Seek(0L, SeekOrigin.Begin);
                        CheckedListBox1.Items.Clear();
                        while (reader.Peek() > -1)
                        {
                            CheckedListBox1.Items.Add(reader.ReadLine());
                        }
                        reader.Close();
                        readStream.Close();
                    }
                    catch (Exception ex)
                    {
                        Label7.Text = "Error accessing the career details file. " + ex.Message;
                    }
                    for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
                    {
                        CheckedListBox1.SetItemChecked(i, true);
                    }
                    // Focus goes to Step 1 so that Enter starts editing the career details.
                    Button1.Focus();
                    Button1.Select();
                }
            }
            catch (Exception ex)
            {
                // Any failure not caught above ends here, including folder creation, sample
                // writing, key file access or key parsing.
                Label7.Text = "Error accessing the C drive of the computer. " + ex.Message;
            }
        }

        /// <summary>
        /// Step 1. Joins every item, checked or not, with CRLF and shows the second form modally
        /// with that text. The Form2 default instance is reused, so its other controls keep their
        /// contents between showings.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            string allDetails = "";
            // Hides the second form's unmatched-words area, which only the Step 3a handler shows.
            My.MyProject.Forms.Form2.Label2.Visible = false;
            My.MyProject.Forms.Form2.TextBox2.Visible = false;
            // The first item is assigned without a separator, so the joined text has no leading
            // line break. For items "A", "B", "C" the result is "A\r\nB\r\nC".
            for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
            {
                if (i == 0)
                    allDetails = Conversions.ToString(CheckedListBox1.Items[i]);
                else
                    allDetails = Conversions.ToString(Operators.ConcatenateObject(allDetails + "\r\n", CheckedListBox1.Items[i]));
            }
            My.MyProject.Forms.Form2.TextBox1.Text = allDetails;
            My.MyProject.Forms.Form2.ShowDialog();
            // A button turns green-yellow once its step has been done. Button6 restores the
            // original colour.
            Button1.BackColor = Color.GreenYellow;
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            update_richtextbox();
            Button3.BackColor = Color.GreenYellow;
        }

        /// <summary>
        /// Rebuilds the preview from the checked items only, in list order. The first checked line
        /// is always bold. Lines starting with an asterisk lose that character and become bulleted.
        /// Every other non-empty line is bold.
        /// </summary>
        private void update_richtextbox()
        {
            RichTextBox1.Clear();
            string line = "";
            for (int i = 0; i <= CheckedListBox1.CheckedItems.Count - 1; i++)
            {
                // The first line is set with Text, not appended, and then selected from position 0
                // over its length. For "John Doe" that selects characters 0 to 7 and applies bold.
                if (i == 0)
                {
                    line = Conversions.ToString(CheckedListBox1.CheckedItems[i]);
                    RichTextBox1.Text = line + "\r\n";
                    RichTextBox1.Select(0, Strings.Len(line));
                    RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont, FontStyle.Bold);
                }
                else if (CheckedListBox1.CheckedItems[i].ToString().StartsWith("*"))
                {
                    line = Conversions.ToString(CheckedListBox1.CheckedItems[i]);
                    // Only the asterisk is removed, so "*\tManaged projects" keeps its tab and
                    // appears as "\tManaged projects".
                    line = line.Substring(1, line.Length - 1);
                    RichTextBox1.AppendText(line);
                    // The search starts where the line was appended, so a bullet whose text also
                    // appears earlier still puts the caret on this line.
                    RichTextBox1.SelectionStart = RichTextBox1.Find(line, RichTextBox1.TextLength - line.Length, RichTextBoxFinds.None);
                    // The bullet settings apply to the paragraph holding the caret, which Find has
                    // just placed at the start of the appended line.
                    RichTextBox1.BulletIndent = 6;
                    RichTextBox1.SelectionBullet = true;
                    RichTextBox1.AppendText("\r\n");
                }
                else
                {
                    line = Conversions.ToString(CheckedListBox1.CheckedItems[i]);
                    RichTextBox1.AppendText(line);
                    // Clears the bullet setting at the caret so that a heading after a bullet line
                    // does not continue the list.
                    RichTextBox1.SelectionBullet = false;
                    // Empty lines are skipped for bolding, so blank separator lines only add a
                    // line break.
                    if (Operators.CompareString(line, "", false) != 0)
                    {
                        RichTextBox1.SelectionStart = RichTextBox1.Find(line, RichTextBox1.TextLength - line.Length, RichTextBoxFinds.None);
                        RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont, FontStyle.Bold);
                    }
                    RichTextBox1.AppendText("\r\n");
                }
            }
        }

        /// <summary>
        /// Step 6. Builds a new visible Word document from the checked items with the same rules as
        /// the preview. The button still turns green when Word cannot be reached, because that line
        /// is outside the try block.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("Press Ok to continue building the resume in Word.\r\n\r\nThis assumes that you have Word installed on this PC.\r\nIn case there are problems with accessing WORD, please copy the resume from the preview pane.\r\nPlease wait until WORD has fully generated your resume and then use Save As (from the Word Menu) to save your Custom resume", MsgBoxStyle.OkOnly, null);
            bool bulletOn;
            string line;
            Word.Document wordDoc;
            Word.Application wordApp;
            try
            {
                wordApp = new Word.ApplicationClass();
                wordApp.Visible = true;
                // Missing.Value stands for each optional argument that the interop methods take by
                // reference.
                object missing = System.Reflection.Missing.Value;
                wordDoc = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                line = "";
                bulletOn = false;
                // Each checked item adds exactly one paragraph. Word starts with one empty
                // paragraph, and after the text of item i is inserted, paragraph i+1 (1-based) is
                // the one holding it. That is why each branch addresses Paragraphs.Item(i + 1).
                for (int i = 0; i <= CheckedListBox1.CheckedItems.Count - 1; i++)
                {
                    if (i == 0)
                    {
                        line = Conversions.ToString(CheckedListBox1.CheckedItems[i]);
                        wordDoc.Range(ref missing, ref missing).InsertAfter(line);
                        wordDoc.Range(ref missing, ref missing).InsertParagraphAfter();
                    }
                    else if (CheckedListBox1.CheckedItems[i].ToString().StartsWith("*"))
                    {
                        line = Conversions.ToString(CheckedListBox1.CheckedItems[i]);
                        line = line.Substring(1, line.Length - 1);
                        wordDoc.Range(ref missing, ref missing).InsertAfter(line);
                        // Word's interop uses 0 for off and -1 for on in Bold.
                        wordDoc.Paragraphs.Item(i + 1).Range.Font.Bold = 0;
                        // bulletOn tracks whether a list is open, so the bullet format is applied
                        // only to the first bullet line of a run. The paragraphs after it inherit
                        // it through InsertParagraphAfter.
                        if (!bulletOn)
                        {
                            wordDoc.Paragraphs.Item(i + 1).Range.ListFormat.ApplyBulletDefault(ref missing);
                            bulletOn = true;
                        }
                        wordDoc.Range(ref missing, ref missing).InsertParagraphAfter();
                    }
                    else
                    {
                        // The new paragraph after a bullet run inherits the list format. Applying
                        // the default bullet again and outdenting ends the list for this heading
                        // paragraph before its text is inserted.
                        if (bulletOn)
                        {
                            wordDoc.Paragraphs.Item(i + 1).Range.ListFormat.ApplyBulletDefault(ref missing);
                            wordDoc.Paragraphs.Item(i + 1).Range.ListFormat.ListOutdent();
                            bulletOn = false;
                        }
                        line = Conversions.ToString(CheckedListBox1.CheckedItems[i]);
                        wordDoc.Range(ref missing, ref missing).InsertAfter(line);
                        wordDoc.Paragraphs.Item(i + 1).Range.Font.Bold = -1;
                        wordDoc.Range(ref missing, ref missing).InsertParagraphAfter();
                    }
                }
            }
            catch (Exception ex)
            {
                Label7.Text = "Error accessing or writing to MS Word. " + ex.Message;
            }
            Button4.BackColor = Color.GreenYellow;
        }

        /// <summary>
        /// Step 3. Unchecks every bullet line, but not headings, and then checks each line that
        /// contains any word of the pasted job description. Unmatched words are collected in the
        /// second form's TextBox2. The preview is then rebuilt.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            string previousWord;
            string trimChars = "'.,";
            for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
            {
                if (CheckedListBox1.Items[i].ToString().StartsWith("*"))
                    CheckedListBox1.SetItemChecked(i, false);
            }
            // TextBox2 is cleared so that only this run's unmatched words remain for Step 3a.
            My.MyProject.Forms.Form2.TextBox2.Clear();
            // CRLF is replaced before the single CR and LF, so a Windows line break becomes one
            // space rather than two.
            string jobText = TextBox1.Text.Replace("\r\n", " ");
            jobText = jobText.Replace("\n", " ");
            jobText = jobText.Replace("\r", " ");
            jobText = jobText.Replace("\t", " ");
            // Splitting on single spaces turns runs of spaces into empty entries. setchecked
            // ignores those because of its length test. Empty job text still yields one entry, so
            // words[0] exists.
            string[] words = Strings.Split(jobText, " ", -1, CompareMethod.Binary);
            // Sorting puts repeated words next to each other, so comparing each word with the
            // previous one processes each distinct word once. "data data data" leads to a single
            // setchecked call.
            System.Array.Sort(words);
            // The first word is handled before the loop. At i = 0 it equals previousWord, so it is
            // not handled twice.
            previousWord = words[0].Trim(trimChars.ToCharArray());
            setchecked(previousWord);
            for (int i = 0; i <= words.Length - 1; i++)
            {
                // The comparison uses the trimmed word, so words that differ only in a leading or
                // trailing quote, period or comma are checked and listed once.
                words[i] = words[i].Trim(trimChars.ToCharArray());
                if (!words[i].Equals(previousWord))
                {
                    setchecked(words[i]);
                    previousWord = words[i];
                }
            }
            Button5.BackColor = Color.GreenYellow;
            update_richtextbox();
        }

        /// <summary>
        /// Checks every item whose upper-cased text contains the upper-cased word. The match is on
        /// substrings, so "data" also checks a line containing "database". Headings can be checked
        /// too.
        /// </summary>
        private void setchecked(string check_word)
        {
            bool found = false;
            // Words of three characters or fewer are neither matched nor reported, so "and", "the"
            // and empty entries are skipped.
            if (check_word.Length > 3)
            {
                for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
                {
                    if (Strings.UCase(Conversions.ToString(CheckedListBox1.Items[i])).Contains(Strings.UCase(check_word)))
                    {
                        CheckedListBox1.SetItemChecked(i, true);
                        found = true;
                    }
                }
                // A word that matches no line is written to the unmatched list, one per line.
                // Because the equality test before the call is case-sensitive, "Data" and "data"
                // can both appear there.
                if (!found)
                    My.MyProject.Forms.Form2.TextBox2.AppendText(check_word + "\r\n");
            }
        }

        /// <summary>
        /// RESET. Button6 was never recoloured, so its BackColor is the default that every step
        /// colour returns to. All items are checked again and the job text and preview are cleared.
        /// CheckBox1 and the enabled state of the buttons are left as they are.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            Button13.BackColor = Button6.BackColor;
            Button1.BackColor = Button6.BackColor;
            Button10.BackColor = Button6.BackColor;
            Button5.BackColor = Button6.BackColor;
            Button11.BackColor = Button6.BackColor;
            Button3.BackColor = Button6.BackColor;
            Button4.BackColor = Button6.BackColor;
            TextBox1.Clear();
            RichTextBox1.Clear();
            for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
            {
                CheckedListBox1.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Copies the preview as plain text, without bold or bullets.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            string previewText = RichTextBox1.Text;
            // RichTextBox.Text separates lines with LF only, so each break is widened to CRLF for
            // other Windows programs.
            previewText = previewText.Replace("\n", "\r\n");
            // Any non-empty string compares greater than "", so the clipboard is written only when
            // there is preview text.
            if (Operators.CompareString(previewText, "", false) > 0)
                Clipboard.SetText(previewText);
        }

        /// <summary>
        /// Step 2. Only highlights the job box and focuses it. The text itself is read later by
        /// Step 3.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            TextBox1.BackColor = Color.IndianRed;
            Interaction.MsgBox("In the red box, please PASTE any Job description from Job sites and goto the next step", MsgBoxStyle.OkOnly, null);
            TextBox1.Focus();
            TextBox1.SelectAll();
            Button10.BackColor = Color.GreenYellow;
        }

        /// <summary>
        /// Removes the Step 2 highlight when focus leaves the job box.
        /// </summary>
        private void TextBox1_Leave(object sender, EventArgs e)
        {
            TextBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Step 4. Highlights the list for manual checking. The preview changes only after Step 5
        /// or Step 3.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            CheckedListBox1.BackColor = Color.IndianRed;
            Interaction.MsgBox("In the Red box, please select / unselect entries and click on the next step", MsgBoxStyle.OkOnly, null);
            CheckedListBox1.Focus();
            Button11.BackColor = Color.GreenYellow;
        }

        /// <summary>
        /// Removes the Step 4 highlight when focus leaves the list.
        /// </summary>
        private void CheckedListBox1_Leave(object sender, EventArgs e)
        {
            CheckedListBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Step 3a. Same as Step 1 but shows the unmatched-words area, which still holds the words
        /// left by the last Step 3 run.
        /// </summary>
        private void Button13_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form2.Label2.Visible = true;
            My.MyProject.Forms.Form2.TextBox2.Visible = true;
            string allDetails = "";
            for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
            {
                if (i == 0)
                    allDetails = Conversions.ToString(CheckedListBox1.Items[i]);
                else
                    allDetails = Conversions.ToString(Operators.ConcatenateObject(allDetails + "\r\n", CheckedListBox1.Items[i]));
            }
            My.MyProject.Forms.Form2.TextBox1.Text = allDetails;
            My.MyProject.Forms.Form2.ShowDialog();
            Button13.BackColor = Color.GreenYellow;
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.About.ShowDialog();
        }

        /// <summary>
        /// Only points the user to the folder in Label6. Nothing is printed.
        /// </summary>
        private void PrintCareerDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("Please open the file from " + Label6.Text + " and use the Editor's Print features", MsgBoxStyle.OkOnly, null);
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void HelpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.help.ShowDialog();
        }

        /// <summary>
        /// Copies the career file to the chosen path, overwriting any existing file there.
        /// Cancelling the dialog does nothing. A missing source file or failed copy is reported in
        /// Label7.
        /// </summary>
        private void BackUpCareerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.DefaultExt = ".txt";
                saveDialog.Filter = "Text Files|*.txt";
                saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    File.Copy(Label6.Text + "CDetails_read.txt", saveDialog.FileName, true);
                }
            }
            catch (Exception ex)
            {
                Label7.Text = "Error creating a backup. " + ex.Message;
            }
        }

        /// <summary>
        /// Sets every item to match the box. Because CheckedChanged fires on any change, setting
        /// CheckBox1.Checked in code has the same effect.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox1.Checked)
            {
                for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
                {
                    CheckedListBox1.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i <= CheckedListBox1.Items.Count - 1; i++)
                {
                    CheckedListBox1.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Replaces the career file with a chosen backup and reloads.
        /// </summary>
        private void RestoreCareerDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.DefaultExt = ".txt";
                openDialog.Filter = "Text Files|*.txt";
                openDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    // The current file is copied aside first. If it is missing, this copy throws
                    // and the restore stops before anything is overwritten.
                    File.Copy(Label6.Text + "CDetails_read.txt", Label6.Text + "CDetails_read_before_restore.txt", true);
                    File.Copy(openDialog.FileName, Label6.Text + "CDetails_read.txt", true);
                    // Rerunning the load handler refills the list from the new file and checks
                    // every line. When the folder already exists, it also repeats the key step.
                    Form1_Load(sender, e);
                }
            }
            catch (Exception ex)
            {
                Label7.Text = "Error restoring the backup. " + ex.Message;
            }
        }

        private void FAQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.FAQ.ShowDialog();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            My.MyProject.Forms.help.ShowDialog();
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets the FAQ text selection at index 1, length 1, before the dialog is shown.
            My.MyProject.Forms.FAQ.RichTextBox1.Select(1, 1);
            My.MyProject.Forms.FAQ.ShowDialog();
        }

        /// <summary>
        /// This handler and the similar ones below each pass a fixed web address to Process.Start,
        /// which opens it with the system's default handler. None of them checks the result or
        /// catches a failure.
        /// </summary>
        private void DeskTopHealthRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.evrano.example/dhr/?id=icre");
        }

        private void PasswordsInfoRecordkeepingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.evrano.example/pir/?id=icre");
        }

        private void HomeMaintenanceRecordkeepingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.evrano.example/hmr/?id=icre");
        }

        private void FullListOfOver50ApplicationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.evrano.example/downloads.aspx?id=icre");
        }

        private void HowToSayNameServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.name-service.example?id1=icre");
        }

        private void BuyThisProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.product-store.example?id=icre");
        }

        private void JobOpportunitiesRecordkeepingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.evrano.example/jor/?id=icre");
        }

        private void RegisterAsAUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.evrano.example/register_for_info.aspx?id=icre");
        }

        private void TellAFriendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.evrano.example/refer_friend.aspx?app_name=Intell+Custom+Resumes+Express+Software");
        }
    }
}
