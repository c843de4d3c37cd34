/*
 * Builds the server-side control tree for the Roles.aspx page and hands request processing to the
 * base page. The constructor computes a file-dependency list once and keeps it in static fields.
 * FrameworkInitialize then builds the tree and attaches that list. __BuildControlTree sets the
 * page properties and registers four content templates by placeholder name; each template method
 * creates its controls and adds them in render order, with literal whitespace between them. The
 * grid gvData finds its data through DataSourceID "odsData", which is built in the same template
 * and names RoleBL's GetByFilter, GetByFilterCount and Delete methods. Most literal texts are
 * replaced afterwards by local resource values read under the current culture.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class roles_aspx : Com.SelveDex.Roles, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It is set only
        /// after __fileDependencies is stored, so later instances skip the work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies, which FrameworkInitialize passes to
        /// AddWrappedFileDependencies on every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public roles_aspx() {
            string[] dependencies;
            // Set on every instance, before the static check, because each page object needs its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/Roles.aspx";
            if ((roles_aspx.@__initialized == false)) {
                // The array size must match the entries below: the page, the user control and the
                // master page it uses. Adding another dependency means growing the array as well.
                dependencies = new string[3];
                dependencies[0] = "~/Roles.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                roles_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                roles_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so an InvalidCastException is thrown if the context profile is
                // not a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // A direct cast as well; it throws if the running application instance is not
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton2() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            // The field is assigned before any property is set, so page code that reads newButton2
            // sees this same instance.
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            // A relative URL, resolved against the page's own folder.
            @__ctrl.NavigateUrl = "RoleDetail.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlReloadGridButton1() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            // Only TemplateControl and ID are set; any grid-reload behaviour comes from the button
            // type itself.
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__BuildControl__control2() {
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.HyperLinkButton();
            // This link gets no field and no ID, so page code can reach it only through the
            // control tree.
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "Zobrazit dokumentaci";
            @__ctrl.ImageUrl = "Images/system/doc.png";
            @__ctrl.NavigateUrl = "~/GenerateDocumentation.aspx?Type=R";
            // A named target, so repeated clicks reuse the same browser window or tab instead of
            // opening new ones.
            @__ctrl.Target = "GenDoc";
            // Overwrites the literal Text set a few lines above with the "docuLink.Text" resource,
            // converted under the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("docuLink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Fills the "cpTb" placeholder. The order of AddParsedSubObject calls is the render
            // order: new button, reload button, then documentation link, with whitespace literals
            // between them.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl1;
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl2;
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl3;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__ctrl1 = this.@__BuildControlnewButton2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__ctrl2 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__ctrl3 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnRole @__BuildControldnRole() {
            Com.SelveDex.Controls.Dns.DnRole @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnRole();
            // The field is assigned before configuration, as with the other named controls.
            this.dnRole = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnRole";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            // Fills the "cpDn" placeholder with the single dnRole control, wrapped in whitespace
            // literals.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Com.SelveDex.Controls.Dns.DnRole @__ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl1 = this.@__BuildControldnRole();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__BuildControlmodelroles() {
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.HyperLinkButton();
            this.modelroles = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "modelroles";
            // This Text and the AlternateText below are only defaults. The last two assignments in
            // this method replace both with resource values.
            @__ctrl.Text = "Správa rolí";
            @__ctrl.ImageUrl = "Images/system/role.png";
            @__ctrl.AlternateText = "Správa rolí";
            @__ctrl.NavigateUrl = "ModelObjectRoles.aspx";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("modelroles.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("modelroles.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            // Fills the "cpQn" placeholder with the modelroles link only.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl1;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl1 = this.@__BuildControlmodelroles();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control4() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            // The Id value of each row replaces {0} in the format string. For example, a row with
            // Id 7 links to RoleDetail.aspx?Id=7, and the link text is also 7.
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "RoleDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            // The fixed 40-pixel width applies to the data cells through ItemStyle, not to the
            // header.
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // The SortExpression equals the DataField, so sorting by this column sends "Code" to
            // the data source.
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            // The header literal above is replaced by the "dfCode.HeaderText" resource.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfCode.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Name";
            // The header comes from the "dfName.HeaderText" resource, replacing the literal set
            // above.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.BoolBoundField @__BuildControl__control7() {
            Com.SelveDex.Controls.BoolBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolBoundField();
            // Binds the Enabled field through BoolBoundField; the header comes from the
            // "dfEnable.HeaderText" resource.
            @__ctrl.DataField = "Enabled";
            @__ctrl.HeaderText = "Povoleno";
            @__ctrl.SortExpression = "Enabled";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfEnable.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control8() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            // Image buttons show DeleteImageUrl. The DeleteText, later taken from the
            // "dfDelete.DeleteText" resource, is used as the image's alternate text.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            // Pressing the button raises the grid's Delete command for that row. The row key comes
            // from DataKeyNames on gvData.
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1;
            System.Web.UI.WebControls.BoundField @__ctrl2;
            System.Web.UI.WebControls.BoundField @__ctrl3;
            Com.SelveDex.Controls.BoolBoundField @__ctrl4;
            System.Web.UI.WebControls.CommandField @__ctrl5;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the theme skin before the properties below are set, so explicit settings
            // here override skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.AllowSorting = true;
            // Must match the ID given to the data source in __BuildControlodsData. Renaming either
            // one breaks data binding.
            @__ctrl.DataSourceID = "odsData";
            // Supplies the Id value of each row as the key for the delete call.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebyla nalezena žádná role.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the grid does not keep its rows between requests; they come
            // from the data source again.
            @__ctrl.EnableViewState = false;
            // Columns are added after the grid properties and before EmptyDataText is replaced by
            // its resource value.
            this.@__BuildControl__control3(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            // A value bound to this parameter is converted to Int32 before Delete is called.
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            // The assembly version and public key token are part of the type name, so a rebuilt
            // Com.SelveDex.Common with a new version needs both strings updated.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.RoleBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.RoleFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            // A count method lets the grid learn the total row count separately from the rows it
            // fetches.
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            // Names the parameter of GetByFilter that receives the grid's sort expression, such as
            // "Name" from a column's SortExpression.
            @__ctrl.SortParameterName = "sort";
            // Delete parameters are filled after all scalar properties, so the control already has
            // its ID and type names when the parameter collection is populated.
            this.@__BuildControl__control9(@__ctrl.DeleteParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1;
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            @__ctrl2 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.roles_aspx @__ctrl) {
            @__ctrl.Title = "Správa rolí";
            @__ctrl.HelpPageUrl = "Roles";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Runs before every GetLocalResourceObject call in the tree, so resource lookups use
            // the culture chosen there.
            this.InitializeCulture();
            // Each CompiledTemplateBuilder wraps a method that runs later, when the master page
            // instantiates the placeholder with the matching name. A key that matches no
            // placeholder in Site.Master would cause an error.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals belong to the page itself, outside any content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The literal Title set at the start of this method is replaced by the
            // "pageTitle.Title" resource.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first. After it, the tree is built and the shared
            // dependency list, stored by the constructor, is attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(roles_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A constant value that the page framework can use to identify this page type.
            return 1966845182;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to the base page, which runs the full page lifecycle, including
            // FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}
