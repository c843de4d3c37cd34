namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// The pages to which the business layers link an object (e.g. the owner of an e-mail). A link
    /// is Url + "?" + FrameworkConstants.QUERY_PARAM_ID + "=" + id, or, where the page reads the
    /// id under another name, Url + "?" + QUERY_PARAM_ID + QueryStringAdditional + id.
    /// </summary>
    public static class PageFactory
    {
        /// <summary>
        /// One page: its address and the text that joins the id parameter to the value.
        /// </summary>
        public sealed class PageInfo
        {
            private readonly string url;
            private readonly string queryStringAdditional;

            internal PageInfo(string url, string queryStringAdditional)
            {
                this.url = url;
                this.queryStringAdditional = queryStringAdditional;
            }

            public string Url { get { return url; } }

            public string QueryStringAdditional { get { return queryStringAdditional; } }
        }

        /// <summary>
        /// The rows of a class definition; Datas.aspx reads the class under "parentId".
        /// </summary>
        public static readonly PageInfo RowList = new PageInfo("~/Datas.aspx", "=&parentId=");

        public static readonly PageInfo QueryList = new PageInfo("~/QueryDetail.aspx", "=");

        public static readonly PageInfo ImportList = new PageInfo("~/ImportDetail.aspx", "=");

        public static readonly PageInfo ExportList = new PageInfo("~/ExportDetail.aspx", "=");
    }
}
