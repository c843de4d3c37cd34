/*
 * Record navigation bar for a detail page. At PreRender it fetches the ordered row ids of
 * DataParent, finds ActualId among them and points the first, previous, next and last links at
 * Data.aspx with the matching row id, showing disabled images at either end. DataParent must be
 * set before PreRender. The bar hides itself when navigation is off, when Hide was called, when
 * there are no rows or when ActualId is not among them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Controls
{
    public class NavigationUC : UserControlBaseUC
    {
        private bool noShow = false;
        protected HtmlAnchor ibFirstA;
        protected HtmlImage ibFirst;
        protected HtmlAnchor ibLeftA;
        protected HtmlImage ibLeft;
        protected Literal lText;
        protected HtmlAnchor ibRightA;
        protected HtmlImage ibRight;
        protected HtmlAnchor ibEndA;
        protected HtmlImage ibEnd;
        private IClassDefBase dataParent;

        public IClassDefBase DataParent
        {
            get { return dataParent; }
            set { dataParent = value; }
        }
        /// <summary>
        /// The current row id is kept in view state, so it survives postbacks; a null value hides
        /// the bar.
        /// </summary>
        public int? ActualId
        {
            get { return (int?)ViewState["ActualId"]; }
            set { ViewState["ActualId"] = value; }
        }
        /// <summary>
        /// Page_Load
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public void Hide()
        {
            // This takes effect only if called before OnPreRender, which reads the flag.
            this.noShow= true;
        }

        /// <summary>
        /// OnPreRender
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            List<int> rows = null;
            bool visible = false; 
            if (DataParent.AllowNavigationInDetail && !noShow)
            {
                rows = BL.Instance.DataRow.GetRowIds(DataParent.Id);
                visible = (rows != null && rows.Count > 0);
                if (visible)
                {
                    GetActualPosition();
                    if (rows == null) rows = new List<int>();
                    int p;
                    string url;
                    bool showLink;                    
                    if (ActualId != null)
                    {
                        if (rows.Contains((int)ActualId))
                        {
                            // p is the zero-based index: with rows 10, 20 and 30 and ActualId 20,
                            // p is 1, first and previous link to 10, next and last link to 30, and
                            // the text receives 2 and 3.
                            p = rows.IndexOf((int)ActualId);
                            url = "~/Common/Data.aspx?dataid=" + DataParent.Id + "&rowid=";
                            showLink = p > 0;

                            // At p 0 the disabled images show and no HRef is assigned to the first
                            // and previous anchors.
                            ibFirst.Src = showLink ? "~/Skins/Default/navigatefirst.jpg" : "~/Skins/Default/navigatefirst_disable.jpg";
                            if (showLink)
                            {
                                ibFirstA.HRef = url + rows[0].ToString();
                            }

                            showLink = p > 0;
                            ibLeft.Src = showLink ? "~/Skins/Default/PL.gif" : "~/Skins/Default/PLplus.gif";
                            if (showLink)
                            {
                                ibLeftA.HRef = url + rows[p - 1].ToString();
                            }

                            showLink = p < (rows.Count - 1);
                            ibRight.Src = showLink ? "~/Skins/Default/PR.gif" : "~/Skins/Default/PRdis.gif";
                            if (showLink)
                            {
                                ibRightA.HRef = url + rows[p + 1].ToString();
                            }

                            showLink = p < (rows.Count - 1);

                            ibEnd.Src = showLink ? "~/Skins/Default/navigateend.jpg" : "~/Skins/Default/navigateend_disable.jpg";
                            if (showLink)
                            {
                                ibEndA.HRef = url + rows[rows.Count - 1].ToString();
                            }

                            // The msg_NavigationText resource format receives the one-based
                            // position and the total row count.
                            lText.Text = String.Format(Properties.Resources.msg_NavigationText, p+1,rows.Count);
                            // This early return keeps the bar visible; every other path falls
                            // through and hides the bar below.
                            Visible = visible;
                            return;
                        }
                    }
                    visible = false;
                }
            }
            Visible = visible;
        }

        /// <summary>
        /// Returns the position stored in view state, or 1 when none has been stored.
        /// </summary>
        private int GetActualPosition()
        {
            object tmp = ViewState["ActualPosition"];
            if (tmp != null)
                return (int)tmp;

            return 1;
        }

        private void SetActualPosition(int value)
        {
            ViewState["ActualPosition"] = value;
        }
    }
}
