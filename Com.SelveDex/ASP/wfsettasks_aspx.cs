/*
 * Builds the control tree for the WFSetTasks.aspx page on top of the WFSetTasks class. The page
 * holds a breadcrumb link, a reload button, a filter panel and a paged task grid that reads from
 * an object data source. Each control has its own private builder that creates it, stores it in a
 * page field, sets its ID and default text, and then replaces that text with a local resource for
 * the current culture. FrameworkInitialize calls __BuildControlTree, which sets page properties,
 * initializes the culture and registers four content templates for the master page; each template
 * runs its builders only when it is instantiated. File dependencies are computed on the first
 * construction and attached to every instance.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Security.Permissions;
    using System.Resources;
    
    
    public class wfsettasks_aspx : Com.SelveDex.WFSetTasks, IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page; it stays false only until the
        /// first constructor run fills __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor; FrameworkInitialize
        /// hands the same object to each page instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [DebuggerNonUserCode()]
        public wfsettasks_aspx() {
            string[] dependencies;
            // Set first because local resource lookups such as GetLocalResourceObject are resolved
            // relative to the page's virtual path, and every builder below depends on them.
            this.AppRelativeVirtualPath = "~/WFSetTasks.aspx";
            // Only the first construction builds the dependency list; later instances reuse the
            // static value.
            if ((ASP.wfsettasks_aspx.@__initialized == false)) {
                // Three entries: the page markup, the user control it includes and its master
                // page, so a change to any of them is tracked as a change to this page.
                dependencies = new string[3];
                dependencies[0] = "~/WFSetTasks.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.wfsettasks_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.wfsettasks_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast fails at run time if the
        /// configured profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the application object, which must be a global_asax instance or the cast
        /// throws.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControldnWFSetTasks() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnWFSetTasks = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnWFSetTasks";
            // Default text, overwritten on the next line by the resource value for the current
            // culture.
            @__ctrl.Text = "Seznam přidělených úkolů";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dnWFSetTasks.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > <a href=\"WFSetTasks.aspx\">"));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControldnWFSetTasks();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n"));
        }
        
        [DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlrel() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.rel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rel";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlrel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlqfWorkflow() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.qfWorkflow = @__ctrl;
            @__ctrl.ID = "qfWorkflow";
            @__ctrl.Text = "Workflow";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlqfCategory() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.qfCategory = @__ctrl;
            @__ctrl.ID = "qfCategory";
            @__ctrl.Text = "Kategorie";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("qfCategory.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlqfActivityName() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.qfActivityName = @__ctrl;
            @__ctrl.ID = "qfActivityName";
            @__ctrl.Text = "Název úkolu";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("qfActivityName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlfilter() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.filter = @__ctrl;
            // Applied before ID, Text and CssClass are set, so the values assigned afterwards take
            // precedence over the style sheet skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "filter";
            @__ctrl.Text = "Filtrovat";
            @__ctrl.CssClass = "gofilter button";
            // The resource text replaces the default text assigned two lines above.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("filter.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription of filter_Click
            // on this button.
            @__ctrl.Click -= new System.EventHandler(this.filter_Click);
            @__ctrl.Click += new System.EventHandler(this.filter_Click);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlclear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.clear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "clear";
            @__ctrl.Text = "Vymazat filtr";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("clear.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Same remove-then-add pattern, leaving one clear_Click subscription.
            @__ctrl.Click -= new System.EventHandler(this.clear_Click);
            @__ctrl.Click += new System.EventHandler(this.clear_Click);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlWorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.WorkflowSeqId = @__ctrl;
            @__ctrl.ID = "WorkflowSeqId";
            @__ctrl.NullText = "";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCategory";
            @__ctrl.CssClass = "tx";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbActivityName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbActivityName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbActivityName";
            @__ctrl.CssClass = "tx";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpqf() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pqf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pqf";
            // With a default button set, pressing Enter in any input inside the panel submits
            // through the button whose ID is filter, so filter_Click runs.
            @__ctrl.DefaultButton = "filter";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal strings open and close table markup around the child controls; they are
            // added in document order, so moving a control means moving its surrounding literals
            // too.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <th class=\"qFilterBox\" >"));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlqfWorkflow();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\" style=\"width: 30%\">"));
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlqfCategory();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\" style=\"width: 30%\">"));
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlqfActivityName();
            @__parser.AddParsedSubObject(@__ctrl3);
            // rowspan="2" lets this button cell cover both rows, so the second row needs only
            // three cells to line up under the three headers.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n\r\n                <td style=\"text-align: right; vertical-align: bottom;\" rowspan=\"2\">\r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlfilter();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlclear();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr class=\"pl5\">\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl6;
            @__ctrl6 = this.@__BuildControlWorkflowSeqId();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltbCategory();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltbActivityName();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n    "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlpqf();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control3() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "WorkflowSeqName";
            @__ctrl.HeaderText = "Workflow";
            @__ctrl.SortExpression = "WorkflowSeqName";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfWorkflowSeqName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "WorkflowSeqVersionNumber";
            @__ctrl.HeaderText = "Verze";
            @__ctrl.SortExpression = "WorkflowSeqVersionNumber";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfWorkflowSeqVersionNumber.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "WorkFlowSeqTaskCategory";
            @__ctrl.HeaderText = "Kategorie úkolu";
            @__ctrl.SortExpression = "WorkFlowSeqTaskCategory";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfWorkFlowSeqTaskCategory.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control6() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            string[] @__keys;
            @__keys = new string[2];
            @__keys[0] = "DataRowParentId";
            @__keys[1] = "DataRowId";
            @__ctrl.DataNavigateUrlFields = ((string[])(@__keys));
            // {0} takes DataRowParentId and {1} takes DataRowId in the order of the keys array, so
            // a row with 12 and 7 links to DataDetail.aspx?Id=12-7.
            @__ctrl.DataNavigateUrlFormatString = "DataDetail.aspx?Id={0}-{1}";
            @__ctrl.DataTextField = "ActivityName";
            @__ctrl.HeaderText = "Název úkolu";
            @__ctrl.SortExpression = "ActivityName";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfActivityName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private Com.SelveDex.Controls.WorkflowSeqTaskAssignGroupToBoundField @__BuildControl__control7() {
            Com.SelveDex.Controls.WorkflowSeqTaskAssignGroupToBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.WorkflowSeqTaskAssignGroupToBoundField();
            @__ctrl.DataField = "TaskAssignGroupTo";
            @__ctrl.HeaderText = "Skupina";
            @__ctrl.SortExpression = "TaskAssignGroupTo";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfTaskAssignGroupTo.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.PersonBoundField @__BuildControl__control8() {
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.PersonBoundField();
            @__ctrl.DataField = "TaskAssignTo";
            @__ctrl.HeaderText = "Přiřazeno";
            @__ctrl.SortExpression = "TaskAssignTo";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfTaskAssignTo.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TaskDone";
            @__ctrl.HeaderText = "Splněno";
            @__ctrl.SortExpression = "TaskDone";
            @__ctrl.DataFormatString = "{0} %";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfTaskDone.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control10() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TaskCreated";
            @__ctrl.HeaderText = "Vytvořeno";
            @__ctrl.SortExpression = "TaskCreated";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfTaskCreated.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TaskDeadline";
            @__ctrl.HeaderText = "Datum plánovaného ukončení";
            @__ctrl.SortExpression = "TaskDeadline";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy}";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfTaskDeadline.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.HyperLinkField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            Com.SelveDex.Controls.WorkflowSeqTaskAssignGroupToBoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl9);
        }
        
        [DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvTasks() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvTasks = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvTasks";
            // Sorting is off even though every column has a SortExpression, so headers do not act
            // as sort links.
            @__ctrl.AllowSorting = false;
            @__ctrl.DataSourceID = "odsData";
            string[] @__keys;
            @__keys = new string[1];
            @__keys[0] = "Id";
            // Each row is keyed by its Id value.
            @__ctrl.DataKeyNames = ((string[])(@__keys));
            // Default text shown when the query returns no rows, replaced after the columns are
            // built by the gvTasks.EmptyDataText resource.
            @__ctrl.EmptyDataText = "Namáte přiřazen žádný úkol.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            // View state is off, so the rows are not stored in the page and the grid gets its data
            // from the data source again on each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ControlShowRowByPage = true;
            @__ctrl.AllowPaging = true;
            // Columns are added before the EmptyDataText localization and before the RowDataBound
            // wiring; neither depends on the other, but all are in place before any binding
            // happens.
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvTasks.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            // Remove-then-add keeps a single gvTasks_RowDataBound subscription, which runs for
            // each row as it is bound.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvTasks_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvTasks_RowDataBound);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }
        
        [DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.WorkFlowSeqBL, Com.SelveDex.Common, Versio" +
                "n=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.WorkFlowSeqTaskFilter, Com.SelveDex.Common, V" +
                "ersion=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            // With paging on, GetTasksByFilter returns one page of tasks and GetTasksByFilterCount
            // returns the total the pager needs.
            @__ctrl.SelectCountMethod = "GetTasksByFilterCount";
            @__ctrl.SelectMethod = "GetTasksByFilter";
            // These names are the argument names used for sort order, page size and first row
            // index when the select method is called.
            @__ctrl.SortParameterName = "sort";
            @__ctrl.MaximumRowsParameterName = "maximumRows";
            @__ctrl.StartRowIndexParameterName = "startRowIndex";
            @__ctrl.EnablePaging = true;
            this.@__BuildControl__control12(@__ctrl.DeleteParameters);
            // Remove-then-add keeps a single odsData_CreateFilter subscription on the data
            // source's CreateFilter event.
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1;
            @__ctrl1 = this.@__BuildControlgvTasks();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.wfsettasks_aspx @__ctrl) {
            @__ctrl.Title = "Seznam přidělených úkolů";
            @__ctrl.HelpPageUrl = "WFSetTasks";
            @__ctrl.MasterPageFile = "~/Site.Master";
            // The theme is assigned here, during control-tree construction, before any control in
            // the templates is created.
            @__ctrl.Theme = "Theme_Black";
            // Runs before the content templates are registered and before the title resource is
            // read, so every later GetLocalResourceObject call uses the culture chosen here.
            this.InitializeCulture();
            // The placeholder IDs cpDn, cpTb, cpF and cpC must match content placeholders in
            // Site.Master.
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals from outside the content regions; they are added to the page
            // itself, not to any template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Overwrites the default title set at the top of this method with the localized
            // pageTitle.Title resource.
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.wfsettasks_aspx.@__fileDependencies);
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 893086916;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
