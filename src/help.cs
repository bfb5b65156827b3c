/*
 * Shows fixed usage text in a read-only, scrolling multiline TextBox that fills the window; its
 * lines are broken with CR-LF pairs, which a TextBox needs for a new line.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Intelli_Custom_Resumes_Express
{
    /// <summary>
    /// Help > Help and the 'Help' link: how the steps are used.
    /// </summary>
    [DesignerGenerated()]
    public class help : System.Windows.Forms.Form
    {
        public help()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox1.TabIndex = 0;
            this.TextBox1.Text = "Step 1. Update / Add Career Details: enter every line of your career, one entry a line; start a line with '*' to make it a bullet, then click Save.\r\n\r\n" +
                "Step 2. Paste the job description of the target position into the red box.\r\n\r\n" +
                "Step 3. Create Intelligent Custom Resume: the bullets that share a word of more than three letters with the job description are checked, the other bullets are unchecked, and the preview is built.\r\n\r\n" +
                "Step 3a. Analyze unmatched words: the words of the job description that match no line are listed beside your career details; add lines for them and Save.\r\n\r\n" +
                "Step 4. Remove / Add Entries: check or uncheck lines in the red list.\r\n\r\n" +
                "Step 5. Update the resume preview on the right from the checked lines. Copy to Clipboard puts the preview on the clipboard as text.\r\n\r\n" +
                "Step 6. Open the custom resume in Word, then use Save As there.\r\n\r\n" +
                "RESET clears the job description and the preview and checks every line again.\r\n\r\n" +
                "Your career details are kept in CDetails_read.txt in the user folder; use File > Back Up Career Details and File > Restore Career Details to keep and bring back a copy.";
            // 
            // help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.TextBox1);
            this.Name = "help";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TextBox TextBox1;
    }
}
