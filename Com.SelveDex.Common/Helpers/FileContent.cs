/*
 * Holds text and replaces placeholders in it. The constants provide line-break markers for HTML,
 * RTF and plain text that can be assigned to EndLine.
 */
using System;

namespace Com.SelveDex.Common.Helpers
{
    public class FileContent
    {
        public const string HtmlEndLine = "<br />";
        public const string RtfEndLine = @"\line";
        public readonly string PlainTextEndLine = Environment.NewLine;

        public string Content { set; get; }
        public string EndLine { set; get; }
        public FileContent(string content)
        {
            this.Content = content;
        }

        public void Replace(string oldText, string newText)
        {
            this.Replace(oldText, newText, false);
        }

        /// <summary>
        /// An empty or null newText removes oldText. With addNewLine, EndLine is appended after
        /// newText, and an unset EndLine adds nothing.
        /// </summary>
        public void Replace(string oldText, string newText, bool addNewLine)
        {
            if (string.IsNullOrEmpty(newText))
            {
                this.Content = this.Content.Replace(oldText, string.Empty);
                return;
            }
            if (addNewLine) this.Content = this.Content.Replace(oldText, string.Format("{0}{1}", newText, this.EndLine));
            else this.Content = this.Content.Replace(oldText, newText);
        }
    }
}
