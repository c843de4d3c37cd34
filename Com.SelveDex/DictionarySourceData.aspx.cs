/*
 * Edits and saves one dictionary web part. The base page loads the part through LoadWebPart, and
 * Page_Load copies its values into the items on the first request. The save handler builds a new
 * WPDictionary from the items and stores it. The three column lists and the filter's columns
 * depend on the chosen class, so LoadClassDefColumns refills them on the first load and again
 * whenever the class changes.
 */
using System;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.WebParts.Systems;

namespace Com.SelveDex
{
    /// <summary>
    /// Settings of the dictionary web part: the class whose rows it lists, an optional filter, and
    /// the columns that mark a row active and give its address and description.
    /// </summary>
    public class DictionarySourceData : WebPartSourceDataPageBase
    {
        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;
        protected TitleItem tddlClassDef;
        protected DropDownItem ClassDefId;
        protected TitleItem tFilter;
        protected DataFilterItem Filter;
        protected TitleItem tActiveColumnClassDefId;
        protected DropDownItem ActiveColumnClassDefId;
        protected TitleItem tUrlColumnClassDefId;
        protected DropDownItem UrlColumnClassDefId;
        protected TitleItem tDescriptionColumnClassDefId;
        protected DropDownItem DescriptionColumnClassDefId;
        protected TitleItem tClickableTitle;
        protected CheckboxItem ClickableTitle;
        protected TitleItem tHideDescription;
        protected CheckboxItem HideDescription;

        /// <summary>
        /// The part as loaded; the save handler does not read it but builds a fresh WPDictionary
        /// from the items.
        /// </summary>
        private WPDictionary wpInfo;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.InitDnsAndButton(this.dnContentPage, this.dnPageDesign, this.dnWebPart, this.backToListButton, this.saveButton);
            // The class list is filled on every request, postbacks included, from the classes of
            // the content page's model.
            this.ClassDefId.FillItems(BL.Instance.ClassDef.GetInfoByModelId(this.cp.ModelId, false));

            if (!this.IsPostBack)
            {
                this.Code.SetData(this.wpInfo.Code);
                this.cTitle.SetData(this.wpInfo.Title);
                this.ClassDefId.SelectedId = this.wpInfo.ClassDefId;
                // The column lists and the filter columns follow the class, so they are filled
                // before their values are set.
                this.LoadClassDefColumns(this.wpInfo.ClassDefId);
                this.ActiveColumnClassDefId.SelectedId = this.wpInfo.ActiveColumnClassDefId;
                this.UrlColumnClassDefId.SelectedId = this.wpInfo.UrlColumnClassDefId;
                this.DescriptionColumnClassDefId.SelectedId = this.wpInfo.DescriptionColumnClassDefId;
                this.Filter.SetData(this.wpInfo.Filter);
                this.ClickableTitle.SetData(this.wpInfo.ClickableTitle);
                this.HideDescription.SetData(this.wpInfo.HideDescription);
            }
        }

        /// <summary>
        /// Keeps the loaded part in wpInfo, which Page_Load reads on the first request.
        /// </summary>
        protected override WPBase LoadWebPart(int id)
        {
            this.wpInfo = BL.Instance.WebPart.GetWPDictionary(id);
            return this.wpInfo;
        }

        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadClassDefColumns(this.ClassDefId.SelectedId);
        }

        private void LoadClassDefColumns(int? classDefId)
        {
            // The filter's columns are set even with no class, in which case
            // GetColumnsForOrderOrFilter gets null.
            this.Filter.Columns = this.GetColumnsForOrderOrFilter(classDefId, null);

            if (classDefId != null)
            {
                // All three lists get the same columns of the class, so each can point at any
                // column of it.
                ColumnClassDefList columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);
                this.ActiveColumnClassDefId.FillItems(columns);
                this.UrlColumnClassDefId.FillItems(columns);
                this.DescriptionColumnClassDefId.FillItems(columns);
            }
            else
            {
                // With no class the lists are emptied, so no column of a class chosen earlier can
                // be saved.
                this.ActiveColumnClassDefId.ClearItems();
                this.UrlColumnClassDefId.ClearItems();
                this.DescriptionColumnClassDefId.ClearItems();
            }
        }

        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The && chain stops at the first item that fails, so later items are not
                // validated on that click and nothing is saved; the two check boxes are never
                // validated.
                if (this.Code.Validate() && this.cTitle.Validate() && this.ClassDefId.Validate() && this.Filter.Validate() &&
                    this.ActiveColumnClassDefId.Validate() && this.UrlColumnClassDefId.Validate() && this.DescriptionColumnClassDefId.Validate())
                {
                    // The new part carries the page's id and its content page's id together with
                    // the item values.
                    WPDictionary wp = new WPDictionary();
                    wp.Id = this.id.Value;
                    wp.ContentPageId = this.cp.Id;
                    wp.Code = this.Code.GetDataAsString();
                    wp.Title = this.cTitle.GetDataAsString();
                    wp.ClassDefId = this.ClassDefId.SelectedId;
                    wp.Filter = this.Filter.GetDataAsFilter();
                    wp.ActiveColumnClassDefId = this.ActiveColumnClassDefId.SelectedId;
                    wp.UrlColumnClassDefId = this.UrlColumnClassDefId.SelectedId;
                    wp.DescriptionColumnClassDefId = this.DescriptionColumnClassDefId.SelectedId;
                    wp.ClickableTitle = this.ClickableTitle.GetDataAsBool();
                    wp.HideDescription = this.HideDescription.GetDataAsBool();
                    BL.Instance.WebPart.SaveWPDictionary(wp);
                    // The page returns to the list only after a save that threw nothing.
                    SwitchPage(this.backToListButton.NavigateUrl);
                }
            }
            catch (Exception ex)
            {
                // Every exception, not only a failed save, is shown in the info panel and the page
                // stays open.
                this.InfoPanel.SetError(ex);
            }
        }
    }
}
