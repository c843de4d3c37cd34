/*
 * A user control for editing the notification sets of one parent object. LoadList takes an id that
 * it uses as a model id to fill the notification and distribution-group dropdowns, plus the parent
 * id. It loads that parent's sets into a ViewState list keyed by temporary ids and binds the grid.
 * Grid commands open or toggle rows, bAdd adds or updates the row in the detail fields, and
 * RowDeleting removes rows, all working on that list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
	public class NotificationSetUC : UserControlBaseUC
	{
		public NotificationSetUC()
			: base()
		{
		}

		#region Member
		protected Com.SelveDex.Common.Controls.Items.GroupItem GroupItem5;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlNotificationSubType;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlNotification;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ddlDistributionGroup;
		protected System.Web.UI.WebControls.CheckBox enabled;
		protected System.Web.UI.HtmlControls.HtmlTableRow trFilter;
		protected Com.SelveDex.Common.Controls.Items.DataFilterItem DFilter;
		protected System.Web.UI.WebControls.Button bAdd;
		protected Com.SelveDex.Common.Controls.GridViewFce gvNotificationSet;
		
		/// <summary>
		/// Not kept in ViewState, so the host must set ParentType on every request before Page_Load
		/// and LoadList use it.
		/// </summary>
		private NotificationSetType fParentType;
		/// <summary>
		/// Id of the parent whose sets are edited. It is kept across postbacks and stays null until
		/// LoadList sets it.
		/// </summary>
		private int? ParentTypeId
		{
			get { return (int?)ViewState[af.arn(-232236843)]; }
			set { ViewState[af.arn(-232236843)] = value; }
		}
		private int? DistributionGroupId
		{
			get { return (int?)ViewState[af.arn(-232242017)]; }
			set { ViewState[af.arn(-232242017)] = value; }
		}
		/// <summary>
		/// IdTemp of the row open in the detail fields; null means bAdd creates a new row.
		/// </summary>
		private int? NotificationSetIdTemp
		{
			get { return (int?)ViewState[af.arn(-232236854)]; }
			set { ViewState[af.arn(-232236854)] = value; }
		}
		#endregion

		#region Events
		protected void Page_Load(object sender, EventArgs e)
		{
			// The subtype choices are refilled on every load from the current ParentType.
			ddlNotificationSubType.FillItems(BL.Instance.NotificationSet.GetAllSubTypeByType(ParentType));
			// Only class definition parents get a record-data filter; its columns come from the
			// parent class definition.
			if (fParentType == NotificationSetType.ClassDef)
			{
				int? tmpId = ParentTypeId;
				if (tmpId.HasValue)
				{
					ClassDef mClassDef = BL.Instance.ClassDef.GetById(ParentTypeId.Value);
					DFilter.ParentData = mClassDef;
					// The hierarchy's filterable columns are taken, the parent's system columns
					// are removed, and the rest are sorted by name.
					ColumnClassDefList cols = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, mClassDef).GetByShowInFilter();
					cols.DeleteSystemColumnFromParent(mClassDef.Id);
					cols.SortByName();
					DFilter.Columns = cols;
				}
			}
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			// Matches Page_Load and bAdd, which use the filter only for class definitions.
			trFilter.Visible = fParentType == NotificationSetType.ClassDef;
		}

		protected void gvNotificationSet_RowDeleting(object sender, GridViewDeleteEventArgs e)
		{
			try
			{
				// The data keys are used as IdTemp values, matching how the list is keyed.
				int iId = (int)gvNotificationSet.DataKeys[e.RowIndex].Value;
				NotificationSets.RemoveByIdTemp(iId);

				this.ReloadGrid();
			}
			catch (ApplicationException ex)
			{
				// Only an ApplicationException is shown in the info panel; other exceptions
				// propagate.
				MasterPage.InfoPanel.SetError(ex);
			}
		}
		protected void gvNotificationSet_RowDataBound(object sender, GridViewRowEventArgs e)
		{
			if (e.Row.RowType == DataControlRowType.DataRow && !DesignMode)
			{
				NotificationSet mNotificationSet = (NotificationSet)e.Row.DataItem;
				// A row gets a distinct font style when the set, its notification or its
				// distribution group is disabled.
				if (!mNotificationSet.DistributionGroupEnabled || !mNotificationSet.NotificationEnabled || !mNotificationSet.Enabled)
					e.Row.Style.Add(System.Web.UI.HtmlTextWriterStyle.FontStyle, af.arn(-232234056));
			}
		}
		#endregion

		#region Methods
		internal void LoadList(int? iDistributionGroupId, int? iParentTypeId)
		{
			// Both ids are stored first so that later postbacks see them.
			DistributionGroupId = iDistributionGroupId;
			ParentTypeId = iParentTypeId;
			if (iDistributionGroupId.HasValue)
			{
				ddlNotification.FillItems(BL.Instance.Notification.GetAll().GetByModelId(iDistributionGroupId.Value, true));
				ddlDistributionGroup.FillItems(BL.Instance.DistributionGroup.GetAll().GetByModelId(iDistributionGroupId.Value, true));
			}
			else
			{
				ddlNotification.ClearItems();
				ddlDistributionGroup.ClearItems();
			}
			// With no parent id, the getter's list (created empty if needed) is cleared instead.
			// The fetch below uses the current ParentType.
			int? tmpId = ParentTypeId;
			if (tmpId.HasValue)
			{
				NotificationSets = BL.Instance.NotificationSet.GetAll().GetByParentId(ParentType, ParentTypeId.Value);
				NotificationSets.GenerateIdTemp();
			}
			else
				NotificationSets.Clear();
			this.ReloadGrid();
		}

		private void ReloadGrid()
		{
			gvNotificationSet.DataSource = NotificationSets;
			gvNotificationSet.DataBind();
		}
		#endregion
		#region Properties
		public NotificationSetList NotificationSets
		{
			get
			{
				// On first use the getter creates and stores an empty list, so it never returns
				// null.
				NotificationSetList mNotificationSets = (NotificationSetList)ViewState[af.arn(-232236826)];
				if (mNotificationSets == null)
					this.NotificationSets = mNotificationSets = new NotificationSetList();
				return mNotificationSets;
			}
			private set
			{
				// Every list that is assigned gets temporary ids before it is stored.
				value.GenerateIdTemp();
				ViewState[af.arn(-232236826)] = value;
			}
		}
		public NotificationSetType ParentType
		{
			get { return fParentType; }
			set { fParentType = value; }
		}
		#endregion
		#region Method

		protected void bAdd_Click(object sender, EventArgs e)
		{
			// The checks run in order and stop at the first failure, each with its own message.
			if (!ddlNotificationSubType.IsAnySelected)
			{
				MasterPage.InfoPanel.SetError(t.jz());
				return;
			}
			if (!ddlNotification.IsAnySelected)
			{
				MasterPage.InfoPanel.SetError(t.ka());
				return;
			}
			if (!ddlDistributionGroup.IsAnySelected)
			{
				MasterPage.InfoPanel.SetError(t.kb());
				return;
			}
			if (!DFilter.Validate())
			{
				MasterPage.InfoPanel.SetError(t.it());
				return;
			}

			NotificationSet mNotificationSet;
			// An IdTemp here means a row was opened through the edit command, so that row object
			// is updated in place.
			int? tmpIdTemp = NotificationSetIdTemp;
			if (tmpIdTemp.HasValue)
			{
				mNotificationSet = NotificationSets.GetByIdTemp(NotificationSetIdTemp.Value);
			}
			else
			{
				mNotificationSet = new NotificationSet();
				// A new row takes the value after GetMaxIdTemp, so its key differs from that
				// value.
				mNotificationSet.IdTemp = NotificationSets.GetMaxIdTemp() + 1;
			}
			// Relies on the IsAnySelected checks above to get a non-null SelectedId.
			mNotificationSet.DistributionGroupId = ddlDistributionGroup.SelectedId.Value;
			mNotificationSet.DistributionGroupName = ddlDistributionGroup.SelectedText;
			mNotificationSet.NotificationId = ddlNotification.SelectedId.Value;
			mNotificationSet.NotificationName = ddlNotification.SelectedText;
			mNotificationSet.ParentType = ParentType;
			mNotificationSet.ParentSubType = (NotificationSetSubType)ddlNotificationSubType.SelectedId.Value;
			mNotificationSet.Enabled = enabled.Checked;
			// The filter is only taken for class definitions; for other types any earlier filter on
			// an edited row is kept.
			if (fParentType == NotificationSetType.ClassDef)
			{
				mNotificationSet.Filter = DFilter.GetDataAsFilter();
			}

			// The enabled flags are copied from the current notification and group, so
			// RowDataBound can style the row from the set alone.
			Notification ntf = BL.Instance.Notification.GetAll().GetById(mNotificationSet.NotificationId);
			mNotificationSet.NotificationEnabled = ntf.Enabled;
			DistributionGroup dsg = BL.Instance.DistributionGroup.GetAll().GetById(mNotificationSet.DistributionGroupId);
			mNotificationSet.DistributionGroupEnabled = dsg.Enabled;

			// An edited row is already in the list; only a new one is added.
			if (!NotificationSetIdTemp.HasValue)
				NotificationSets.Add(mNotificationSet);

			this.ReloadGrid();
			// Clears the detail fields and the edit id, so the next bAdd adds a new row.
			this.ShowDetail(null);
		}
		#endregion

		protected void gvNotificationSet_RowCommand(object sender, GridViewCommandEventArgs e)
		{
			try
			{
				// CommandArgument is parsed as the row index, and that row's data key is used as
				// the IdTemp.
				int iIndex = int.Parse((string)e.CommandArgument);
				int iId = (int)gvNotificationSet.DataKeys[iIndex].Value;

				if (e.CommandName == af.arn(-232234361))
				{
					NotificationSet mNotificationSet = NotificationSets.GetByIdTemp(iId);
					// Flips only the set's own Enabled flag in the list.
					mNotificationSet.Enabled = !mNotificationSet.Enabled;
					this.ReloadGrid();
				}
				else if (e.CommandName == af.arn(-232237041))
				{
					NotificationSet mNotificationSet = NotificationSets.GetByIdTemp(iId);
					this.ShowDetail(mNotificationSet);
				}
			}
			catch (ApplicationException ex)
			{
				MasterPage.InfoPanel.SetError(ex);
			}
		}
		private void ShowDetail(NotificationSet mNotificationSet)
		{
			if (mNotificationSet == null)
			{
				// Null resets the form for a new row, with Enabled checked by default.
				ddlNotificationSubType.SetData(null);
				ddlNotification.SetData(null);
				ddlDistributionGroup.SetData(null);
				enabled.Checked = true;
				DFilter.SetData(null);
				this.NotificationSetIdTemp = null;
			}
			else
			{
				ddlNotificationSubType.SetData(mNotificationSet.ParentSubType);
				ddlNotification.SetData(mNotificationSet.NotificationId);
				ddlDistributionGroup.SetData(mNotificationSet.DistributionGroupId);
				enabled.Checked = mNotificationSet.Enabled;
				DFilter.SetData(mNotificationSet.Filter);
				// Remembering IdTemp makes the next bAdd update this row.
				this.NotificationSetIdTemp = mNotificationSet.IdTemp;
			}
		}
	}
}
