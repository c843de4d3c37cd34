/*
 * Builds the mailbox list page on each request: a toolbar with a link to the detail page and a
 * grid reload button, a DnMailbox control, and a sortable grid fed by a data source whose select,
 * count and delete calls name methods of a mailbox business-layer type. FrameworkInitialize runs
 * the tree builder, which sets the master page, theme and culture and then registers three content
 * templates. Their builder methods create the controls and store each one in a field of the
 * Mailboxes base class. The grid finds its data through the shared ID odsData, and each row's Id
 * both forms the detail link and keys deletion.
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
    using Com.SelveDex;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Controls;
    using Com.SelveDex.Controls.Dns;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mailboxes_aspx : global::Com.SelveDex.Mailboxes, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; it lets only the
        /// first constructed page build the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first constructor run;
        /// FrameworkInitialize attaches it to every later instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mailboxes_aspx() {
            // The list names the page, the ScriptsAndStyles user control and the master page, so
            // the page depends on all three files.
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mailboxes.aspx";
            // The list is built once and reused, which avoids rebuilding the same array on every
            // request; it must be set before FrameworkInitialize reads it.
            if ((global::ASP.mailboxes_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/Mailboxes.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.mailboxes_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mailboxes_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the request's profile typed as DefaultProfile; the cast fails at run time if
        /// Context.Profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running application object cast to global_asax, so page code can reach
        /// members declared in Global.asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton2() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            // Storing the control in the base-class field gives the page's own code a reference to
            // it; without this the field stays null.
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            // Unlike the grid's per-row links, this URL carries no Id query string.
            @__ctrl.NavigateUrl = "MailboxDetail.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlReloadGridButton1() {
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
            newButton2 = this.@__BuildControlnewButton2();
            @__parser.AddParsedSubObject(newButton2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
            ReloadGridButton1 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(ReloadGridButton1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnMailbox @__BuildControldnMailbox() {
            global::Com.SelveDex.Controls.Dns.DnMailbox @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnMailbox();
            this.dnMailbox = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnMailbox";
            // ShowSeznam is set on DnMailbox here; its effect lies inside that control.
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnMailbox dnMailbox;
            dnMailbox = this.@__BuildControldnMailbox();
            @__parser.AddParsedSubObject(dnMailbox);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "MailboxDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            // The Id column has a fixed width of 40 pixels.
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(40, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            // The literal header above is replaced at once by the value from the page's local
            // resources, so the visible text is changed in the resource file, not here.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfCode.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Name";
            // As with the Code column, the literal header is overwritten by the local resource
            // value.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.BoolBoundField @__BuildControl__control6() {
            global::Com.SelveDex.Controls.BoolBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.BoolBoundField();
            @__ctrl.DataField = "Enabled";
            @__ctrl.HeaderText = "Povoleno";
            @__ctrl.SortExpression = "Enabled";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfEnabled.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // The grid sorts and displays ModelDisplayName, so each item the data source returns
            // must expose a property of that name.
            @__ctrl.DataField = "ModelDisplayName";
            @__ctrl.HeaderText = "Model";
            @__ctrl.SortExpression = "ModelDisplayName";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfModelDisplayText.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // As with the model column, ClassDefDisplayName must be a property of the returned
            // items, or binding fails at run time.
            @__ctrl.DataField = "ClassDefDisplayName";
            @__ctrl.HeaderText = "Třída";
            @__ctrl.SortExpression = "ClassDefDisplayName";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfClassDefDisplayText.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            // With ButtonType.Image the delete button renders as del.png, and DeleteText becomes
            // the image's alternate text.
            @__ctrl.ButtonType = global::System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            // The localized resource text replaces the literal delete text before the column is
            // returned.
            @__ctrl.DeleteText = global::System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            global::Com.SelveDex.Controls.BoolBoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.CommandField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applying the stylesheet skin before any property is set lets the explicit values
            // below override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            // The grid binds to the data source control whose ID is odsData; renaming either side
            // breaks the binding.
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.AllowSorting = true;
            // Each row keeps its Id as the data key, and that key is the value handed to the data
            // source when a row is deleted.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný email server.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off the grid keeps no rows between requests and binds again from the
            // data source each time.
            @__ctrl.EnableViewState = false;
            // Columns are added after the other properties; the empty-data text is then replaced
            // by its localized resource.
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = global::System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control11();
            @__ctrl.Add(@__parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            // TypeName and FilterTypeName carry a full assembly-qualified name with version and
            // public key token, so they resolve only against that exact build of
            // Com.SelveDex.Common.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.MailboxBL, Com.SelveDex.Common, Version=1.4" +
                ".1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.MailboxFilter, Com.SelveDex.Common, Version=1" +
                ".4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            // The count method is declared beside GetByFilter; the data source control decides
            // when it is called.
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            // The sort expression chosen in the grid, taken from a column's SortExpression, is
            // passed in an argument named sort.
            @__ctrl.SortParameterName = "sort";
            // Delete parameters are added last, after DeleteMethod names the method that receives
            // them.
            this.@__BuildControl__control10(@__ctrl.DeleteParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.GridViewFce gvData;
            gvData = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(gvData);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
            odsData = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(odsData);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mailboxes_aspx @__ctrl) {
            // The literal title is a fallback only until the last line, which replaces it with the
            // localized resource.
            @__ctrl.Title = "Seznam mailboxů";
            @__ctrl.HelpPageUrl = "Mailboxes";
            // The master page and theme are set here, during FrameworkInitialize and before
            // PreInit ends, the only point at which the framework accepts them.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // The culture is set up before the localized title is read, so GetLocalResourceObject
            // returns text for the request's culture.
            this.InitializeCulture();
            // The keys cpTb, cpDn and cpC must match ContentPlaceHolder IDs in Site.Master, or the
            // content has nowhere to render.
            this.AddContentTemplate("cpTb", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            // This final assignment wins over the literal title above.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the control tree is built, then the file
            // dependencies are attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mailboxes_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Every instance returns the same fixed value, so all requests for this page report
            // the same type hash.
            return 993529212;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request straight to the base page, which runs the page life cycle.
            base.ProcessRequest(context);
        }
    }
}
