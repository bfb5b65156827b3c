using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Intelli_Custom_Resumes_Express.My;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Intelli_Custom_Resumes_Express.Tests
{
    /// <summary>Drives the program's default forms on a UI thread of their own.</summary>
    internal static class Ui
    {
        internal const string DetailsFile = "C:/Intelli_Custom_Resumes_Express/user/CDetails_read.txt";

        /// <summary>
        /// Shows Form1 as the program does, in a fresh working directory, runs the job on the
        /// same thread and disposes the default forms afterwards.
        /// </summary>
        internal static void Run(Action<Form1> job)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                    Form1 form = MyProject.Forms.Form1;
                    form.Show();
                    job(form);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    foreach (Form form in new Form[] { MyProject.Forms.Form1, MyProject.Forms.Form2, MyProject.Forms.About, MyProject.Forms.help, MyProject.Forms.FAQ })
                        form.Dispose();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(60000))
                throw new TimeoutException("a dialog was left open");
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Hands the next modal form to answer, which must close it.</summary>
        internal static void Answer(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>Closes the next message box and gives its text.</summary>
        internal static Func<string> CloseMessage()
        {
            string text = null;
            Answer(box =>
            {
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            });
            return () => text;
        }

        /// <summary>Types a path into the next file dialog and accepts it.</summary>
        internal static void ChooseFile(string path)
        {
            Answer(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(box => box.Text == "").Text = path;
                dialog.Controls.OfType<Button>().First(button => button.Text == "Save" || button.Text == "Open").PerformClick();
            });
        }

        /// <summary>Step 1 with Save, which puts the details in place and enables the later steps.</summary>
        internal static void SaveCareerDetails(Form1 form)
        {
            Answer(editor => ((Form2)editor).Button1.PerformClick());
            form.Button1.PerformClick();
        }
    }
}
