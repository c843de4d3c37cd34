/*
 * Edits the settings of a WPEditFiles web part, which has a code, a title, a list of files, a
 * number of visible text rows, a read-only flag and an encoding code page. The base class supplies
 * the navigation setup and the id and cp values, and it obtains the part through LoadWebPart.
 * Page_Load copies the loaded values into the inputs on the first request. bSave_Click validates
 * the inputs, builds a new entity from them and saves it through the business layer.
 */
namespace Com.SelveDex
{
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.WebParts.Systems;
    using System;

    public class EditFilesSourceData : WebPartSourceDataPageBase
    {
        #region Fields: Protected

        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;
        protected System.Web.UI.WebControls.Localize Localize2;

        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;
        protected TitleItem tFiles;
        protected TextItem txFiles;
        protected TitleItem tShowTextRows;
        protected IntegerItem iShowTextRows;
        protected TitleItem tReadOnly;
        protected CheckboxItem chReadOnly;

        protected TitleItem tEncodingCodePage;
        protected DropDownItem EncodingCodePage;

        #endregion Fields

        #region Fields: Private

        /// <summary>
        /// Assigned only in LoadWebPart, so Page_Load depends on that override having run before
        /// it.
        /// </summary>
        private WPEditFiles webPart;

        #endregion Fields

        #region Methods: Protected

        protected void Page_Load(object sender, EventArgs e)
        {
            base.InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, backToListButton, saveButton);

            // The encoding list is refilled on every request, before the first-request block
            // selects the stored code page.
            this.EncodingCodePage.FillItems(BL.Instance.Export.GetAllEncodingCodePage());

            if (!IsPostBack)
            {
                this.Code.SetData(this.webPart.Code);
                this.cTitle.SetData(this.webPart.Title);
                this.txFiles.SetData(this.webPart.Files);
                this.iShowTextRows.SetData(this.webPart.ShowTextRows);
                this.chReadOnly.SetData(this.webPart.ReadOnly);
                this.EncodingCodePage.SetData(this.webPart.EncodingCodePage);
            }
        }

        protected override WPBase LoadWebPart(int id)
        {
            return this.webPart = BL.Instance.WebPart.GetWPEditFiles(id);
        }

        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The files, rows and encoding inputs are checked first, and a failure ends the
                // handler silently. Code and title are checked only if those three pass.
                if (!this.txFiles.Validate() || !this.iShowTextRows.Validate() || !this.EncodingCodePage.Validate())
                {
                    return;
                }

                if (this.Code.Validate() && this.cTitle.Validate())
                {
                    WPEditFiles entry = new WPEditFiles();
                    // The entry carries the part's id and the id of the page it belongs to,
                    // together with every edited value.
                    entry.Id = this.id.Value;
                    entry.ContentPageId = this.cp.Id;
                    entry.Code = Code.GetDataAsString();
                    entry.Title = cTitle.GetDataAsString();
                    entry.Files = this.txFiles.GetDataAsString();
                    entry.ShowTextRows = (int)this.iShowTextRows.GetData();
                    entry.ReadOnly = this.chReadOnly.GetDataAsBool();             
                    // SelectedId.Value needs a selection, which the earlier
                    // EncodingCodePage.Validate call is meant to have confirmed.
                    entry.EncodingCodePage = this.EncodingCodePage.SelectedId.Value;

                    BL.Instance.WebPart.SaveWPEditFiles(entry);

                    // After saving, a success message is shown with the back-to-list url.
                    DisplayLoggedInUserInfo(this.backToListButton.NavigateUrl);
                }
            }
            catch (Exception err)
            {
                // Any exception, including a failed cast or a save error, is shown in the info
                // panel instead of propagating.
                this.InfoPanel.SetError(err);
            }
        }
        #endregion Methods
    }
}
