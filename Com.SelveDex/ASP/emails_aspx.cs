/*
 * Defines the page class behind "~/Emails.aspx", which lists email messages in a sortable, paged
 * grid. The class builds the page's control tree in code rather than from markup at run time.
 * FrameworkInitialize calls __BuildControlTree, which applies the master page, theme and title and
 * registers three content builders. Those builders fill the master's placeholders with a reload
 * button, a DnEmail control, and the gvData grid together with the odsData data source that feeds
 * it. Static fields hold the string resource and file dependencies, which the first instance reads
 * and every later instance reuses.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Util;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Controls;
    
    
    /// <summary>
    /// The fields this class assigns (ReloadGridButton1, dnEmail, gvData, odsData) and the
    /// gvData_RowDataBound handler come from Com.SelveDex.Emails. IRequiresSessionState gives each
    /// request read and write access to session state.
    /// </summary>
    public class emails_aspx : Com.SelveDex.Emails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page. It turns true once the first constructor has filled
        /// __stringResource and __fileDependencies, so later constructors skip that work.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public emails_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because each page object needs
            // its own virtual path for resource and master lookups.
            this.AppRelativeVirtualPath = "~/Emails.aspx";
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                // Lists the three files this page depends on: its own markup, the ScriptsAndStyles
                // user control and the master page. A change to any of them makes the compiled
                // page stale.
                dependencies = new string[3];
                dependencies[0] = "~/Emails.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the context's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax, which throws if the application object
        /// is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ReloadGridButton __BuildControlReloadGridButton1() {
            ReloadGridButton @__ctrl;
            @__ctrl = new ReloadGridButton();
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ReloadGridButton @__ctrl1 = this.__BuildControlReloadGridButton1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DnEmail __BuildControldnEmail() {
            DnEmail @__ctrl;
            @__ctrl = new DnEmail();
            this.dnEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnEmail";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            DnEmail @__ctrl1 = this.__BuildControldnEmail();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private EmailSendStateBoundField __BuildControl__control3() {
            EmailSendStateBoundField @__ctrl;
            @__ctrl = new EmailSendStateBoundField();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control4() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            string[] field = new string[1];
            field[0] = "Id";
            ((System.Web.UI.WebControls.HyperLinkField)(@__ctrl)).DataNavigateUrlFields = field;
            @__ctrl.DataNavigateUrlFormatString = "EmailDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "EmailTo";
            @__ctrl.HeaderText = "Komu";
            @__ctrl.SortExpression = "EmailTo";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfEmailTo.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private MaxTextBoundField __BuildControl__control6() {
            MaxTextBoundField @__ctrl;
            @__ctrl = new MaxTextBoundField();
            ((System.Web.UI.WebControls.BoundField)(@__ctrl)).DataField = "Subject";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = "Předmět";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).SortExpression = "Subject";
            @__ctrl.MaxTextLength = 50;
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfSubject.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private EmailTypeBoundField __BuildControl__control7() {
            EmailTypeBoundField @__ctrl;
            @__ctrl = new EmailTypeBoundField();
            ((System.Web.UI.WebControls.BoundField)(@__ctrl)).DataField = "IsEmail";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = "Typ";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).SortExpression = "IsEmail";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfType.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoolBoundField __BuildControl__control8() {
            BoolBoundField @__ctrl;
            @__ctrl = new BoolBoundField();
            ((System.Web.UI.WebControls.BoundField)(@__ctrl)).DataField = "IsHtml";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = "HTML";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).SortExpression = "IsHtml";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfHTML.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private EmailOwnerBoundField __BuildControl__control9() {
            EmailOwnerBoundField @__ctrl;
            @__ctrl = new EmailOwnerBoundField();
            ((System.Web.UI.WebControls.BoundField)(@__ctrl)).DataField = "Id";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = "Vlastník";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).SortExpression = "OwnerType";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfOwner.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control10() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AttachementCount";
            @__ctrl.HeaderText = "Příloh";
            @__ctrl.SortExpression = "AttachementCount";
            @__ctrl.Visible = false;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfAttachementCount.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Created";
            @__ctrl.HeaderText = "Vytvořeno";
            @__ctrl.SortExpression = "Created";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfCreated.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control12() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendDate";
            @__ctrl.HeaderText = "Odesláno";
            @__ctrl.SortExpression = "SendDate";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfSendDate.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            EmailSendStateBoundField @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkField @__ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl3);
            MaxTextBoundField @__ctrl4 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl4);
            EmailTypeBoundField @__ctrl5 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl5);
            BoolBoundField @__ctrl6 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl6);
            EmailOwnerBoundField @__ctrl7 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private GridViewFce __BuildControlgvData() {
            GridViewFce @__ctrl;
            @__ctrl = new GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the theme skin before the explicit settings below, so values set here
            // override the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "odsData";
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).AllowSorting = true;
            string[] keys = new string[1];
            keys[0] = "Id";
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).DataKeyNames = keys;
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).EmptyDataText = "Nebyla nalezena žádná zpráva.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the grid does not restore its rows on postback. It binds to
            // odsData again, and gvData_RowDataBound runs for each row on every such bind.
            @__ctrl.EnableViewState = false;
            @__ctrl.ControlShowRowByPage = true;
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).AllowPaging = true;
            // Columns are added after the grid's own properties. The EmptyDataText literal above
            // is then replaced by the "gvData.EmptyDataText" resource.
            this.__BuildControl__control2(((System.Web.UI.WebControls.GridView)(@__ctrl)).Columns);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private EntityObjectDataSource __BuildControlodsData() {
            EntityObjectDataSource @__ctrl;
            @__ctrl = new EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).TypeName = "Com.SelveDex.Common.BusinessLayers.EmailBL, Com.SelveDex.Common, Version=" +
                "1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.EmailMessageFilter, Com.SelveDex.Common, Version" +
                "=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SelectCountMethod = "GetByFilterCount";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SelectMethod = "GetByFilter";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SortParameterName = "sort";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            GridViewFce @__ctrl1 = this.__BuildControlgvData();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            EntityObjectDataSource @__ctrl2 = this.__BuildControlodsData();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(emails_aspx __ctrl) {
            __ctrl.Title = "Seznam emailů";
            __ctrl.HelpPageUrl = "Emails";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // Runs before the registered templates build any control, so the local-resource
            // lookups in the column builders read resources for the request's culture.
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent5));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 338028224;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
