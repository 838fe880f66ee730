using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace HypertextBox
{
    /// <summary>
    /// A RichTextBox whose Text is markup: &lt;a href=NAME&gt; links, &lt;font color=C background=B&gt;,
    /// &lt;p&gt; and &lt;semi-br&gt; line breaks; comments and any other tags are hidden. Text gives back
    /// the markup as it was set, and a left click on a link's words raises LinkClicked with NAME.
    /// </summary>
    public class HypertextBox : RichTextBox
    {
        class Run
        {
            public int Start, Length;
            public Color Fore, Back;
            public string Href;
        }

        static readonly Regex token = new Regex(@"<!--.*?(-->|$)|<(/?)([\w-]+)([^>]*)>", RegexOptions.Singleline);
        static readonly Regex attribute = new Regex(@"([\w-]+)\s*=\s*(""([^""]*)""|'([^']*)'|([^\s>]+))");

        string markup = "";
        readonly List<Run> runs = new List<Run>();

        public HypertextBox()
        {
            DetectUrls = false;
        }

        public override string Text
        {
            get { return markup ?? base.Text; }
            set { Render(value ?? ""); }
        }

        void Render(string value)
        {
            var plain = new StringBuilder();
            runs.Clear();
            Color fore = Color.Empty, back = Color.Empty;
            string href = null;
            int pos = 0;
            foreach (Match m in token.Matches(value))
            {
                AddText(plain, value.Substring(pos, m.Index - pos), fore, back, href);
                pos = m.Index + m.Length;
                string name = m.Groups[3].Value.ToLower();
                bool closing = m.Groups[2].Value == "/";
                var attributes = new Dictionary<string, string>();
                foreach (Match a in attribute.Matches(m.Groups[4].Value))
                    attributes[a.Groups[1].Value.ToLower()] = a.Groups[3].Value + a.Groups[4].Value + a.Groups[5].Value;
                if (name == "a")
                    href = closing ? null : (attributes.ContainsKey("href") ? attributes["href"] : "");
                else if (name == "font" && closing)
                    fore = back = Color.Empty;
                else if (name == "font")
                {
                    fore = attributes.ContainsKey("color") ? ColorTranslator.FromHtml(attributes["color"]) : Color.Empty;
                    back = attributes.ContainsKey("background") ? ColorTranslator.FromHtml(attributes["background"]) : Color.Empty;
                }
                else if (!closing && (name == "p" || name == "semi-br"))
                    AddText(plain, "\n", fore, back, null);
            }
            AddText(plain, value.Substring(pos), fore, back, href);

            // While the box takes the plain text, Text reads back what it shows: the base setter
            // compares the two and would skip a plain text equal to the markup.
            markup = null;
            base.Text = plain.ToString();
            markup = value;
            if (IsHandleCreated)
                Format();
        }

        /// <summary>
        /// Colours the runs; Mono keeps no formatting set before the handle exists.
        /// </summary>
        void Format()
        {
            // A new text may keep the formats of the one before it, so all starts plain.
            SelectAll();
            SelectionColor = ForeColor;
            SelectionFont = Font;
            SelectionBackColor = BackColor;
            foreach (var run in runs)
            {
                Select(run.Start, run.Length);
                if (run.Href != null)
                {
                    SelectionColor = Color.Blue;
                    SelectionFont = new Font(Font, Font.Style | FontStyle.Underline);
                }
                else if (!run.Fore.IsEmpty)
                    SelectionColor = run.Fore;
                if (!run.Back.IsEmpty)
                    SelectionBackColor = run.Back;
            }
            Select(0, 0);
        }

        void AddText(StringBuilder plain, string text, Color fore, Color back, string href)
        {
            text = text.Replace("\r\n", "\n");
            if (text.Length == 0) return;
            if (href != null || !fore.IsEmpty || !back.IsEmpty)
                runs.Add(new Run { Start = plain.Length, Length = text.Length, Fore = fore, Back = back, Href = href });
            plain.Append(text);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Format();
        }

        Run pressed;

        /// <summary>
        /// The link whose words stand under the point, or null.
        /// </summary>
        Run LinkAt(Point p)
        {
            int index = GetCharIndexFromPosition(p);
            Point at = GetPositionFromCharIndex(index);
            // The index found may be that of the character after the nearest boundary.
            if (p.X < at.X && index > 0)
                at = GetPositionFromCharIndex(--index);
            Point next = GetPositionFromCharIndex(index + 1);
            int right = next.Y == at.Y && next.X > at.X ? next.X : at.X + Font.Height;
            if (p.X < at.X || p.X >= right || p.Y < at.Y || p.Y >= at.Y + Font.Height)
                return null;
            foreach (var run in runs)
                if (run.Href != null && index >= run.Start && index < run.Start + run.Length)
                    return run;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            pressed = mevent.Button == MouseButtons.Left ? LinkAt(mevent.Location) : null;
        }

        /// <summary>
        /// A link is followed when the left button is pressed and let go on its words.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (mevent.Button != MouseButtons.Left) return;
            var run = LinkAt(mevent.Location);
            if (run != null && run == pressed)
                OnLinkClicked(new LinkClickedEventArgs(run.Href));
            pressed = null;
        }
    }
}
