/*
 * A table row pairing an image and a title with a description, where both the image and the title
 * open the same link.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public partial class DescriptionLinkUC : UserControlBaseUC
    {


        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public String Title
        {
            get { return this.title.Text; }
            set { this.title.Text = value; }
        }

        public String Description
        {
            get { return this.text.Text; }
            set { this.text.Text = value; }
        }

        public String ImageUrl
        {
            get { return this.img.ImageUrl; }
            set { this.img.ImageUrl = value; }
        }

        private String m_NavigateUrl;

        public String NavigateUrl
        {
            get { return this.m_NavigateUrl; }
            set
            {
                this.m_NavigateUrl = value;
                // Writes only an opening anchor tag with an HTML-attribute-encoded href, and the
                // same tag goes into both literals.
                string url = "&nbsp;<a href=\"" + HttpUtility.HtmlAttributeEncode(value) + "\">";
                this.aImg.Text = url;
                this.aTitle.Text = url;
            }
        }

        public Boolean AltRow
        {
            // The getter returns false whatever was set; only the setter has an effect, choosing
            // the row's CSS class.
            get { return false; }
            set { this.desLink.Attributes.Add("class", value ? "dataCellAltRow" : "dataCellRow"); }
        }
    }
}
