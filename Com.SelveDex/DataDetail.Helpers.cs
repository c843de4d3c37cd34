using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Scripts;
using Com.SelveDex.Controls;

namespace Com.SelveDex
{
    public partial class DataDetail
    {
        private sealed partial class TabGroup
        {
            public List<Control> GetControls()
            {
                return this.controls;
            }

            private void SetControls(List<Control> value)
            {
                this.controls = value;
            }

            public string GetPlaceholder()
            {
                return this.placeholder;
            }

            private void SetPlaceholder(string value)
            {
                this.placeholder = value;
            }

            /// <summary>
            /// The literal holding the tab captions; its placeholder is replaced by the caption.
            /// </summary>
            public LiteralControl GetLiteral()
            {
                return this.literal;
            }

            public void SetLiteral(LiteralControl value)
            {
                this.literal = value;
            }

            public string GetTabName()
            {
                return this.tabName;
            }

            public void SetTabName(string value)
            {
                this.tabName = value;
            }

            /// <summary>
            /// Rows shown by the grid at the index: all filtered rows of a data grid, the rows of an
            /// archive grid.
            /// </summary>
            public int GetRowCount(int index)
            {
                Control control = this.controls[index];
                DataRowGridUC dataGrid = control as DataRowGridUC;
                if (dataGrid != null)
                {
                    return dataGrid.TotalRowCount;
                }
                DataArchiveGrid archiveGrid = control as DataArchiveGrid;
                if (archiveGrid != null)
                {
                    return archiveGrid.RowCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// Names and formats of the page's addresses and control ids.
        /// </summary>
        private sealed class Settings
        {
            public static readonly Settings Instance = new Settings();

            private Settings()
            {
            }

            /// <summary>
            /// Query-string name of the kind of list (class or query) and its two values (the
            /// routes of a class and a query).
            /// </summary>
            public string EntityTypeUrlParamName
            {
                get { return "type"; }
            }

            public string EntityTypeNormalValue
            {
                get { return "c"; }
            }

            public string EntityTypeQueryValue
            {
                get { return "q"; }
            }

            /// <summary>
            /// Query-string name and value of the mode that opens an existing row as a new one.
            /// </summary>
            public string EntityModeUrlParamName
            {
                get { return "mode"; }
            }

            public string ModeAsNewValue
            {
                get { return "new"; }
            }

            /// <summary>
            /// Query-string name of the address to go back to.
            /// </summary>
            public string ReturnUrlParameterName
            {
                get { return Constant.EntityOperation.RedirectUrl; }
            }

            /// <summary>
            /// The page (lower case) whose rows come back to it instead of to the data list.
            /// </summary>
            public string NewReturnUrlPageName
            {
                get { return "webcontentpage.aspx"; }
            }

            /// <summary>
            /// Query-string name of the content page a link column returns to.
            /// </summary>
            public string NewReturnUrlParamNameForContentPage
            {
                get { return "rcp"; }
            }

            /// <summary>
            /// Query-string flag that marks the detail opened from a master-detail grid.
            /// </summary>
            public string CommonUrlParamIsDataMasterDetailName
            {
                get { return "md"; }
            }

            public string CommonUrlParamIsDataMasterDetailValue
            {
                get { return "1"; }
            }

            /// <summary>
            /// Path of the page: {0} model name, {1} model id, {2} class or query name, {3} its
            /// list, {4} the mode, {5} the address of this detail.
            /// </summary>
            public string DebugInfoFormat
            {
                get { return DataDetailTexts.DebugInfoFormat; }
            }

            /// <summary>
            /// Prefixes of the ids of the generated controls.
            /// </summary>
            public string ItemUcPrefix
            {
                get { return "uc_"; }
            }

            public string MDRelationUcPrefix
            {
                get { return "mdr_"; }
            }

            /// <summary>
            /// Code of the system column the archive of a row is kept by (the row's id).
            /// </summary>
            public string SystemColumnArchive
            {
                get { return "id"; }
            }
        }

        /// <summary>
        /// Addresses of the pages the detail links to.
        /// </summary>
        private static class UrlGenerator
        {
            public const string ColumnArchivId = "columnId";
            public const string DataRowId = "rowId";

            public static string GetDataDetailUrl(IClassDefBase dataParent)
            {
                return "DataDetail.aspx";
            }

            public static string GetDataListUrl()
            {
                return "Datas.aspx";
            }

            public static string GetLocalUrl(string pageName)
            {
                return VirtualPathUtility.ToAbsolute("~/" + pageName);
            }

            public static string GetModelManagementUrl()
            {
                return "ModelDetail.aspx";
            }

            public static string GetClassDefListUrl()
            {
                return "ClassDefs.aspx";
            }

            public static string GetClassDefDetailUrl()
            {
                return "ClassDefDetail.aspx";
            }

            public static string GetQueryListUrl()
            {
                return "Queries.aspx";
            }

            public static string GetQueryDetailUrl()
            {
                return "QueryDetail.aspx";
            }

            public static string GetColumnListUrl()
            {
                return "ColumnClassDefs.aspx";
            }

            public static string GetArchiveListUrl()
            {
                return "Archive.aspx";
            }

            public static string GetDataAllTypesVersionsDetailUrl()
            {
                return "DataArchiveDetail.aspx";
            }
        }

        /// <summary>
        /// A missing model ends the page with the system error; a disabled one is not shown.
        /// </summary>
        private void FormSystemModelMessage(Model model)
        {
            if (model == null)
            {
                this.FormSystemErrorMessage();
            }
            else if (!model.Enabled)
            {
                PageBase.MessageAddToForbidden(string.Format(DataDetailTexts.ModelNotEnabled, model.Name));
            }
        }

        private void FormSystemModelMessage(int modelId)
        {
            this.FormSystemModelMessage(BL.Instance.Model.GetById(modelId));
        }

        /// <summary>
        /// Tells whether the related grids still have to be bound after the load: they are bound
        /// with the row when the form shows it, so they are pending only while the form has not
        /// bound a row in this request.
        /// </summary>
        private bool CheckCalprocedureAndScript(int? classDefIdValue, int? rowId, object parameters, EntityForm form, JSDataDetailForm detailForm, object state)
        {
            return this.lazyLoadPending;
        }

        /// <summary>
        /// The control operations of the class or query shown in this mode of the detail (or of
        /// the grid), each with its visibility that the page script may change.
        /// </summary>
        private ControlOperationUserSetList FormSetControlVisibility(IClassDefBase owner, bool forGrid, bool forDetail, bool forNew, bool forReadOnly, bool forArchive, bool forDeleted)
        {
            ControlOperationList all = BL.Instance.ControlOperation.GetAll();
            ControlOperationList list = owner.EntityType == ClassDefEntityType.Query
                ? all.GetByOwnerQueryId(owner.Id, forGrid, forDetail, forNew, forReadOnly, forArchive, forDeleted)
                : all.GetByOwnerClassDefId(owner.Id, forGrid, forDetail, forNew, forReadOnly, forArchive, forDeleted);
            return new ControlOperationUserSetList(list);
        }

        /// <summary>
        /// Puts the visible control operations on the toolbar and into the "next" menu.
        /// </summary>
        private void SetHtmlForControlVisivilityFromScript(ControlOperationUserSetList operations, ControlCollection toolbar, object toolbarBefore, object toolbarAfter, ToolbarListButton next, bool forGrid, int? rowId)
        {
            ControlOperationToolbar.Render(operations, toolbar, next, forGrid, rowId);
        }
    }
}
