/*
 * Builds the control tree of the message-location list page on top of Com.SelveDex.MessageLocs,
 * storing each created control in the matching base-class field. FrameworkInitialize calls
 * __BuildControlTree, which sets the title, help page, master page and theme, then registers four
 * content templates for cpTb, cpDn, cpF and cpC. Each template method creates its controls through
 * a builder method and appends them between literal markup. The grid gvData finds its data source
 * odsData by ID, and handlers declared on the base class are attached as controls are built. The
 * file dependency list is static and is filled by the first instance constructed.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Controls;
    
    
    /// <summary>
    /// Handler class for MessageLocs.aspx. It builds the control tree that the base class
    /// Com.SelveDex.MessageLocs works on, and its field names must match the members that base
    /// class declares.
    /// </summary>
    public class messagelocs_aspx : Com.SelveDex.MessageLocs, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this type: the first constructor sets it to true, and later
        /// constructors skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor; FrameworkInitialize
        /// attaches it to every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public messagelocs_aspx() {
            string[] dependencies;
            // Set on each instance before the static check, so every page object knows its own
            // virtual path even when the dependency list already exists.
            this.AppRelativeVirtualPath = "~/MessageLocs.aspx";
            if ((ASP.messagelocs_aspx.@__initialized == false)) {
                // Three paths are registered as dependencies of this page type: the page markup,
                // the ScriptsAndStyles user control and the master page.
                dependencies = new string[3];
                dependencies[0] = "~/MessageLocs.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.messagelocs_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.messagelocs_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile; a non-null profile of another type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object as global_asax; as with Profile, an object of
        /// another type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton2() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            @__ctrl.NavigateUrl = "MessageLocDetail.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlReloadGridButton1() {
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlnewButton2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl(@"
        "));
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(@"
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnMessageLoc @__BuildControldnMessageLoc() {
            global::Com.SelveDex.Controls.Dns.DnMessageLoc @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnMessageLoc();
            this.dnMessageLoc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnMessageLoc";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
    "));
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1;
            @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl(@"
    "));
            global::Com.SelveDex.Controls.Dns.DnMessageLoc @__ctrl2;
            @__ctrl2 = this.@__BuildControldnMessageLoc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(@"
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "Zobrazit pro model:";
            // Replaces the Czech literal with the showModels.Text resource for the current
            // culture. If the lookup returns null, Convert.ToString gives an empty string, so the
            // literal does not remain as a fallback.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("showModels.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ModelId";
            @__ctrl.NullText = "--- Bez modelu ---";
            @__ctrl.AutoPostBack = true;
            // As with the label, NullText ends up as the ModelId.NullText resource, or as empty if
            // the lookup yields null.
            @__ctrl.NullText = System.Convert.ToString(GetLocalResourceObject("ModelId.NullText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The control was just created, so the removal finds nothing; after the add there is
            // exactly one subscription.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
	<div class=""block"">
        <table style=""width: 400px"">
            <tr>
                <td style=""width: 200px"">"));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n                <td>"));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(@"</td>
            </tr>
        </table>
	</div>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLinkField @__BuildControl__control4() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[1] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "MessageLocDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(40, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfCode.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "LanguageName";
            @__ctrl.HeaderText = "Jazyk";
            @__ctrl.SortExpression = "LanguageName";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfLanguageName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.MaxTextBoundField @__BuildControl__control7() {
            global::Com.SelveDex.Controls.MaxTextBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.MaxTextBoundField();
            @__ctrl.DataField = "Message";
            @__ctrl.HeaderText = "Hlášení";
            // HTML encoding is on, so message text is written into the page as encoded text.
            @__ctrl.HtmlEncode = true;
            @__ctrl.ShowAsMultiRow = true;
            // The C# literal holds four characters, backslash, n, backslash, r, not the newline
            // and carriage-return control characters.
            @__ctrl.MultiRowSeparator = "\\n\\r";
            @__ctrl.MaxTextLength = 100;
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfMessage.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = global::System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
            global::Com.SelveDex.Controls.MaxTextBoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.CommandField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvData";
            @__ctrl.AllowSorting = false;
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.DataKeyNames = new string[1] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebylo nalezeno žádné hlášení.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control3(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control10();
            @__ctrl.Add(@__parameter);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.MessageLocBL, Com.SelveDex.Common, Vers" +
                "ion=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.MessageLocFilter, Com.SelveDex.Common, Versi" +
                "on=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.IsFiltered = false;
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            @__ctrl.SortParameterName = "sort";
            @__ctrl.DeleteMethod = "Delete";
            this.@__BuildControl__control9(@__ctrl.DeleteParameters);
            @__ctrl.AfterCreateFilter -= new AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"

    "));
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1;
            @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl(@"

    "));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(@"

"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(messagelocs_aspx @__ctrl) {
            @__ctrl.Title = "Seznam hlášení";
            @__ctrl.HelpPageUrl = "MessageLocs";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            // Each template is registered under its placeholder name; its builder delegate runs
            // when that content is instantiated, not at this point.
            this.AddContentTemplate("cpTb", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpF", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            // Overwrites the Czech title set at the top with the pageTitle.Title resource; a null
            // lookup gives an empty title.
            this.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the control tree is built, then the shared
            // dependency list is attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.messagelocs_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1503393733;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
