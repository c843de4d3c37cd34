/*
 * Builds the server control tree for a page showing one workflow run: a back button in the
 * toolbar, a breadcrumb row of navigators and links, and a tab control with four grids (log,
 * current activities, tasks, properties). The first constructor call collects the page's file
 * dependencies into static fields that later instances reuse. FrameworkInitialize builds the tree
 * and then attaches those dependencies. Each builder creates one control, stores it in a field of
 * the base page class so the code-behind can reach it, sets its properties, and nests it under its
 * parent. Most texts get a literal default that a local resource value then replaces.
 */
namespace ASP {
    
    
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Controls;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Page handler class that inherits the page logic from WFSeqRunDetail and implements
    /// IRequiresSessionState, which gives the request read/write access to session state.
    /// </summary>
    public class wfseqrundetail_aspx : Com.SelveDex.WFSeqRunDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true after the first instance fills __fileDependencies, so later constructions
        /// skip building the dependency list again.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency list shared by every instance of the page; FrameworkInitialize
        /// attaches it to each new page object.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wfseqrundetail_aspx() {
            string[] dependencies;
            // The app-relative path is set on every construction, before the one-time dependency
            // check, because each page instance needs its own value.
            base.AppRelativeVirtualPath = "~/WFSeqRunDetail.aspx";
            // Only the first construction in the application domain builds the list; after that
            // the static field is reused as is.
            if ((global::ASP.wfseqrundetail_aspx.@__initialized == false)) {
                // Three entries: the page markup, the user control listed below, and the master
                // page that supplies the content placeholders.
                dependencies = new string[3];
                dependencies[0] = "~/WFSeqRunDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The wrapped form comes from the base class and is the form that
                // AddWrappedFileDependencies expects later in FrameworkInitialize.
                global::ASP.wfseqrundetail_aspx.@__fileDependencies = base.GetWrappedFileDependencies(dependencies);
                global::ASP.wfseqrundetail_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context's profile to DefaultProfile. A profile object of another type makes
        /// the cast throw InvalidCastException, and a null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Casts the running application object to the global_asax type, so application-level
        /// members are available in strongly typed form.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BackToListButton __BuildControlbackButton() {
            BackToListButton @__ctrl;
            @__ctrl = new BackToListButton();

            this.backButton = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backButton";
            @__ctrl.NavigateUrl = "WFSeqRuns.aspx";
            @__ctrl.AlternateText = "Zpět na historii spuštění verze workflow";

            @__ctrl.AlternateText = System.Convert.ToString(base.GetLocalResourceObject("backButton.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            BackToListButton @__ctrl1 = this.__BuildControlbackButton();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DnModel __BuildControldnModel() {
            DnModel @__ctrl;
            @__ctrl = new DnModel();

            this.dnModel = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DnWFSeq __BuildControldnWFSeq() {
            DnWFSeq @__ctrl;
            @__ctrl = new DnWFSeq();

            this.dnWFSeq = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnWFSeq";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            this.Localize1 = @__ctrl;

            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Historie spuštění verze workflow";

            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("dnWfRun.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlAnchor __BuildControldnWfRun() {
            HtmlAnchor @__ctrl;
            @__ctrl = new HtmlAnchor();

            this.dnWfRun = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "WFSeqDetail.aspx";
            @__ctrl.ID = "dnWfRun";

            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize1();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            this.Localize2 = @__ctrl;

            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Log instance workflow";

            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("dnWfLog.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlAnchor __BuildControldnWfLog() {
            HtmlAnchor @__ctrl;
            @__ctrl = new HtmlAnchor();

            this.dnWfLog = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "WFSeqRuns.aspx";
            @__ctrl.ID = "dnWfLog";

            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize2();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));

            DnModel @__ctrl1 = this.__BuildControldnModel();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            DnWFSeq @__ctrl2 = this.__BuildControldnWFSeq();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));

            HtmlAnchor @__ctrl3 = this.__BuildControldnWfRun();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));

            HtmlAnchor @__ctrl5 = this.__BuildControldnWfLog();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control3() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "Date";
            @__ctrl.HeaderText = "Datum";
            @__ctrl.SortExpression = "Date";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfDate.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private PersonBoundField __BuildControl__control4() {
            PersonBoundField @__ctrl;
            @__ctrl = new PersonBoundField();

            @__ctrl.DataField = "Person";
            @__ctrl.HeaderText = "Provedl";
            @__ctrl.SortExpression = "Person";
            @__ctrl.NullDisplayText = "SYSTEM";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfPerson.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control5() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "PreviousActivityId";
            @__ctrl.HeaderText = "Předchozí Activity Id";
            @__ctrl.SortExpression = "PreviousActivityId";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfPrevActivityId.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control6() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "ActivityId";
            @__ctrl.HeaderText = "Activity Id";
            @__ctrl.SortExpression = "ActivityId";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfActivityId.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private WorkflowSeqActivityTypeBoundField __BuildControl__control7() {
            WorkflowSeqActivityTypeBoundField @__ctrl;
            @__ctrl = new WorkflowSeqActivityTypeBoundField();

            @__ctrl.DataField = "ActivityTypeId";
            @__ctrl.HeaderText = "Aktivita";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfActType.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private WorkflowSeqRunLogTypeBoundField __BuildControl__control8() {
            WorkflowSeqRunLogTypeBoundField @__ctrl;
            @__ctrl = new WorkflowSeqRunLogTypeBoundField();

            @__ctrl.DataField = "Type";
            @__ctrl.HeaderText = "Typ";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfType.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control9() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "Message";
            @__ctrl.HeaderText = "Text";
            @__ctrl.SortExpression = "Message";
            @__ctrl.HtmlEncode = false;

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfMessage.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

            BoundField __ctrl1 = this.__BuildControl__control3();

            __ctrl.Add(__ctrl1);

            PersonBoundField __ctrl2 = this.__BuildControl__control4();

            __ctrl.Add(__ctrl2);

            BoundField __ctrl3 = this.__BuildControl__control5();

            __ctrl.Add(__ctrl3);

            BoundField __ctrl4 = this.__BuildControl__control6();

            __ctrl.Add(__ctrl4);

            WorkflowSeqActivityTypeBoundField __ctrl5 = this.__BuildControl__control7();

            __ctrl.Add(__ctrl5);

            WorkflowSeqRunLogTypeBoundField __ctrl6 = this.__BuildControl__control8();

            __ctrl.Add(__ctrl6);

            BoundField __ctrl7 = this.__BuildControl__control9();

            __ctrl.Add(__ctrl7);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewFce __BuildControlgvLog() {
            GridViewFce @__ctrl;
            @__ctrl = new GridViewFce();

            this.gvLog = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvLog";

            GridViewFce __ctrl1 = @__ctrl;

            string[] __ctrl2;

            __ctrl2 = new string[1];

            __ctrl2[0] = "Id";

            __ctrl1.DataKeyNames = __ctrl2;
            @__ctrl.EmptyDataText = "Workflow nemá žádný záznam v logu.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;

            System.Web.UI.WebControls.DataControlFieldCollection __ctrl3 = @__ctrl.Columns;

            this.__BuildControl__control2(__ctrl3);

            @__ctrl.EmptyDataText = System.Convert.ToString(base.GetLocalResourceObject("gvLog.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TabPage __BuildControltp1() {
            TabPage @__ctrl;
            @__ctrl = new TabPage();

            this.tp1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Log";
            @__ctrl.ID = "tp1";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            GridViewFce @__ctrl1 = this.__BuildControlgvLog();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("tab1.Title"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control11() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "DateTime01";
            @__ctrl.HeaderText = "Spuštěno";
            @__ctrl.SortExpression = "DateTime01";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfDateStart.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control12() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "Int03";
            @__ctrl.HeaderText = "Activity Id";
            @__ctrl.SortExpression = "Int03";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfActivityId.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private WorkflowSeqActivityTypeBoundField __BuildControl__control13() {
            WorkflowSeqActivityTypeBoundField @__ctrl;
            @__ctrl = new WorkflowSeqActivityTypeBoundField();

            @__ctrl.DataField = "Int04";
            @__ctrl.HeaderText = "Aktivita";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfActType.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control14() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "DisplayName";
            @__ctrl.HeaderText = "Název activity";
            @__ctrl.SortExpression = "DisplayName";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfActivityName2.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private WorkflowSeqRunDoStateBoundField __BuildControl__control15() {
            WorkflowSeqRunDoStateBoundField @__ctrl;
            @__ctrl = new WorkflowSeqRunDoStateBoundField();

            @__ctrl.DataField = "Int01";
            @__ctrl.HeaderText = "Stav";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfState.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

            BoundField __ctrl1 = this.__BuildControl__control11();

            __ctrl.Add(__ctrl1);

            BoundField __ctrl2 = this.__BuildControl__control12();

            __ctrl.Add(__ctrl2);

            WorkflowSeqActivityTypeBoundField __ctrl3 = this.__BuildControl__control13();

            __ctrl.Add(__ctrl3);

            BoundField __ctrl4 = this.__BuildControl__control14();

            __ctrl.Add(__ctrl4);

            WorkflowSeqRunDoStateBoundField __ctrl5 = this.__BuildControl__control15();

            __ctrl.Add(__ctrl5);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewFce __BuildControlgvActivity() {
            GridViewFce @__ctrl;
            @__ctrl = new GridViewFce();

            this.gvActivity = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvActivity";

            GridViewFce __ctrl1 = @__ctrl;

            string[] __ctrl2;

            __ctrl2 = new string[1];

            __ctrl2[0] = "Id";

            __ctrl1.DataKeyNames = __ctrl2;
            @__ctrl.EmptyDataText = "Aktuálně nejsou ve workflow zpracovávány žádné aktivity.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;

            System.Web.UI.WebControls.DataControlFieldCollection __ctrl3 = @__ctrl.Columns;

            this.__BuildControl__control10(__ctrl3);

            @__ctrl.EmptyDataText = System.Convert.ToString(base.GetLocalResourceObject("gvActivity.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TabPage __BuildControlTabPage1() {
            TabPage @__ctrl;
            @__ctrl = new TabPage();

            this.TabPage1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Aktuální aktivity";
            @__ctrl.ID = "TabPage1";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            GridViewFce @__ctrl1 = this.__BuildControlgvActivity();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("tab4.Title"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control17() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "WorkflowSeqName";
            @__ctrl.HeaderText = "Workflow";
            @__ctrl.SortExpression = "WorkflowSeqName";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfWorkflowSeqName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control18() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "WorkflowSeqVersionNumber";
            @__ctrl.HeaderText = "Verze";
            @__ctrl.SortExpression = "WorkflowSeqVersionNumber";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfWorkflowSeqVersionNumber.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control19() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "WorkFlowSeqTaskCategory";
            @__ctrl.HeaderText = "Kategorie úkolu";
            @__ctrl.SortExpression = "WorkFlowSeqTaskCategory";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfWorkFlowSeqTaskCategory.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HyperLinkField __BuildControl__control20() {
            HyperLinkField @__ctrl;
            @__ctrl = new HyperLinkField();

            HyperLinkField __ctrl1 = @__ctrl;

            string[] __ctrl2;

            __ctrl2 = new string[2];

            __ctrl2[0] = "DataRowParentId";

            __ctrl2[1] = "DataRowId";

            __ctrl1.DataNavigateUrlFields = __ctrl2;
            @__ctrl.DataNavigateUrlFormatString = "DataDetail.aspx?Id={0}-{1}";
            @__ctrl.DataTextField = "ActivityName";
            @__ctrl.HeaderText = "Název úkolu";
            @__ctrl.SortExpression = "ActivityName";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfActivityName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private WorkflowSeqTaskAssignGroupToBoundField __BuildControl__control21() {
            WorkflowSeqTaskAssignGroupToBoundField @__ctrl;
            @__ctrl = new WorkflowSeqTaskAssignGroupToBoundField();

            @__ctrl.DataField = "TaskAssignGroupTo";
            @__ctrl.HeaderText = "Skupina";
            @__ctrl.SortExpression = "TaskAssignGroupTo";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfTaskAssignGroupTo.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private PersonBoundField __BuildControl__control22() {
            PersonBoundField @__ctrl;
            @__ctrl = new PersonBoundField();

            @__ctrl.DataField = "TaskAssignTo";
            @__ctrl.HeaderText = "Přiřazeno";
            @__ctrl.SortExpression = "TaskAssignTo";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfTaskAssignTo.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control23() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "TaskDone";
            @__ctrl.HeaderText = "Splněno";
            @__ctrl.SortExpression = "TaskDone";
            @__ctrl.DataFormatString = "{0} %";

            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfTaskDone.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control24() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "TaskCreated";
            @__ctrl.HeaderText = "Vytvořeno";
            @__ctrl.SortExpression = "TaskCreated";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfTaskCreated.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control25() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "TaskDeadline";
            @__ctrl.HeaderText = "Datum plánovaného ukončení";
            @__ctrl.SortExpression = "TaskDeadline";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfTaskDeadline.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control26() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "FinishedDate";
            @__ctrl.HeaderText = "Datum splnění";
            @__ctrl.SortExpression = "FinishedDate";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfFinishedDate.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

            BoundField __ctrl1 = this.__BuildControl__control17();

            __ctrl.Add(__ctrl1);

            BoundField __ctrl2 = this.__BuildControl__control18();

            __ctrl.Add(__ctrl2);

            BoundField __ctrl3 = this.__BuildControl__control19();

            __ctrl.Add(__ctrl3);

            HyperLinkField __ctrl4 = this.__BuildControl__control20();

            __ctrl.Add(__ctrl4);

            WorkflowSeqTaskAssignGroupToBoundField __ctrl5 = this.__BuildControl__control21();

            __ctrl.Add(__ctrl5);

            PersonBoundField __ctrl6 = this.__BuildControl__control22();

            __ctrl.Add(__ctrl6);

            BoundField __ctrl7 = this.__BuildControl__control23();

            __ctrl.Add(__ctrl7);

            BoundField __ctrl8 = this.__BuildControl__control24();

            __ctrl.Add(__ctrl8);

            BoundField __ctrl9 = this.__BuildControl__control25();

            __ctrl.Add(__ctrl9);

            BoundField __ctrl10 = this.__BuildControl__control26();

            __ctrl.Add(__ctrl10);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewFce __BuildControlgvTasks() {
            GridViewFce @__ctrl;
            @__ctrl = new GridViewFce();

            this.gvTasks = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvTasks";
            @__ctrl.PageSize = 50;
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;

            GridViewFce __ctrl1 = @__ctrl;

            string[] __ctrl2;

            __ctrl2 = new string[1];

            __ctrl2[0] = "Id";

            __ctrl1.DataKeyNames = __ctrl2;
            @__ctrl.EmptyDataText = "Nejsou vytvořeny žádné úkoly.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;

            System.Web.UI.WebControls.DataControlFieldCollection __ctrl3 = @__ctrl.Columns;

            this.__BuildControl__control16(__ctrl3);

            @__ctrl.EmptyDataText = System.Convert.ToString(base.GetLocalResourceObject("gvTasks.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);

            // Removing the handler before adding it ensures that gvTasks_RowDataBound from the
            // base page is subscribed exactly once, so each task row goes through that handler a
            // single time as it is bound.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvTasks_RowDataBound);

            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvTasks_RowDataBound);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TabPage __BuildControlTabPage2() {
            TabPage @__ctrl;
            @__ctrl = new TabPage();

            this.TabPage2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Úkoly";
            @__ctrl.ID = "TabPage2";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            GridViewFce @__ctrl1 = this.__BuildControlgvTasks();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("tab2.Title"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control28() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfCode.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control29() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "TypeAsDisplayName";
            @__ctrl.HeaderText = "Typ";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfTypeAsDisplayName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField __BuildControl__control30() {
            BoundField @__ctrl;
            @__ctrl = new BoundField();

            @__ctrl.DataField = "ValueAsString";
            @__ctrl.HeaderText = "Hodnota";

            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfValueAsString.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

            BoundField __ctrl1 = this.__BuildControl__control28();

            __ctrl.Add(__ctrl1);

            BoundField __ctrl2 = this.__BuildControl__control29();

            __ctrl.Add(__ctrl2);

            BoundField __ctrl3 = this.__BuildControl__control30();

            __ctrl.Add(__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewFce __BuildControlgvWfProperties() {
            GridViewFce @__ctrl;
            @__ctrl = new GridViewFce();

            this.gvWfProperties = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvWfProperties";

            GridViewFce __ctrl1 = @__ctrl;

            string[] __ctrl2;

            __ctrl2 = new string[1];

            __ctrl2[0] = "Id";

            __ctrl1.DataKeyNames = __ctrl2;
            @__ctrl.EmptyDataText = "Nejsou vytvořeny žádné vlastnosti nebo žádná zatím nebyla změněna.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;

            System.Web.UI.WebControls.DataControlFieldCollection __ctrl3 = @__ctrl.Columns;

            this.__BuildControl__control27(__ctrl3);

            @__ctrl.EmptyDataText = System.Convert.ToString(base.GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TabPage __BuildControlTabPage3() {
            TabPage @__ctrl;
            @__ctrl = new TabPage();

            this.TabPage3 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Vlastnosti";
            @__ctrl.ID = "TabPage3";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            GridViewFce @__ctrl1 = this.__BuildControlgvWfProperties();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("tab3.Title"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TabControl __BuildControlt1() {
            TabControl @__ctrl;
            @__ctrl = new TabControl();

            this.t1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t1";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            TabPage @__ctrl1 = this.__BuildControltp1();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            TabPage @__ctrl2 = this.__BuildControlTabPage1();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            TabPage @__ctrl3 = this.__BuildControlTabPage2();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            TabPage @__ctrl4 = this.__BuildControlTabPage3();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));

            TabControl @__ctrl1 = this.__BuildControlt1();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(wfseqrundetail_aspx __ctrl) {

            __ctrl.Title = "Log instance workflow";

            ((Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "WFSeqRunDetail";

            __ctrl.MasterPageFile = "~/Site.Master";

            __ctrl.Theme = "Theme_Black";

            // The culture is set up here, before the page title resource at the end of this method
            // is read, so that lookup resolves in the request's culture.
            this.InitializeCulture();

            // The names "cpTb", "cpDn" and "cpC" must match ContentPlaceHolder IDs in Site.Master,
            // because the master page places each template into the placeholder with that ID.
            base.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));

            base.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));

            base.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent6));

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Whitespace literals that sit between the content blocks at the top level of the
            // page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            // The literal title set at the top of this method is replaced by the "pageTitle.Title"
            // resource, and a null resource value leaves an empty title.
            __ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.wfseqrundetail_aspx.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -308862304;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
