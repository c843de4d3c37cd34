/*
 * Builds the control tree of a class-hierarchy settings page on top of
 * Com.SelveDex.ClassDefHierarchy, and fills three content placeholders of the site master page: a
 * toolbar with a back-to-list button, a navigation strip, and a main area. The main area has
 * panels for removing the parent link, adding a child class and listing the objects that block
 * removal. FrameworkInitialize calls __BuildControlTree, which registers one template builder for
 * each placeholder; each builder calls the per-control factory methods, which store the controls
 * in inherited fields and attach the Click and SelectedIndexChanged handlers of the base page. The
 * constructor computes the file dependency list once into static fields, and FrameworkInitialize
 * attaches that list to every instance. Each text is first set to an inline Czech default and then
 * overwritten from local or global resources in the current culture.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Třída classdefhierarchy_aspx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class classdefhierarchy_aspx : Com.SelveDex.ClassDefHierarchy, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by all instances; the first constructor to run sets it after
        /// filling __fileDependencies, and later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies for the three files listed in
        /// the constructor; FrameworkInitialize hands it unchanged to AddWrappedFileDependencies on
        /// each request.
        /// </summary>
        private static object @__fileDependencies;
        
        #pragma warning disable 1591
        #region Control tree
        
        /// <summary>
        /// Direct cast of Context.Profile, so a profile object of any other type makes this getter
        /// throw InvalidCastException instead of returning null.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Direct cast of the running application object to global_asax; any other HttpApplication
        /// type makes the getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the toolbar button that leads back to ClassDefs.aspx and stores it in the
        /// inherited backToListButton field before it is added to the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            // TemplateControl is set to this page so that the relative NavigateUrl resolves
            // against this page's location.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "ClassDefs.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "cpTb" placeholder; the literals keep the markup whitespace on both sides of
        /// the button, so the rendered HTML keeps the same layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton1 = this.__BuildControlbackToListButton();
            __parser.AddParsedSubObject(backToListButton1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the first navigation control of the "cpDn" strip, with both ShowSeznam and
        /// ShowDetail switched on.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second navigation control in the same way as dnModel, also with both
        /// ShowSeznam and ShowDetail set to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnClassDef __BuildControldnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The link text comes from the global resource file AspPageResource, key
        /// Dn_ClassDefHierarchy; Convert.ToString turns a null resource value into an empty string,
        /// so the link would then render with no text.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("AspPageResource", "Dn_ClassDefHierarchy"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link back to this same page; Literal1 is its only child, so the anchor's
        /// visible text is the localized resource text.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnClassDefHierarchy() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnClassDefHierarchy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ClassDefHierarchy.aspx";
            @__ctrl.ID = "dnClassDefHierarchy";
            Literal Literal1 = this.__BuildControlLiteral1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(Literal1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "cpDn" placeholder; AddParsedSubObject appends in call order, so the output
        /// reads model, class definition, then "&gt; " and the link to this page, and reordering
        /// these calls reorders the rendered path.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel dnModel1 = this.__BuildControldnModel();
            __parser.AddParsedSubObject(dnModel1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnClassDef dnClassDef1 = this.__BuildControldnClassDef();
            __parser.AddParsedSubObject(dnClassDef1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor dnClassDefHierarchy1 = this.__BuildControldnClassDefHierarchy();
            __parser.AddParsedSubObject(dnClassDefHierarchy1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Row title of the parent-removal panel; the inline default is always replaced by resource
        /// tModelId.Text, and a missing value yields an empty string rather than the default.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltModelId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelId = @__ctrl;
            @__ctrl.ID = "tModelId";
            @__ctrl.Text = "Předek třídy";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tModelId.Text"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// ReadOnly, so the parent class is only shown here; the user cannot change the parent
        /// through this field, only remove the link with deleteParent.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlparentClass() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.parentClass = @__ctrl;
            @__ctrl.ID = "parentClass";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Tip under the parent field; its default text warns that removing the parent link deletes
        /// the matching records from every ancestor class. The control is kept in no field, so code
        /// cannot reach it by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Zrušením vazby na předka dojde k odmazání příslušných záznamů ze všech tříd předků.";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("locTipDelParentClass.Text"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that removes the parent link. Because OnClientClick is "return
        /// DelClassParent();", a false result from that script stops the postback, so
        /// deleteParent_Click on the server runs only when the script lets the click through.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControldeleteParent() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.deleteParent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "deleteParent";
            @__ctrl.Text = "Zrušit vazbu na předka";
            @__ctrl.OnClientClick = "return DelClassParent();";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("deleteParent.Text"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            // Detaching before attaching leaves exactly one subscription of deleteParent_Click,
            // even if this method runs more than once for the same control.
            @__ctrl.Click -= new System.EventHandler(this.deleteParent_Click);
            @__ctrl.Click += new System.EventHandler(this.deleteParent_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel for removing the parent, laid out as two table rows: title and read-only parent
        /// with the tip, then the button under an empty first cell. EnableCollapse is false, so the
        /// panel is always open.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Zrušení předka";
            @__ctrl.EnableCollapse = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem tModelId1 = this.__BuildControltModelId();
            __parser.AddParsedSubObject(tModelId1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TextItem parentClass1 = this.__BuildControlparentClass();
            __parser.AddParsedSubObject(parentClass1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                <div class=\"tip\">"));
            System.Web.UI.WebControls.Localize __control2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__control2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>&nbsp;</td>\r\n            <td>"));
            System.Web.UI.WebControls.Button deleteParent1 = this.__BuildControldeleteParent();
            __parser.AddParsedSubObject(deleteParent1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n    "));
            // The title is read from resource GroupItem1.Title only after the children are added,
            // and it replaces the default "Zrušení předka" set above.
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("GroupItem1.Title"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Row title of the new-child panel; as with the other titles, the resource TitleItem3.Text
        /// always replaces the inline default.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem3() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.TitleItem3 = @__ctrl;
            @__ctrl.ID = "TitleItem3";
            @__ctrl.Text = "Nový potomek třídy";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleItem3.Text"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for choosing the child class. AutoPostBack is false, so changing the choice
        /// sends nothing by itself; ChildClassDefId_SelectedIndexChanged fires only on the next
        /// postback, such as a click on addChild, and before that button's Click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlChildClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ChildClassDefId = @__ctrl;
            @__ctrl.ID = "ChildClassDefId";
            @__ctrl.AutoPostBack = false;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ChildClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ChildClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that adds a child link. A false result from the client script AddClassChild()
        /// cancels the postback, so addChild_Click runs only for clicks that the script allows; the
        /// handler is detached first so that it is attached once.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControladdChild() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.addChild = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "addChild";
            @__ctrl.Text = "Přidat vazbu na potomka";
            @__ctrl.OnClientClick = "return AddClassChild();";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("addChild.Text"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.Click -= new System.EventHandler(this.addChild_Click);
            @__ctrl.Click += new System.EventHandler(this.addChild_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel for setting a new child, built like GroupItem1: a row with the title and the
        /// drop-down, then a row with the addChild button, and a title from resource
        /// GroupItem2.Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem2() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem2";
            @__ctrl.Title = "Nastavení nového potomka";
            @__ctrl.EnableCollapse = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem TitleItem31 = this.__BuildControlTitleItem3();
            __parser.AddParsedSubObject(TitleItem31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.DropDownItem ChildClassDefId1 = this.__BuildControlChildClassDefId();
            __parser.AddParsedSubObject(ChildClassDefId1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>&nbsp;</td>\r\n            <td>"));
            System.Web.UI.WebControls.Button addChild1 = this.__BuildControladdChild();
            __parser.AddParsedSubObject(addChild1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n    "));
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("GroupItem2.Title"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Error text for a refused parent removal. Its markup contains a &lt;br /&gt;, and a
        /// Localize control writes text without encoding, so any resource value for
        /// locTipError.Text is also output as raw HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Vazbu na předka není možné zrušit, protože existuje objekt, který používá sloupec z odpojovaného předka.<br />Upravte prosím následující objekty a opakujte smazání vazby na předka.";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("locTipError.Text"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// First grid column: the link text comes from the DisplayName field and the target URL
        /// from DisplayName2; the "{0}" format puts that value into the URL with nothing added
        /// around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField __BuildControl__control5() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            string[] DataNavigateUrlFields1 = new string[1];
            DataNavigateUrlFields1[0] = "DisplayName2";
            @__ctrl.DataNavigateUrlFields = DataNavigateUrlFields1;
            @__ctrl.DataNavigateUrlFormatString = "{0}";
            @__ctrl.DataTextField = "DisplayName";
            @__ctrl.HeaderText = "Objekt k opravě";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfObject.HeaderText"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second grid column, bound to the DisplayName3 field; its header comes from resource
        /// dfColumnName.HeaderText.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DisplayName3";
            @__ctrl.HeaderText = "Název sloupce";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfColumnName.HeaderText"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in order, so the link column is index 0 and the column-name column is
        /// index 1; inserting another column first moves both indexes.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.HyperLinkField __control5 = this.__BuildControl__control5();
            __ctrl.Add(__control5);
            System.Web.UI.WebControls.BoundField __control6 = this.__BuildControl__control6();
            __ctrl.Add(__control6);
        }
        
        /// <summary>
        /// Grid listing the objects that block the parent removal. AllowSorting is false and
        /// SelectColumnIndex is 0, which is the link column added by __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvParentData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvParentData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvParentData";
            @__ctrl.AllowSorting = false;
            @__ctrl.SelectColumnIndex = 0;
            // View state is off, so the rows are not restored on postback; the grid shows data
            // only on a request where it is bound again.
            @__ctrl.EnableViewState = false;
            this.__BuildControl__control4(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error panel, built with Visible set to false: its children are still created, so the
        /// grid exists for binding, but nothing is rendered until code elsewhere sets Visible to
        /// true.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiError() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giError";
            @__ctrl.Title = "Chyby při rušení vazby na předka";
            @__ctrl.EnableCollapse = false;
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>\r\n                <div class=\"tip\">"));
            System.Web.UI.WebControls.Localize __control3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__control3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\r\n                "));
            Com.SelveDex.Common.Controls.GridViewFce gvParentData1 = this.__BuildControlgvParentData();
            __parser.AddParsedSubObject(gvParentData1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            </td>\r\n        </tr>\r\n\r\n    "));
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("giError.Title"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "cpC" placeholder with the three panels in a fixed order: parent removal, new
        /// child, then the hidden error panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.Items.GroupItem GroupItem11 = this.__BuildControlGroupItem1();
            __parser.AddParsedSubObject(GroupItem11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.Items.GroupItem GroupItem21 = this.__BuildControlGroupItem2();
            __parser.AddParsedSubObject(GroupItem21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.Items.GroupItem giError1 = this.__BuildControlgiError();
            __parser.AddParsedSubObject(giError1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the page-level properties and registers the content templates. MasterPageFile and
        /// Theme are accepted only up to the PreInit stage, and this method runs from
        /// FrameworkInitialize, before that limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void __BuildControlTree(classdefhierarchy_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.Title = "Nastavení hierarchie tříd";
            __ctrl.HelpPageUrl = "ClassDefHierarchy";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // InitializeCulture runs here, before any template is built and before the resource
            // lookup at the end of this method, so all texts are read in the culture it sets.
            this.InitializeCulture();
            // Each key must match the ID of a ContentPlaceHolder in Site.Master. The
            // CompiledTemplateBuilder only holds the build method; the controls are created when
            // the master page instantiates the template.
            base.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            base.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            base.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            // Whitespace between the Content blocks of the page markup; with a master page it adds
            // no visible content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The page title from resource pageTitle.Title replaces the default "Nastavení
            // hierarchie tříd" set at the top of this method; a null value gives an empty title.
            __ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), ((System.IFormatProvider)(global::System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Runs the base setup first, then builds the control tree, then attaches the dependency
        /// object that the constructor stored in the static field.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(classdefhierarchy_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant; the page framework uses this value to identify the page type,
        /// including in view state checks, so it stays the same for every instance.
        /// </summary>
        public override int GetTypeHashCode() {
            return -69799606;
        }
        
        /// <summary>
        /// Forwards the request to the base page unchanged; this override is the IHttpHandler entry
        /// point for this page.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion
        #pragma warning restore 1591
        
        /// <summary>
        /// Sets this instance's app-relative path, and on the first construction fills the static
        /// dependency fields used later by FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public classdefhierarchy_aspx() {
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/ClassDefHierarchy.aspx";
            // The flag is read and written without a lock, so two first requests at the same time
            // can both build the list; each of them stores the same three paths.
            if ((classdefhierarchy_aspx.@__initialized == false)) {
                // Three dependencies: the page markup, the ScriptsAndStyles user control and the
                // master page, all given as app-relative paths.
                dependencies = new string[3];
                dependencies[0] = "~/ClassDefHierarchy.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                classdefhierarchy_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after __fileDependencies is assigned, so an instance that sees the flag
                // as true never reads a null dependency object from this constructor.
                classdefhierarchy_aspx.@__initialized = true;
            }
        }
    }
}
