/*
 * Lets the user edit the career-details lines in a multiline box, beside a read-only box for
 * unmatched job words that other code fills. Only Save touches disk: it overwrites the details
 * file, re-runs Form1's load handler so the list shows the saved lines, and enables four
 * later-step buttons.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Intelli_Custom_Resumes_Express
{
    /// <summary>
    /// The career-details editor behind Step 1 and Step 3a. Save writes the lines back to the
    /// details file and reloads Form1; closing the window without Save changes nothing.
    /// </summary>
    [DesignerGenerated()]
    public class Form2 : System.Windows.Forms.Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(12, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(560, 30);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "My Career Details: one line is one entry. A line starting with '*' is a bullet.";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(12, 42);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBox1.Size = new System.Drawing.Size(560, 470);
            this.TextBox1.TabIndex = 1;
            this.TextBox1.WordWrap = false;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(584, 9);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(200, 30);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Words from the job description that match no line";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(584, 42);
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox2.Size = new System.Drawing.Size(200, 470);
            this.TextBox2.TabIndex = 3;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(12, 520);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(120, 30);
            this.Button1.TabIndex = 4;
            this.Button1.Text = "Save";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 562);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Button1);
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update / Add Career Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox TextBox2;
        internal System.Windows.Forms.Button Button1;

        /// <summary>
        /// Replaces the details file with the editor's lines, reloads Form1 through Form1_Load
        /// and enables the steps that need the career details in place.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Form1 mainForm = My.MyProject.Forms.Form1;
            // The file name is appended straight to Label6's text, so that text must end with a
            // path separator; each editor line becomes one file line.
            File.WriteAllLines(mainForm.Label6.Text + "CDetails_read.txt", TextBox1.Lines);
            mainForm.Form1_Load(sender, e);
            mainForm.Button10.Enabled = true;
            mainForm.Button5.Enabled = true;
            mainForm.Button13.Enabled = true;
            mainForm.Button4.Enabled = true;
            Close();
        }
    }
}
