// Stand-in for Microsoft Word, reached over COM by Step 6. Word cannot run here, so this keeps
// the document's paragraphs in memory, with only the members Form1 calls, and writes each
// paragraph that InsertParagraphAfter ends as one line to standard output, its state first.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return new Document();
        }
    }

    /// <summary>A new document holds one empty paragraph.</summary>
    public class Document
    {
        internal readonly List<Paragraph> paragraphs = new List<Paragraph> { new Paragraph() };

        public Paragraphs Paragraphs { get { return new Paragraphs(this); } }

        /// <summary>The whole document: its text goes into the last paragraph.</summary>
        public Range Range(ref object Start, ref object End)
        {
            return new Range(this, null);
        }
    }

    public class Paragraphs
    {
        private readonly Document document;

        internal Paragraphs(Document document)
        {
            this.document = document;
        }

        /// <summary>One-based, as in Word.</summary>
        public Paragraph Item(int Index)
        {
            return document.paragraphs[Index - 1];
        }
    }

    public class Paragraph
    {
        internal string Text = "";
        internal readonly Font Font = new Font();
        internal readonly ListFormat ListFormat = new ListFormat();

        public Range Range { get { return new Range(null, this); } }
    }

    public class Range
    {
        private readonly Document document;
        private readonly Paragraph paragraph;

        internal Range(Document document, Paragraph paragraph)
        {
            this.document = document;
            this.paragraph = paragraph ?? document.paragraphs[document.paragraphs.Count - 1];
        }

        public Font Font { get { return paragraph.Font; } }
        public ListFormat ListFormat { get { return paragraph.ListFormat; } }

        public void InsertAfter(string Text)
        {
            paragraph.Text += Text;
        }

        /// <summary>Ends the paragraph and starts a new one with the same bold and bullet state.</summary>
        public void InsertParagraphAfter()
        {
            string state = paragraph.ListFormat.Bullet ? "bullet" : "plain";
            if (paragraph.Font.Bold != 0)
                state = paragraph.ListFormat.Bullet ? "bold bullet" : "bold";
            Console.WriteLine(state + ": " + paragraph.Text);
            Paragraph next = new Paragraph();
            next.Font.Bold = paragraph.Font.Bold;
            next.ListFormat.Bullet = paragraph.ListFormat.Bullet;
            document.paragraphs.Add(next);
        }
    }

    public class Font
    {
        /// <summary>-1 for bold, 0 for not.</summary>
        public int Bold { get; set; }
    }

    public class ListFormat
    {
        internal bool Bullet;

        /// <summary>Turns the bullet on when it is off and off when it is on.</summary>
        public void ApplyBulletDefault(ref object DefaultListBehavior)
        {
            Bullet = !Bullet;
        }

        public void ListOutdent()
        {
        }
    }
}
