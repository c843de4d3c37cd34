/*
 * Edits the data source settings of a timeline web part on a content page. Page_Load reads the
 * entity field, which is set only by LoadWebPart, so that override must have run before Page_Load.
 * A class definition or a query is the source. FillItemForDependedOnClassDefOrQuery splits the
 * source's non-system columns by column type and fills each column dropdown with the matching
 * type. OnPreRender shows the column rows only once a source is chosen. bSave_Click builds a new
 * WPTimeLine from the controls, requires a source and a start or end column, saves it and returns
 * to the list.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.WebParts.Systems;

namespace Com.SelveDex
{
	public class TimeLineSourceData : WebPartSourceDataPageBase
	{
		#region private fields
		/// <summary>
		/// Web part loaded by LoadWebPart; Page_Load reads it to fill the controls on first load.
		/// </summary>
		private WPTimeLine entity;
		#endregion

		#region controls

		protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
		protected Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;

		protected Com.SelveDex.Controls.Dns.DnContentPage dnContentPage;
		protected Com.SelveDex.Controls.Dns.DnContentPageDesign dnPageDesign;
		protected global::System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;
		protected global::System.Web.UI.WebControls.Localize Localize2;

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
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnStartId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnStartId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnStartId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnLatestStartId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnLatestStartId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnLatestStartId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnEarliestEndId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnEarliestEndId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnEarliestEndId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnEndId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnEndId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnEndId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnDescriptionId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnDescriptionId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnDescriptionId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnColorId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnColorId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnColorId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnIconId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnIconId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIconId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnImageId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnImageId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnImageId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trColumnDurationId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnDurationId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnDurationId;
		protected Com.SelveDex.Common.Controls.Items.TrItem trIsDuration;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tIsDuration;
		protected Com.SelveDex.Common.Controls.Items.CheckboxItem IsDuration;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tHeight;
		protected Com.SelveDex.Common.Controls.Items.IntegerItem Height;

		#endregion

		#region #events

		protected void Page_Load(object sender, System.EventArgs e)
		{
			this.InitDnsAndButton(this.dnContentPage, this.dnPageDesign, this.dnWebPart, this.backToListButton, this.saveButton);
			// Runs on every request, postbacks included, so the class definition and query lists
			// exist before their change handlers and bSave_Click read them.
			this.FillItemsDependedOnModel();

            if (!this.IsPostBack)
            {
                // Fills the column dropdowns for the stored source before the stored column ids
                // are assigned to them below.
                this.FillItemForDependedOnClassDefOrQuery(this.entity.ClassDefId, this.entity.QueryId);

                this.Code.SetData(this.entity.Code);
                this.cTitle.SetData(this.entity.Title);
                this.ddlClassDef.SelectedId = this.entity.ClassDefId;
                this.ddlQuery.SelectedId = this.entity.QueryId;
                this.ColumnStartId.SetData(this.entity.ColumnStartId);
                this.ColumnEndId.SetData(this.entity.ColumnEndId);
                this.ColumnLatestStartId.SetData(this.entity.ColumnLatestStartId);
                this.ColumnEarliestEndId.SetData(this.entity.ColumnEarliestEndId);
                this.ColumnColorId.SetData(this.entity.ColumnColorId);
                this.ColumnDescriptionId.SetData(this.entity.ColumnDescriptionId);
                this.ColumnImageId.SetData(this.entity.ColumnImageId);
                this.ColumnIconId.SetData(this.entity.ColumnIconId);
                this.ColumnDurationId.SetData(this.entity.ColumnDurationId);
                this.IsDuration.SetData(this.entity.IsDuration);
                this.Height.SetData(this.entity.Height);
                // Sets the filter's column list before the saved filter is assigned to it.
                this.SetDataFilterColumns();
                this.Filter.SetData(this.entity.Filter);
            }
		}

		protected override WPBase LoadWebPart(int id)
		{
			// The assignment both caches the loaded web part in entity and returns it.
			return this.entity = BL.Instance.WebPart.GetWPTimeLine(id);
		}

		private void FillItemsDependedOnModel()
		{
			this.ddlClassDef.FillItems(BL.Instance.ClassDef.GetInfoByModelId(this.cp.ModelId, false));
			this.ddlQuery.FillItems(BL.Instance.Query.GetInfoByModelId(this.cp.ModelId, false));
		}
		protected void ddlClassDef_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.FillItemForDependedOnClassDefOrQuery(this.ddlClassDef.SelectedId, this.ddlQuery.SelectedId);
		}
		protected void ddlQuery_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.FillItemForDependedOnClassDefOrQuery(this.ddlClassDef.SelectedId, this.ddlQuery.SelectedId);
		}
		private void FillItemForDependedOnClassDefOrQuery(int? classDefId, int? queryId)
		{
			// If neither a class definition nor a query is selected, the else branch empties all
			// column dropdowns.
			if(classDefId.HasValue || queryId.HasValue)
			{
				ColumnClassDefList ccdl = null;
				// If both ids are set, the class definition wins. For example, classDefId 5 and
				// queryId 9 give the columns whose parent id is 5.
				if (classDefId.HasValue)
				{
					ccdl = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);
				}
				else
				{
					// Query columns are looked up in the same column list, by the query id as
					// parent id.
					ccdl = BL.Instance.ColumnClassDef.GetAll().GetByParentId(queryId.Value);
				}

				// Each list is a separate copy of the same columns, so each type filter below
				// removes entries from its own copy only.
				ColumnClassDefList allCCDs = new ColumnClassDefList();
				ColumnClassDefList allDateCCDs = new ColumnClassDefList();
				ColumnClassDefList allMultiStringCCDs = new ColumnClassDefList();
				ColumnClassDefList allFileCCDs = new ColumnClassDefList();
				ColumnClassDefList allFillingCCDs = new ColumnClassDefList();
				allCCDs.AddRange(ccdl);
				allDateCCDs.AddRange(ccdl);
				allMultiStringCCDs.AddRange(ccdl);
				allFileCCDs.AddRange(ccdl);
				allFillingCCDs.AddRange(ccdl);
				allCCDs.DeleteSystemColumns();
				allDateCCDs.DeleteSystemColumns();
				allMultiStringCCDs.DeleteSystemColumns();
				allFileCCDs.DeleteSystemColumns();
				allFillingCCDs.DeleteSystemColumns();

				// Description accepts Double, Integer and SmallText columns. The four date
				// dropdowns accept DateTime only. Color accepts MiddleText and LongText. Image and
				// icon accept File. Duration accepts Boolean.
				allCCDs.DeleteColumnsWithNotType(ColumnType.Double, ColumnType.Integer, ColumnType.SmallText);
				allDateCCDs.DeleteColumnsWithNotType(ColumnType.DateTime);
				allMultiStringCCDs.DeleteColumnsWithNotType(ColumnType.MiddleText, ColumnType.LongText);
				allFileCCDs.DeleteColumnsWithNotType(ColumnType.File);
				allFillingCCDs.DeleteColumnsWithNotType(ColumnType.Boolean);

				this.ColumnStartId.FillItems(allDateCCDs);
				this.ColumnEndId.FillItems(allDateCCDs);
				this.ColumnLatestStartId.FillItems(allDateCCDs);
				this.ColumnEarliestEndId.FillItems(allDateCCDs);
				this.ColumnColorId.FillItems(allMultiStringCCDs);
				this.ColumnDescriptionId.FillItems(allCCDs);
				this.ColumnImageId.FillItems(allFileCCDs);
				this.ColumnIconId.FillItems(allFileCCDs);
				this.ColumnDurationId.FillItems(allFillingCCDs);
			}
			else
			{
				this.ColumnStartId.ClearItems();
				this.ColumnEndId.ClearItems();
				this.ColumnLatestStartId.ClearItems();
				this.ColumnEarliestEndId.ClearItems();
				this.ColumnColorId.ClearItems();
				this.ColumnDescriptionId.ClearItems();
				this.ColumnImageId.ClearItems();
				this.ColumnIconId.ClearItems();
				this.ColumnDurationId.ClearItems();
			}
			// Runs in both branches, so the filter's columns always follow the current source
			// selection.
			this.SetDataFilterColumns();
		}
		private void SetDataFilterColumns()
		{
			this.Filter.Columns = this.GetColumnsForOrderOrFilter(this.ddlClassDef, this.ddlQuery);
		}
		protected override void OnPreRender(System.EventArgs e)
		{
			base.OnPreRender(e);

			// ClassDef oder Query Espaltenpositionen erst zeigen wenn ClassDef oder Query ausgewählt wurde
			bool b1 = this.ddlClassDef.IsAnySelected || this.ddlQuery.IsAnySelected;
			this.trColumnStartId.Visible = b1;
			this.trColumnEndId.Visible = b1;
			this.trColumnLatestStartId.Visible = b1;
			this.trColumnEarliestEndId.Visible = b1;
			this.trColumnColorId.Visible = b1;
			this.trColumnDescriptionId.Visible = b1;
			this.trColumnImageId.Visible = b1;
			this.trColumnIconId.Visible = b1;
			this.trColumnDurationId.Visible = b1;
			this.trIsDuration.Visible = b1;

			// Each source row is hidden once the other source is selected. With neither selected,
			// both rows show.
			this.trClassDef.Visible = !this.ddlQuery.IsAnySelected;
			this.trQuery.Visible = !this.ddlClassDef.IsAnySelected;

			// Same condition as b1: the filter row appears only when a source is selected.
			this.trFilter.Visible = this.ddlQuery.IsAnySelected || this.ddlClassDef.IsAnySelected;
		}
		protected void bSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The && operators stop at the first item that fails, so later items are not
				// validated in that case.
				if (this.Code.Validate()
					&& this.cTitle.Validate()
					&& this.Height.Validate())
				{
					// A new entity is built from the controls rather than changing the loaded one.
					// Id and content page come from the base page's id and cp.
					WPTimeLine entity = new WPTimeLine();

					entity.Id = this.id.Value;
					entity.ContentPageId = this.cp.Id;
					entity.Code = this.Code.GetDataAsString();
					entity.Title = this.cTitle.GetDataAsString();
					entity.ClassDefId = this.ddlClassDef.SelectedId;
					entity.QueryId = this.ddlQuery.SelectedId;
					entity.ColumnStartId = this.ColumnStartId.SelectedId;
					entity.ColumnEndId = this.ColumnEndId.SelectedId;
					entity.ColumnLatestStartId = this.ColumnLatestStartId.SelectedId;
					entity.ColumnEarliestEndId = this.ColumnEarliestEndId.SelectedId;
					entity.ColumnColorId = this.ColumnColorId.SelectedId;
					entity.ColumnDescriptionId = this.ColumnDescriptionId.SelectedId;
					entity.ColumnImageId = this.ColumnImageId.SelectedId;
					entity.ColumnIconId = this.ColumnIconId.SelectedId;
					entity.ColumnDurationId = this.ColumnDurationId.SelectedId;
					entity.IsDuration = this.IsDuration.GetDataAsBool();
					entity.Filter = this.Filter.GetDataAsFilter();
					entity.Height = this.Height.GetDataAsInteger();

					// The nested checks throw only when both ids are null; a class definition or a
					// query alone is enough.
					if (entity.ClassDefId == null)
					{
						if (entity.QueryId == null)
						{
							throw new System.ApplicationException(PageTexts.TimeLineContentPageahSourceClassDefOrQueryMustHaveData);
						}
					}
					// Likewise, a start column or an end column alone passes. Only both missing
					// throws.
					if (entity.ColumnStartId == null)
					{
						if (entity.ColumnEndId == null)
						{
							throw new System.ApplicationException(PageTexts.TimeLineContentPageahStartColumnOrEndColumnMustHaveData);
						}
					}

					// Reached only after both checks pass; the redirect follows a successful save.
					BL.Instance.WebPart.SaveWPTimeLine(entity);
					PageBase.RedirectPage(this.backToListButton.NavigateUrl);
				}
			}
			catch (System.Exception ex)
			{
				// Shows any exception, including the two checks above, and the page stays as it
				// is.
				this.InfoPanel.SetError(ex);
			}
		}
		#endregion
	}
}
