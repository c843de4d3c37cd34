/*
 * Builds the control tree of the job start log page on top of the `Com.SelveDex.JobStartLogs` base
 * class, which supplies the fields and event handlers wired here. The master page gets four
 * content templates. `cpTb` holds a back button. `cpDn` holds a `DnJob` control plus a link back
 * to this page. `cpF` holds a filter panel with two date inputs and filter/clear buttons. `cpC`
 * holds a grid bound to an `EntityObjectDataSource`, which pages and sorts through
 * `GetJobStartLogsByFilter` on `JobBL` and raises `CreateFilter` so the base class can supply the
 * filter. The first constructed instance fills three static fields (string resource, file
 * dependencies, init flag), and `FrameworkInitialize` reads them for every instance, so
 * construction must precede it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Controls;
    using Com.SelveDex.Controls.Dns;
    using System.Globalization;
    
    
    public class jobstartlogs_aspx : Com.SelveDex.JobStartLogs, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true only after the string resource and the dependency list are stored, so later
        /// constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once by the first constructor and shared by all instances through
        /// `SetStringResourcePointer` in `FrameworkInitialize`.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and registered on each one in
        /// `FrameworkInitialize`.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public jobstartlogs_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/JobStartLogs.aspx";
            // Only the first construction loads the shared state. The flag is set last, so an
            // exception while reading the resource or wrapping the dependencies leaves it false,
            // and the next construction tries again.
            if ((global::ASP.jobstartlogs_aspx.@__initialized == false)) {
                global::ASP.jobstartlogs_aspx.@__stringResource = this.ReadStringResource();
                // Three files feed this page: the page itself, the scripts/styles user control and
                // the master page named in `__BuildControlTree`.
                dependencies = new string[3];
                dependencies[0] = "~/JobStartLogs.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.jobstartlogs_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.jobstartlogs_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts `Context.Profile` to `DefaultProfile`; if the configured profile object is of
        /// another type, the cast throws `InvalidCastException` on access.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same cast pattern for the application instance, which must be the `global_asax` type for
        /// the getter to succeed.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backButton";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).NavigateUrl = "Jobs.aspx";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = "Zpět na joby";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = System.Convert.ToString(this.GetLocalResourceObject("backButton.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnJob @__BuildControldnJob() {
            global::Com.SelveDex.Controls.Dns.DnJob @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnJob();
            this.dnJob = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnJob";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Historie spuštění procesu jobů";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnJobStartLogs.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnJobRun() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnJobRun = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "JobStartLogs.aspx";
            @__ctrl.ID = "dnJobRun";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnJob @__ctrl1 = this.@__BuildControldnJob();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnJobRun();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Datum od";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("lDateFrom.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlqFilterBoxText() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.qFilterBoxText = @__ctrl;
            @__ctrl.ID = "qFilterBoxText";
            @__ctrl.Text = "Datum do";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("lDateTo.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlfilter() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.filter = @__ctrl;
            // Applies the page theme's skin before the explicit `Text` and `CssClass` assignments,
            // so those assignments win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "filter";
            @__ctrl.Text = "Filtrovat";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("filter.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding keeps `filter_Click` attached exactly once; on this freshly
            // created button the removal is a no-op.
            @__ctrl.Click -= new System.EventHandler(this.filter_Click);
            @__ctrl.Click += new System.EventHandler(this.filter_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlclear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.clear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "clear";
            @__ctrl.Text = "Vymazat filtr";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("clear.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.clear_Click);
            @__ctrl.Click += new System.EventHandler(this.clear_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControldFrom() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.dFrom = @__ctrl;
            @__ctrl.ID = "dFrom";
            @__ctrl.DateTimeType = global::Com.SelveDex.Common.Entities.DateTimeType.DateTime;
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControldTo() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.dTo = @__ctrl;
            @__ctrl.ID = "dTo";
            @__ctrl.DateTimeType = global::Com.SelveDex.Common.Entities.DateTimeType.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpqf() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pqf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pqf";
            @__ctrl.DefaultButton = "filter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The table has two rows. The first row holds the two headers plus a button cell
            // spanning both rows (`rowspan=2`). The second row holds `dFrom` and `dTo` under their
            // headers.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <th class=\"qFilterBox\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <th class=\"qFilterBox\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlqFilterBoxText();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <td style=\"text-align: right; vertical-align: bottom;\" rowspan=\"2\">\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlfilter();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlclear();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl5 = this.@__BuildControldFrom();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl6 = this.@__BuildControldTo();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpqf();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.JobStartResultIconBoundField @__BuildControl__control3() {
            global::Com.SelveDex.Controls.JobStartResultIconBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.JobStartResultIconBoundField();
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.JobStartProcessTypeBoundField @__BuildControl__control4() {
            global::Com.SelveDex.Controls.JobStartProcessTypeBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.JobStartProcessTypeBoundField();
            @__ctrl.DataField = "ProcessType";
            @__ctrl.HeaderText = "Typ";
            @__ctrl.SortExpression = "ProcessType";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "StartDate";
            @__ctrl.HeaderText = "Start";
            @__ctrl.SortExpression = "StartDate";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfStartDate.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ProcessedJobs";
            @__ctrl.HeaderText = "Počet zprac. jobů";
            @__ctrl.SortExpression = "ProcessedJobs";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfProcessedJobs.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "EndDateOperations";
            @__ctrl.HeaderText = "Konec stand. job operací";
            @__ctrl.SortExpression = "EndDateOperations";
            @__ctrl.DataFormatString = "{0:HH:mm:ss}";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfEndDateOperations.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ProcessedWFActivities";
            @__ctrl.HeaderText = "Počet zprac. WF aktivit";
            @__ctrl.SortExpression = "ProcessedWFActivities";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfProcessedWFActivities.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "EndDateWF";
            @__ctrl.HeaderText = "Konec workflow";
            @__ctrl.SortExpression = "EndDateWF";
            @__ctrl.DataFormatString = "{0:HH:mm:ss}";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfEndDateWF.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control10() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "EndDateMax";
            @__ctrl.HeaderText = "Max. konec";
            @__ctrl.SortExpression = "EndDateMax";
            @__ctrl.DataFormatString = "{0:HH:mm:ss}";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfEndDateMax.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::Com.SelveDex.Controls.JobStartResultIconBoundField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::Com.SelveDex.Controls.JobStartProcessTypeBoundField @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.DataSourceID = "odsData";
            string[] keys;
            keys = new string[1];
            // Each row's data key is read from the `Id` property of the bound item.
            keys[0] = "Id";
            ((global::Com.SelveDex.Common.Controls.GridViewFce)(@__ctrl)).DataKeyNames = keys;
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).EmptyDataText = "Proces jobů ještě nebyl spuštěn.";
            // Both column indexes point at position 0, the icon column added first in
            // `__BuildControl__control2`.
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.ControlShowRowByPage = true;
            // Paging here works together with `EnablePaging` on `odsData`, so only one page of
            // rows is requested per bind.
            @__ctrl.AllowPaging = true;
            this.@__BuildControl__control2(@__ctrl.Columns);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            // `gvItems_RowDataBound` is attached once per grid and runs for every row as it is
            // bound.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvItems_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvItems_RowDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter = this.@__BuildControl__control12();
            @__ctrl.Add(@__parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.JobBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutr" +
                "al, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.JobStartFilter, Com.SelveDex.Common, Version=1.4.1.0, Cu" +
                "lture=neutral, PublicKeyToken=1de56407e747496a";
            // `IsFiltered` starts false; the `CreateFilter` event wired below is where the base
            // class supplies the filter object.
            @__ctrl.IsFiltered = false;
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SelectCountMethod = "GetJobStartLogsByFilterCount";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SortParameterName = "sort";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).EnablePaging = true;
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SelectMethod = "GetJobStartLogsByFilter";
            this.@__BuildControl__control11(((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).DeleteParameters);
            // `odsData_CreateFilter` is attached exactly once; the removal on a new instance does
            // nothing.
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.jobstartlogs_aspx @__ctrl) {
            @__ctrl.Title = "Historie spuštění procesu jobů";
            @__ctrl.HelpPageUrl = "JobStartLogs";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Culture is initialized before the resource lookup for the title at the end of this
            // method, so that lookup uses the request's culture.
            this.InitializeCulture();
            // Placeholder names `cpTb`, `cpDn`, `cpF` and `cpC` must match `ContentPlaceHolder`
            // IDs in `Site.Master`; the builders run later, when the master page instantiates each
            // template.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent6));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals from between the page's top-level blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The title is assigned twice in this method; this resource value is the one that
            // remains.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.jobstartlogs_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.jobstartlogs_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -249434270;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
