/*
 * Builds the control tree of the DataSchemeViewer.aspx page on top of
 * Com.SelveDex.DataSchemeViewer, whose fields and click handlers the builders below fill and wire.
 * The first constructed instance loads the string resource and the file-dependency list into
 * statics, and every later instance reuses them. FrameworkInitialize points the page at that
 * resource, then calls __BuildControlTree, which builds the head and form through one builder
 * method per control in document order, and finally registers the dependencies. Each builder
 * creates one control, usually stores it in the matching base-class field, sets its properties and
 * returns it so the caller can attach it to its parent.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    /// <summary>
    /// Page handler for DataSchemeViewer.aspx. Implementing IRequiresSessionState gives each
    /// request read-write access to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class dataschemeviewer_aspx : Com.SelveDex.DataSchemeViewer, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the two statics below are filled. The constructor checks it so that only the
        /// first instance reads the resource and builds the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by all instances. The resource-based literal controls in
        /// __BuildControlform1 read slices of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list covering the page and the ScriptsAndStyles user control it
        /// embeds. FrameworkInitialize adds it to every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance but fills the statics only while __initialized
        /// is false, so later instances share the same resource and dependency objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dataschemeviewer_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DataSchemeViewer.aspx";
            if ((ASP.dataschemeviewer_aspx.@__initialized == false)) {
                ASP.dataschemeviewer_aspx.@__stringResource = this.ReadStringResource();
                // There are two entries: the page markup itself and the user control placed in its
                // head.
                dependencies = new string[2];
                dependencies[0] = "~/DataSchemeViewer.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                ASP.dataschemeviewer_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.dataschemeviewer_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile. The cast throws if the configured profile is not
        /// a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the application instance as global_asax. The cast throws if the
        /// application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the ScriptsAndStyles user control and stores it in the base-class field. It
        /// binds the control to this page before setting its ID. ShowCompatible is passed through
        /// IAttributeAccessor as the string "false", so how that value is read is up to the
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_scriptsandstyles_ascx @__BuildControlScriptsAndStyles() {
            controls_scriptsandstyles_ascx @__ctrl;
            @__ctrl = new controls_scriptsandstyles_ascx();
            this.ScriptsAndStyles = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ScriptsAndStyles";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ShowCompatible", "false");
            return @__ctrl;
        }
        
        /// <summary>
        /// First stylesheet link in the head. No field holds it, so code can reach it only through
        /// the head's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "Styles/GlobalDataSchemeStyle2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link. It is added after the first, so its rules come later in the
        /// rendered head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "Styles/Design.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head as the ScriptsAndStyles control followed by the two stylesheet links.
        /// The order of the AddParsedSubObject calls is the order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            controls_scriptsandstyles_ascx @__ctrl1;
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControlScriptsAndStyles();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }

        /// <summary>
        /// Image inside the detail-record anchor. The title attribute is first set to the inline
        /// text and then overwritten with the localized resource value. If the lookup returns null,
        /// Convert.ToString yields an empty string, so the inline text is never kept as a fallback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControldnNextDataRowImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextDataRowImg = @__ctrl;
            @__ctrl.Src = "Images/system/database.png";
            @__ctrl.ID = "dnNextDataRowImg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Detail záznamu");
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", System.Convert.ToString(this.GetLocalResourceObject("dnNextDataRowImg.title"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }

        /// <summary>
        /// Text for the same anchor. The inline Text is replaced by the localized resource in the
        /// same way, including becoming empty when the resource is missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControldnNextDataRowALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextDataRowALink = @__ctrl;
            @__ctrl.ID = "dnNextDataRowALink";
            @__ctrl.Text = "Detail záznamu";
            // The resource value is converted with the current culture and always overwrites the
            // assignment just above.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextDataRowALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Anchor to DataSchemDesign.aspx that holds the image and text built above, in that order.
        /// It starts hidden, so nothing inside it renders unless page code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnNextDataRowA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1;
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextDataRowA = @__ctrl;
            @__ctrl.HRef = "DataSchemDesign.aspx";
            @__ctrl.ID = "dnNextDataRowA";
            @__ctrl.Visible = false;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControldnNextDataRowImg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControldnNextDataRowALink();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }

        /// <summary>
        /// Toolbar button wired to defaultSchema_Click. Removing the delegate before adding it
        /// means the handler is attached only once, even if this builder runs again for the same
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControldefaultSchema() {
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.defaultSchema = @__ctrl;
            @__ctrl.ID = "defaultSchema";
            @__ctrl.Text = "Výchozí schéma";
            @__ctrl.ImageUrl = "Images/system/new.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("defaultSchema.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.defaultSchema_Click);
            @__ctrl.Click += new System.EventHandler(this.defaultSchema_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button, hidden by default. When it is shown, a click runs DSSavePosition() in the
        /// browser before posting back to saveButton_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.ID = "saveButton";
            @__ctrl.OnClientClick = "DSSavePosition();";
            @__ctrl.Text = "Uložit rozložení schématu";
            @__ctrl.Visible = false;
            // The localized Text replaces the inline label, just as it does for the other
            // captions.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("saveButton.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.saveButton_Click);
            @__ctrl.Click += new System.EventHandler(this.saveButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Title literal. No text is assigned to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllTitle() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lTitle = @__ctrl;
            @__ctrl.ID = "lTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Help icon. Its alt text follows the same pattern: inline text first, then the localized
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlhelpImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.helpImg = @__ctrl;
            @__ctrl.ID = "helpImg";
            @__ctrl.Src = "Images/system/help.png";
            @__ctrl.Alt = "Nápověda k aktuální stránce";
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("helpImg.alt"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Help link that opens in a window or frame named help and wraps the icon built above.
        /// HRef is a fixed absolute address, separate from the HelpPageUrl property set in
        /// __BuildControlTree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlhelpPageUrl() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.helpPageUrl = @__ctrl;
            @__ctrl.ID = "helpPageUrl";
            @__ctrl.Target = "help";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "helpPage");
            @__ctrl.HRef = "http://doc.helpsite.example/Help.aspx?H=DataSchemeViewer";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControlhelpImg();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel whose ClientIDMode is Static, so its rendered id is exactly pJS whatever naming
        /// containers surround it. The page's stylesheet skin is applied before the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpJS() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pJS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pJS";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel left empty here. Unlike pJS it keeps the default client id mode, so its rendered
        /// id may carry a container prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpRelations() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pRelations = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pRelations";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal placed after the second resource markup block. No text is assigned to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllJS() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lJS = @__ctrl;
            @__ctrl.ID = "lJS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Info panel with view state turned off. Anything set on it lasts for one response and is
        /// not restored on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.InfoPanel @__BuildControlinfo() {
            Com.SelveDex.Common.Controls.InfoPanel @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.InfoPanel();
            this.info = @__ctrl;
            @__ctrl.ID = "info";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field whose value travels between browser and server on each postback. Nothing
        /// here gives it a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfPosition() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfPosition = @__ctrl;
            @__ctrl.ID = "hfPosition";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form by alternating static markup with the named controls in render order.
        /// The two larger markup blocks are not inline strings; they come from the shared resource
        /// through CreateResourceBasedLiteralControl(offset, length, asciiOnly), so the offsets
        /// must match the resource read in the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl2;
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl3;
            System.Web.UI.WebControls.Literal @__ctrl4;
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl5;
            System.Web.UI.WebControls.Panel @__ctrl6;
            System.Web.UI.WebControls.Panel @__ctrl7;
            System.Web.UI.WebControls.Literal @__ctrl8;
            Com.SelveDex.Common.Controls.InfoPanel @__ctrl9;
            System.Web.UI.WebControls.HiddenField @__ctrl10;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 390 characters starting at offset 15134 of the resource. This block precedes
            // the detail anchor, and the literals that follow close a list item, a list, cells, a
            // table and a div.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15134, 390, true));
            @__ctrl1 = this.@__BuildControldnNextDataRowA();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the list item that contains the detail anchor.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                            "));
            @__ctrl2 = this.@__BuildControldefaultSchema();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__ctrl3 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </ul>\r\n                    </td>\r\n                    <td class=\"title\">\r\n                        &nbsp;"));
            @__ctrl4 = this.@__BuildControllTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 25px; padding-top: 5px\">\r\n                        "));
            @__ctrl5 = this.@__BuildControlhelpPageUrl();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Closes the header table and its div, then adds an absolutely positioned wrapper
            // placed behind the content with z-index -1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n        <div class=\"underMenuWrapper noprint\" style=\"top: 45px; z-index: -1; position: absolute;\"></div>\r\n\r\n\t\t"));
            @__ctrl6 = this.@__BuildControlpJS();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t    "));
            @__ctrl7 = this.@__BuildControlpRelations();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Second resource block of 1824 characters. It starts where the first one ends: 15134
            // + 390 = 15524.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15524, 1824, true));
            @__ctrl8 = this.@__BuildControllJS();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__ctrl9 = this.@__BuildControlinfo();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__ctrl10 = this.@__BuildControlhfPosition();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets page-level properties before any child exists, then adds the doctype, html, head,
        /// body and form in render order. Theme is assigned the same value twice, so it ends up as
        /// Theme_Black. InitializeCulture runs before the children are built, so the resource
        /// lookups made while building use the request's culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(dataschemeviewer_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl.Theme = "Theme_Black";
            @__ctrl.Theme = "Theme_Black";
            // Inline title. It is replaced at the end of this method by the localized
            // pageTitle.Title resource, which becomes empty if that resource is missing.
            @__ctrl.Title = "SelveDex - Schéma";
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "DataSchemeViewer";
            this.InitializeCulture();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!DOCTYPE html>\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body class=\"desmaster\">\r\n    "));
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n</body>\r\n</html>\r\n"));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The base runs first. The string resource pointer must be set before __BuildControlTree,
        /// because the resource-based literals read from it while the tree is built. Dependencies
        /// are added last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.dataschemeviewer_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.dataschemeviewer_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type; nothing here computes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 852092636;
        }
        
        /// <summary>
        /// Passes the request unchanged to the base page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
