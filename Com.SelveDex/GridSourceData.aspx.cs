/*
 * Edit page for the data source of a grid web part: its code, title, a record class or query, and
 * a filter. Both dropdowns are refilled from the content page's model on every request. On first
 * load the controls are set from the part returned by LoadWebPart. Saving builds a new WPGrid from
 * the controls, stores it and returns to the list. OnPreRender lets the user pick a class or a
 * query, not both, and shows the filter only once one is chosen.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.WebParts.Systems;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    public class GridSourceData : WebPartSourceDataPageBase
    {
        /// <summary>
        /// Set only by LoadWebPart. Page_Load reads it on first load, so LoadWebPart must have run
        /// before then.
        /// </summary>
        private WPGrid webPart;

		protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
		protected Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
	
		protected Com.SelveDex.Controls.Dns.DnContentPage dnContentPage;
		protected Com.SelveDex.Controls.Dns.DnContentPageDesign dnPageDesign;
		protected System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;

        protected System.Web.UI.WebControls.Localize Localize2;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tCode;
		protected Com.SelveDex.Common.Controls.Items.TextItem Code;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tTitle;
        protected Com.SelveDex.Common.Controls.Items.TextItem cTitle;

        protected Com.SelveDex.Common.Controls.Items.TrItem trClassDef;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tddlClassDef;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlClassDef;

        protected Com.SelveDex.Common.Controls.Items.TrItem trQuery;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tddlQuery;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlQuery;

        protected Com.SelveDex.Common.Controls.Items.TrItem trFilter;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tFilter;
        protected Com.SelveDex.Common.Controls.Items.DataFilterItem Filter;
	
		protected void Page_Load(object sender, EventArgs e)
		{
			// Items are filled before SelectedId is assigned, so the stored selection can match an
			// existing item.
			InitBase();

			InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, backToListButton, saveButton);

			if (!IsPostBack)
			{
				Code.SetData(webPart.Code);
				cTitle.SetData(webPart.Title);
                ddlClassDef.SelectedId = webPart.ClassDefId;
                ddlQuery.SelectedId = webPart.QueryId;
                // Runs after both selections are set, so the columns match them, and before the
                // stored filter is loaded into the control.
                SetFilterColumns();
                Filter.SetData(webPart.Filter);
			}
		}

        protected override WPBase LoadWebPart(int id)
        {
            // Assigns the field and returns the same object to the base class.
            return webPart = BL.Instance.WebPart.GetWPGrid(id);
        }

        private void InitBase()
        {
            ddlClassDef.FillItems(BL.Instance.ClassDef.GetInfoByModelId(this.cp.ModelId, false));
            ddlQuery.FillItems(BL.Instance.Query.GetInfoByModelId(this.cp.ModelId, false));
        }

        #region Events

        protected void bSave_Click(object sender, EventArgs e)
        {
			try
			{
                // Only code and title are validated. On failure nothing is saved and no message is
                // added here.
                if (Code.Validate() && cTitle.Validate())
                {
                    // A fresh WPGrid is built, shadowing the field. Only the properties set below
                    // are passed to SaveWPGrid.
                    WPGrid webPart = new WPGrid();
                    webPart.Id = this.id.Value;
					webPart.ContentPageId = this.cp.Id;
					webPart.Code = Code.GetDataAsString();
                    webPart.Title = cTitle.GetDataAsString();
                    webPart.ClassDefId = ddlClassDef.SelectedId;
                    webPart.QueryId = ddlQuery.SelectedId;
                    webPart.Filter = Filter.GetDataAsFilter();

                    BL.Instance.WebPart.SaveWPGrid(webPart);
                    // The redirect happens only after a successful save. Exceptions go to the info
                    // panel and keep the user on the page.
                    Redirect(backToListButton.NavigateUrl);
                }
			}
			catch (Exception ex)
			{
				InfoPanel.SetError(ex);
			}
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            
            // Selecting a query hides the class row and shows the filter. With neither selected,
            // both rows show and the filter hides. With both selected, both rows hide and the
            // filter shows.
            trClassDef.Visible = !ddlQuery.IsAnySelected;
            trQuery.Visible = !ddlClassDef.IsAnySelected;
            trFilter.Visible = ddlQuery.IsAnySelected || ddlClassDef.IsAnySelected;
        }

        /// <summary>
        /// Changing either dropdown recomputes which columns the filter may use.
        /// </summary>
        protected void ddlClassDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterColumns();
        }

        protected void ddlQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterColumns();
        }

        private void SetFilterColumns()
        {
            // Columns come from whichever of the two dropdowns has a selection, via the base class
            // helper.
            Filter.Columns = GetColumnsForOrderOrFilter(ddlClassDef, ddlQuery);
        }

        #endregion

    }
}
