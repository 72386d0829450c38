// Stand-in for Word automation (Microsoft.Office.Interop.Word), a host program that no machine here has.
// It works on a template that is an HTML document (Word opens HTML files too): hyperlinks are <a>
// elements, a range is a stretch of the document's text, a file is inserted as its body, a picture as
// an <img>. When a document is shown it is written beside the opened file as .html.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A Document holds its text as one HTML string, and every Range made through Track is
    /// registered with it. Replace splices the string and shifts each other registered range that
    /// lies at or behind the edit, so ranges taken earlier, such as those of Hyperlinks, keep
    /// pointing at their text. Ranges inside the replaced stretch collapse to its start. The
    /// Selection keeps a tracked copy of the range it is given, and reads and edits through that
    /// copy.
    /// </summary>
    public enum WdAutoFitBehavior { wdAutoFitFixed, wdAutoFitContent, wdAutoFitWindow }

    public enum WdPreferredWidthType { wdPreferredWidthAuto = 1, wdPreferredWidthPercent, wdPreferredWidthPoints }

    public enum WdWindowState { wdWindowStateNormal, wdWindowStateMaximize, wdWindowStateMinimize }

    public class ApplicationClass
    {
        public ApplicationClass()
        {
            Documents = new Documents(this);
            Selection = new Selection();
        }

        public bool Visible { get; set; }

        public bool ScreenUpdating { get; set; }

        public WdWindowState WindowState { get; set; }

        public Documents Documents { get; private set; }

        public Selection Selection { get; private set; }

        public ApplicationClass Application { get { return this; } }

        public float CentimetersToPoints(float centimeters)
        {
            return centimeters * 72f / 2.54f;
        }

        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            Documents.Close(ref saveChanges, ref originalFormat, ref routeDocument);
        }
    }

    public class Documents : IEnumerable<Document>
    {
        private readonly ApplicationClass application;
        private readonly List<Document> open = new List<Document>();

        internal Documents(ApplicationClass application)
        {
            this.application = application;
        }

        public Document Open(ref object fileName, ref object confirmConversions, ref object readOnly, ref object addToRecentFiles,
            ref object passwordDocument, ref object passwordTemplate, ref object revert, ref object writePasswordDocument,
            ref object writePasswordTemplate, ref object format, ref object encoding, ref object visible, ref object openAndRepair)
        {
            // Every argument but fileName is ignored, so readOnly, visible and the rest have no
            // effect, unlike in Word.
            Document document = new Document(application, (string)fileName);
            open.Add(document);
            return document;
        }

        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            // Only forgets the open documents; the arguments are ignored and nothing is saved,
            // whereas Word closes each document.
            open.Clear();
        }

        public IEnumerator<Document> GetEnumerator() { return open.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Document
    {
        private static readonly Regex Link = new Regex(@"<a\b[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex TableTag = new Regex(@"<table\b", RegexOptions.IgnoreCase);
        private readonly List<Range> ranges = new List<Range>();

        internal Document(ApplicationClass application, string fileName)
        {
            Application = application;
            FullName = fileName;
            Html = File.ReadAllText(fileName);
        }

        internal ApplicationClass Application { get; private set; }

        internal string FullName { get; private set; }

        internal string Html { get; private set; }

        public IEnumerable<Hyperlink> Hyperlinks
        {
            get
            {
                return Link.Matches(Html).Cast<Match>()
                    .Select(m => new Hyperlink(Track(m.Index, m.Index + m.Length), Text(m.Groups[1].Value))).ToList();
            }
        }

        public IEnumerable<Table> Tables
        {
            get { return TableTag.Matches(Html).Cast<Match>().Select(m => new Table()).ToList(); }
        }

        public void Activate()
        {
            File.WriteAllText(Path.ChangeExtension(FullName, ".html"), Html);
        }

        /// <summary>
        /// Does nothing in this stub, while Word closes the document.
        /// </summary>
        public void Close(object saveChanges, object originalFormat, object routeDocument)
        {
        }

        internal Range Track(int start, int end)
        {
            Range range = new Range(this, start, end);
            ranges.Add(range);
            return range;
        }

        /// <summary>Replaces the stretch [start, end) with html and moves the ranges behind it.</summary>
        internal void Replace(Range edited, string html)
        {
            int start = edited.Start, end = edited.End, delta = html.Length - (end - start);
            Html = Html.Substring(0, start) + html + Html.Substring(end);
            foreach (Range range in ranges)
            {
                if (range == edited)
                    continue;
                if (range.Start >= end) range.Start += delta;
                else if (range.Start > start) range.Start = start;
                if (range.End >= end) range.End += delta;
                else if (range.End > start) range.End = start;
            }
            edited.Start = start;
            edited.End = start + html.Length;
        }

        internal static string Text(string html)
        {
            return System.Web.HttpUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
        }
    }

    public class Hyperlink
    {
        internal Hyperlink(Range range, string text)
        {
            Range = range;
            range.LinkText = text;
        }

        public Range Range { get; private set; }
    }

    public class Range
    {
        private readonly Document document;

        internal Range(Document document, int start, int end)
        {
            this.document = document;
            Start = start;
            End = end;
        }

        public int Start { get; set; }

        public int End { get; set; }

        internal string LinkText { get; set; }

        /// <summary>A hyperlink's range reads as the link's text, any other as the text it spans.</summary>
        public string Text
        {
            get { return LinkText ?? Document.Text(document.Html.Substring(Start, End - Start)); }
        }

        public InlineShapes InlineShapes { get { return new InlineShapes(this); } }

        public void InsertFile(string fileName, ref object range, ref object confirmConversions, ref object link, ref object attachment)
        {
            string html = File.ReadAllText(fileName);
            Match body = Regex.Match(html, @"<body[^>]*>(.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            LinkText = null;
            document.Replace(this, body.Success ? body.Groups[1].Value : html);
        }

        public int Delete(ref object unit, ref object count)
        {
            LinkText = null;
            document.Replace(this, "");
            // Always returns 1 here, while Word returns the number of units deleted.
            return 1;
        }

        public void Select()
        {
            document.Application.Selection.Set(document, this);
        }

        public void InsertParagraphAfter()
        {
            Range end = document.Track(End, End);
            document.Replace(end, "<p></p>");
        }

        public Range Next(ref object unit, ref object count)
        {
            return document.Track(End, End);
        }

        internal void InsertBefore(string html)
        {
            Range point = document.Track(Start, Start);
            document.Replace(point, html);
        }
    }

    public class InlineShapes
    {
        private readonly Range range;

        internal InlineShapes(Range range)
        {
            this.range = range;
        }

        /// <summary>Puts the picture, carried in the document itself, before the range.</summary>
        public void AddPicture(string fileName, ref object linkToFile, ref object saveWithDocument, ref object range)
        {
            string mime = "image/" + Path.GetExtension(fileName).TrimStart('.').ToLowerInvariant();
            this.range.InsertBefore(string.Format("<img src=\"data:{0};base64,{1}\" alt=\"{2}\">", mime,
                Convert.ToBase64String(File.ReadAllBytes(fileName)), Path.GetFileName(fileName)));
        }
    }

    public class Selection
    {
        private Document document;
        private Range range;

        internal void Set(Document document, Range range)
        {
            this.document = document;
            this.range = document.Track(range.Start, range.End);
        }

        public int Start
        {
            get { return range.Start; }
            set { range.Start = value; }
        }

        public int End
        {
            get { return range.End; }
            set { range.End = value; }
        }

        public Range Range { get { return document.Track(range.End, range.End); } }

        /// <summary>Replaces the selection with a new paragraph and leaves the selection behind it.</summary>
        public void TypeParagraph()
        {
            document.Replace(range, "<p></p>");
            range.Start = range.End;
        }
    }

    public class Table
    {
        /// <summary>
        /// Only records the behavior; the table in the HTML is not changed, unlike in Word, and
        /// Tables makes new Table objects on each read.
        /// </summary>
        public void AutoFitBehavior(WdAutoFitBehavior behavior)
        {
            Behavior = behavior;
        }

        internal WdAutoFitBehavior Behavior { get; private set; }

        public WdPreferredWidthType PreferredWidthType { get; set; }

        public float PreferredWidth { get; set; }
    }
}
