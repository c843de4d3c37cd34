/*
 * Shows a labeled text box with an OK button and keeps the entered search text in session state,
 * one slot per web part id, for other code to read through Text and IsTextChanged. OnLoad resets
 * or restores the text on a first, non-postback request. The button handler compares the box with
 * the stored value before saving it. Text reads only the box but writes both the box and the
 * session slot, so the two match after any assignment.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;


namespace Com.SelveDex.WebParts.Systems
{
    public sealed class FindTextWebPart : WebPartBase
    {
        TextBox tbFilter;
        /// <summary>
        /// Set only by OnLoad on a first request and by the OK button; on other requests it stays
        /// false.
        /// </summary>
        bool _isTextChanged;

        public FindTextWebPart()
        {
        }

        public FindTextWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign):base(webPart, contentPage, isWPDesign)
        {
            // For the design mode.
        }        

        public override string SourceDataPage
        {
            get { return "SourceData."; }
        }

        public override string Title
        {
            get { return Texts.FindTextWebPartTitle(); }
        }

        public override string Description
        {
            get { return Texts.FindTextWebPartDescription(); }
        }

        public override string TitleImageUrl
        {
            get { return "Content/Common/Images/Icons/FindText.png"; }
        }

        protected override void CreateChildControls()
        {
            Button bOk = new Button();
            bOk.ID = "bOk";
            bOk.Style.Add(HtmlTextWriterStyle.MarginLeft, "12px");
            bOk.Text = Texts.OkButtonText();
            bOk.Click += new EventHandler(bOk_Click);

            Controls.Add(new LiteralControl("<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\"><tr><td>" + 
                                Texts.FindTextLabel() + "</td><td align=\"left\">"));

            tbFilter = new TextBox();
            tbFilter.ID = "tbFilter";
            tbFilter.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            Controls.Add(tbFilter);

            Controls.Add(bOk);
            Controls.Add(new LiteralControl("</td></tr></table>"));
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Text is the posted box value and Filter is what the last click stored. Submitting
            // 'abc' over a stored 'ab' gives true, and resubmitting 'ab' gives false; null counts
            // as empty. The comparison must run before Filter is overwritten.
            IsTextChanged = (Text ?? string.Empty) != (Filter ?? string.Empty);
            Filter = tbFilter.Text;
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                EnsureChildControls();                

                // On the first request the filter is cleared unless the query string carries "reset_webpart", so a
                // session-kept search text only survives requests that ask for it.
                if (!Page.IsPostBack && string.IsNullOrEmpty(Page.Request.QueryString["reset_webpart"]))
                {
                    // We must to drop last filter here because a user can execute a link from history in browser
                    // again and the WebPart will still does not update itself. Looks like some WP framework's logic 
                    // when we are jumping between different content pages.

                    Text = null;
                    Filter = null;
                    IsTextChanged = true;
                }

                if (!Page.IsPostBack)
                {
                    // After the reset above both sides are null; with reset_webpart present the
                    // saved text reappears in the box and is written back to the same slot.
                    Text = Filter;
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and an error message is shown in place, and base.OnLoad
                // still runs.
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(Texts.WebPartError()));
            }

            base.OnLoad(e);
        }

        public bool IsTextChanged
        {
            get { return _isTextChanged; }
            private set { _isTextChanged = value; }
        }

        public string Text
        {
            get
            {
                EnsureChildControls();

                return tbFilter.Text;
            }

            set
            {
                EnsureChildControls();
                tbFilter.Text = value;
                Filter = value;
            }
        }

        private string Filter
        {
            get
            {
                // A missing entry reads as null; parts with different ids keep separate texts
                // within one session.
                return (string)Page.Session["find_text_" + WebPart.Id];
            }

            set
            {
                Page.Session["find_text_" + WebPart.Id] = value;
            }
        }
    }
}
