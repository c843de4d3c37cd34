/*
 * Builds the control tree for the multi-column settings page and connects its controls to handlers
 * inherited from the base page. FrameworkInitialize calls the tree builder. The builder sets the
 * page title, help page, master page and theme, calls InitializeCulture, and registers three
 * content templates for the master placeholders cpTb, cpDn and cpC. When a template is
 * instantiated, it runs a chain of builder methods. Each builder creates a control, stores it in
 * an inherited field, replaces literal text with a local resource, and adds it between literal
 * markup in document order. A static file-dependency list is computed once and attached to every
 * page instance.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using System.Resources;

namespace ASP {
    #line 1 "~/MultiColumnDetail.aspx"
    using global::System;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Collections;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Configuration;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Text;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Text.RegularExpressions;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web.Caching;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web.Profile;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web.Security;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web.SessionState;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web.UI;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web.UI.HtmlControls;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web.UI.WebControls;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Globalization;
    
    #line default
    #line hidden

    #line 1 "~/MultiColumnDetail.aspx"
    using global::System.Resources;
    
    #line default
    #line hidden
    
    #line 1 "~/MultiColumnDetail.aspx"
    using Com.SelveDex.Common.Controls.Buttons;
    
    #line default
    #line hidden
    
    #line 1 "~/MultiColumnDetail.aspx"
    using Com.SelveDex.Common.Controls.Items;
    
    #line default
    #line hidden
    
    #line 1 "~/MultiColumnDetail.aspx"
    using Com.SelveDex.Common.Controls;
    
    #line default
    #line hidden
    
    #line 1 "~/MultiColumnDetail.aspx"
    
    #line default
    #line hidden
    
    /// <summary>
    /// Page class for the multi-column settings screen. It builds the control tree for the master
    /// page placeholders and ties each control's events to handlers in the SelveDex
    /// MultiColumnDetail base class. Session state is required because of IRequiresSessionState.
    /// </summary>
    public class multicolumndetail_aspx : global::Com.SelveDex.MultiColumnDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance's constructor so that the dependency list is built only once
        /// for the type. Later instances skip the block and reuse the static value.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object returned by GetWrappedFileDependencies.
        /// FrameworkInitialize passes it to AddWrappedFileDependencies on every instance, so it
        /// must be set before any page reaches FrameworkInitialize. The constructor guarantees
        /// this.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance, but collects the file dependencies only when
        /// the static flag is still false. The three paths are this page, the ScriptsAndStyles user
        /// control and the Site.Master master page. They are copied from the list into an array
        /// because GetWrappedFileDependencies takes a string array. The flag is set only after the
        /// static field is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public multicolumndetail_aspx() {
            System.Collections.Generic.List<string> dependencies;
            string[] dependenciesArray;
            this.AppRelativeVirtualPath = "~/MultiColumnDetail.aspx";
            if ((global::ASP.multicolumndetail_aspx.@__initialized == false)) {
                dependencies = new global::System.Collections.Generic.List<string>();
                dependencies.Add("~/MultiColumnDetail.aspx");
                dependencies.Add("~/Controls/ScriptsAndStyles.ascx");
                dependencies.Add("~/Site.Master");
                dependenciesArray = new string[dependencies.Count];
                dependencies.CopyTo(dependenciesArray);
                global::ASP.multicolumndetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArray);
                global::ASP.multicolumndetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile. If the configured profile object is of
        /// another type, the cast throws InvalidCastException on access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax. Any other application type makes
        /// the getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

		/// <summary>
		/// Creates the back-to-list button, stores it in the inherited field so that the base page
		/// can reach it, and points it at ClassDefDetail.aspx. Setting TemplateControl to this page
		/// lets relative URLs and resources resolve against this page.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
			Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
			this.@backToListButton = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "backToListButton";
			@__ctrl.NavigateUrl = "ClassDefDetail.aspx";
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the save button and subscribes saveButton_Click. NavigateBackUrl uses the same
		/// target as the back button, so both lead to ClassDefDetail.aspx. Removing the handler
		/// before adding it keeps at most one subscription of saveButton_Click on this control.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
			Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
			this.@saveButton = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "saveButton";
			@__ctrl.NavigateBackUrl = "ClassDefDetail.aspx";
			@__ctrl.Click -= new System.EventHandler(this.saveButton_Click);
			@__ctrl.Click += new System.EventHandler(this.saveButton_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the delete toolbar button. Its Text and AlternateText are first given literal
		/// defaults and then overwritten from local resources under the current culture. To change
		/// what users see, edit the resource entries, not the literals. Clicks go to
		/// delContent_Click, subscribed at most once by the remove-then-add pair.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Buttons.ToolbarButton __BuildControldelContent() {
			Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
			this.@delContent = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "delContent";
			@__ctrl.ImageUrl = "Images/system/delete.png";
			@__ctrl.Text = "Smazat";
			@__ctrl.AlternateText = "Smaže veškeré nastavení násobných sloupců";
			#line 18 "~/MultiColumnDetail.aspx"
			@__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("delContent.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			#line 18 "~/MultiColumnDetail.aspx"
			@__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("delContent.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			@__ctrl.Click -= new System.EventHandler(this.delContent_Click);
			@__ctrl.Click += new System.EventHandler(this.delContent_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Fills the cpTb placeholder. It adds the back, save and delete buttons in that order,
		/// with whitespace literals between them. The order of AddParsedSubObject calls is the
		/// order in which the toolbar renders.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControlContent4(System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = __BuildControlbackToListButton();
			@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = __BuildControlsaveButton();
			@__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl3 = __BuildControldelContent();
			@__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

		}
		
		/// <summary>
		/// Creates the DnModel control with ShowSeznam and ShowDetail on and ShowDetailNew off. It
		/// stores the control in the inherited dnModel field.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
			Com.SelveDex.Controls.Dns.DnModel @__ctrl;
			@__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
			this.@dnModel = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "dnModel";
			@__ctrl.ShowSeznam = true;
			@__ctrl.ShowDetail = true;
			@__ctrl.ShowDetailNew = false;
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the DnClassDef control with ShowSeznam and ShowDetail on. Unlike dnModel, it
		/// leaves ShowDetailNew at whatever default the control has.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Controls.Dns.DnClassDef __BuildControldnClassDef() {
			Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
			@__ctrl = new Com.SelveDex.Controls.Dns.DnClassDef();
			this.@dnClassDef = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "dnClassDef";
			@__ctrl.ShowSeznam = true;
			@__ctrl.ShowDetail = true;
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the text shown inside the link to this page. The literal default is replaced by
		/// the resource dnMultiColumnDetail.Text, which is keyed by the anchor's ID rather than by
		/// Localize1.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
			System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Localize();
			this.@Localize1 = @__ctrl;
			@__ctrl.ID = "Localize1";
			@__ctrl.Text = "Násobné sloupce";
			#line 13 "~/MultiColumnDetail.aspx"
			@__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnMultiColumnDetail.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates an HTML anchor whose HRef points back at MultiColumnDetail.aspx, so following it
		/// reloads this page. The localized Localize1 text is added as the anchor's only child.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnMultiColumnDetail() {
			System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
			this.@dnMultiColumnDetail = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.HRef = "MultiColumnDetail.aspx";
			@__ctrl.ID = "dnMultiColumnDetail";

            System.Web.UI.WebControls.Localize @__ctrl1 = __BuildControlLocalize1();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(@__ctrl1);
			return @__ctrl;
		}

        /// <summary>
        /// Fills the cpDn placeholder with dnModel, dnClassDef and then the self link. The literal
        /// containing "&gt; " is rendered as a separator just before the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = __BuildControldnModel();
			@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2 = __BuildControldnClassDef();
			@__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));

            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = __BuildControldnMultiColumnDetail();
			@__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

		}
		
		/// <summary>
		/// Builds the label cell of the column-selection row. The literal default is overwritten by
		/// the resource TitleItem2.Text.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem2() {
			Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
			this.@TitleItem2 = @__ctrl;
			@__ctrl.ID = "TitleItem2";
			@__ctrl.Text = "Sloupce";
			#line 72 "~/MultiColumnDetail.aspx"
			@__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem2.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the first grid column, bound to each data item's Name property. Its header text
		/// comes from the resource dfName.HeaderText, not from this field's own name.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.BoundField __BuildControl__control3() {
			System.Web.UI.WebControls.BoundField @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.BoundField();
			@__ctrl.DataField = "Name";
			@__ctrl.HeaderText = "Název sloupce";
			#line 52 "~/MultiColumnDetail.aspx"
			@__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}

		/// <summary>
		/// Builds the second grid column as a link-style button bound to the item's Selected value.
		/// Clicking it raises the grid's RowCommand with CommandName "Selected", which
		/// gvColumns_RowCommand receives. The cell is 60 pixels wide and centred. Its header is
		/// localized from dfSelected.HeaderText.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Controls.BoolButtonField __BuildControl__control4() {
			Com.SelveDex.Controls.BoolButtonField @__ctrl1;
			@__ctrl1 = new Com.SelveDex.Controls.BoolButtonField();
			@__ctrl1.CommandName = "Selected";
			@__ctrl1.ButtonType = System.Web.UI.WebControls.ButtonType.Link;
			@__ctrl1.DataTextField = "Selected";
			@__ctrl1.HeaderText = "Použít";
            @__ctrl1.ItemStyle.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line 95 "~/MultiColumnDetail.aspx"
			@__ctrl1.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfSelected.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl1;
		}
		
		/// <summary>
		/// Adds the Name column first and the Selected column second. Code that finds columns or
		/// cells by index relies on this order: index 0 is Name and index 1 is Selected.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {

            System.Web.UI.WebControls.BoundField @__ctrl1 = __BuildControl__control3();
			@__ctrl.Add(@__ctrl1);
			
			#line 50 "~/MultiColumnDetail.aspx"

            Com.SelveDex.Controls.BoolButtonField @__ctrl2 = __BuildControl__control4();
			@__ctrl.Add(@__ctrl2);
			
			#line default
			#line hidden
			
			#line 111 "~/MultiColumnDetail.aspx"

		}
		
		/// <summary>
		/// Creates the columns grid, applies the theme's stylesheet skin and sets DataKeyNames to
		/// Id. With that setting, each row's DataKeys entry carries the Id of the bound item, which
		/// lets a row command find its column. It hides the row count, adds the two columns and
		/// localizes the empty-data text.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvColumns() {
			Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
			this.@gvColumns = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "gvColumns";

            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = ((global::Com.SelveDex.Common.Controls.GridViewFce)(@__ctrl));

            System.String[] @__keys = new System.String[1];
			@__keys[0] = "Id";
			@__ctrl1.DataKeyNames = @__keys;
			
			#line 109 "~/MultiColumnDetail.aspx"
			
			#line default
			#line hidden
			@__ctrl.EmptyDataText = "Třída nemá žádné sloupce pro použití.";
            @__ctrl.ShowRowCount = false;

            __BuildControl__control2(@__ctrl.Columns);

            #line 42 "~/MultiColumnDetail.aspx"
			@__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvColumns.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			// The row command handler is attached last, after the columns exist. The
			// remove-then-add pair keeps a single subscription of gvColumns_RowCommand.
			@__ctrl.RowCommand -= new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvColumns_RowCommand);
			@__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvColumns_RowCommand);
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the hint under the grid. Its literal contains inline bold markup, and the
		/// resource locInfo.Text replaces it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Localize __BuildControllocInfo() {
			System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Localize();
			this.@locInfo = @__ctrl;
			@__ctrl.ID = "locInfo";
			@__ctrl.Text = "Kliknutím na sloupec <b>Použít</b> jej přidáte mezi sloupce pro Násobné použití.";
			#line 83 "~/MultiColumnDetail.aspx"
			@__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locInfo.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the first group on the page: one table row with a localized title cell, a
		/// 400-pixel cell holding the grid and hint, and an empty spacer cell. The surrounding
		/// literals carry the row and cell tags, so the children must be added in exactly this
		/// order for the HTML to nest correctly.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem2() {
			Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
			this.@GroupItem2 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "GroupItem2";
			@__ctrl.Title = "Výběr sloupců pro násobné použití";
			#line 21 "~/MultiColumnDetail.aspx"
			
			#line default
			#line hidden
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = __BuildControlTitleItem2();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td width=\"400px\">\r\n                <div>\r\n                "));
			
			#line 82 "~/MultiColumnDetail.aspx"

            Com.SelveDex.Common.Controls.GridViewFce @__ctrl2 = __BuildControlgvColumns();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                "));
			#line 112 "~/MultiColumnDetail.aspx"

            System.Web.UI.WebControls.Localize @__ctrl3 = __BuildControllocInfo();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n    "));
			
			#line default
			#line hidden
			#line 20 "~/MultiColumnDetail.aspx"
			// The group title is localized only after its children have been added. The literal
			// assigned earlier serves only as a default until this line runs.
			@__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the label for the type drop-down. The literal default is replaced by the resource
		/// ttype.Text.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlttype() {
			Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
			this.@ttype = @__ctrl;
			@__ctrl.ID = "ttype";
			@__ctrl.Text = "Typ";
			#line 124 "~/MultiColumnDetail.aspx"
			@__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ttype.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the type drop-down, bound by DataRowId and showing each item's
		/// ShortDescriptionOrFullId. AutoPostBack is on, so changing the selection posts the page
		/// back at once and raises DataRowId_SelectedIndexChanged.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDataRowId() {
			Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
			this.@DataRowId = @__ctrl;
			@__ctrl.ID = "DataRowId";
			@__ctrl.DataField = "DataRowId";
			@__ctrl.DataTextField = "ShortDescriptionOrFullId";
			@__ctrl.AutoPostBack = true;
			@__ctrl.SelectedIndexChanged -= new System.EventHandler(this.DataRowId_SelectedIndexChanged);
			@__ctrl.SelectedIndexChanged += new System.EventHandler(this.DataRowId_SelectedIndexChanged);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the mcCol panel with only an ID and skin. No children are added here, so any
		/// content it shows is added elsewhere at run time.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Panel __BuildControlmcCol() {
			System.Web.UI.WebControls.Panel @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Panel();
			this.@mcCol = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "mcCol";
			return @__ctrl;
		}

        /// <summary>
        /// Builds the label for the copy row. The literal default is replaced by the resource
        /// TitleItem1.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem1() {
			Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
			this.@TitleItem1 = @__ctrl;
			@__ctrl.ID = "TitleItem1";
			@__ctrl.Text = "Zkopírovat nastavení z typu";
			#line 157 "~/MultiColumnDetail.aspx"
			@__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem1.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the source-type drop-down with the same DataField and DataTextField as
		/// DataRowId. Because it has no AutoPostBack, a change in its selection does not post back
		/// by itself. The selection reaches the server only with another postback, such as a click
		/// on copyValues.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlcopyType() {
			Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
			this.@copyType = @__ctrl;
			@__ctrl.ID = "copyType";
			@__ctrl.DataField = "DataRowId";
			@__ctrl.DataTextField = "ShortDescriptionOrFullId";
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the copy image button. Only AlternateText is taken from resources, so the
		/// ToolTip keeps its literal text. Clicks go to copyValues_Click through an
		/// ImageClickEventHandler, subscribed at most once.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.ImageButton __BuildControlcopyValues() {
			System.Web.UI.WebControls.ImageButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ImageButton();
			this.@copyValues = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "copyValues";
			@__ctrl.ImageUrl = "~/Images/info.png";
			@__ctrl.ToolTip = "Zkopírovat hodnoty z vybraného typu do aktuálního nastavení";
			#line 161 "~/MultiColumnDetail.aspx"
			@__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("copyValues.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			@__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.copyValues_Click);
			@__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.copyValues_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the copy row as a TrItem. It holds the title cell and a three-column cell with a
		/// nested table: the copyType drop-down fills the full-width cell, and copyValues sits in a
		/// 35-pixel cell. The literals supply the table tags, so the order of the three children
		/// fixes the layout.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrCopy() {
			Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
			this.@trCopy = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "trCopy";
			
			#line 151 "~/MultiColumnDetail.aspx"
			
			#line default
			#line hidden
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
			#line 168 "~/MultiColumnDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = __BuildControlTitleItem1();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td colspan=\"3\">\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"100%\">"));
			
			#line 162 "~/MultiColumnDetail.aspx"

            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = __BuildControlcopyType();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td width=\"35px\">&nbsp;"));
			#line 165 "~/MultiColumnDetail.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl3 = __BuildControlcopyValues();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        "));
			
			#line default
			#line hidden
			
			#line 153 "~/MultiColumnDetail.aspx"
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the second group. It holds the type row with ttype and DataRowId, a row
		/// containing the mcCol panel between line breaks, and the copy row trCopy. As in the first
		/// group, the title literal is overwritten by the resource giSettings.Title after the
		/// children are added.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiSettings() {
			Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
			@__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
			this.@giSettings = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "giSettings";
			@__ctrl.Title = "Nastavení dle hodnoty typu";
			#line 120 "~/MultiColumnDetail.aspx"
			
			#line default
			#line hidden
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
			#line 129 "~/MultiColumnDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = __BuildControlttype();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
			#line 130 "~/MultiColumnDetail.aspx"

            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = __BuildControlDataRowId();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>&nbsp;</td>\r\n            <td colspan=\"3\">\r\n                <br />\r\n                "));
			#line 147 "~/MultiColumnDetail.aspx"

            System.Web.UI.WebControls.Panel @__ctrl3 = __BuildControlmcCol();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br /><br />\r\n            </td>\r\n        </tr>\r\n        "));
			
			#line default
			#line hidden
			#line 150 "~/MultiColumnDetail.aspx"

            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl4 = __BuildControltrCopy();
			@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
			
			#line default
			#line hidden
			#line 123 "~/MultiColumnDetail.aspx"
			@__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giSettings.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Fills the cpC placeholder with the column-selection group followed by the settings
		/// group. This order places the grid above the per-type settings.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControlContent5(System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
			#line 20 "~/MultiColumnDetail.aspx"

            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = __BuildControlGroupItem2();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
			#line 119 "~/MultiColumnDetail.aspx"

            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2 = __BuildControlgiSettings();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
			
			#line default
			#line hidden
		}

        /// <summary>
        /// Configures the page itself before any content is built. It sets a literal title, the
        /// help page key through the PageBase cast, the master page and the theme, then calls
        /// InitializeCulture. The content templates are only registered here and run later, when
        /// the master page instantiates them. By then the culture is in place, so their resource
        /// lookups use it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(multicolumndetail_aspx @__ctrl) {
			
			@__ctrl.Title = "Nastavení násobných sloupců";
			
			#line 14 "~/MultiColumnDetail.aspx"
			((global::Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "MultiColumnDetail";
			
			#line default
			#line hidden
			@__ctrl.MasterPageFile = "~/Site.Master";
			@__ctrl.Theme = "Theme_Black";
			
			#line 1 "~/MultiColumnDetail.aspx"
			this.InitializeCulture();
			
			#line default
			#line hidden
			// Each placeholder ID must match a content placeholder in Site.Master. A template
			// whose ID has no match is not shown.
			this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
		this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
		this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
		System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

			#line 186 "~/MultiColumnDetail.aspx"
			
			#line default
			#line hidden
			// The page's own top-level children are only whitespace literals, because all visible
			// content is supplied through the three templates.
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			
			#line 2 "~/MultiColumnDetail.aspx"
			// The literal title set at the top is replaced here by pageTitle.Title. This runs
			// after InitializeCulture, so the culture it sets applies.
			@__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
		}
        
        /// <summary>
        /// The base framework setup runs first, then this page's tree is built, and then the file
        /// dependencies computed in the constructor are attached to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.multicolumndetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing a value, so every instance of this type
        /// reports the same hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -459365711;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the normal page life cycle
        /// including FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
