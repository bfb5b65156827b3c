/*
 * Starts the program on the shared Form1 and hands out one shared instance of each form through
 * MyProject.Forms.
 */
using System;
using System.Windows.Forms;

namespace Intelli_Custom_Resumes_Express.My
{
    /// <summary>
    /// The default form instances of the Visual Basic original: each is made when first asked
    /// for and made again once disposed.
    /// </summary>
    internal static class MyProject
    {
        internal static readonly MyForms Forms = new MyForms();

        [STAThread]
        internal static void Main()
        {
            // Running the message loop on Forms.Form1 makes the main window the same instance that
            // every other form reaches through MyProject.Forms.
            System.Windows.Forms.Application.Run(Forms.Form1);
        }

        internal sealed class MyForms
        {
            private Form1 m_Form1;
            private Form2 m_Form2;
            private About m_About;
            private help m_help;
            private FAQ m_FAQ;

            public Form1 Form1 { get { return Create(ref m_Form1); } }
            public Form2 Form2 { get { return Create(ref m_Form2); } }
            public About About { get { return Create(ref m_About); } }
            public help help { get { return Create(ref m_help); } }
            public FAQ FAQ { get { return Create(ref m_FAQ); } }

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                // A closed non-modal form is disposed, so the next request builds a new one: after
                // Form1.Close(), Forms.Form1 returns a different instance, and its Show runs the
                // load again.
                if (instance == null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }
        }
    }
}
