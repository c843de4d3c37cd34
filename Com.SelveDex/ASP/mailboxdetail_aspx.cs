/*
 * Builds the ASP.NET page that edits a single mailbox record. The control tree lives inside the
 * master page named in the file dependencies. The constructor does one-time static setup, and
 * FrameworkInitialize then builds the whole tree in a single pass. Four content templates fill the
 * master's placeholders: toolbar buttons, two navigation controls, and an EntityForm. The
 * EntityForm holds three GroupItem sections of labelled input items and an audit item. The
 * builders assign each control to a field inherited from MailboxDetail and wire the form and
 * dropdown events to handlers in that base class, so the code-behind sees these very instances.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Controls.Buttons;
    
    /// <summary>
    /// The page type that serves requests for the mailbox detail URL. It derives from
    /// MailboxDetail, which holds the control fields and event handlers used below.
    /// IRequiresSessionState gives the request read-write session state, and IHttpHandler lets the
    /// runtime hand the request straight to ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mailboxdetail_aspx : global::Com.SelveDex.MailboxDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true after the first instance finishes the static setup in the constructor. It is
        /// shared by every instance of this page in the application domain, so later constructions
        /// skip the resource read and dependency wrapping.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the string resource read once by the first constructed instance.
        /// FrameworkInitialize passes it to each instance through SetStringResourcePointer, so
        /// every request uses the same object instead of reading it again.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the three file dependencies listed in the constructor. It is
        /// built once and added to every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance, then performs the shared static
        /// setup only while the initialized flag is still false. That setup reads the string
        /// resource and wraps the file dependency list. The flag is set last, so an instance that
        /// fails partway leaves setup to be attempted again by the next construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mailboxdetail_aspx() {
            string[] dependencies;
            // The app-relative path has to be set before the static setup below, because the
            // resource read and later relative URL resolution work against this page's virtual
            // path.
            this.AppRelativeVirtualPath = "~/MailboxDetail.aspx";
            // The static fields are filled only on this first pass, which is why
            // FrameworkInitialize can use them on every later request without checking them.
            if ((global::ASP.mailboxdetail_aspx.@__initialized == false)) {
                // Reads the string resource once and keeps it in the shared static, to be handed
                // to each instance during FrameworkInitialize.
                global::ASP.mailboxdetail_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page's own markup, the ScriptsAndStyles user control and the
                // Site.Master master page. Any file the page comes to depend on, such as a new
                // user control or a different master, belongs in this array, with its size
                // adjusted to match.
                dependencies = new string[3];
                dependencies[0] = "~/MailboxDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // Wraps the path list into the form that AddWrappedFileDependencies takes. Each
                // instance then registers the same dependency object rather than rebuilding it per
                // request.
                global::ASP.mailboxdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics are assigned, so a true flag means both the string
                // resource and the dependency object are present.
                global::ASP.mailboxdetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile by casting Context.Profile to
        /// DefaultProfile. If the configured profile is of another type, the cast throws
        /// InvalidCastException when this property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object by casting Context.ApplicationInstance to
        /// the global_asax type. A mismatch throws InvalidCastException when the property is read.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the back-to-list toolbar button and stores it in the inherited backToListButton
        /// field. Setting TemplateControl to this page makes relative URLs on the button resolve
        /// against this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            // The relative link points at the mailbox list page, the same target the save and
            // delete buttons use for NavigateBackUrl.
            @__ctrl.NavigateUrl = "Mailboxes.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "new" toolbar button, stores it in the inherited newButton field, and points
        /// it back at this same detail page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "MailboxDetail.aspx";
            // AddIdToUrl is turned off so the link opens this page without appending the current
            // record's id, unlike a plain link to the record being shown.
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button and stores it in the inherited saveButton field. NavigateBackUrl
        /// gives the list page as the button's return target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "Mailboxes.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delete button and stores it in the inherited deleteButton field, with the
        /// same list page as its NavigateBackUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton() {
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "Mailboxes.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "cpTb" content template with the four toolbar buttons in this order: back to
        /// list, new, save, delete. The LiteralControl whitespace between them keeps the rendered
        /// markup spaced like the page source. Moving a builder call here changes the order the
        /// buttons render in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(backToListButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton1 = this.@__BuildControlnewButton();
            @__parser.AddParsedSubObject(newButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton1 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(saveButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton1 = this.@__BuildControldeleteButton();
            @__parser.AddParsedSubObject(deleteButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the DnMailbox control, stores it in the inherited dnMailbox field, and sets
        /// TemplateControl so its relative paths resolve against this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnMailbox @__BuildControldnMailbox() {
            global::Com.SelveDex.Controls.Dns.DnMailbox @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnMailbox();
            this.dnMailbox = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnMailbox";
            // ShowSeznam and ShowDetail are both turned on here; their meaning lies in DnMailbox,
            // not in this file.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "cpDn" content template with the single DnMailbox control, wrapped in
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnMailbox dnMailbox1 = this.@__BuildControldnMailbox();
            @__parser.AddParsedSubObject(dnMailbox1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the object reference button, stores it in the inherited tbObjRef field, and sets
        /// its ObjectType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__BuildControltbObjRef() {
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            // ObjectType is fixed to the Mailbox member of AllObjectType, which ties this button
            // to mailbox objects whatever record the page shows.
            @__ctrl.ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.Mailbox;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "cpQn" content template with the single object reference button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton tbObjRef1 = this.@__BuildControltbObjRef();
            @__parser.AddParsedSubObject(tbObjRef1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the caption for the Code field. Every caption builder on this page follows the
        /// same pattern: construct a TitleItem with the tag string, assign the inherited field, set
        /// ID, literal Text and Mandatory, then replace Text with a local resource value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // The TitleItem constructor receives the tag string as written in the page markup.
            // Every caption builder passes the same string.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            // The literal Text above is overwritten here with the culture-specific local resource
            // "tCode.Text". The visible caption therefore comes from the resource entry, and it is
            // the entry that must change to alter the label.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Code input. DataField carries the field name "Code", the same as the control
        /// ID, and the item is marked mandatory to match its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            // Code is limited to 50 characters. The Name, Email, login and folder fields below use
            // the same limit, while Url allows 200.
            @__ctrl.MaxLength = ((int)(50));
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image inside the code-change link. It has no border and uses the relative
        /// Images/edit.png source, which resolves against the page path set in the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlcodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "codeChangeImg";
            @__ctrl.Alt = "Změna kódu";
            // As with the captions, the literal Alt text is replaced by the local resource
            // "codeChangeImg.alt" for the current culture.
            @__ctrl.Alt = global::System.Convert.ToString(this.GetLocalResourceObject("codeChangeImg.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the code-change anchor and adds the edit image as its only child. No href is set
        /// here, so any link target or click behaviour has to be supplied by other code on this
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlcodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            global::System.Web.UI.HtmlControls.HtmlImage codeChangeImg1 = this.@__BuildControlcodeChangeImg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(codeChangeImg1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the table cell that sits beside the Code input and holds the code-change anchor.
        /// Because it is a server-side HtmlTableCell with an ID, other code can reach the cell as
        /// the inherited tdCode field, for example to hide it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            // The class attribute is added before the ID and the child anchor; it sets the CSS
            // class the cell renders with.
            @__ctrl.Attributes.Add("class", "r25");
            @__ctrl.ID = "tdCode";
            global::System.Web.UI.HtmlControls.HtmlAnchor codeChange1 = this.@__BuildControlcodeChange();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(codeChange1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory caption for Name, with its text taken from the "tName.Text" local
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tName = @__ctrl;
            @__ctrl.ID = "tName";
            @__ctrl.Text = "Název";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory Name input. It is bound through the "Name" DataField and limited to
        /// 50 characters, like Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlName() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Name = @__ctrl;
            @__ctrl.ID = "Name";
            @__ctrl.DataField = "Name";
            @__ctrl.MaxLength = ((int)(50));
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the Enabled checkbox. Unlike the other captions it never sets
        /// Mandatory, so it keeps whatever default TitleItem has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEnabled() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnabled = @__ctrl;
            @__ctrl.ID = "tEnabled";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Enabled checkbox item. It carries only an ID and the "Enabled" DataField,
        /// with no mandatory flag or other setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlEnabled() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Enabled = @__ctrl;
            @__ctrl.ID = "Enabled";
            @__ctrl.DataField = "Enabled";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for Description, with its text from the "tDescription.Text"
        /// local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Popis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional Description input. It sets no MaxLength, unlike the other text items
        /// here, and uses Rows = 5 for a multi-line box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlDescription() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            @__ctrl.DataField = "Description";
            @__ctrl.Mandatory = false;
            @__ctrl.Rows = 5;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first section, holding the Code, Name, Enabled and Description rows. Each row
        /// is a TitleItem caption followed by its input, and the raw table markup goes in between
        /// as LiteralControls. The Title literal is replaced at the end by the "GroupItem1.Title"
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            // The theme's stylesheet skin is applied before any property is set, so the ID and
            // Title assigned below take precedence over values coming from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Základní vlastnosti";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening <tr> goes in as literal text before the caption. The GroupItem therefore
            // has to render its children inside a table, with each caption supplying that row's
            // first cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tCode1 = this.@__BuildControltCode();
            @__parser.AddParsedSubObject(tCode1);
            // The Code row nests a second table, so the Code input and the tdCode cell with its
            // edit link sit side by side in one cell of the outer row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    <table class=\"item\">\r\n                        <tr>\r\n                            <td>"));
            global::Com.SelveDex.Common.Controls.Items.TextItem Code1 = this.@__BuildControlCode();
            @__parser.AddParsedSubObject(Code1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell tdCode1 = this.@__BuildControltdCode();
            @__parser.AddParsedSubObject(tdCode1);
            // This literal closes the nested table, its cell and the Code row, then opens the Name
            // row. When rows are added or removed, these strings must stay balanced tag for tag.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tName1 = this.@__BuildControltName();
            @__parser.AddParsedSubObject(tName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem Name1 = this.@__BuildControlName();
            @__parser.AddParsedSubObject(Name1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled1 = this.@__BuildControltEnabled();
            @__parser.AddParsedSubObject(tEnabled1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled1 = this.@__BuildControlEnabled();
            @__parser.AddParsedSubObject(Enabled1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription1 = this.@__BuildControltDescription();
            @__parser.AddParsedSubObject(tDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem Description1 = this.@__BuildControlDescription();
            @__parser.AddParsedSubObject(Description1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            // The Title is replaced last, after all children are added. This keeps the
            // skin-then-properties order above and takes the visible section heading from the
            // resource.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory Url caption, with its text from the "tUrl.Text" resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltUrl() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tUrl = @__ctrl;
            @__ctrl.ID = "tUrl";
            @__ctrl.Text = "Url";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tUrl.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory Url input, bound through the "Url" DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlUrl() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Url = @__ctrl;
            @__ctrl.ID = "Url";
            @__ctrl.DataField = "Url";
            // Url accepts up to 200 characters, four times the 50 allowed for the other text items
            // on this page.
            @__ctrl.MaxLength = ((int)(200));
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory Email caption, with its text from the "tEmail.Text" resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEmail() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEmail = @__ctrl;
            @__ctrl.ID = "tEmail";
            @__ctrl.Text = "Email";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEmail.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory Email input, bound through "Email" and limited to 50 characters.
        /// This item sets no format check of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlEmail() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Email = @__ctrl;
            @__ctrl.ID = "Email";
            @__ctrl.DataField = "Email";
            @__ctrl.MaxLength = ((int)(50));
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the login domain field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltLoginDomain() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLoginDomain = @__ctrl;
            @__ctrl.ID = "tLoginDomain";
            @__ctrl.Text = "Doména";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tLoginDomain.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional LoginDomain input, bound through "LoginDomain" and limited to 50
        /// characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlLoginDomain() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.LoginDomain = @__ctrl;
            @__ctrl.ID = "LoginDomain";
            @__ctrl.DataField = "LoginDomain";
            @__ctrl.MaxLength = ((int)(50));
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the login account name field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltLoginUserName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLoginUserName = @__ctrl;
            @__ctrl.ID = "tLoginUserName";
            @__ctrl.Text = "Účet";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tLoginUserName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional LoginUserName input, bound through "LoginUserName" and limited to 50
        /// characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlLoginUserName() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.LoginUserName = @__ctrl;
            @__ctrl.ID = "LoginUserName";
            @__ctrl.DataField = "LoginUserName";
            @__ctrl.MaxLength = ((int)(50));
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the login password field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltLoginPassword() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLoginPassword = @__ctrl;
            @__ctrl.ID = "tLoginPassword";
            @__ctrl.Text = "Heslo";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tLoginPassword.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional LoginPassword input, bound through "LoginPassword" with a
        /// 50-character limit. It is a plain TextItem with no other setting here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlLoginPassword() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.LoginPassword = @__ctrl;
            @__ctrl.ID = "LoginPassword";
            @__ctrl.DataField = "LoginPassword";
            @__ctrl.MaxLength = ((int)(50));
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory caption for the choice of what happens to a message after it is
        /// read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltOperationAfter() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tOperationAfter = @__ctrl;
            @__ctrl.ID = "tOperationAfter";
            @__ctrl.Text = "Operace po načtení emailu";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tOperationAfter.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory OperationAfter dropdown, bound through "OperationAfter". No items
        /// are added here, so its choices must be filled in elsewhere before the user can pick one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlOperationAfter() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.OperationAfter = @__ctrl;
            @__ctrl.ID = "OperationAfter";
            @__ctrl.DataField = "OperationAfter";
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the target folder name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltMoveFolderName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tMoveFolderName = @__ctrl;
            @__ctrl.ID = "tMoveFolderName";
            @__ctrl.Text = "Cílová složka pro přesun emailu";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tMoveFolderName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional MoveFolderName input, bound through "MoveFolderName" and limited to
        /// 50 characters. Nothing here links whether it is required to the OperationAfter choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlMoveFolderName() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.MoveFolderName = @__ctrl;
            @__ctrl.ID = "MoveFolderName";
            @__ctrl.DataField = "MoveFolderName";
            @__ctrl.MaxLength = ((int)(50));
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the per-batch message limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltReadMaxEmailsInBatch() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tReadMaxEmailsInBatch = @__ctrl;
            @__ctrl.ID = "tReadMaxEmailsInBatch";
            @__ctrl.Text = "Max. počet zprac. emailu v dávce";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tReadMaxEmailsInBatch.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional integer input for the batch limit, bound through
        /// "ReadMaxEmailsInBatch". Because it is not mandatory, the field may be left empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlReadMaxEmailsInBatch() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.ReadMaxEmailsInBatch = @__ctrl;
            @__ctrl.ID = "ReadMaxEmailsInBatch";
            @__ctrl.DataField = "ReadMaxEmailsInBatch";
            @__ctrl.Mandatory = false;
            // The item's range is bounded by MinValue 1 and MaxValue 1000. For example, 0 and 1001
            // fall outside it and 500 falls inside. The exact check and its inclusiveness belong
            // to IntegerItem.
            @__ctrl.MinValue = 1;
            @__ctrl.MaxValue = 1000;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third section, with the connection and mailbox-handling settings: Url, Email,
        /// login domain, account, password, after-read operation, move folder and batch limit, each
        /// as a caption plus input row. It applies the skin first, like GroupItem1, and takes its
        /// Title from the "GroupItem3.Title" resource at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem3() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem3";
            @__ctrl.Title = "Konfigurace Exchange";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tUrl1 = this.@__BuildControltUrl();
            @__parser.AddParsedSubObject(tUrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem Url1 = this.@__BuildControlUrl();
            @__parser.AddParsedSubObject(Url1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tEmail1 = this.@__BuildControltEmail();
            @__parser.AddParsedSubObject(tEmail1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem Email1 = this.@__BuildControlEmail();
            @__parser.AddParsedSubObject(Email1);
            // This literal carries an empty line inside the markup between the Email and
            // LoginDomain rows. It affects only whitespace in the output, not the table structure.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tLoginDomain1 = this.@__BuildControltLoginDomain();
            @__parser.AddParsedSubObject(tLoginDomain1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem LoginDomain1 = this.@__BuildControlLoginDomain();
            @__parser.AddParsedSubObject(LoginDomain1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tLoginUserName1 = this.@__BuildControltLoginUserName();
            @__parser.AddParsedSubObject(tLoginUserName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem LoginUserName1 = this.@__BuildControlLoginUserName();
            @__parser.AddParsedSubObject(LoginUserName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tLoginPassword1 = this.@__BuildControltLoginPassword();
            @__parser.AddParsedSubObject(tLoginPassword1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem LoginPassword1 = this.@__BuildControlLoginPassword();
            @__parser.AddParsedSubObject(LoginPassword1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tOperationAfter1 = this.@__BuildControltOperationAfter();
            @__parser.AddParsedSubObject(tOperationAfter1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem OperationAfter1 = this.@__BuildControlOperationAfter();
            @__parser.AddParsedSubObject(OperationAfter1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tMoveFolderName1 = this.@__BuildControltMoveFolderName();
            @__parser.AddParsedSubObject(tMoveFolderName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem MoveFolderName1 = this.@__BuildControlMoveFolderName();
            @__parser.AddParsedSubObject(MoveFolderName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tReadMaxEmailsInBatch1 = this.@__BuildControltReadMaxEmailsInBatch();
            @__parser.AddParsedSubObject(tReadMaxEmailsInBatch1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem ReadMaxEmailsInBatch1 = this.@__BuildControlReadMaxEmailsInBatch();
            @__parser.AddParsedSubObject(ReadMaxEmailsInBatch1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            // Replaces the literal section heading with the localized resource value after all
            // rows are in place.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem3.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory caption for the Model dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltModelName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelName = @__ctrl;
            @__ctrl.ID = "tModelName";
            @__ctrl.Text = "Model";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tModelName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Model dropdown. Unlike the other dropdowns here it sets no DataField, so its
        /// value is not carried under a field name the way the bound items are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            // AutoPostBack makes a change of selection post the page back at once.
            // ModelId_SelectedIndexChanged in the base class then runs on the server.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Mandatory = true;
            // The handler is removed before it is added, so this control has exactly one
            // subscription of ModelId_SelectedIndexChanged however the builder is reached.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory caption for the class dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassDefId = @__ctrl;
            @__ctrl.ID = "tClassDefId";
            @__ctrl.Text = "Třída";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the class dropdown, bound through "ClassDefId" and mandatory. Like ModelId it
        /// posts back on every change of selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassDefId = @__ctrl;
            @__ctrl.ID = "ClassDefId";
            @__ctrl.DataField = "ClassDefId";
            // With AutoPostBack on, each change runs ClassDefId_SelectedIndexChanged in the base
            // class during the postback. The column dropdowns below have no items set here, so any
            // per-class contents for them must come from code outside this file.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Mandatory = true;
            // The same remove-then-add pairing as for ModelId keeps a single subscription of
            // ClassDefId_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the subject column choice. The seven column captions from here to
        /// the attachments follow one pattern: optional, with their text from the matching resource
        /// key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnIdSubject() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIdSubject = @__ctrl;
            @__ctrl.ID = "tColumnIdSubject";
            @__ctrl.Text = "Sloupec pro předmět";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnIdSubject.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional subject column dropdown, bound through "ColumnIdSubject". The six
        /// column dropdowns that follow share this exact shape: ID equals DataField, not mandatory,
        /// and no items or postback set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnIdSubject() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIdSubject = @__ctrl;
            @__ctrl.ID = "ColumnIdSubject";
            @__ctrl.DataField = "ColumnIdSubject";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the message body column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnIdBody() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIdBody = @__ctrl;
            @__ctrl.ID = "tColumnIdBody";
            @__ctrl.Text = "Sloupec pro zprávu";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnIdBody.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional body column dropdown, bound through "ColumnIdBody".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnIdBody() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIdBody = @__ctrl;
            @__ctrl.ID = "ColumnIdBody";
            @__ctrl.DataField = "ColumnIdBody";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the received-date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnIdDateReceived() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIdDateReceived = @__ctrl;
            @__ctrl.ID = "tColumnIdDateReceived";
            @__ctrl.Text = "Sloupec pro datum přijetí";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnIdDateReceived.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional received-date column dropdown, bound through "ColumnIdDateReceived".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnIdDateReceived() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIdDateReceived = @__ctrl;
            @__ctrl.ID = "ColumnIdDateReceived";
            @__ctrl.DataField = "ColumnIdDateReceived";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the priority column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnIdPriority() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIdPriority = @__ctrl;
            @__ctrl.ID = "tColumnIdPriority";
            @__ctrl.Text = "Sloupec pro prioritu";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnIdPriority.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional priority column dropdown, bound through "ColumnIdPriority".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnIdPriority() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIdPriority = @__ctrl;
            @__ctrl.ID = "ColumnIdPriority";
            @__ctrl.DataField = "ColumnIdPriority";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the sender column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnIdFrom() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIdFrom = @__ctrl;
            @__ctrl.ID = "tColumnIdFrom";
            @__ctrl.Text = "Sloupec pro od koho";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnIdFrom.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional sender column dropdown, bound through "ColumnIdFrom".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnIdFrom() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIdFrom = @__ctrl;
            @__ctrl.ID = "ColumnIdFrom";
            @__ctrl.DataField = "ColumnIdFrom";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the recipient column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnIdTo() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIdTo = @__ctrl;
            @__ctrl.ID = "tColumnIdTo";
            @__ctrl.Text = "Sloupec pro komu";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnIdTo.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional recipient column dropdown, bound through "ColumnIdTo".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnIdTo() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIdTo = @__ctrl;
            @__ctrl.ID = "ColumnIdTo";
            @__ctrl.DataField = "ColumnIdTo";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the copy-recipient column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnIdCC() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIdCC = @__ctrl;
            @__ctrl.ID = "tColumnIdCC";
            @__ctrl.Text = "Sloupec pro CC";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnIdCC.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional CC column dropdown, bound through "ColumnIdCC".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnIdCC() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIdCC = @__ctrl;
            @__ctrl.ID = "ColumnIdCC";
            @__ctrl.DataField = "ColumnIdCC";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the attachments column. The ID and resource key keep the
        /// spelling "Attachement", which must be used exactly when the resource entry is looked up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnIdAttachement() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIdAttachement = @__ctrl;
            @__ctrl.ID = "tColumnIdAttachement";
            @__ctrl.Text = "Sloupec pro přílohy";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnIdAttachement.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional attachments column dropdown. Its ID and DataField both use the
        /// "ColumnIdAttachement" spelling, so any renaming would have to change both together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnIdAttachement() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIdAttachement = @__ctrl;
            @__ctrl.ID = "ColumnIdAttachement";
            @__ctrl.DataField = "ColumnIdAttachement";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the optional caption for the script field, with its text from the "tScript.Text"
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltScript() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tScript = @__ctrl;
            @__ctrl.ID = "tScript";
            @__ctrl.Text = "Script";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tScript.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the script editor item, bound through "Script". It sets no Mandatory flag, so it
        /// keeps the ScriptItem default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.ScriptItem @__BuildControlScript() {
            global::Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ScriptItem();
            this.Script = @__ctrl;
            @__ctrl.ID = "Script";
            @__ctrl.DataField = "Script";
            // RootValue is set to a fixed string naming the script root for this item. How that
            // string is used is up to ScriptItem.
            @__ctrl.RootValue = "root-mailbox-script";
            // The editor height is fixed at 230; the integer cast only states the type the
            // property takes.
            @__ctrl.Height = ((int)(230));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second section, with the model and class dropdowns, the seven column mappings
        /// and the script editor. It is added to the form after GroupItem3, so it renders third
        /// despite its ID. Like the other sections, it applies the skin first and takes its heading
        /// from the "GroupItem2.Title" resource last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem2() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem2";
            @__ctrl.Title = "Zpracování ve třídě";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tModelName1 = this.@__BuildControltModelName();
            @__parser.AddParsedSubObject(tModelName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId1 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(ModelId1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tClassDefId1 = this.@__BuildControltClassDefId();
            @__parser.AddParsedSubObject(tClassDefId1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ClassDefId1 = this.@__BuildControlClassDefId();
            @__parser.AddParsedSubObject(ClassDefId1);
            // An empty markup line separates the model and class rows from the column mapping
            // rows. Like the one in GroupItem3, it affects only whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnIdSubject1 = this.@__BuildControltColumnIdSubject();
            @__parser.AddParsedSubObject(tColumnIdSubject1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIdSubject1 = this.@__BuildControlColumnIdSubject();
            @__parser.AddParsedSubObject(ColumnIdSubject1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnIdBody1 = this.@__BuildControltColumnIdBody();
            @__parser.AddParsedSubObject(tColumnIdBody1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIdBody1 = this.@__BuildControlColumnIdBody();
            @__parser.AddParsedSubObject(ColumnIdBody1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnIdDateReceived1 = this.@__BuildControltColumnIdDateReceived();
            @__parser.AddParsedSubObject(tColumnIdDateReceived1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIdDateReceived1 = this.@__BuildControlColumnIdDateReceived();
            @__parser.AddParsedSubObject(ColumnIdDateReceived1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnIdPriority1 = this.@__BuildControltColumnIdPriority();
            @__parser.AddParsedSubObject(tColumnIdPriority1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIdPriority1 = this.@__BuildControlColumnIdPriority();
            @__parser.AddParsedSubObject(ColumnIdPriority1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnIdFrom1 = this.@__BuildControltColumnIdFrom();
            @__parser.AddParsedSubObject(tColumnIdFrom1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIdFrom1 = this.@__BuildControlColumnIdFrom();
            @__parser.AddParsedSubObject(ColumnIdFrom1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnIdTo1 = this.@__BuildControltColumnIdTo();
            @__parser.AddParsedSubObject(tColumnIdTo1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIdTo1 = this.@__BuildControlColumnIdTo();
            @__parser.AddParsedSubObject(ColumnIdTo1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnIdCC1 = this.@__BuildControltColumnIdCC();
            @__parser.AddParsedSubObject(tColumnIdCC1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIdCC1 = this.@__BuildControlColumnIdCC();
            @__parser.AddParsedSubObject(ColumnIdCC1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tColumnIdAttachement1 = this.@__BuildControltColumnIdAttachement();
            @__parser.AddParsedSubObject(tColumnIdAttachement1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ColumnIdAttachement1 = this.@__BuildControlColumnIdAttachement();
            @__parser.AddParsedSubObject(ColumnIdAttachement1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tScript1 = this.@__BuildControltScript();
            @__parser.AddParsedSubObject(tScript1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.ScriptItem Script1 = this.@__BuildControlScript();
            @__parser.AddParsedSubObject(Script1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the audit item shown under the three sections. ShowDeleteRow is turned off, so
        /// the audit display leaves out its delete row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem @__BuildControlAuditItemUC1() {
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the EntityForm holding all input sections, assigns it to the inherited entityForm
        /// field, and wires its five events to handlers in the base class. TemplateControl and the
        /// skin are set before the ID, key names and children, so the later assignments override
        /// any skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityForm @__BuildControlentityForm() {
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "entityForm";
            // "Id" is the only data key name. The form therefore tells records apart by that one
            // field, and none of the input items on this page edits it.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The sections are added in the order GroupItem1, GroupItem3, GroupItem2, then the
            // audit item. Reordering these pairs of calls changes the order in which the sections
            // render.
            global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem11 = this.@__BuildControlGroupItem1();
            @__parser.AddParsedSubObject(GroupItem11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem31 = this.@__BuildControlGroupItem3();
            @__parser.AddParsedSubObject(GroupItem31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem21 = this.@__BuildControlGroupItem2();
            @__parser.AddParsedSubObject(GroupItem21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC11 = this.@__BuildControlAuditItemUC1();
            @__parser.AddParsedSubObject(AuditItemUC11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // Each of the five events (CreateBL, CreateEntity, BeforeBinding, AfterSave,
            // CreateFilter) is unsubscribed and then subscribed. This leaves exactly one copy of
            // each base-class handler on the form. When the form raises these events is up to
            // EntityForm.
            @__ctrl.CreateBL -= new global::Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateBL += new global::Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new global::Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new global::Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.BeforeBinding -= new global::Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new global::Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.AfterSave -= new global::System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new global::System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.CreateFilter -= new global::Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new global::Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "cpC" content template with the entity form, surrounded by blank-line
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityForm entityForm1 = this.@__BuildControlentityForm();
            @__parser.AddParsedSubObject(entityForm1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the page-level properties, then registers the four content templates and the
        /// whitespace literals that make up the page body. The master page instantiates each
        /// template into the placeholder with the matching name, so the names "cpTb", "cpDn",
        /// "cpQn" and "cpC" must match placeholders in Site.Master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(mailboxdetail_aspx @__ctrl) {
            // This literal title is overwritten at the end of this method by the "pageTitle.Title"
            // resource, after InitializeCulture has run.
            @__ctrl.Title = "Detail mailboxu";
            // HelpPageUrl is a property of the base page type; it is set to the page's help key
            // here.
            @__ctrl.HelpPageUrl = "MailboxDetail";
            // MasterPageFile and Theme are set here, during FrameworkInitialize. ASP.NET accepts
            // both only up to PreInit, so moving these assignments into a later stage would make
            // them throw.
            @__ctrl.MasterPageFile = "~/Site.Master";
            // The theme named here is the one whose stylesheet skin the GroupItems and EntityForm
            // apply through ApplyStyleSheetSkin when their builders run.
            @__ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before any template builds and before the final resource
            // lookup, so the resource texts below resolve for the request's culture and not the
            // default one.
            @__ctrl.InitializeCulture();
            // The template builders only wrap delegates. The builder methods above run when the
            // master page instantiates each template, not at this point.
            @__ctrl.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            @__ctrl.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            @__ctrl.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            @__ctrl.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            // The page's own direct children are only whitespace literals, because all visible
            // content sits in the four content templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The page title comes from the localized "pageTitle.Title" resource and replaces the
            // literal set at the start of the method.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Runs the base initialization, hands over the shared string resource, builds the control
        /// tree, and then registers the shared file dependencies. The statics used here are always
        /// filled, because the constructor's one-time setup runs before FrameworkInitialize on the
        /// first instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class initializes first, so the page is ready before properties such as
            // MasterPageFile and Theme are assigned in the tree builder.
            base.FrameworkInitialize();
            // Passes the string resource read once in the constructor, starting at offset 0,
            // before the tree is built, so literal content can be served from it.
            base.SetStringResourcePointer(@__stringResource, 0);
            // Builds the whole tree on this instance. Every control field inherited from
            // MailboxDetail is assigned inside this call, so code-behind that reads them must run
            // after FrameworkInitialize.
            this.@__BuildControlTree(this);
            // Registers the dependency object wrapped once in the constructor, so each instance
            // reports the same three files.
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant as this page type's hash. The Page base uses it when validating
        /// view state, so changing it makes previously issued view state for this page fail
        /// validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1328570502;
        }
        
        /// <summary>
        /// Handles the request by passing it straight to the Page base, which runs the full page
        /// lifecycle, including FrameworkInitialize, for this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
