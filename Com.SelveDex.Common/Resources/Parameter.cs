namespace Com.SelveDex.Common.Resources
{
    /// <summary>
    /// Tag names of the input items of a content page layout ("[[TextBox:name]]") and the layouts
    /// that a content page of each type gets. A layout is HTML with "[[zone:name]]" markers, zone
    /// being the number of a web part zone; the desktop layouts of Section, Report and
    /// MiscObjectsPage hold the same zones as the mobile list layout, as ContentPageBL.CheckPageDesign
    /// requires.
    /// </summary>
    internal static class Parameter
    {
        internal static string TextBox { get { return "TextBox"; } }

        internal static string CheckBox { get { return "CheckBox"; } }

        internal static string DropDownList { get { return "DropDownList"; } }

        internal static string Label { get { return "Label"; } }

        /// <summary>
        /// A header zone over two columns.
        /// </summary>
        internal static string NormalPageDesign
        {
            get
            {
                return "<table style=\"width:100%\"><tr><td colspan=\"2\" style=\"vertical-align:top\">[[1:Top]]</td></tr>"
                    + "<tr><td style=\"vertical-align:top;width:50%\">[[2:Left]]</td><td style=\"vertical-align:top;width:50%\">[[3:Right]]</td></tr></table>";
            }
        }

        /// <summary>
        /// The filter inputs over the zone of the filtered data.
        /// </summary>
        internal static string FilterPageDesign
        {
            get
            {
                return "<table style=\"width:100%\"><tr><td style=\"vertical-align:top\">[[1:Filter]]</td></tr>"
                    + "<tr><td style=\"vertical-align:top\">[[2:Data]]</td></tr></table>";
            }
        }

        /// <summary>
        /// A report zone between a header and a footer zone.
        /// </summary>
        internal static string ReportPageDesign
        {
            get
            {
                return "<table style=\"width:100%\"><tr><td style=\"vertical-align:top\">[[1:Header]]</td></tr>"
                    + "<tr><td style=\"vertical-align:top\">[[2:Report]]</td></tr>"
                    + "<tr><td style=\"vertical-align:top\">[[3:Footer]]</td></tr></table>";
            }
        }

        /// <summary>
        /// Three columns.
        /// </summary>
        internal static string MiscObjectPageDesign
        {
            get
            {
                return "<table style=\"width:100%\"><tr><td style=\"vertical-align:top;width:33%\">[[1:Left]]</td>"
                    + "<td style=\"vertical-align:top;width:34%\">[[2:Middle]]</td><td style=\"vertical-align:top;width:33%\">[[3:Right]]</td></tr></table>";
            }
        }

        /// <summary>
        /// The zones one under another, for the mobile client.
        /// </summary>
        internal static string MobilePageDesignListView
        {
            get
            {
                return "<div>[[1:Zone1]]</div><div>[[2:Zone2]]</div><div>[[3:Zone3]]</div>";
            }
        }
    }
}
