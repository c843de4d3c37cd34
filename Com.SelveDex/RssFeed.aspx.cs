/*
 * Serves an RSS feed for a class definition (id parameter) or, when none is found, a query
 * (queryId parameter), written straight to the response as plain text. A class definition wins
 * when both parameters resolve. Anonymous requests are sent to login unless the source has RSS
 * both enabled and public; signed-in users need only enabled. A source with RSS disabled leads to
 * the not-supported error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class RssFeed : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ClassDef classDef;
            Query query;

            classDef = getClassDefById("id", false);
            query = getQueryById("queryId", false);

            bool rssEnable = false;
            bool rssIsPublic = false;
            string itemType = string.Empty;
            string name = string.Empty;

            if (classDef != null)
            {
                itemType = "ClassDef";
                name = classDef.Name;
                rssEnable = classDef.RssEnable;
                rssIsPublic = classDef.RssIsPublic;
            }
            else if (query != null)
            {
                itemType = "Query";
                name = query.Name;
                rssEnable = query.RssEnable;
                rssIsPublic = query.RssIsPublic;
            }
            else
            {
                RedirectToErrorPage(Resources.Errors.ClassDefOrQueryNotFound);
            }

            if (!Request.IsAuthenticated)
            {
                if (!rssEnable || !rssIsPublic)
                {
                    RedirectToLoginPage();
                }
            }

            if (rssEnable)
            {
                string host = Request.Url.Scheme + "://" + Request.Url.Host + ":" + Request.Url.Port;
                // Discards any buffered page output so only the feed is sent.
                Response.Clear();
                Response.ContentType = "text/plain";

                try
                {
                    if (classDef != null)
                    {
                        BL.Instance.DataRow.GenerateRssFeed(classDef, host, Response.OutputStream);
                    }
                    else
                    {
                        BL.Instance.DataRow.GenerateRssFeed(query, host, Response.OutputStream);
                    }
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and its message is written after whatever the
                    // feed had already output; Response.End still runs afterwards.
                    BL.Instance.Log.Write(ex);
                    Response.Write(ex.Message);
                }
                // Ends the response so the page markup is not rendered after the feed.
                Response.End();
            }
            else
            {
                RedirectToErrorPage(string.Format(Resources.Errors.ClassDefIsNotSupportedRss, itemType, name));
            }
        }
    }
}
