// Stand-in for DevExpress RichEditControl: a RichTextBox that also appends simple HTML (headings, bold, colours) and coloured text, and loads/saves plain text, RTF and OpenXml (.docx) files (also saves Word XML).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// Derives from RichTextBox, so every RichTextBox member is available on it; DevExpress
    /// RichEditControl is not a RichTextBox and works on its content through its Document object.
    /// </summary>
    public class RichEditControl : RichTextBox
    {
        private const int PageTextWidth = 624; // 6.5 inches at 96 dpi: the text width of a Letter/A4 page
        private RichEditViewType activeViewType = RichEditViewType.Simple;

        /// <summary>True keeps the user from editing the text (appending from code still works).</summary>
        public bool IsSelectionProtected
        {
            get => ReadOnly;
            set => ReadOnly = value;
        }

        public RichEditViewType ActiveViewType
        {
            get => activeViewType;
            set
            {
                activeViewType = value;
                // PrintLayout here only wraps the text at a page's text width; DevExpress shows
                // the document as separate pages with margins.
                RightMargin = value == RichEditViewType.PrintLayout ? PageTextWidth : 0;
            }
        }

        /// <summary>Appends text in the given colour (Color.Empty: the control's ForeColor).</summary>
        public void Appends(string text, Color color)
        {
            AppendRun(text, Font, color.IsEmpty ? ForeColor : color, Color.Empty);
        }

        /// <summary>Appends HTML as formatted text: h1-h6 and b/strong bold (headings larger), style color/background,
        /// br and block ends (h1-h6, p, div, li) as line breaks; other tags are dropped, entities decoded.</summary>
        public void AppendHtmlText(string html)
        {
            if (string.IsNullOrEmpty(html)) return;
            var styles = new Stack<(string tag, Font font, Color color, Color back)>();
            Font font = Font;
            Color color = ForeColor, back = Color.Empty;
            foreach (Match m in Regex.Matches(html, @"<(/?)([a-zA-Z0-9]+)([^>]*)>|([^<]+)"))
            {
                if (m.Groups[4].Success)
                {
                    string text = WebUtility.HtmlDecode(Regex.Replace(m.Groups[4].Value, @"\s+", " "));
                    if (text.Trim().Length == 0 && (TextLength == 0 || Text.EndsWith("\n"))) continue;
                    AppendRun(text, font, color, back);
                    continue;
                }
                bool closing = m.Groups[1].Value == "/";
                string tag = m.Groups[2].Value.ToLowerInvariant();
                bool block = Regex.IsMatch(tag, "^(h[1-6]|p|div|li)$");
                if (tag == "br") { AppendRun("\n", font, color, back); continue; }
                if (closing)
                {
                    if (styles.Count > 0 && styles.Any(s => s.tag == tag))
                    {
                        (string t, Font f, Color c, Color b) popped;
                        do { popped = styles.Pop(); } while (popped.t != tag);
                        font = popped.f; color = popped.c; back = popped.b;
                    }
                    if (block) AppendRun("\n", Font, ForeColor, Color.Empty);
                    continue;
                }
                if (block && TextLength > 0 && !Text.EndsWith("\n")) AppendRun("\n", Font, ForeColor, Color.Empty);
                styles.Push((tag, font, color, back));
                if (tag.Length == 2 && tag[0] == 'h' && char.IsDigit(tag[1]))
                    font = new Font(Font.FontFamily, Font.Size * (1.6f - 0.1f * (tag[1] - '1')), FontStyle.Bold);
                else if (tag == "b" || tag == "strong")
                    font = new Font(font, font.Style | FontStyle.Bold);
                string style = Regex.Match(m.Groups[3].Value, "style\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase).Groups[1].Value;
                foreach (string declaration in style.Split(';'))
                {
                    string[] pair = declaration.Split(new[] { ':' }, 2);
                    if (pair.Length != 2) continue;
                    string name = pair[0].Trim().ToLowerInvariant();
                    Color parsed = ParseColor(pair[1].Trim());
                    if (parsed.IsEmpty) continue;
                    if (name == "color") color = parsed;
                    else if (name == "background" || name == "background-color") back = parsed;
                }
            }
        }

        /// <summary>Loads a file, telling RTF, OpenXml (.docx) and plain text apart by their content.</summary>
        public void LoadDocument(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            string head = Encoding.ASCII.GetString(bytes, 0, Math.Min(5, bytes.Length));
            if (head.StartsWith("{\\rtf"))
                LoadFile(fileName, RichTextBoxStreamType.RichText);
            else if (head.StartsWith("PK\u0003\u0004"))
                Text = ReadDocx(fileName);
            else
                Text = File.ReadAllText(fileName, Encoding.UTF8);
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            switch (format)
            {
                // The RTF keeps only one colour and boldness per line, taken from the whole line,
                // and uses a single font and size throughout; DevExpress writes the full character
                // and paragraph formatting.
                case DocumentFormat.Rtf:
                    File.WriteAllText(fileName, BuildRtf(), Encoding.ASCII);
                    break;
                case DocumentFormat.PlainText:
                    File.WriteAllText(fileName, Text, Encoding.UTF8);
                    break;
                // Both OpenXml and WordML receive the plain text, one paragraph per line and
                // without any formatting, unlike DevExpress, which saves the formatted document in
                // these formats.
                case DocumentFormat.OpenXml:
                    WriteDocx(fileName, Text);
                    break;
                case DocumentFormat.WordML:
                    new XDocument(new XElement(WordML + "wordDocument", new XAttribute(XNamespace.Xmlns + "w", WordML), new XElement(WordML + "body",
                        Regex.Split(Text, "\r\n|\r|\n").Select(line => new XElement(WordML + "p", new XElement(WordML + "r", new XElement(WordML + "t", line))))))).Save(fileName);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(format));
            }
        }

        private void AppendRun(string text, Font font, Color color, Color back)
        {
            if (string.IsNullOrEmpty(text)) return;
            int start = TextLength;
            AppendText(text);
            Select(start, TextLength - start);
            SelectionFont = font;
            SelectionColor = color;
            SelectionBackColor = back.IsEmpty ? BackColor : back;
            Select(TextLength, 0);
        }

        /// <summary>RTF of the text, one paragraph per line, each line in its colour and boldness when the whole line
        /// shares them. Written here rather than by RichTextBox.SaveFile, because Mono's RTF writer turns characters
        /// outside its code page (all Chinese text) into '?'; here they are written as \u escapes.</summary>
        private string BuildRtf()
        {
            int selectionStart = SelectionStart, selectionLength = SelectionLength;
            var colors = new List<Color>();
            var body = new StringBuilder();
            string[] lines = Text.Split('\n');
            int offset = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                Color color = Color.Empty;
                bool bold = false;
                if (line.Length > 0)
                {
                    Select(offset, line.Length);
                    color = SelectionColor;
                    bold = SelectionFont != null && SelectionFont.Bold;
                }
                int colorIndex = 0;
                if (!color.IsEmpty && color.ToArgb() != ForeColor.ToArgb())
                {
                    int found = colors.FindIndex(c => c.ToArgb() == color.ToArgb());
                    if (found < 0) { colors.Add(color); found = colors.Count - 1; }
                    colorIndex = found + 1;
                }
                body.Append("\\cf").Append(colorIndex).Append(bold ? "\\b " : "\\b0 ");
                foreach (char ch in line)
                {
                    if (ch == '\\' || ch == '{' || ch == '}') body.Append('\\').Append(ch);
                    else if (ch == '\t') body.Append("\\tab ");
                    else if (ch < 128) body.Append(ch);
                    else body.Append("\\u").Append((int)(short)ch).Append('?');
                }
                if (i < lines.Length - 1) body.Append("\\par\r\n");
                offset += lines[i].Length + 1;
            }
            Select(selectionStart, selectionLength);
            var rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 ").Append(Font.Name).Append(";}}{\\colortbl ;");
            foreach (var c in colors) rtf.Append("\\red").Append(c.R).Append("\\green").Append(c.G).Append("\\blue").Append(c.B).Append(';');
            rtf.Append("}\r\n\\f0\\fs").Append((int)Math.Round(Font.SizeInPoints * 2)).Append(' ');
            return rtf.Append(body).Append("}").ToString();
        }

        private static Color ParseColor(string value)
        {
            try
            {
                if (value.StartsWith("#") && value.Length == 4)
                    value = "#" + string.Concat(value.Skip(1).Select(c => new string(c, 2)));
                return ColorTranslator.FromHtml(value);
            }
            catch (Exception) { return Color.Empty; }
        }

        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private static readonly XNamespace WordML = "http://schemas.microsoft.com/office/word/2003/wordml";

        private static void WriteDocx(string fileName, string text)
        {
            var body = new XElement(W + "body",
                Regex.Split(text ?? string.Empty, "\r\n|\r|\n").Select(line =>
                    new XElement(W + "p", new XElement(W + "r", new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), line)))));
            var document = new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W), body));
            const string contentTypes =
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/>" +
                "</Types>";
            const string rels =
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/>" +
                "</Relationships>";
            if (File.Exists(fileName)) File.Delete(fileName);
            using (var zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                WriteEntry(zip, "[Content_Types].xml", contentTypes);
                WriteEntry(zip, "_rels/.rels", rels);
                WriteEntry(zip, "word/document.xml", document.Declaration + document.ToString(SaveOptions.DisableFormatting));
            }
        }

        private static void WriteEntry(ZipArchive zip, string name, string content)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(content);
        }

        private static string ReadDocx(string fileName)
        {
            using (var zip = ZipFile.OpenRead(fileName))
            {
                var entry = zip.GetEntry("word/document.xml") ?? throw new InvalidDataException("No word/document.xml in " + fileName);
                using (var stream = entry.Open())
                {
                    var document = XDocument.Load(stream);
                    return string.Join("\r\n", document.Descendants(W + "p").Select(p => string.Concat(p.Descendants(W + "t").Select(t => t.Value))));
                }
            }
        }
    }
}
