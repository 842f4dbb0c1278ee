// Stands in for DevExpress (XtraRichEdit): a document server without a window that loads a .txt, .docx or .odt
// template, replaces text in it (also text that Word or LibreOffice split over several runs) and saves it again.
// Own code written from the project's callers (DocumentTemplate.cs); .docx/.odt are read with System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined,
        PlainText,
        Rtf,
        Html,
        OpenXml,
        Doc,
        OpenDocument
    }

    /// <summary>Holds one document: LoadDocument, edit it through Document, SaveDocument.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        public RichEditDocumentServer()
        {
            Document = new Document();
        }

        public Document Document { get; private set; }

        /// <summary>Loads the file; its format follows the extension (.txt, .docx, .odt; other files are kept as they are).</summary>
        public void LoadDocument(string fileName)
        {
            LoadDocument(fileName, FormatOf(fileName));
        }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            Document = new Document();
            Document.Load(File.ReadAllBytes(fileName), format);
        }

        /// <summary>
        /// Saves the document. A .docx/.odt is written back as the package it was loaded from with its text
        /// changed; plain text can be saved from any loaded format.
        /// </summary>
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            File.WriteAllBytes(fileName, Document.Save(format));
        }

        public void Dispose() { }

        internal static DocumentFormat FormatOf(string fileName)
        {
            switch ((Path.GetExtension(fileName) ?? string.Empty).ToLowerInvariant())
            {
                case ".txt": return DocumentFormat.PlainText;
                case ".docx": return DocumentFormat.OpenXml;
                case ".odt": return DocumentFormat.OpenDocument;
                case ".doc": return DocumentFormat.Doc;
                case ".rtf": return DocumentFormat.Rtf;
                case ".htm": case ".html": return DocumentFormat.Html;
                default: return DocumentFormat.Undefined;
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    [Flags]
    public enum SearchOptions
    {
        None = 0,
        CaseSensitive = 1,
        WholeWord = 2
    }

    /// <summary>The loaded document's content.</summary>
    public class Document
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private static readonly XNamespace OdfText = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
        private const string WordPart = "word/document.xml";
        private const string OdfPart = "content.xml";

        private DocumentFormat _format = DocumentFormat.PlainText;
        private byte[] _package;          // the loaded .docx/.odt (or a file kept as it is)
        private XDocument _xml;           // its text part
        private string _plainText = string.Empty;
        private Encoding _textEncoding = new UTF8Encoding(false);

        internal void Load(byte[] content, DocumentFormat format)
        {
            _format = format;
            _package = content;
            _xml = null;
            switch (format)
            {
                case DocumentFormat.PlainText:
                    _plainText = DecodeText(content);
                    break;
                case DocumentFormat.OpenXml:
                    _xml = ReadPart(content, WordPart);
                    break;
                case DocumentFormat.OpenDocument:
                    _xml = ReadPart(content, OdfPart);
                    break;
            }
        }

        /// <summary>
        /// Replaces every occurrence of text (case-insensitive unless SearchOptions.CaseSensitive) and returns
        /// how many were replaced. In .docx/.odt a match may run over several runs of one paragraph.
        /// </summary>
        public int ReplaceAll(string text, string replaceWith, SearchOptions options)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            replaceWith = replaceWith ?? string.Empty;
            if (_xml == null)
            {
                if (_format != DocumentFormat.PlainText) return 0;
                int count;
                _plainText = ReplaceIn(_plainText, text, replaceWith, options, out count);
                return count;
            }
            int total = 0;
            foreach (List<TextSlot> paragraph in Paragraphs())
                total += ReplaceInParagraph(paragraph, text, replaceWith, options);
            return total;
        }

        /// <summary>The document's text, paragraphs on separate lines.</summary>
        public string Text
        {
            get
            {
                if (_xml == null) return _format == DocumentFormat.PlainText ? _plainText : string.Empty;
                return string.Join(Environment.NewLine, Paragraphs().Select(p => string.Concat(p.Select(s => s.Value))));
            }
        }

        internal byte[] Save(DocumentFormat format)
        {
            if (format == DocumentFormat.PlainText)
                return _format == DocumentFormat.PlainText ? _textEncoding.GetBytes(_plainText) : new UTF8Encoding(false).GetBytes(Text);
            if (format != _format)
                throw new NotSupportedException("The document was loaded as " + _format + " and cannot be saved as " + format + ".");
            if (_xml == null)
                return _package;
            return WritePart(_package, format == DocumentFormat.OpenXml ? WordPart : OdfPart, _xml);
        }

        // ---- text --------------------------------------------------------------------------------

        private string DecodeText(byte[] content)
        {
            if (content.Length >= 3 && content[0] == 0xEF && content[1] == 0xBB && content[2] == 0xBF)
            {
                _textEncoding = new UTF8Encoding(true);
                return Encoding.UTF8.GetString(content, 3, content.Length - 3);
            }
            if (content.Length >= 2 && content[0] == 0xFF && content[1] == 0xFE)
            {
                _textEncoding = Encoding.Unicode;
                return Encoding.Unicode.GetString(content, 2, content.Length - 2);
            }
            try
            {
                _textEncoding = new UTF8Encoding(false);
                return new UTF8Encoding(false, true).GetString(content);
            }
            catch (DecoderFallbackException)
            {
                // Not UTF-8: a Polish Windows text file.
                _textEncoding = Encoding.GetEncoding(1250);
                return _textEncoding.GetString(content);
            }
        }

        private static string ReplaceIn(string s, string text, string replaceWith, SearchOptions options, out int count)
        {
            count = 0;
            var sb = new StringBuilder();
            int pos = 0;
            foreach (int match in Matches(s, text, options))
            {
                sb.Append(s, pos, match - pos).Append(replaceWith);
                pos = match + text.Length;
                count++;
            }
            sb.Append(s, pos, s.Length - pos);
            return sb.ToString();
        }

        /// <summary>Start indexes of the non-overlapping matches, left to right.</summary>
        private static List<int> Matches(string s, string text, SearchOptions options)
        {
            var result = new List<int>();
            StringComparison comparison = (options & SearchOptions.CaseSensitive) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int i = 0;
            while (i <= s.Length - text.Length)
            {
                int m = s.IndexOf(text, i, comparison);
                if (m < 0) break;
                bool whole = (options & SearchOptions.WholeWord) == 0
                    || ((m == 0 || !char.IsLetterOrDigit(s[m - 1])) && (m + text.Length == s.Length || !char.IsLetterOrDigit(s[m + text.Length])));
                if (whole)
                {
                    result.Add(m);
                    i = m + text.Length;
                }
                else
                    i = m + 1;
            }
            return result;
        }

        // ---- .docx / .odt ------------------------------------------------------------------------

        /// <summary>A piece of paragraph text: the text of a w:t element (.docx) or a text node (.odt).</summary>
        private sealed class TextSlot
        {
            public XElement Element;
            public XText Node;

            public string Value
            {
                get { return Element != null ? Element.Value : Node.Value; }
                set
                {
                    if (Element != null)
                    {
                        Element.Value = value;
                        if (value.Length > 0 && (char.IsWhiteSpace(value[0]) || char.IsWhiteSpace(value[value.Length - 1])))
                            Element.SetAttributeValue(XNamespace.Xml + "space", "preserve");
                    }
                    else
                        Node.Value = value;
                }
            }
        }

        private IEnumerable<List<TextSlot>> Paragraphs()
        {
            if (_format == DocumentFormat.OpenXml)
            {
                foreach (XElement p in _xml.Descendants(W + "p").ToList())
                    yield return p.Descendants(W + "t")
                        .Where(t => t.Ancestors(W + "p").First() == p)
                        .Select(t => new TextSlot { Element = t }).ToList();
            }
            else
            {
                foreach (XElement p in _xml.Descendants().Where(IsOdfParagraph).ToList())
                    yield return p.DescendantNodes().OfType<XText>()
                        .Where(t => t.Ancestors().First(IsOdfParagraph) == p)
                        .Select(t => new TextSlot { Node = t }).ToList();
            }
        }

        private static bool IsOdfParagraph(XElement e)
        {
            return e.Name == OdfText + "p" || e.Name == OdfText + "h";
        }

        /// <summary>
        /// Replaces over the paragraph's joined text. The replacement goes into the slot where a match begins;
        /// the rest of the match is cut from the slots it runs over, so the formatting of the first run is kept.
        /// </summary>
        private static int ReplaceInParagraph(List<TextSlot> slots, string text, string replaceWith, SearchOptions options)
        {
            if (slots.Count == 0) return 0;
            var values = slots.Select(s => s.Value).ToList();
            string joined = string.Concat(values);
            List<int> matches = Matches(joined, text, options);
            if (matches.Count == 0) return 0;

            var starts = new int[values.Count];
            for (int k = 1; k < values.Count; k++) starts[k] = starts[k - 1] + values[k - 1].Length;

            for (int m = matches.Count - 1; m >= 0; m--)
            {
                int begin = matches[m], end = begin + text.Length;
                int first = SlotAt(starts, values, begin);
                for (int k = values.Count - 1; k >= first; k--)
                {
                    int slotStart = starts[k], slotEnd = slotStart + values[k].Length;
                    if (slotEnd <= begin && k != first) continue;
                    if (slotStart >= end) continue;
                    int cutFrom = Math.Max(begin, slotStart) - slotStart;
                    int cutTo = Math.Min(end, slotEnd) - slotStart;
                    string insert = k == first ? replaceWith : string.Empty;
                    values[k] = values[k].Substring(0, cutFrom) + insert + values[k].Substring(cutTo);
                }
            }
            for (int k = 0; k < slots.Count; k++)
                if (slots[k].Value != values[k])
                    slots[k].Value = values[k];
            return matches.Count;
        }

        /// <summary>The slot holding the character at index (the first non-empty one starting there).</summary>
        private static int SlotAt(int[] starts, List<string> values, int index)
        {
            for (int k = 0; k < values.Count; k++)
                if (index >= starts[k] && index < starts[k] + values[k].Length)
                    return k;
            return values.Count - 1;
        }

        private static XDocument ReadPart(byte[] package, string part)
        {
            using (var zip = new ZipArchive(new MemoryStream(package), ZipArchiveMode.Read))
            {
                ZipArchiveEntry entry = zip.GetEntry(part);
                if (entry == null)
                    throw new InvalidDataException("The document has no " + part + ".");
                using (Stream s = entry.Open())
                    return XDocument.Load(s, LoadOptions.PreserveWhitespace);
            }
        }

        /// <summary>A copy of the package with the part rewritten; every other entry stays as it was.</summary>
        private static byte[] WritePart(byte[] package, string part, XDocument xml)
        {
            var output = new MemoryStream();
            output.Write(package, 0, package.Length);
            using (var zip = new ZipArchive(output, ZipArchiveMode.Update, true))
            {
                ZipArchiveEntry entry = zip.GetEntry(part);
                using (Stream to = entry.Open())
                {
                    to.SetLength(0);
                    using (XmlWriter writer = XmlWriter.Create(to, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                        xml.Save(writer);
                }
            }
            return output.ToArray();
        }
    }
}
