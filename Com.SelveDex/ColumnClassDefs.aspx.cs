/*
 * Lists the column definitions of either a class definition or a query, chosen by a query-string
 * id, and lets the user reorder them, toggle their display flags, delete them and jump to related
 * classes. Page_Load first calls Load_TClassDef_Current, which fills the m-fields or calls
 * PageBase.RedirectToModelList, and every later handler (filter creation, row binding, deletion,
 * pre-render) reads those fields. The grid gvData is fed by odsData, whose filter gets the parent
 * id, the parent kind and the session-backed system-column checkbox in odsData_AfterCreateFilter.
 * Row commands and deletion go through the business layer and then rebind the grid. OnPreRender
 * sets the titles and navigation controls, and warns when no column is shown in the form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
	public partial class ColumnClassDefs : PageBase
	{
		/// <summary>
		/// Set only by Load_TClassDef_Current; despite its name it holds the query's id when a
		/// query is shown, so it is the parent id for either kind.
		/// </summary>
		private int    mCurrentClassDefModelId;
		private int    mCurrentClassDefId;
		private ClassDefEntityType mCurrentClassDefEntityType;
		/// <summary>
		/// mCurrentClassDef is set for a class definition and mCurrentQuery for a query; when
		/// neither is found the load method calls the redirect.
		/// </summary>
		private ClassDef mCurrentClassDef;
		private Query    mCurrentQuery;

		/// <summary>
		/// Load_TClassDef_Current must run first, because the menu tab, the URLs and the column
		/// visibility below all read the fields it sets.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			Load_TClassDef_Current();
			PageBase.SelectMenuTabForModel(mCurrentClassDefModelId);
			newButton2.NavigateUrl = Defs.Page.ColumnClassDef.Create.Url + mCurrentClassDefId;

			if (mCurrentClassDefEntityType == ClassDefEntityType.ClassDef)
			{
				backToListButton.NavigateUrl = Defs.Page.ClassDef.List.Url + mCurrentClassDef.ModelId;
			}
			else
			{
				backToListButton.NavigateUrl = Defs.Page.Query.List.Url + mCurrentQuery.ModelId;
			}

			// The checkbox and the dropdown are filled only on the first request; on postbacks the
			// controls keep their own state.
			if (!IsPostBack)
			{
				showWithoutSystemColumn.Checked = ReadShowWithoutSystemColumnIsChecked();
				Load_Otherss();
			}

			// Column 8 and the last column are hidden for queries, which matches
			// gvData_RowDeleting cancelling every delete for a query.
			gvData.Columns[8].Visible = mCurrentClassDefEntityType != ClassDefEntityType.Query;
			gvData.Columns[gvData.Columns.Count - 1].Visible = mCurrentClassDefEntityType != ClassDefEntityType.Query;

			// Passes the remembered id to the grid, then resets it to null, so it applies to a
			// single page load.
			gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.ColumnClassDef, null);
			AppObject.SetLastShowObjectId(LastShowObjectType.ColumnClassDef, null);
		}

		/// <summary>
		/// Builds the go-to dropdown: a header item with Id 0, then the master class if there is
		/// one, a separator with Id -1 only when a master and details both exist, then the details
		/// sorted by name. For example, a master and two details give five items: header, master,
		/// separator, detail, detail. For a query mCurrentClassDef is null, so the panel stays
		/// hidden.
		/// </summary>
		private void Load_Otherss()
		{
			dGoto.Visible = false;
			if (mCurrentClassDef != null)
			{
				TypeBaseList otherss = new TypeBaseList();

				//master class
				if (mCurrentClassDef.ParentClassDefId != null)
				{
					ClassDef masterClassDef = BL.Instance.ClassDef.GetById(mCurrentClassDef.ParentClassDefId.Value);
					// The master entry's label is the class name, the header constant and the name
					// of the PersonId system column.
					otherss.Add(masterClassDef.Id, masterClassDef.Name + Constants.ClassDefsHeaderName + BuildInSystemColumn.PersonId.Name.Get());
				}

				//detail class
				ClassDefList nonWrapperDetails = BL.Instance.ClassDef.GetAll().GetAllChildFromClassDef(mCurrentClassDef.Id);

				if (nonWrapperDetails != null)
				{
					if (otherss.Count > 0 && nonWrapperDetails.Count > 0)
					{
						//separator
						otherss.Add(-1, Constants.SeparatorClassDefName);
					}

					ClassDefList sortedClassDefList = new ClassDefList();
					sortedClassDefList.AddRange(nonWrapperDetails);
					sortedClassDefList.SortByName();//abecedne

					foreach (ClassDef classDefTemp in sortedClassDefList)
					{
						otherss.Add(classDefTemp.Id, classDefTemp.Name);
					}
				}

				// The header goes in only when there is at least one real entry, so an empty list
				// leaves dGoto hidden.
				if (otherss.Count > 0)
				{
					otherss.Insert(0, new TypeBase
						                  {
							                  Id = 0,
							                  Name = Constants.ClassDefsHeaderName
						                  });
				}

				otherClass.DataSource = otherss;
				otherClass.DataBind();
				dGoto.Visible = otherss.Count > 0;
			}
		}

		/// <summary>
		/// Navigates only for a real class entry; an empty value, the header and the separator are
		/// ignored because they match the Constants ids.
		/// </summary>
		protected void otherClass_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(otherClass.SelectedValue) && otherClass.SelectedValue != Constants.HeaderClassDefId && otherClass.SelectedValue != Constants.SeparatorClassDefId)
			{
				PageBase.RedirectTo(Defs.Page.ColumnClassDef.List.Url + otherClass.SelectedValue);
			}
		}

		/// <summary>
		/// A class-definition id wins when both ids are in the query string. A lookup that returns
		/// anything other than exactly one row leaves the fields unset, so the redirect below is
		/// reached.
		/// </summary>
		private void Load_TClassDef_Current()
		{
			ClassDefList cdl;
			QueryList ql;

			int? pClassDefId = Request.QueryString.GetInt(Constants.ClassDefId);
			int? pQueryId = Request.QueryString.GetInt(Constants.QueryId);
			if (pClassDefId != null)
			{
				cdl = (ClassDefList) BL.Instance.ClassDef.GetByFilter(
					new ClassDefFilter
						{
							Id = pClassDefId.Value
						});
				if (cdl != null && cdl.Count == 1)
				{
					mCurrentClassDefModelId = cdl[0].ModelId;
					mCurrentClassDefId = cdl[0].Id;
					mCurrentClassDefEntityType = ClassDefEntityType.ClassDef;
					mCurrentClassDef = cdl[0];
				}
			}
			else if (pQueryId != null)
			{
				ql = (QueryList) BL.Instance.Query.GetByFilter(
					new QueryFilter
						{
							Id = pQueryId.Value
						});
				if (ql != null && ql.Count == 1)
				{
					mCurrentClassDefModelId = ql[0].ModelId;
					mCurrentClassDefId = ql[0].Id;
					mCurrentClassDefEntityType = ClassDefEntityType.Query;
					mCurrentQuery = ql[0];
				}
			}

			if (mCurrentClassDef == null && mCurrentQuery == null)
			{
				PageBase.RedirectToModelList();
			}
		}



		/// <summary>
		/// Runs when the data source builds its filter, limiting the grid to the current parent and
		/// kind and applying the system-column checkbox.
		/// </summary>
		protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
		{
			var filter = (ColumnClassDefFilter) e.Filter;
			filter.ParentId = mCurrentClassDefId;
			filter.ParentColumnType = mCurrentClassDefEntityType;
			filter.ShowWithoutSystemColumn = showWithoutSystemColumn.Checked;
		}

		/// <summary>
		/// Saves the choice in the session, then drops the data source's filter so the rebind
		/// builds a new one with the new checkbox value.
		/// </summary>
		protected void showWithoutSystemColumn_CheckedChanged(object sender, EventArgs e)
		{
			Save_showWithoutSystemColumn(showWithoutSystemColumn.Checked);

			odsData.DeleteFilter();
			gvData.DataBind();
		}

		private bool ReadShowWithoutSystemColumnIsChecked()
		{
			object valueObj = Page.Session[Defs.Session.User.ShowWithoutSystemColumnIsChecked];
			// A missing session value counts as checked, so system columns are filtered out by
			// default.
			return (valueObj == null || (bool) valueObj);
		}

		private void Save_showWithoutSystemColumn(bool pValue)
		{
			Page.Session[Defs.Session.User.ShowWithoutSystemColumnIsChecked] = pValue;
		}


		/// <summary>
		/// Pager commands are skipped because their argument is not a row index; for the others
		/// CommandArgument is the row index, and DataKeys turns it into the column id.
		/// </summary>
		protected void gvItems_RowCommand(object sender, GridViewCommandEventArgs e)
		{
			if (e.CommandName != Constants.Page)
			{
				try
				{
					int tempIndexRowInGrid = int.Parse((string) e.CommandArgument);
					var tempId = (int) gvData.DataKeys[tempIndexRowInGrid].Value;

					// The checkbox state goes into ChangeColumnOrder, and the moved row's id is
					// remembered on the grid.
					if (e.CommandName == "MoveUp" || e.CommandName == "MoveDown")
					{
						bool isMoveUp = (e.CommandName == "MoveUp");
						BL.Instance.ColumnClassDef.ChangeColumnOrder(tempId, isMoveUp, showWithoutSystemColumn.Checked);
						gvData.LastShowId = tempId;
						gvData.DataBind();
					}
					else if (e.CommandName == "ShowInList")
					{
						BL.Instance.ColumnClassDef.ChangeShowInList(tempId);
						gvData.DataBind();
					}
					else if (e.CommandName == "ShowInForm")
					{
						BL.Instance.ColumnClassDef.ChangeShowInForm(tempId);
						gvData.DataBind();
					}
					else if (e.CommandName == "ShowInDetailList")
					{
						BL.Instance.ColumnClassDef.ChangeShowInDetailList(tempId);
						gvData.DataBind();
					}
					else if (e.CommandName == "ShowInFilter")
					{
						// Passes the opposite of the stored flag, so null or false becomes true
						// and true becomes false.
						BL.Instance.ColumnClassDef.ChangeShowInFilter(null, tempId, BL.Instance.ColumnClassDef.GetById(tempId).ShowInFilter != true);
						gvData.DataBind();
					}
				}
				catch (ApplicationException ex)
				{
					InfoPanel.SetError(ex);
				}
			}
		}

		/// <summary>
		/// Cell layout the code relies on: 1 type icon, 4 type text, 5 link target, 13 and 14 move
		/// up and down, 15 delete. Move-up is hidden on the first row and move-down on the last.
		/// </summary>
		protected void gvItems_RowDataBound(object sender, GridViewRowEventArgs e)
		{
			if (e.Row.RowType == DataControlRowType.DataRow && !DesignMode)
			{
				//obrazek typu sloupce
				var tempColumnClassDef = (ColumnClassDef) e.Row.DataItem;
				var img = (Image) e.Row.Cells[1].Controls[0];
				if (tempColumnClassDef.IsSystemColumn)
				{
					img.ImageUrl = "~/Admin-New/images/type14.png";
					img.ToolTip = BuildInSystemColumn.IsSystemColumn.Get();
				}
				else if (tempColumnClassDef.ColumnType == ColumnType.ClassLink && tempColumnClassDef.ClassLinkMasterColumnClassDefId != null)
				{
					img.ImageUrl = "~/Admin-New/images/type15.png";
					img.ToolTip = Constants.QueryMultiProperty;
				}
				else
				{
					img.ImageUrl = "~/Admin-New/images/type0.png";
					img.ToolTip = SelveDex_Strings.Column;
				}

				if (tempColumnClassDef.IsFirst)
				{
					e.Row.Cells[13].Controls[0].Visible = false;
				}

				if (tempColumnClassDef.IsLast)
				{
					e.Row.Cells[14].Controls[0].Visible = false;
				}

				//je system column -> je disabled
				bool isDeleteButtonVisible = true;
				if (tempColumnClassDef.IsSystemColumn)
				{
					e.Row.Cells[0].CssClass = "IsDisable";
					e.Row.Cells[1].CssClass = "IsDisable";
					e.Row.Cells[2].CssClass = "IsDisable";
					e.Row.Cells[3].CssClass = "IsDisable";
					e.Row.Cells[4].CssClass = "IsDisable";
					e.Row.Cells[5].CssClass = "IsDisable";
					e.Row.Cells[6].CssClass = "IsDisable";
					e.Row.Cells[7].CssClass = "IsDisable";
					e.Row.Cells[8].CssClass = "IsDisable";
					e.Row.Cells[9].CssClass = "IsDisable";
					e.Row.Cells[10].CssClass = "IsDisable";
					e.Row.Cells[11].CssClass = "IsDisable";
					e.Row.Cells[12].CssClass = "IsDisable";
					e.Row.Cells[13].CssClass = "IsDisable";

					isDeleteButtonVisible = false;
				}
				else if (tempColumnClassDef.ClassLinkMasterColumnClassDefId != null)
				{
					isDeleteButtonVisible = false;
				}

				//Delete button
				if (isDeleteButtonVisible)
				{
					//osobní èíslo
					if (tempColumnClassDef.Id == AppObject.PersonColumnClassDefId || tempColumnClassDef.Id == AppObject.PersonPhoneColumnClassDefId)
					{
						isDeleteButtonVisible = false;
					}
				}

				e.Row.Cells[15].Controls[0].Visible = isDeleteButtonVisible;//delete button

				string cpsTypeInfo = BL.Instance.ColumnClassDef.GetColumnTypeInfo1(tempColumnClassDef);
				if (!string.IsNullOrEmpty(cpsTypeInfo))
				{
					e.Row.Cells[4].Text = e.Row.Cells[4].Text + " (" + cpsTypeInfo + ")";
				}

				//CPS link column
				if (tempColumnClassDef.ColumnType == ColumnType.ClassLink)
				{
					if (tempColumnClassDef.ClassLinkIsPerson.Value == false)
					{
						int? linkExternalClassDefId = tempColumnClassDef.ClassLinkForeingClassDefId;
						// When a query multi-column is referenced, the link target class comes
						// from that column and not from this one.
						if (tempColumnClassDef.QueryMultiColumnId != null)//QueryMultiColumnId
						{
							ColumnClassDef queryMultiColumn = BL.Instance.ColumnClassDef.GetById(tempColumnClassDef.QueryMultiColumnId);
							linkExternalClassDefId = queryMultiColumn.ClassLinkForeingClassDefId;
						}

						var tempClassDef = BL.Instance.ClassDef.GetAll().GetById(linkExternalClassDefId);
						// Names are HTML-encoded before they are placed in the anchor markup; the
						// model name is added in front only when the target class belongs to
						// another model.
						string tempStr = HttpUtility.HtmlEncode(tempClassDef.Name);

						if (mCurrentClassDefModelId != tempClassDef.ModelId)
						{
							//rozliseni jestli je to interni link
							var tempModel = BL.Instance.Model.GetAll().GetById(tempClassDef.ModelId);
							tempStr = HttpUtility.HtmlEncode(tempModel.Name) + Constants.DotDot + tempStr;
						}

						tempStr = "<a href='../Admin-New/ClassDef_Editor.aspx?" + Constants.ClassDefId + "=" + tempClassDef.Id + "'>" + tempStr + "</a>";

						//info o id QueryMultiColumn
						if (tempColumnClassDef.ClassLinkMasterColumnClassDefId != null)
						{
							tempStr += Constants.BlanckQueryMultiProperty;
						}

						e.Row.Cells[5].Text = tempStr;

						// Returns early so the line below does not clear the link; every other row
						// gets an empty cell 5.
						return;
					}
				}

				e.Row.Cells[5].Text = string.Empty;
			}
		}

		/// <summary>
		/// Deletion is allowed only for class definitions. After a manual delete e.Cancel is set,
		/// so the grid does not run its own delete through the data source, and the grid is rebound
		/// to reflect the removal.
		/// </summary>
		protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
		{
			if (mCurrentClassDefEntityType == ClassDefEntityType.ClassDef)
			{
				try
				{
					int pId = (int) gvData.DataKeys[e.RowIndex].Value;
					ColumnClassDef tempColumnClassDef = BL.Instance.ColumnClassDef.GetById(pId);
					if (tempColumnClassDef != null)
					{
						BL.Instance.ColumnClassDef.Delete(pId);
						e.Cancel = true;
						gvData.DataBind();
					}
				}
				catch (ApplicationException ex)
				{
					e.Cancel = true;
					InfoPanel.SetError(ex);
				}
			}
			else
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Titles are set before base.OnPreRender; the column check and the navigation controls
		/// follow it.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			if (mCurrentClassDefEntityType == ClassDefEntityType.ClassDef)
			{
				backToListButton.Text = Defs.Page.ClassDef.List.Title.Get();
				SetPageTitle(Defs.Page.ColumnClassDef.List.Title.Get() + Constants.ClassDefsHeaderName + mCurrentClassDef.Name);
			}
			else
			{
				backToListButton.Text = Defs.Page.Query.List.Title.Get();
				SetPageTitle(Defs.Page.ColumnClassDef.QueryList.Title.Get() + Constants.ClassDefsHeaderName + mCurrentQuery.Name);
			}

			base.OnPreRender(e);

			Check_PopUpWindow();

			// Uses the query's model when no class definition is loaded.
			int tempModelId = mCurrentClassDef == null ? mCurrentQuery.ModelId : mCurrentClassDef.ModelId;
			Model tempModel = BL.Instance.Model.GetById(tempModelId);
			dnModel.Model = tempModel;
			dnClassDef.ClassDef = mCurrentClassDef;
			dnQuery.Query = mCurrentQuery;
			dnColumnClassDef.ClassDef = mCurrentClassDef;
			dnColumnClassDef.Query = mCurrentQuery;
			if (mCurrentClassDefEntityType == ClassDefEntityType.ClassDef)
			{
				dnNextDatasA.HRef = Defs.Page.ObjectDef.List.Url + mCurrentClassDef.Id;
			}
			else
			{
				dnNextDatasA.HRef = Defs.Page.ObjectDef.ListByQuery.Url + mCurrentQuery.Id;
			}

			newButton2.Visible = mCurrentClassDefEntityType == ClassDefEntityType.ClassDef;
		}

		/// <summary>
		/// Adds a message when the parent has columns but none of them has ShowInForm set; an empty
		/// or null column list gives no message.
		/// </summary>
		private void Check_PopUpWindow()
		{
			MultiException tempError = new MultiException();

			ColumnClassDefList tcl = BL.Instance.ColumnClassDef.GetAll().GetByParentId(mCurrentClassDefId);
			if (tcl != null && tcl.Count > 0)
			{
				//min 1 viditelny sloupec bez typu wrapper existuje
				bool anyShownInForm = false;
				foreach (ColumnClassDef td in tcl)
				{
					if (td.ShowInForm)
					{
						anyShownInForm = true;
						break;
					}
				}

				if (!anyShownInForm)
				{
					//neexistuje
					if (mCurrentClassDefEntityType == ClassDefEntityType.ClassDef)
					{
						tempError.Messages.Add(SelveDex_Strings.AtLeastOneColumnAppearsInClassDef);
					}
					else
					{
						tempError.Messages.Add(SelveDex_Strings.AtLeastOneColumnAppearsInQuery);
					}
				}
			}

			if (tempError.IsAnyError)
			{
				InfoPanel.SetError(tempError);
			}
		}
	}
}
