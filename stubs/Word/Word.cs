// Stand-in for Word automation (Microsoft.Office.Interop.Word), which is a host program no registry serves.
// A document is its text in order, with Word's closing paragraph mark ("\r"); Range.Paste inserts the
// clipboard's text (or the text of its RTF), SaveAs writes the document to the file as RTF.
// Font and paragraph settings are kept on the range they are set on; the saved file holds the text only.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment { wdAlignParagraphCenter = 1 }

    public enum WdBaselineAlignment { wdBaselineAlignCenter = 1 }

    public enum WdBreakType { wdLineBreak = 6 }

    public class ApplicationClass
    {
        private readonly Documents documents = new Documents();

        public Documents Documents
        {
            get { return documents; }
        }
    }

    public class Documents
    {
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return new Document();
        }
    }

    public class Document
    {
        /// <summary>The body without the closing paragraph mark; paragraphs end in "\r", line breaks are "\v".</summary>
        internal readonly StringBuilder Body = new StringBuilder();

        public bool SpellingChecked { get; set; }

        internal Range Selection;

        public Range Content
        {
            get { return new Range(this, 0, Body.Length + 1); }
        }

        public Range Range(ref object Start, ref object End)
        {
            int start = Math.Min(Convert.ToInt32(Start), Body.Length);
            int end = Math.Min(Convert.ToInt32(End), Body.Length);
            return new Range(this, start, Math.Max(start, end));
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}" + "\n");
            foreach (char c in Body.ToString())
            {
                if (c == '\r') rtf.Append("\\par\n");
                else if (c == '\v') rtf.Append("\\line ");
                else if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                else if (c < 128) rtf.Append(c);
                else rtf.Append("\\u").Append((short)c).Append('?');
            }
            rtf.Append("\\par\n}");
            File.WriteAllText(Convert.ToString(FileName), rtf.ToString(), System.Text.Encoding.ASCII);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Body.Length = 0;
        }

        /// <summary>Replaces the characters from start to end with text, turning line ends into paragraph marks.</summary>
        internal int Replace(int start, int end, string text)
        {
            text = text.Replace("\r\n", "\r").Replace('\n', '\r');
            Body.Remove(start, end - start).Insert(start, text);
            return start + text.Length;
        }
    }

    public class Range
    {
        private readonly Document document;
        private readonly Font font = new Font();
        private readonly ParagraphFormat paragraphFormat = new ParagraphFormat();

        internal Range(Document document, int start, int end)
        {
            this.document = document;
            Start = start;
            End = end;
        }

        internal int Start { get; private set; }
        internal int End { get; private set; }

        public string Text
        {
            get { return End > document.Body.Length ? document.Body.ToString(Start, document.Body.Length - Start) + "\r" : document.Body.ToString(Start, End - Start); }
            set { End = document.Replace(Start, Math.Min(End, document.Body.Length), value); }
        }

        public Font Font
        {
            get { return font; }
        }

        public ParagraphFormat ParagraphFormat
        {
            get { return paragraphFormat; }
        }

        /// <summary>Puts the clipboard's content in place of the range, which then holds what was pasted.
        /// Text is taken before RTF: Mono's RichTextBox.Copy writes RTF that loses non-Latin letters.</summary>
        public void Paste()
        {
            string text = "";
            if (Clipboard.ContainsText())
                text = Clipboard.GetText();
            else if (Clipboard.ContainsData(DataFormats.Rtf))
                using (RichTextBox rtf = new RichTextBox())
                {
                    rtf.Rtf = Convert.ToString(Clipboard.GetData(DataFormats.Rtf));
                    text = rtf.Text;
                }
            Text = text;
        }

        public void Select()
        {
            document.Selection = this;
        }

        public void InsertBreak(ref object Type)
        {
            End = document.Replace(Start, Math.Min(End, document.Body.Length), "\v");
            Start = End;
        }
    }

    public class Font
    {
        public string NameBi { get; set; }
        public float SizeBi { get; set; }
        public int BoldBi { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
        public WdBaselineAlignment BaseLineAlignment { get; set; }
    }
}
