/*
 * Holds two page classes: a web part that shows the stored HTML text of a WPHtmlText, and an
 * editor page for the settings of a WPInfoLink. The web part creates its Literal in
 * CreateChildControls, places it in OnLoad and appends a script call in OnPreRender. The editor
 * refills its lists on every request and copies the saved part into the form only on the first
 * request. It rebuilds the column lists when the class definition or query choice changes.
 * OnPreRender shows rows by that choice, and bSave_Click validates, saves a new WPInfoLink and
 * redirects to the list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    public sealed class HtmlTextWebPart : WebPartBase
    {
        /// <summary>
        /// _lText is built in CreateChildControls but joins the control tree only in OnLoad.
        /// </summary>
        Literal _lText;
        WPHtmlText _wpHtmlText;

        public HtmlTextWebPart()
        {
        }

        public HtmlTextWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign):base(webPart, contentPage, isWPDesign)
        {
            // For the design mode.
        }

        public override string SourceDataPage
        {
            get { return "SourceData."; }
        }

        public override string Title
        {
            get { return Texts.HtmlTextWebPartTitle(); }
        }

        public override string Description
        {
            get { return Texts.HtmlTextWebPartDescription(); }
        }

        public override string TitleImageUrl
        {
            get { return "Content/Common/Images/Icons/HtmlTextItem.png"; }
        }

        protected override void CreateChildControls()
        {
            _lText = new Literal();
            // With view state off, the text is not carried between requests; OnLoad sets it afresh
            // each time.
            _lText.EnableViewState = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                EnsureChildControls();
                // Clearing makes the literal the only child, removing anything added earlier; an
                // error literal from the catch is added after it.
                Controls.Clear();
                Controls.Add(_lText);

                // A WebPart of another type throws and reaches the catch; a null one gets the
                // not-found message.
                _wpHtmlText = (WPHtmlText)WebPart;

                if (_wpHtmlText == null)
                {
                    _lText.Text = Texts.WebPartNotFound();
                }
                else
                {
                    // The stored text is written out as markup, since a Literal in its default
                    // mode does not encode it.
                    _lText.Text = _wpHtmlText.Text;
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(Texts.WebPartError()));
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            try
            {
                // Only a loaded part with non-empty text gets the script call, so the not-found
                // message and empty parts do not.
                if (_wpHtmlText != null && !string.IsNullOrEmpty(_lText.Text))
                {
                    _lText.Text = _lText.Text + "<script>conversions.RefreshLinks();</script>"; 
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(Texts.WebPartError()));
            }
        }

        /// <summary>
        /// OnLoad replaces any value set earlier in the same request with the stored text.
        /// </summary>
        public string Text
        {
            get
            {
                EnsureChildControls();
                return _lText.Text;
            }

            set
            {
                EnsureChildControls();
                _lText.Text = value;
            }
        }
    }

    /// <summary>
    /// The protected fields are bound by ASP.NET to the page's declared controls with matching IDs;
    /// the handlers copy values between those controls and a WPInfoLink.
    /// </summary>
    public class InfoLinksSourceData : WebPartSourceDataPageBase
    {
        WPInfoLink _wpInfoLink;
        protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected Com.SelveDex.Controls.Dns.DnContentPage dnContentPage;
        protected Com.SelveDex.Controls.Dns.DnContentPageDesign dnPageDesign;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tCode2;
        protected Com.SelveDex.Common.Controls.Items.TextItem Code;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tTitle;
        protected Com.SelveDex.Common.Controls.Items.TextItem cTitle;
        protected Com.SelveDex.Common.Controls.Items.TrItem trClassDef;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlClassDef;
        protected Com.SelveDex.Common.Controls.Items.TrItem trQuery;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlQuery;
        protected Com.SelveDex.Common.Controls.Items.TrItem trFilter;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tFilter;
        protected Com.SelveDex.Common.Controls.Items.DataFilterItem Filter;
        protected Com.SelveDex.Common.Controls.Items.TrItem trCategory;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tCategory;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlCategoryColumnClassDefId;
        protected Com.SelveDex.Common.Controls.Items.TrItem trTitle;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem2;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlColumnTitle;
        protected Com.SelveDex.Common.Controls.Items.TrItem trText;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem3;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlColumnText;
        protected Com.SelveDex.Common.Controls.Items.TrItem trImage;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem4;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlImage;
        protected Com.SelveDex.Common.Controls.Items.TrItem trOwnImage;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem6;
        protected Com.SelveDex.Common.Controls.Items.ServerImageItem OwnImageUrl;
        protected Com.SelveDex.Common.Controls.Items.TrItem trTitleLink;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem5;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlColumnTitleLink;
        protected Com.SelveDex.Common.Controls.Items.TrItem trLinkToClassDef;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem7;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlColumnLinkToClassDef;
        protected System.Web.UI.WebControls.CheckBox chbShowNew;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem8;
        protected System.Web.UI.WebControls.TextBox ToClassDefTextNewButton;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem10;
        protected Com.SelveDex.Common.Controls.Items.ServerImageItem ToClassDefImageUrlNewButton;
        protected System.Web.UI.WebControls.CheckBox chbShowList;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem9;
        protected System.Web.UI.WebControls.TextBox ToClassDefTextListButton;
        protected Com.SelveDex.Common.Controls.Items.TitleItem TitleItem11;
        protected Com.SelveDex.Common.Controls.Items.ServerImageItem ToClassDefImageUrlListButton;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tAddToUrl;
        protected Com.SelveDex.Common.Controls.Items.TextItem AddToUrl;

        public InfoLinksSourceData()
        { 
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            this.InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, this.backToListButton, this.saveButton);

            // The image list is refilled every request, before the first-request block sets
            // ddlImage.SelectedId, which needs its items present.
            ddlImage.FillItems(BL.Instance.WebPart.GetImageTypesForInfoLink());

            // The class definition and query lists are refilled each time too, so they hold items
            // both when saved ids are restored and on postbacks.
            LoadModels();

            // Only the first request copies the saved part into the form; postbacks keep what the
            // user entered.
            if (!IsPostBack)
            {
                Code.SetData(_wpInfoLink.Code);
                cTitle.SetData(_wpInfoLink.Title);

                ddlClassDef.SelectedId = _wpInfoLink.ClassDefId;
                ddlQuery.SelectedId = _wpInfoLink.QueryId;
                AddToUrl.SetData(_wpInfoLink.AddToUrl);

                // Column lists must be filled before the column SelectedId assignments below; if
                // both a class definition and a query were saved, the query's columns replace the
                // first set. The saved title-link id is passed so that column stays selectable
                // even without UseAsLink.
                if (ddlClassDef.IsAnySelected)
                {
                    LoadColumns(ddlClassDef.IsAnySelected, ddlClassDef.SelectedId, _wpInfoLink.TitleLinkColumnClassDefId);
                }

                if (ddlQuery.IsAnySelected)
                {
                    LoadColumns(ddlQuery.IsAnySelected, ddlQuery.SelectedId, _wpInfoLink.TitleLinkColumnClassDefId);
                }

                ddlColumnTitle.SelectedId = _wpInfoLink.TitleColumnClassDefId;
                ddlColumnText.SelectedId = _wpInfoLink.DescriptionColumnClassDefId;
                // ImageType is stored as an enum and shown by its number in ddlImage.
                ddlImage.SelectedId = (int)_wpInfoLink.ImageType;
                OwnImageUrl.SetData(_wpInfoLink.OwnImageUrl);
                ddlColumnTitleLink.SelectedId = _wpInfoLink.TitleLinkColumnClassDefId;
                ddlCategoryColumnClassDefId.SelectedId = _wpInfoLink.CategoryColumnClassDefId;
                ddlColumnLinkToClassDef.SelectedId = _wpInfoLink.ToClassDefColumnlId;
                chbShowNew.Checked = _wpInfoLink.ToClassDefShowNewButton;
                chbShowList.Checked = _wpInfoLink.ToClassDefShowListButton;
                ToClassDefTextNewButton.Text = _wpInfoLink.ToClassDefTextNewButton;
                ToClassDefTextListButton.Text = _wpInfoLink.ToClassDefTextListButton;
                ToClassDefImageUrlNewButton.SetData(_wpInfoLink.ToClassDefImageUrlNewButton);
                ToClassDefImageUrlListButton.SetData(_wpInfoLink.ToClassDefImageUrlListButton);

                // Filter columns are set before Filter.SetData so the saved filter finds its
                // columns.
                LoadFilterColumns();

                Filter.SetData(_wpInfoLink.Filter);
            }
        }

        protected override Com.SelveDex.Common.Entities.WPBase LoadWebPart(int id)
        {
            // Stores the loaded part in _wpInfoLink, which Page_Load reads, and returns the same
            // object.
            return _wpInfoLink = BL.Instance.WebPart.GetWPInfoLink(id);
        }

        private void LoadModels()
        {
            // With cp.ModelId set, only class definitions and queries of that model are listed;
            // otherwise all of them are.
            if (cp.ModelId.HasValue)
            {
                ddlClassDef.FillItems(BL.Instance.ClassDef.GetAll().GetByModelId(cp.ModelId));
                ddlQuery.FillItems(BL.Instance.Query.GetAll().GetByModelId(cp.ModelId));
            }
            else
            {
                ddlClassDef.FillItems(BL.Instance.ClassDef.GetAll());
                ddlQuery.FillItems(BL.Instance.Query.GetAll());
            }
        }

        protected void ddlClassDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A fresh choice passes no saved title-link id, so only UseAsLink columns are offered
            // as title links.
            LoadColumns(ddlClassDef.IsAnySelected, ddlClassDef.SelectedId, null);
        }

        protected void ddlQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadColumns(ddlQuery.IsAnySelected, ddlQuery.SelectedId, null);
        }

        private void LoadColumns(bool dataSetIsSelected, int? setId, int? titleLinkColumnClassDefId)
        {
            if (dataSetIsSelected)
            {
                // setId.Value is read only when something is selected. Trimming works on the copy
                // in columns, leaving columnsAll whole for the scan below.
                ColumnClassDefList columnsAll = BL.Instance.ColumnClassDef.GetAll().GetByParentId(setId.Value);
                ColumnClassDefList columns = new ColumnClassDefList();
                columns.AddRange(columnsAll);

                // Only short and middle text and integer columns that are not system columns are
                // offered for title and text.
                columns.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.MiddleText, ColumnType.Integer);
                columns.DeleteSystemColumns();

                // Title and text offer the same trimmed list; saving requires a title choice,
                // while the text choice may stay empty.
                ddlColumnTitle.FillItems(columns);
                ddlColumnText.FillItems(columns);

                ColumnClassDefList titleLinkColumns = new ColumnClassDefList();

                foreach (ColumnClassDef column in columns)
                {
                    // Example: with a saved title-link id of 7, column 7 is listed without
                    // UseAsLink, but only if it survived the type and system-column trimming
                    // above.
                    if ((column.UseAsLink) || (titleLinkColumnClassDefId.HasValue && titleLinkColumnClassDefId.Value == column.Id))
                    {
                        titleLinkColumns.Add(column);
                    }
                }

                ddlColumnTitleLink.FillItems(titleLinkColumns);

                ColumnClassDefList linksIncludingPictures = new ColumnClassDefList();
                ColumnClassDefList categories = new ColumnClassDefList();

                // Link, picture and category candidates are taken from all columns, not the
                // trimmed list, since picture and class-link types would already be removed.
                foreach (ColumnClassDef columnForPictures in columnsAll)
                {
                    // Image columns are offered as link targets but never as categories.
                    if (columnForPictures.ColumnType == ColumnType.ServerImage)
                    {
                        linksIncludingPictures.Add(columnForPictures);
                    }

                    // A class-link column is always a link target; it is a category candidate only
                    // when it is not a person link, is a single link and has no master column.
                    if (columnForPictures.ColumnType == ColumnType.ClassLink)
                    {
                        linksIncludingPictures.Add(columnForPictures);

                        if (!columnForPictures.ClassLinkIsPerson.Value && columnForPictures.ClassLinkType == (int)ClassLinkType.SingleLink)
                        {
                            if (!columnForPictures.ClassLinkMasterColumnClassDefId.HasValue)
                            {
                                categories.Add(columnForPictures);
                            }
                        }
                    }
                }

                ddlColumnLinkToClassDef.FillItems(linksIncludingPictures);
                ddlCategoryColumnClassDefId.FillItems(categories);
            }
            else
            {
                ddlColumnTitle.ClearItems();
                ddlColumnText.ClearItems();
                ddlColumnTitleLink.ClearItems();
                ddlColumnLinkToClassDef.ClearItems();                
            }

            // Filter columns are refreshed in both branches so they follow the current class
            // definition or query choice.
            LoadFilterColumns();
        }

        private void LoadFilterColumns()
        {
            Filter.Columns = GetColumnsForOrderOrFilter(ddlClassDef, ddlQuery);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Choosing a class definition hides the query row and the other way round, so the form
            // allows one source. With neither chosen, both rows show and the filter and column
            // rows are hidden.
            trQuery.Visible = !ddlClassDef.IsAnySelected;
            trClassDef.Visible = !ddlQuery.IsAnySelected;
            trFilter.Visible = ddlQuery.IsAnySelected || ddlClassDef.IsAnySelected;

            bool showRow = ddlClassDef.IsAnySelected || ddlQuery.IsAnySelected;

            // Example: with only a query chosen, showRow is true and all seven detail rows appear
            // alongside the query and filter rows.
            trCategory.Visible =
                    trTitle.Visible =
                    trText.Visible =
                    trImage.Visible =
                    trOwnImage.Visible =
                    trTitleLink.Visible =
                    trLinkToClassDef.Visible = showRow;
        }

        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region Validate

                // Checks run in order and stop at the first failure, leaving one message in
                // InfoPanel.
                if (!ddlClassDef.IsAnySelected && !ddlQuery.IsAnySelected)
                {
                    InfoPanel.SetError(Texts.InfoLinksSelectClassDefOrQuery());
                    return;
                }

                if (!ddlColumnTitle.IsAnySelected)
                {
                    InfoPanel.SetError(Texts.InfoLinksSelectTitleColumn());
                    return;
                }

                // Button text or an image is demanded only when a link-to column is chosen, and
                // only for a checked button; a checked new button with empty text and no image
                // fails.
                if (ddlColumnLinkToClassDef.IsAnySelected)
                {
                    if (chbShowNew.Checked && string.IsNullOrEmpty(ToClassDefTextNewButton.Text) &&
                       string.IsNullOrEmpty((string)ToClassDefImageUrlNewButton.GetData()))
                    {
                        InfoPanel.SetError(Texts.InfoLinksNewButtonTextOrImageRequired());
                        return;
                    }

                    if (chbShowList.Checked && string.IsNullOrEmpty(ToClassDefTextListButton.Text) &&
                       string.IsNullOrEmpty((string)ToClassDefImageUrlListButton.GetData()))
                    {
                        InfoPanel.SetError(Texts.InfoLinksListButtonTextOrImageRequired());
                        return;
                    }                    
                }

                #endregion


                // The && chain stops at the first item that fails, so later items are not
                // validated on that click.
                if (Code.Validate() && cTitle.Validate() && AddToUrl.Validate())
                {
                    // A new entity is filled from the form instead of editing _wpInfoLink; id must
                    // have a value here.
                    WPInfoLink webPartInfoLink = new WPInfoLink();
                    webPartInfoLink.Id = id.Value;
                    webPartInfoLink.ContentPageId = cp.Id;
                    webPartInfoLink.Code = Code.GetDataAsString();
                    webPartInfoLink.Title = cTitle.GetDataAsString();
                    webPartInfoLink.AddToUrl = AddToUrl.GetDataAsString();
                    webPartInfoLink.ClassDefId = ddlClassDef.SelectedId;
                    webPartInfoLink.QueryId = ddlQuery.SelectedId;
                    webPartInfoLink.CategoryColumnClassDefId = ddlCategoryColumnClassDefId.SelectedId;
                    webPartInfoLink.TitleColumnClassDefId = ddlColumnTitle.SelectedId;
                    webPartInfoLink.DescriptionColumnClassDefId = ddlColumnText.SelectedId;
                    // ddlImage must have a selection; its number is cast to WPInfoLinkImageType.
                    webPartInfoLink.ImageType = (WPInfoLinkImageType)ddlImage.SelectedId.Value;
                    webPartInfoLink.TitleLinkColumnClassDefId = ddlColumnTitleLink.SelectedId;
                    webPartInfoLink.OwnImageUrl = (string)OwnImageUrl.GetData();                    
                    webPartInfoLink.ToClassDefColumnlId = ddlColumnLinkToClassDef.SelectedId;
                    webPartInfoLink.ToClassDefShowNewButton = chbShowNew.Checked;
                    webPartInfoLink.ToClassDefShowListButton = chbShowList.Checked;
                    webPartInfoLink.ToClassDefTextNewButton = ToClassDefTextNewButton.Text;
                    webPartInfoLink.ToClassDefTextListButton = ToClassDefTextListButton.Text;
                    webPartInfoLink.ToClassDefImageUrlNewButton = (string)ToClassDefImageUrlNewButton.GetData();
                    webPartInfoLink.ToClassDefImageUrlListButton = (string)ToClassDefImageUrlListButton.GetData();
                    webPartInfoLink.Filter = Filter.GetDataAsFilter();

                    BL.Instance.WebPart.SaveWPInfoLinks(webPartInfoLink);

                    // The redirect runs only after SaveWPInfoLinks returns; a failure goes to the
                    // catch and the page stays.
                    PageBase.RedirectOnCurrentContext(backToListButton.NavigateUrl);
                }
            }
            catch (Exception ex)
            {
                // Any exception in validation, building or saving is shown as an error in
                // InfoPanel.
                InfoPanel.SetError(ex);
            }
        }
    }
}
