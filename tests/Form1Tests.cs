/*
 * Drives the real forms through their buttons, menus and dialogs, and checks the details file, the
 * checked list, the preview and the prompts. Each test body takes the main form as its argument.
 * The sample details file has 29 lines: item 0 is the sample banner and item 1 is 'John Doe', and
 * several tests count on that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Intelli_Custom_Resumes_Express.My;
using Xunit;

namespace Intelli_Custom_Resumes_Express.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Gives the checked item texts in list order; the cast assumes every list item is a
        /// string.
        /// </summary>
        private static string[] Checked(Form1 form)
        {
            return form.CheckedListBox1.CheckedItems.Cast<string>().ToArray();
        }

        /// <summary>
        /// The sample is written on first start: 29 lines, all checked, with item 1 being the name
        /// line.
        /// </summary>
        [Fact]
        public void FirstStartWritesTheSampleAndChecksEveryLine()
        {
            Ui.Run(form =>
            {
                Assert.Equal(29, File.ReadAllLines(Ui.DetailsFile).Length);
                Assert.Equal(29, Checked(form).Length);
                Assert.Equal("John Doe", form.CheckedListBox1.Items[1]);
            });
        }

        /// <summary>
        /// Closing the shown main form disposes it, so MyProject.Forms.Form1 builds a new instance,
        /// and its Show loads the two lines just written.
        /// </summary>
        [Fact]
        public void LaterStartReloadsTheDetailsFile()
        {
            Ui.Run(form =>
            {
                File.WriteAllLines(Ui.DetailsFile, new[] { "Jane Roe", "*\tLed a team" });
                form.Close();
                Form1 restarted = MyProject.Forms.Form1;
                restarted.Show();
                Assert.NotSame(form, restarted);
                Assert.Equal(new[] { "Jane Roe", "*\tLed a team" }, Checked(restarted));
            });
        }

        /// <summary>
        /// Opened from Step 1, the editor shows the sample with the unmatched-words box hidden. The
        /// edit swaps the name and appends a bullet, which lands at index 29 because the sample
        /// fills indexes 0 to 28.
        /// </summary>
        [Fact]
        public void Step1SavesTheEditedLinesAndEnablesTheLaterSteps()
        {
            Ui.Run(form =>
            {
                string shown = null;
                bool wordsShown = true;
                Ui.Answer(dialog =>
                {
                    Form2 editor = (Form2)dialog;
                    shown = editor.TextBox1.Text;
                    wordsShown = editor.TextBox2.Visible;
                    editor.TextBox1.Text = shown.Replace("John Doe", "Jane Roe") + "\r\n*\tLed a team";
                    editor.Button1.PerformClick();
                });
                form.Button1.PerformClick();

                Assert.StartsWith("THIS IS A SAMPLE RESUME. PLEASE CLICK ON STEP 1 TO START YOUR RESUME\r\nJohn Doe\r\n", shown);
                Assert.False(wordsShown);
                string[] saved = File.ReadAllLines(Ui.DetailsFile);
                Assert.Equal(new[] { "Jane Roe", "*\tLed a team" }, new[] { saved[1], saved[29] });
                Assert.Equal(saved, Checked(form));
                Assert.True(form.Button10.Enabled && form.Button5.Enabled && form.Button13.Enabled && form.Button4.Enabled);
            });
        }

        /// <summary>
        /// The Step 2 prompt must mention PASTE, and the job box stays red only until focus moves
        /// to the list.
        /// </summary>
        [Fact]
        public void Step2MarksTheJobBoxUntilItIsLeft()
        {
            Ui.Run(form =>
            {
                Ui.SaveCareerDetails(form);
                Func<string> message = Ui.CloseMessage();
                form.Button10.PerformClick();
                Assert.Contains("PASTE", message());
                Assert.Equal(Color.IndianRed, form.TextBox1.BackColor);
                form.CheckedListBox1.Focus();
                Assert.Equal(Color.White, form.TextBox1.BackColor);
            });
        }

        [Fact]
        public void Step3ChecksTheBulletsThatMatchAndListsTheWordsThatDoNot()
        {
            Ui.Run(form =>
            {
                Ui.SaveCareerDetails(form);
                // The words of more than three letters are DASHBOARDS, Kubernetes and pricing;
                // 'for' is too short. Case is ignored, and the comma, period, tab and line break
                // are expected to split the words off cleanly, so only Kubernetes is left
                // unmatched.
                form.TextBox1.Text = "DASHBOARDS for\tKubernetes,\r\npricing.";
                form.Button5.PerformClick();

                string[] bullets = Checked(form).Where(line => line.StartsWith("*")).ToArray();
                Assert.Equal(new[] { "*\tDesigned and implemented multiple dashboards", "*\tCreated pricing plans and service packages to up-sell existing clients." }, bullets);
                // Only bullets are checked or unchecked, so the non-bullet heading stays checked.
                Assert.Contains("Experience: -\t", Checked(form));
                // The unmatched words are read from the shared Form2 instance even though no
                // editor window was opened.
                Assert.Equal("Kubernetes\r\n", MyProject.Forms.Form2.TextBox2.Text);
                // The preview drops the leading '*' of bullets and leaves out the unchecked
                // project-management bullet.
                Assert.Contains("\tDesigned and implemented multiple dashboards", form.RichTextBox1.Lines);
                Assert.DoesNotContain("\tExperienced in Project Management for 15 years", form.RichTextBox1.Lines);
            });
        }

        [Fact]
        public void Step3aShowsTheUnmatchedWords()
        {
            Ui.Run(form =>
            {
                Ui.SaveCareerDetails(form);
                // Only Kubernetes is expected, so some sample line must contain 'database'.
                form.TextBox1.Text = "Kubernetes database";
                form.Button5.PerformClick();
                string words = null;
                bool wordsShown = false;
                Ui.Answer(dialog =>
                {
                    Form2 editor = (Form2)dialog;
                    words = editor.TextBox2.Text;
                    // Opened from Step 3a, unlike Step 1, the editor shows the words box and its
                    // label.
                    wordsShown = editor.TextBox2.Visible && editor.Label2.Visible;
                    editor.Close();
                });
                form.Button13.PerformClick();
                Assert.Equal("Kubernetes\r\n", words);
                Assert.True(wordsShown);
            });
        }

        /// <summary>
        /// Step 4 shows a select / unselect prompt and keeps the list red until the job box takes
        /// focus.
        /// </summary>
        [Fact]
        public void Step4MarksTheListUntilItIsLeft()
        {
            Ui.Run(form =>
            {
                Func<string> message = Ui.CloseMessage();
                form.Button11.PerformClick();
                Assert.Contains("select / unselect", message());
                Assert.Equal(Color.IndianRed, form.CheckedListBox1.BackColor);
                form.TextBox1.Focus();
                Assert.Equal(Color.White, form.CheckedListBox1.BackColor);
            });
        }

        [Fact]
        public void Step5PreviewsTheCheckedLinesOnly()
        {
            Ui.Run(form =>
            {
                // Item 1 is the name line; unchecking it must keep it out of the preview, and no
                // previewed line keeps its '*' prefix.
                form.CheckedListBox1.SetItemChecked(1, false);
                form.Button3.PerformClick();
                RichTextBox preview = form.RichTextBox1;
                Assert.DoesNotContain("John Doe", preview.Lines);
                Assert.Contains("\tExperienced in Project Management for 15 years", preview.Lines);
                Assert.DoesNotContain(preview.Lines, line => line.StartsWith("*"));
                // The first five characters of the Experience heading are selected to read their
                // font, which must be bold.
                preview.Select(preview.Text.IndexOf("Experience: -"), 5);
                Assert.True(preview.SelectionFont.Bold);
            });
        }

        [Fact]
        public void Step6BuildsTheCheckedLinesInWord()
        {
            Ui.Run(form =>
            {
                Ui.SaveCareerDetails(form);
                form.CheckedListBox1.SetItemChecked(2, false);
                StringWriter output = new StringWriter();
                // The Step 6 output is captured from Console, so the earlier writer is kept and
                // put back after the click.
                TextWriter console = Console.Out;
                Console.SetOut(output);
                Ui.CloseMessage();
                form.Button4.PerformClick();
                Console.SetOut(console);

                // Each captured line starts with its style, plain, bold or bullet; bullets lose
                // the '*', and the line at index 10 is expected as an empty bold line.
                string[] document = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal(29, document.Length);
                Assert.Equal("plain: THIS IS A SAMPLE RESUME. PLEASE CLICK ON STEP 1 TO START YOUR RESUME", document[0]);
                Assert.Equal("bold: John Doe", document[1]);
                Assert.Equal("bold: New York, NY 80100                  \t\t\t                  Email: - \t      jd@mail.example", document[2]);
                Assert.Equal("bullet: \tExperienced in Project Management for 15 years", document[5]);
                Assert.Equal("bullet: \tCurrently a Manager in an Enterprise Software company ", document[7]);
                Assert.Equal("bold: ", document[10]);
                Assert.Equal("", form.Label7.Text);
            });
        }

        /// <summary>
        /// After a preview with one line unchecked, RESET must empty the job box and the preview,
        /// recheck all 29 lines and give Step 5 the same colour as RESET.
        /// </summary>
        [Fact]
        public void ResetClearsTheJobAndPreviewAndChecksEveryLine()
        {
            Ui.Run(form =>
            {
                form.TextBox1.Text = "database";
                form.CheckedListBox1.SetItemChecked(3, false);
                form.Button3.PerformClick();
                form.Button6.PerformClick();
                Assert.Equal("", form.TextBox1.Text + form.RichTextBox1.Text);
                Assert.Equal(29, Checked(form).Length);
                Assert.Equal(form.Button6.BackColor, form.Button3.BackColor);
            });
        }

        [Fact]
        public void CopyToClipboardCopiesThePreviewUnlessItIsEmpty()
        {
            Ui.Run(form =>
            {
                // The preview is empty at first, so the copy must leave the earlier clipboard text
                // alone.
                Clipboard.SetText("earlier");
                form.Button8.PerformClick();
                Assert.Equal("earlier", Clipboard.GetText());
                form.Button3.PerformClick();
                form.Button8.PerformClick();
                // The RichTextBox keeps line breaks as '\n' while the clipboard text holds CR-LF
                // pairs, hence the Replace.
                Assert.Equal(form.RichTextBox1.Text.Replace("\n", "\r\n"), Clipboard.GetText());
                Assert.Contains("John Doe", Clipboard.GetText());
            });
        }

        [Fact]
        public void CheckAndUncheckAll()
        {
            Ui.Run(form =>
            {
                // CheckBox1 drives every item at once: cleared means none checked, set means all
                // 29.
                form.CheckBox1.Checked = false;
                Assert.Empty(Checked(form));
                form.CheckBox1.Checked = true;
                Assert.Equal(29, Checked(form).Length);
            });
        }

        [Fact]
        public void BackUpCopiesTheDetailsFile()
        {
            Ui.Run(form =>
            {
                // The chosen target must end up holding the same text as the details file.
                string backup = Path.GetFullPath("backup.txt");
                Ui.ChooseFile(backup);
                form.BackUpCareerToolStripMenuItem.PerformClick();
                Assert.Equal(File.ReadAllText(Ui.DetailsFile), File.ReadAllText(backup));
            });
        }

        [Fact]
        public void RestoreKeepsTheOldDetailsAndReloadsTheList()
        {
            Ui.Run(form =>
            {
                string sample = File.ReadAllText(Ui.DetailsFile);
                File.WriteAllLines("restore.txt", new[] { "Jane Roe", "*\tLed a team" });
                Ui.ChooseFile(Path.GetFullPath("restore.txt"));
                form.RestoreCareerDetailsToolStripMenuItem.PerformClick();
                // Restore must keep the replaced sample beside the details file and reload the
                // list from the restored lines.
                Assert.Equal(sample, File.ReadAllText("C:/Intelli_Custom_Resumes_Express/user/CDetails_read_before_restore.txt"));
                Assert.Equal(new[] { "Jane Roe", "*\tLed a team" }, Checked(form));
            });
        }

        [Fact]
        public void PrintNamesTheFolder()
        {
            Ui.Run(form =>
            {
                Func<string> message = Ui.CloseMessage();
                form.PrintCareerDetailsToolStripMenuItem.PerformClick();
                // The print prompt must name the user folder.
                Assert.Contains("C:/Intelli_Custom_Resumes_Express/user/", message());
            });
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            Ui.Run(form =>
            {
                // The timer ticks only once the message loop below is running, and it disposes
                // itself so it fires once. It then clicks Exit, which must end Application.Run, or
                // the test never returns.
                Timer timer = new Timer();
                timer.Tick += (sender, e) =>
                {
                    timer.Dispose();
                    form.ExitToolStripMenuItem.PerformClick();
                };
                timer.Start();
                Application.Run(form);
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void HelpFaqAndAboutOpenTheirDialogs()
        {
            Ui.Run(form =>
            {
                List<string> shown = new List<string>();
                // OnLinkClicked is protected, so it is invoked by reflection with the label's
                // first link to raise LinkClicked as a click would.
                MethodInfo clickLink = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                Action[] openers =
                {
                    () => form.HelpToolStripMenuItem1.PerformClick(),
                    () => clickLink.Invoke(form.LinkLabel1, new object[] { new LinkLabelLinkClickedEventArgs(form.LinkLabel1.Links[0]) }),
                    () => form.FAQToolStripMenuItem.PerformClick(),
                    () => clickLink.Invoke(form.LinkLabel2, new object[] { new LinkLabelLinkClickedEventArgs(form.LinkLabel2.Links[0]) }),
                    () => form.AboutToolStripMenuItem.PerformClick(),
                };
                foreach (Action open in openers)
                {
                    Ui.Answer(dialog =>
                    {
                        // Each dialog is recorded as its title and its controls' texts joined by '
                        // | '; for FAQ the selection start and length are added.
                        string selection = dialog is FAQ faq ? " selected " + faq.RichTextBox1.SelectionStart + "," + faq.RichTextBox1.SelectionLength : "";
                        shown.Add(dialog.Text + ": " + string.Join(" | ", dialog.Controls.Cast<Control>().Select(control => control.Text)) + selection);
                        // About is closed with its OK button, which carries DialogResult.OK; the
                        // others are closed with Close.
                        if (dialog is About about)
                            about.OKButton.PerformClick();
                        else
                            dialog.Close();
                    });
                    open();
                }
                Assert.StartsWith("Help: Step 1. Update / Add Career Details", shown[0]);
                Assert.Contains("CDetails_read.txt", shown[0]);
                // The Help link and the Help menu must show the same text, and the FAQ link must
                // open with a one-character selection at offset 1.
                Assert.Equal(shown[0], shown[1]);
                Assert.StartsWith("FAQ: Where are my career details kept?", shown[2]);
                Assert.EndsWith(" selected 1,1", shown[3]);
                Assert.Equal("About: " + form.Text + " | Version 1.0.0.0 | " + form.Label1.Text + " | OK", shown[4]);
            });
        }
    }
}
