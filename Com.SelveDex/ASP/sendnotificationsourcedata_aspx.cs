/*
 * Defines two page classes. Each builds a fixed control tree on top of a base page class and fits
 * it into the ~/Site.Master layout. For each page, the constructor fills static fields once per
 * type with the files the page depends on. FrameworkInitialize then runs the base setup, builds
 * the tree and attaches those dependencies. The tree builder registers one template method per
 * master placeholder, and the framework calls these later to fill the placeholders. The first page
 * has a toolbar, a navigation header and a six-field form, while the second places a header user
 * control and a link and leaves its other placeholders holding only line breaks.
 */
namespace ASP {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Web.Services;
    using System.Web.Services.Discovery;
    using System.Data.SqlClient;
    using Com.SelveDex;
    using Com.SelveDex.Controls;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common;
    
    
    /// <summary>
    /// Page type for ~/SendNotificationSourceData.aspx. Its behaviour and its control fields come
    /// from Com.SelveDex.SendNotificationSourceData, and this class only builds the control tree
    /// that fills those fields. Implementing IRequiresSessionState gives its requests read/write
    /// session access.
    /// </summary>
    public class sendnotificationsourcedata_aspx : Com.SelveDex.SendNotificationSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type. It stays false until the
        /// first constructed instance has built the dependency list, after which all later
        /// constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that GetWrappedFileDependencies produces in the first
        /// constructor. FrameworkInitialize attaches this same object on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Every instance gets the app-relative path of its page. Only while __initialized is false
        /// does it build the list of files whose change affects this page: the page itself,
        /// ScriptsAndStyles.ascx and Site.Master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public sendnotificationsourcedata_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SendNotificationSourceData.aspx";
            if ((sendnotificationsourcedata_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/SendNotificationSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The list is wrapped before the flag is set, so an instance that sees the flag as
                // true also finds __fileDependencies filled.
                sendnotificationsourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                sendnotificationsourcedata_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the current request's profile by casting Context.Profile directly
        /// to DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object typed as global_asax through a direct cast, so
        /// its members can be used without a cast at each call site.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the back-to-list button and gives it this page as its template control. It
        /// stores the button in the inherited backToListButton field before returning it, so the
        /// base page's code can reach the same instance that the placeholder holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button and stores it in the inherited saveButton field. Its Click event
        /// is wired to bSave_Click, so saving happens only in that handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // bSave_Click is removed before it is added, so the handler is attached exactly once
            // and a single click runs it once.
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder with the back-to-list button and then the save button, each
        /// preceded by whitespace. AddParsedSubObject appends children in call order, so swapping
        /// these calls swaps the buttons on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates dnContentPage with both ShowSeznam and ShowDetail switched on and keeps it in
        /// the inherited dnContentPage field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPage();
            this.dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the dnPageDesign control with no properties beyond its ID and template control,
        /// and keeps it in the inherited field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnContentPageDesign @__BuildControldnPageDesign() {
            Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPageDesign();
            this.dnPageDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPageDesign";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text for the dnWebPart link. Unlike the other builders in this class, it does
        /// not set TemplateControl on the control it returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            // This literal is overwritten on the next line by the local resource dnWebPart.Text.
            // Convert.ToString turns a null object into an empty string, so a null lookup gives an
            // empty label rather than this literal.
            @__ctrl.Text = "Úprava webpartu";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnWebPart.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an anchor to ContentPageDesign.aspx whose only child is the localized text from
        /// Localize2. The visible link text therefore always comes from resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnWebPart() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnWebPart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ContentPageDesign.aspx";
            @__ctrl.ID = "dnWebPart";
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn placeholder in this order: dnContentPage, dnPageDesign, a literal holding
        /// '&gt;', then the dnWebPart link. The link is therefore rendered after a '&gt;' separator
        /// that follows the two controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.@__BuildControldnContentPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2 = this.@__BuildControldnPageDesign();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.@__BuildControldnWebPart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Label for the Code input, marked Mandatory to match the input. As with every label in
        /// this form, the literal Text is replaced by its local resource, and a null lookup leaves
        /// it empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text input bound to the data column Code. It is marked Mandatory and limited to 50
        /// characters, the strictest length of the form's inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.Mandatory = true;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the title input. Mandatory is set to false explicitly, matching the optional
        /// cTitle input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTitle() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitle";
            @__ctrl.Text = "Nadpis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional text input bound to the Title column and limited to 150 characters. It is the
        /// only input in this form whose ID (cTitle) differs from its DataField, so code must use
        /// cTitle to reach it and Title to reach its data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlcTitle() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.cTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cTitle";
            @__ctrl.DataField = "Title";
            @__ctrl.Mandatory = false;
            @__ctrl.MaxLength = 150;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the distribution group drop-down. Mandatory is not set here, so it keeps the
        /// control's own default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDistibutionGroupId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDistibutionGroupId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tDistibutionGroupId";
            @__ctrl.Text = "Distribuční skupina";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDistibutionGroupId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to the DistibutionGroupId column, with the name spelled as it stands. No
        /// items are added here, and neither Mandatory nor a length limit is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDistibutionGroupId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DistibutionGroupId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DistibutionGroupId";
            @__ctrl.DataField = "DistibutionGroupId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the recipient list. Its literal text is replaced by the tRecipientEmails.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltRecipientEmails() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRecipientEmails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tRecipientEmails";
            @__ctrl.Text = "Seznam příjemců";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRecipientEmails.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single text input bound to RecipientEmails. The whole recipient list is one value of at
        /// most 500 characters, not one field per address.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlRecipientEmails() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.RecipientEmails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RecipientEmails";
            @__ctrl.DataField = "RecipientEmails";
            @__ctrl.MaxLength = 500;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the subject input, localized from tSubject.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltSubject() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSubject = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tSubject";
            @__ctrl.Text = "Předmět";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSubject.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text input bound to Subject and limited to 500 characters, the same cap as the recipient
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlSubject() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Subject = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Subject";
            @__ctrl.DataField = "Subject";
            @__ctrl.MaxLength = 500;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the message body, localized from tBody.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltBody() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tBody = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tBody";
            @__ctrl.Text = "Tělo zprávy";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tBody.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Input bound to Body with 10 rows. Unlike the other text inputs it has no MaxLength set
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlBody() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Body = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Body";
            @__ctrl.DataField = "Body";
            @__ctrl.Rows = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC placeholder with a form: a table inside div.block with six rows in this
        /// order: Code, Title, distribution group, recipient emails, subject and body. In each row
        /// the label control sits directly inside the &lt;tr&gt;, and only the input is wrapped in
        /// a &lt;td&gt; by the surrounding literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal opens the div, the table and the first row. The final literal of this
            // method closes them, so adding or removing a row must keep the <tr> and <td> tags
            // balanced across the literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlcTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltDistibutionGroupId();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl6 = this.@__BuildControlDistibutionGroupId();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7 = this.@__BuildControltRecipientEmails();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl8 = this.@__BuildControlRecipientEmails();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9 = this.@__BuildControltSubject();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl10 = this.@__BuildControlSubject();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11 = this.@__BuildControltBody();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl12 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets page-level properties, prepares the culture, and registers one template per master
        /// placeholder: cpTb, cpDn and cpC. Registration only records the builders. The master page
        /// decides where the templates appear, and the framework calls them when the placeholders
        /// are filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(sendnotificationsourcedata_aspx @__ctrl) {
            // This literal title is temporary. The last step of this method replaces it with the
            // pageTitle.Title resource.
            @__ctrl.Title = "Úprava webpartu Odeslání upozornění";
            @__ctrl.HelpPageUrl = "SendNotificationSourceData";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // The culture is set up before the resource lookup at the end of this method, so the
            // page title is read in the culture chosen for this request.
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            // Only line-break literals are added directly to the page. With a master page set,
            // visible content has to live in the registered templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the literal title. Because Convert.ToString maps null to an empty string, a
            // missing pageTitle.Title value gives an empty title, not the literal.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds this page's tree, then attaches the file
        /// dependencies that the constructor prepared. The constructor always runs before this
        /// method, so __fileDependencies is already set when it is read here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(sendnotificationsourcedata_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type, so it is the same for every instance and every
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -971501004;
        }
        
        /// <summary>
        /// Passes the request straight to the base page's processing, which runs the page
        /// lifecycle, including the base class's event handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace ASP {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Web.Services;
    using System.Web.Services.Discovery;
    using System.Data.SqlClient;
    using Com.SelveDex;
    using Com.SelveDex.Controls;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common;
    
    
    /// <summary>
    /// Page type for ~/DataFilterDetail.aspx, built on Com.SelveDex.DataFilterDetail. Its control
    /// tree fills only the cpDn placeholder with real content.
    /// </summary>
    public class datafilterdetail_aspx : Com.SelveDex.DataFilterDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        /// <summary>
        /// Static store for the page's string resource, read once by ReadStringResource in the
        /// first constructor. FrameworkInitialize passes it to each instance.
        /// </summary>
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Reads the string resource and builds the dependency list only when __initialized is
        /// false. The list has four entries: the page, ScriptsAndStyles.ascx, Site.Master and the
        /// DnsAllObjectUC.ascx user control used in its header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public datafilterdetail_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DataFilterDetail.aspx";
            if ((datafilterdetail_aspx.@__initialized == false)) {
                datafilterdetail_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/DataFilterDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                dependencies[3] = "~/Controls/Dns/DnsAllObjectUC.ascx";
                // Both static values are filled before the flag is set, so later instances skip
                // straight past this block and reuse them.
                datafilterdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                datafilterdetail_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the dnAll user control and stores it in the inherited dnAll field. Unlike the
        /// plain controls, it is set up with InitializeAsUserControl(this.Page) instead of a
        /// TemplateControl assignment, which ties it to this page as its owner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_dns_dnsallobjectuc_ascx @__BuildControldnAll() {
            controls_dns_dnsallobjectuc_ascx @__ctrl;
            @__ctrl = new controls_dns_dnsallobjectuc_ascx();
            this.dnAll = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dnAll";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text for dnRef. It has no ID and no field, and its text is a fixed literal not read
        /// from resources, so it reads the same in every culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Detail filtru";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an anchor to DataFilters.aspx with that fixed text as its only child, and keeps
        /// it in the inherited dnRef field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnRef() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "DataFilters.aspx";
            @__ctrl.ID = "dnRef";
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpDn with the dnAll user control, then a literal holding '&gt;', then the dnRef
        /// link, so the link to DataFilters.aspx follows a '&gt;' separator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            controls_dns_dnsallobjectuc_ascx @__ctrl1 = this.@__BuildControldnAll();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnRef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Fills cpF with only a line break, so that placeholder shows no controls on this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Fills cpC with only a line break, so this page places nothing in that placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Fills cpTb with only a line break, so this page has no toolbar buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the page title, help key, master page and theme, prepares the culture, and
        /// registers templates for four placeholders: cpDn, cpF, cpC and cpTb. Unlike the first
        /// page, the literal Title is not replaced by a resource afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(datafilterdetail_aspx @__ctrl) {
            @__ctrl.Title = "Detail filtru";
            @__ctrl.HelpPageUrl = "DataFilterDetail";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Gives this instance the string resource read in the constructor before building the
        /// tree, then builds the tree and attaches the shared file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(datafilterdetail_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(datafilterdetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type that is the same for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -495429293;
        }
        
        /// <summary>
        /// Passes the request to the base page's processing, which runs the full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
