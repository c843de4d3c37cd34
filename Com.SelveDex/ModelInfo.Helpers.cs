using System.Text.RegularExpressions;
using System.Web;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class ModelInfo
    {
        /// <summary>
        /// Query-string names of the page: the model id and the refresh flag.
        /// </summary>
        private static class enTokens
        {
            public const string M = "m";
            public const string Fill = "fill";
        }

        /// <summary>
        /// Colours (as the six hex digits of an HTML colour) of the objects shown on the page.
        /// </summary>
        private enum ObjectColorEnum
        {
            DeletedObject = 999999
        }

        private static readonly Regex ColorTag = new Regex(@"\[color=(#[0-9a-fA-F]{3,6}|[a-zA-Z]+)\](.*?)\[/color\]", RegexOptions.Singleline);

        /// <summary>
        /// Makes the model the current model of the page (the menu and the links work in it).
        /// </summary>
        private void FillModelInfo(Model model)
        {
            if (model != null)
            {
                PageBase.SetCurrentModelId(model.Id);
            }
        }

        /// <summary>
        /// The description as HTML: the text is encoded, line breaks are kept and the
        /// "[color=red]text[/color]" marks become coloured text.
        /// </summary>
        private string EncodeColors(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            string html = HttpUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\n", "<br />");
            return ColorTag.Replace(html, m => "<span style=\"color: " + m.Groups[1].Value + "\">" + m.Groups[2].Value + "</span>");
        }
    }
}
