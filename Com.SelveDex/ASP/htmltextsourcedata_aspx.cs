/*
 * Builds the page that edits one HTML text record, with a mandatory code of at most 50 characters,
 * an optional title of at most 150 characters and an HTML body, all rendered inside the
 * ~/Site.Master master page. The constructor records the page's file dependencies once per type,
 * and FrameworkInitialize then runs __BuildControlTree to set the title, master page and theme,
 * apply the culture and register three content templates by placeholder name. Each template method
 * runs only when its template is instantiated, and it calls per-control builders that create a
 * control, store it in the matching page field and configure it. Labels and the page title first
 * get literal text, which is then replaced by local resource values, and the save button is wired
 * to the page's bSave_Click handler.
 */
namespace ASP {
    #line 1 "...\HtmlTextSourceData.aspx.cs"
    using System;
    
    #line default
    #line hidden
    
    #line 8 "...\HtmlTextSourceData.aspx.cs"
    
    #line default
    #line hidden
    using Com.SelveDex.Common;
    
    #line 18 "...\HtmlTextSourceData.aspx.cs"
    using Com.SelveDex.Common.Controls.Buttons;
    
    #line default
    #line hidden
    
    #line 7 "...\HtmlTextSourceData.aspx.cs"
    using Com.SelveDex.Controls.Dns;
    
    #line default
    #line hidden
    using System.Web;
    
    #line 29 "...\Default.aspx.cs"
    using System.Web.Profile;
    
    #line default
    #line hidden
    
    #line 30 "...\Default.aspx.cs"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 13 "...\HtmlTextSourceData.aspx.cs"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// The concrete page type served for ~/HtmlTextSourceData.aspx, which adds the control tree to
    /// the inherited page logic. Implementing IRequiresSessionState gives the request read and
    /// write session state, and IHttpHandler lets ASP.NET run the page directly as the handler for
    /// its requests.
    /// </summary>
    public class htmltextsourcedata_aspx : Com.SelveDex.HtmlTextSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line 20 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Typed view of the current request's profile. The cast throws InvalidCastException if
        /// Context.Profile is of any type other than DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line 21 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Typed view of the running application object, cast to the global_asax class so that
        /// members of that class can be reached without a cast at each call site.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 63 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the back-to-list button for the toolbar template. It is built only when that
        /// template is instantiated, so backToListButton stays null until then.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            
            #line 3 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            
            #line default
            #line hidden
            
            #line 63 "...\HtmlTextSourceData.aspx"
            // Stores the new control in the page field so that page logic can reach it by name
            // after the template has run.
            this.backToListButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 63 "...\HtmlTextSourceData.aspx"
            // Sets the owning page as the template control, so paths and resources the button
            // resolves are taken relative to this page rather than to the master page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 63 "...\HtmlTextSourceData.aspx"
            // The ID makes the control findable with FindControl and sets its naming in the
            // rendered markup.
            @__ctrl.ID = "backToListButton";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 64 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the save button and attaches the page's save handler, so that clicking it posts
        /// back and runs bSave_Click.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            
            #line 3 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            
            #line default
            #line hidden
            
            #line 64 "...\HtmlTextSourceData.aspx"
            // Keeps a field reference so page logic can reach the save button once the toolbar
            // template has been instantiated.
            this.saveButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 64 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 64 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "saveButton";
            
            #line default
            #line hidden
            
            #line 64 "...\HtmlTextSourceData.aspx"
            // Removing the handler before adding it keeps bSave_Click attached exactly once, even
            // if this builder runs again on the same button instance.
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            
            #line default
            #line hidden
            
            #line 64 "...\HtmlTextSourceData.aspx"
            // Once attached, a click on this button on postback raises Click and calls bSave_Click
            // on this page.
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 62 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Fills the template registered under "cpTb": whitespace, the back-to-list button,
        /// whitespace, the save button, then a trailing line break. The caller passes the container
        /// that the master page creates for that placeholder.
        /// </summary>
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject appends each child in call order, so the order of the calls below
            // is the render order of the buttons and the whitespace between them.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 63 "...\HtmlTextSourceData.aspx"
            // Literal whitespace keeps the rendered markup laid out as in the page source and also
            // separates the two buttons in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 63 "...\HtmlTextSourceData.aspx"
            // The button must be created and configured before it is appended, so its ID and
            // TemplateControl are already set when it joins the container.
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.__BuildControlbackToListButton();
            
            #line default
            #line hidden
            
            #line 63 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 63 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 64 "...\HtmlTextSourceData.aspx"
            // The save button is built second, so it renders after the back-to-list button.
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = this.__BuildControlsaveButton();
            
            #line default
            #line hidden
            
            #line 64 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 64 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        #line 67 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the list/detail content control for the "cpDn" template and turns on both of its
        /// ShowSeznam and ShowDetail flags before it joins the tree.
        /// </summary>
        private Com.SelveDex.Controls.Dns.DnContentPage __BuildControldnContentPage() {
            
            #line 7 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPage();
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            this.dnContentPage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "dnContentPage";
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            // Both flags are set in the builder, so they hold from the first moment the control is
            // in the tree, before any of its lifecycle events run.
            @__ctrl.ShowSeznam = true;
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            @__ctrl.ShowDetail = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 68 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the design control that sits next to the content control in the "cpDn" template.
        /// It gets only its ID and owning page, so any other settings come from its own defaults.
        /// </summary>
        private Com.SelveDex.Controls.Dns.DnContentPageDesign __BuildControldnPageDesign() {
            
            #line 7 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPageDesign();
            
            #line default
            #line hidden
            
            #line 68 "...\HtmlTextSourceData.aspx"
            this.dnPageDesign = @__ctrl;
            
            #line default
            #line hidden
            
            #line 68 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 68 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "dnPageDesign";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 72 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the text inside the web part link. Text is set twice and the second value, read
        /// from the page's local resources for the key dnWebPart.Text, is the one that is rendered.
        /// </summary>
        private System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            
            #line 3 "...\HtmlTextSourceData.aspx"
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 72 "...\HtmlTextSourceData.aspx"
            this.Localize2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 72 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "Localize2";
            
            #line default
            #line hidden
            
            #line 72 "...\HtmlTextSourceData.aspx"
            // This literal is replaced by the resource assignment below, so changing it here has
            // no visible effect unless that assignment is removed.
            @__ctrl.Text = "Úprava webpartu";
            
            #line default
            #line hidden
            
            #line 72 "...\HtmlTextSourceData.aspx"
            // GetLocalResourceObject looks up the key in the page's local resources for the
            // current UI culture, which InitializeCulture has already set by the time templates
            // are instantiated.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnWebPart.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 71 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the link to ContentPageDesign.aspx and nests the localized label inside it, so
        /// the link text follows the current culture.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnWebPart() {
            
            #line 3 "...\HtmlTextSourceData.aspx"
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line default
            #line hidden
            
            #line 71 "...\HtmlTextSourceData.aspx"
            this.dnWebPart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 71 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 71 "...\HtmlTextSourceData.aspx"
            // A relative href that resolves against this page's own location, which places
            // ContentPageDesign.aspx in the same folder as this page.
            @__ctrl.HRef = "ContentPageDesign.aspx";
            
            #line default
            #line hidden
            
            #line 71 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "dnWebPart";
            
            #line default
            #line hidden
            
            #line 72 "...\HtmlTextSourceData.aspx"
            // The label is built before the parser accessor is taken, but it becomes a child of
            // the anchor only when it is appended below.
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize2();
            
            #line default
            #line hidden
            
            #line 71 "...\HtmlTextSourceData.aspx"
            // Using the anchor's parser accessor makes the label render between the opening and
            // closing tags of the link.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 72 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 66 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Fills the template registered under "cpDn" with the content control, the design control,
        /// a literal that contains a "&gt;" character, and then the web part link, in that order.
        /// </summary>
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 67 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.__BuildControldnContentPage();
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 68 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2 = this.__BuildControldnPageDesign();
            
            #line default
            #line hidden
            
            #line 68 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 68 "...\HtmlTextSourceData.aspx"
            // This literal holds a ">" between the design control and the link, so it is rendered
            // as visible text right before the link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            
            #line default
            #line hidden
            
            #line 71 "...\HtmlTextSourceData.aspx"
            // The link is built last, so it renders after the ">" literal and completes that line
            // of output.
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.__BuildControldnWebPart();
            
            #line default
            #line hidden
            
            #line 71 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 72 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        #line 76 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the caption for the code field and marks it as mandatory. Its literal Text is
        /// replaced by the resource value for the key tCode.Text.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            
            #line 12 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // The constructor takes the string "og:TitleItem" here and in the other two caption
            // builders. The caption type's own code decides what that string does.
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 76 "...\HtmlTextSourceData.aspx"
            this.tCode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 76 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 76 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "tCode";
            
            #line default
            #line hidden
            
            #line 76 "...\HtmlTextSourceData.aspx"
            @__ctrl.Text = "Kód";
            
            #line default
            #line hidden
            
            #line 76 "...\HtmlTextSourceData.aspx"
            // Mandatory is set on both the caption and the Code input, so the label and the field
            // agree that a value is required.
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 76 "...\HtmlTextSourceData.aspx"
            // Runs after the literal assignment and replaces it, so the visible caption always
            // comes from the tCode.Text resource.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 78 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the input bound to the "Code" data field. The value is required and limited to
        /// 50 characters.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            
            #line 13 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line default
            #line hidden
            
            #line 78 "...\HtmlTextSourceData.aspx"
            this.Code = @__ctrl;
            
            #line default
            #line hidden
            
            #line 78 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 78 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "Code";
            
            #line default
            #line hidden
            
            #line 78 "...\HtmlTextSourceData.aspx"
            // DataField names the record column this input reads from and writes to. It must match
            // the column name exactly, or the value will not be loaded or saved.
            @__ctrl.DataField = "Code";
            
            #line default
            #line hidden
            
            #line 78 "...\HtmlTextSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 78 "...\HtmlTextSourceData.aspx"
            // Limits entries to 50 characters, so a longer code can't be typed into this input.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 82 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the caption for the optional title field. Its literal Text is replaced by the
        /// resource value for tTitle.Text.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTitle() {
            
            #line 12 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 82 "...\HtmlTextSourceData.aspx"
            this.tTitle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 82 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 82 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "tTitle";
            
            #line default
            #line hidden
            
            #line 82 "...\HtmlTextSourceData.aspx"
            @__ctrl.Text = "Nadpis";
            
            #line default
            #line hidden
            
            #line 82 "...\HtmlTextSourceData.aspx"
            // Set to false to match the cTitle input, so the title can be left empty.
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 82 "...\HtmlTextSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 84 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the optional input bound to the "Title" data field, with a limit of 150
        /// characters, three times the limit of the code field.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlcTitle() {
            
            #line 13 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line default
            #line hidden
            
            #line 84 "...\HtmlTextSourceData.aspx"
            this.cTitle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 84 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 84 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "cTitle";
            
            #line default
            #line hidden
            
            #line 84 "...\HtmlTextSourceData.aspx"
            // Binds to the "Title" column, which is a different column from the page's own Title
            // property that is set in __BuildControlTree.
            @__ctrl.DataField = "Title";
            
            #line default
            #line hidden
            
            #line 84 "...\HtmlTextSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 84 "...\HtmlTextSourceData.aspx"
            // Caps the title at 150 characters, against 50 for the code.
            @__ctrl.MaxLength = 150;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 88 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the caption for the HTML body. Unlike the other two captions, it never sets
        /// Mandatory, so that flag keeps the caption type's default.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltText() {
            
            #line 12 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 88 "...\HtmlTextSourceData.aspx"
            this.tText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 88 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 88 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "tText";
            
            #line default
            #line hidden
            
            #line 88 "...\HtmlTextSourceData.aspx"
            @__ctrl.Text = "Text";
            
            #line default
            #line hidden
            
            #line 88 "...\HtmlTextSourceData.aspx"
            // Replaces the literal "Text" caption with the tText.Text resource value for the
            // current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tText.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 91 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Creates the HTML editor bound to the "Text" data field. It sets no length limit and no
        /// Mandatory flag.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.HtmlTextItem __BuildControlText() {
            
            #line 17 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.HtmlTextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.HtmlTextItem();
            
            #line default
            #line hidden
            
            #line 91 "...\HtmlTextSourceData.aspx"
            this.Text = @__ctrl;
            
            #line default
            #line hidden
            
            #line 91 "...\HtmlTextSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 91 "...\HtmlTextSourceData.aspx"
            @__ctrl.ID = "Text";
            
            #line default
            #line hidden
            
            #line 91 "...\HtmlTextSourceData.aspx"
            @__ctrl.DataField = "Text";
            
            #line default
            #line hidden
            
            #line 91 "...\HtmlTextSourceData.aspx"
            // Sets the height of the editor to seven rows of text.
            @__ctrl.Rows = 7;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 74 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Fills the template registered under "cpC" with a full-width two-column table. The code
        /// and title rows each put a caption before a cell that holds the input. The text row puts
        /// its caption before an empty cell, and a last row spans both columns and holds the HTML
        /// editor.
        /// </summary>
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 75 "...\HtmlTextSourceData.aspx"
            // Literal markup and controls are appended in strict alternation, so each literal here
            // opens the row or cell that the next control fills. Reordering the calls would break
            // the table structure.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n    <table style=\"width: 100%\">\r\n        <tr" +
                    ">\r\n            "));
            
            #line default
            #line hidden
            
            #line 76 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltCode();
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 78 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.__BuildControlCode();
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            #line default
            #line hidden
            
            #line 82 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.__BuildControltTitle();
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 84 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.__BuildControlcTitle();
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            #line default
            #line hidden
            
            #line 88 "...\HtmlTextSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.__BuildControltText();
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            // Closes the text caption row with a non-breaking-space cell, then opens a row whose
            // single cell spans both columns, which gives the HTML editor the full table width.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n        <tr>\r\n            <td co" +
                    "lspan=\"2\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 91 "...\HtmlTextSourceData.aspx"
            // The editor is the last control in the table, and the literal after it closes the
            // cell, the row, the table and the div.
            Com.SelveDex.Common.Controls.Items.HtmlTextItem @__ctrl6 = this.__BuildControlText();
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n"));
            
            #line default
            #line hidden
        }
        
        #line 62 "...\HtmlTextSourceData.aspx"
        /// <summary>
        /// Sets the page-level settings, applies the culture and registers the three content
        /// templates. Only whitespace literals are added to the page itself, and the final step
        /// sets the localized page title.
        /// </summary>
        private void __BuildControlTree(htmltextsourcedata_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 2 "...\HtmlTextSourceData.aspx"
            // This title is replaced at the end of this method by the pageTitle.Title resource
            // value.
            @__ctrl.Title = "Úprava webpartu Html text";
            
            #line default
            #line hidden
            
            #line 2 "...\HtmlTextSourceData.aspx"
            // Setting the master page here, during FrameworkInitialize, happens before PreInit
            // ends, which is the latest point at which ASP.NET accepts a MasterPageFile change.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 5 "...\HtmlTextSourceData.aspx"
            // Sets the page theme while it can still be changed, before the PreInit stage ends.
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            // Sets the request culture before any resource lookup, so the title lookup at the end
            // of this method and the later template lookups read the right culture's resources.
            this.InitializeCulture();
            
            #line 63 "...\HtmlTextSourceData.aspx"
            // Only stores a builder for this template. __BuildControlContent4 runs when the master
            // page instantiates the "cpTb" placeholder, so the button fields stay null until then.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            
            #line default
            #line hidden
            
            #line 67 "...\HtmlTextSourceData.aspx"
            // Registers the "cpDn" template. The master page must contain a placeholder with this
            // ID for the template to be used.
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 75 "...\HtmlTextSourceData.aspx"
            // Registers the "cpC" template that contains the edit form, which also defers the
            // creation of the form fields until it is instantiated.
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            
            #line default
            #line hidden
            
            #line 94 "...\HtmlTextSourceData.aspx"
            // Whitespace from the page source outside the content blocks is added as literal
            // controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 94 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 94 "...\HtmlTextSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 7 "...\HtmlTextSourceData.aspx"
            // Runs after InitializeCulture, so the page title is read from the pageTitle.Title
            // resource for the current culture and replaces the literal title set above.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Static flag shared by all instances of this page type, used so that the dependency list
        /// is built only once.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Cached, wrapped form of the dependency list, built once and then added to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path on every instance, but builds the three-entry dependency
        /// list (this page, the scripts-and-styles control and the master page) only on the first
        /// construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public htmltextsourcedata_aspx() {
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/HtmlTextSourceData.aspx";
            // Because the flag is static and is set only after the array has been wrapped, every
            // later instance skips this block and reuses the cached value.
            if ((global::ASP.htmltextsourcedata_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/HtmlTextSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // GetWrappedFileDependencies converts the virtual paths into the form that
                // AddWrappedFileDependencies expects, so the conversion runs once instead of once
                // per request.
                global::ASP.htmltextsourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.htmltextsourcedata_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Runs when the page object is initialized: the base setup runs first, then the whole
        /// control tree is built, and then the cached file dependencies are attached to this
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control tree must be built after base.FrameworkInitialize, because the settings
            // made in __BuildControlTree, such as the master page and theme, depend on the base
            // page's initial state.
            this.__BuildControlTree(this);
            // Adds the dependency list cached by the constructor to this instance, so each
            // instance carries the same three files.
            this.AddWrappedFileDependencies(global::ASP.htmltextsourcedata_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 323040388;
        }
        
        /// <summary>
        /// Passes the request to the base page, which runs the full page lifecycle, including the
        /// FrameworkInitialize override above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
