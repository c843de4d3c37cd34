/*
 * Edits the code and title of a find-text web part on a content page. LoadWebPart fetches the part
 * by id and keeps it in findText, which Page_Load uses to fill the two text fields on the first
 * request. bSave_Click validates both fields, saves a new WPFindText built from the current id and
 * content page, and moves on to the back-to-list address.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.WebParts.Systems;

namespace Com.SelveDex
{
    public class FindTextSourceData : WebPartSourceDataPageBase
    {
        /// <summary>
        /// Set by LoadWebPart; Page_Load reads it, so it depends on LoadWebPart having run earlier.
        /// </summary>
        private WPFindText findText;

        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected HtmlAnchor dnWebPart;
        protected Localize Localize2;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The content-page links and the back and save buttons are set up on every request,
            // postbacks included.
            InitDnsAndButton(this.dnContentPage, this.dnPageDesign, this.dnWebPart, this.backToListButton, this.saveButton);

            if (!IsPostBack)
            {
                Code.SetData(findText.Code);
                cTitle.SetData(findText.Title);
            }
        }

        protected override WPBase LoadWebPart(int id)
        {
            return findText = BL.Instance.WebPart.GetWPFindText(id);
        }

        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Code.Validate() && cTitle.Validate())
                {
                    // A fresh object is saved with only the id, content page, code and title,
                    // rather than the instance loaded into findText.
                    WPFindText wp = new WPFindText();
                    wp.Id = id.Value;
                    wp.ContentPageId = cp.Id;
                    wp.Code = Code.GetDataAsString();
                    wp.Title = cTitle.GetDataAsString();

                    BL.Instance.WebPart.SaveWPFindText(wp);

                    // On success the user is sent to the same address the back-to-list button
                    // points at.
                    ToSuccess(this.backToListButton.NavigateUrl);
                }
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            }
        }
    }
}
