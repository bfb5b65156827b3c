/*
 * Shows fixed question-and-answer text in a read-only RichTextBox that fills the window; nothing
 * is loaded or computed at run time.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Intelli_Custom_Resumes_Express
{
    /// <summary>
    /// Help > FAQ and the 'FAQ' link: questions and answers.
    /// </summary>
    [DesignerGenerated()]
    public class FAQ : System.Windows.Forms.Form
    {
        public FAQ()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.ReadOnly = true;
            this.RichTextBox1.TabIndex = 0;
            this.RichTextBox1.Text = "Where are my career details kept?\n" +
                "In CDetails_read.txt in the user folder, C:/Intelli_Custom_Resumes_Express/user/.\n\n" +
                "How do I back them up and restore them?\n" +
                "File > Back Up Career Details copies the file to a place you choose. File > Restore Career Details brings such a copy back; the details it replaces are kept as CDetails_read_before_restore.txt.\n\n" +
                "How does Step 3 match my details to the job?\n" +
                "Each word of the job description with more than three letters is looked for in every line, in any case, and part of a word counts: 'data' matches 'database'. The bullets that hold such a word are checked; the other bullets are unchecked.\n\n" +
                "Why is a word listed as unmatched?\n" +
                "No line of your career details holds it. Step 3a lists these words; add a line that uses them if it is true of you.\n\n" +
                "How do I get the resume into Word or onto the clipboard?\n" +
                "Step 6 builds it in Word from the checked lines. Copy to Clipboard puts the preview on the clipboard as text, to paste into any editor.";
            // 
            // FAQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.RichTextBox1);
            this.Name = "FAQ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FAQ";
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.RichTextBox RichTextBox1;
    }
}
