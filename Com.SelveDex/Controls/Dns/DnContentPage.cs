using System;
using Com.SelveDex.Common.Entities;
using System.Web.UI;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Defines the DnContentPage dynamic web control that can be embedded in a web page.
    /// Dynamic web controls are used to implement the Plug and Play mechanism.
    /// </summary>
    public sealed class DnContentPage : Control
    {
        private Boolean _ShowSeznam = false;
        private Boolean _ShowDetail = false;
        private ContentPage _ContentPage = null;
        private Int32? _ContentPageId = null;
        private String _ContentPageTitle = null;

        /// <summary>
        /// Displays the list of the ContentPages.
        /// </summary>
        public Boolean ShowSeznam { get { return _ShowSeznam; } set { _ShowSeznam = value; } }

        /// <summary>
        /// Displays the ContentPage detail.
        /// </summary>
        public Boolean ShowDetail { get { return _ShowDetail; } set { _ShowDetail = value; } }

        /// <summary>
        /// Gets or sets the ContentPage entity.
        /// </summary>
        public ContentPage ContentPage { get { return _ContentPage; } set { _ContentPage = value; } }

        /// <summary>
        /// Gets or sets the ContentPage entity ID.
        /// </summary>
        public Int32? ContentPageId { get { return _ContentPageId; } set { _ContentPageId = value; } }

        /// <summary>
        /// Gets or sets the ContentPage entity title.
        /// </summary>
        public String ContentPageTitle { get { return _ContentPageTitle; } set { _ContentPageTitle = value; } }

        /// <summary>
        /// Builds the markup of the dynamic control and adds it to the control collection.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The base handler runs first so that PreRender subscribers fire before the markup is
            // built.
            base.OnPreRender(e);
            // This stays empty, and renders nothing, when neither flag is set.
            String html = String.Empty;

            // Display the ContentPage list.
            if (this.ShowSeznam)
            {
                // ContentPages have no owning entity, so the list is shown whenever ShowSeznam is
                // true, and the key position holds only a dash.
                html = html + "{@cms:DnContentPageSeznamConstructor:-:LPM-DEVELOPMENT/ContentPage/" + C.SysW_AlwaysDesign + "}";
            }
            // Display the ContentPage detail.
            if (this.ShowDetail && this.ContentPage != null)
            {
                // The detail token is appended after the list token when both flags are set. A
                // loaded ContentPage takes precedence over ContentPageId and ContentPageTitle, and
                // its Title goes after the C.P_Id prefix.
                html = html + "{@cms:DnContentPageDetailConstructor-" + this.ContentPage.Id + ":LPM-DEVELOPMENT/ContentPage/" + C.P_Detail + "/" + C.P_Id + "-" + this.ContentPage.Title + "}";
            }
            else
            {
                if (this.ShowDetail && this.ContentPageId != null)
                {
                    // This is used only when no ContentPage object is set. A null ContentPageTitle
                    // leaves the text after the dash empty.
                    html = html + "{@cms:DnContentPageDetailConstructor-" + this.ContentPageId.Value + ":LPM-DEVELOPMENT/ContentPage/" + C.P_Detail + "/" + C.P_Id + "-" + this.ContentPageTitle + "}";
                }
                else if (this.ShowDetail && this.ContentPage == null && this.ContentPageId == null)
                {
                    // The new-page token carries no identifier and no parent prefix, because a
                    // ContentPage has no parent here.
                    html = html + "{@cms:DnContentPageDetailConstructor-:LPM-DEVELOPMENT/ContentPage/" + C.P_New + "}";
                }
            }

            LiteralControl LC = new LiteralControl();
            LC.Text = html;
            LC.EnableViewState = false; //bez EnableViewState je problem pri opakovani aktualni stranky (v pripade chyby validace, nez se exekuce dostane do DN, se nezobrazi aktualni haodnota Control.ID a postBack parametr)
            // The literal becomes part of this request's output. Each PreRender call appends
            // another one.
            this.Controls.Add(LC);
        }
    }


    /// <summary>
    /// Defines the DnContentPageDesign dynamic web control that can be embedded in a web page.
    /// Dynamic web controls are used to implement the Plug and Play mechanism.
    /// </summary>
    public class DnContentPageDesign : Control
    {
        private ContentPage _ContentPage = null;

        /// <summary>
        /// Gets or sets the ContentPage entity
        /// </summary>
        public ContentPage ContentPage { get { return _ContentPage; } set { _ContentPage = value; } }

        /// <summary>
        /// Builds the markup of the dynamic control and adds it to the control collection.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The base handler runs first so that PreRender subscribers fire before ContentPage is
            // read.
            base.OnPreRender(e);
            String html = String.Empty;

            // Display the ContentPage data in a design form.
            if (this.ContentPage != null)
            {
                // Output appears only when ContentPage is set, and otherwise an empty literal is
                // added. For example, an Id of 7 yields a token containing dnCpds-7.
                html = html + "{@cms:DnContentPageDesignConstructor:dnCpds-" + this.ContentPage.Id + ":LPM-DEVELOPMENT/ContentPage/" + C.P_Detail + "}";
            }
            LiteralControl LC = new LiteralControl();
            LC.Text = html;
            LC.EnableViewState = false; //bez EnableViewState je problem pri opakovani aktualni stranky (v pripade chyby validace, nez se exekuce dostane do DN, se nezobrazi aktualni haodnota Control.ID a postBack parametr)
            this.Controls.Add(LC);
        }
    }
}
