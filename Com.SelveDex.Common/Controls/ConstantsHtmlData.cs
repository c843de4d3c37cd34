namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// HTML pieces and link formats written by the grid fields.
    /// </summary>
    internal static class ConstantsHtmlData
    {
        public const string Nbsp = "&nbsp;";
        /// <summary>
        /// Line break inside a value; it is shown as a non-breaking space in the grid.
        /// </summary>
        public const string CR = "\n";
        public const string Br = "<br />";
        /// <summary>
        /// Separator of the values of a multiple link shown without links.
        /// </summary>
        public const string Off = ", ";
        /// <summary>
        /// Closing quote of an attribute value.
        /// </summary>
        public const string Div2End = "\"";
        /// <summary>
        /// End of the opening tag of a span.
        /// </summary>
        public const string Div2EndTxt = ">";
        public const string DivSpanEnd = "</span>";
        public const string ClassAttributeBegin = " class=\"";
        /// <summary>
        /// Class attribute of a deleted (historical) row; the row state follows it.
        /// </summary>
        public const string ClassHistoricalDataData = " class=\"" + ConstantsCss.HistoricalData + ConstantsCss.Space;
        public const string SpanClassStateTxtBegin = "<span";
        /// <summary>
        /// {0} attributes (class), {1} text.
        /// </summary>
        public const string SpanData = "<span{0}>{1}</span>";
        /// <summary>
        /// Link to a person: {0} person id, {1} text, {2} attributes (class), {3} back link.
        /// </summary>
        public const string HrefDetailOkWithClass = "<a href=\"PersonDetail.aspx?Id={0}&amp;Backlink={3}\"{2}>{1}</a>";
        /// <summary>
        /// Link to a data row: {0} row id, {1} text, {2} class definition id, {3} attributes (class), {4} back link.
        /// </summary>
        public const string HrefDetailOkWithClassDefId = "<a href=\"DataDetail.aspx?Id={2}-{0}&amp;Backlink={4}\"{3}>{1}</a>";
        /// <summary>
        /// Link to a content page that gets the row id in its own parameter: {0} row id, {1} text,
        /// {2} parameter name, {3} attributes (class), {4} content page id, {5} back link.
        /// </summary>
        public const string HrefDetailOkWithOwnUrlIdName = "<a href=\"WebContentPage.aspx?Id={4}&amp;{2}={0}&amp;Backlink={5}\"{3}>{1}</a>";
        /// <summary>
        /// Link to a file of a data row: {0} file id, {1} file name, {2} column definition id.
        /// </summary>
        public const string HrefDetailFile = "<a href=\"GetFileContent.aspx?code={2}-{0}\" target=\"_blank\">{1}</a>";
        /// <summary>
        /// Link: {0} address, {1} target attribute, {2} text.
        /// </summary>
        public const string DataHrefDataTarget = "<a href=\"{0}\"{1}>{2}</a>";
        public const string HttpScheme = "http://";
        public const string SchemeMail = "mailto:";
    }
}
