/*
 * Builds the control tree of the notification detail page, a request handler derived from
 * Com.SelveDex.NotificationDetail. During FrameworkInitialize it sets the page's title, master
 * page, theme and culture, then registers five content templates for the master page's
 * placeholders. When each template is instantiated, its method calls small builder methods, and
 * each of those creates a control, stores it in the page field of the same name, sets its ID and
 * properties, and places it between literal markup. The form template nests an EntityForm around a
 * GroupItem of title and field pairs that bind by DataField to entity properties, and connects the
 * form's lifecycle events and the model drop-down's change event to the page's handlers. Static
 * fields hold the string resource and the file dependency list; the first instance fills them and
 * all later instances share them.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// The runtime creates one instance of this page per request. IRequiresSessionState gives the
    /// page read and write access to session state, and IHttpHandler lets it serve the request
    /// itself through ProcessRequest.
    /// </summary>
    public class notificationdetail_aspx : Com.SelveDex.NotificationDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Becomes true once the first instance has filled the two static fields below, so later
        /// constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// String resource that the first instance reads. It is passed to SetStringResourcePointer
        /// in every FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped list of the files this page depends on. It is handed to
        /// AddWrappedFileDependencies each time the tree is built.
        /// </summary>
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public notificationdetail_aspx()
        {
            // Set before anything else, because local resource lookups such as
            // GetLocalResourceObject find the page's resource file from this virtual path.
            this.AppRelativeVirtualPath = "~/NotificationDetail.aspx";
            // Only the first instance of the type enters this block. The flag is set last, after
            // both shared fields hold their values.
            if ((global::ASP.notificationdetail_aspx.@__initialized == false))
            {
                global::ASP.notificationdetail_aspx.@__stringResource = this.ReadStringResource();
                // The three entries are the page markup, a user control it includes and the master
                // page. A change to any of them invalidates the page, so the runtime builds it
                // again.
                string[] dependencies = new string[3];
                dependencies[0] = "~/NotificationDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.notificationdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.notificationdetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast to DefaultProfile throws at run time if
        /// the configured profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object, so page code can reach global_asax members
        /// without casting.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder and every other member
        /// marked with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton()
        {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // The field is assigned as soon as the control exists, so page code can reach the
            // button by name once the toolbar template has run. Before that, the field has not
            // been set by this builder.
            this.backToListButton = @__ctrl;
            // TemplateControl is this page, not the master page that will host the button.
            // Relative paths such as NavigateUrl therefore resolve against the page's own folder.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            // Relative URL of the notifications list, resolved next to this page.
            @__ctrl.NavigateUrl = "Notifications.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton()
        {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            // Points back to this same page with AddIdToUrl set to false. This is the only button
            // in the toolbar that sets that property.
            @__ctrl.NavigateUrl = "NotificationDetail.aspx";
            // The other three buttons leave AddIdToUrl at whatever default their class gives.
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton()
        {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // Save and delete both use the list page as NavigateBackUrl, the same target the
            // back-to-list button links to.
            @__ctrl.NavigateBackUrl = "Notifications.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton()
        {
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "Notifications.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content for cpTb: the back-to-list, new, save and delete buttons, in that
        /// order, separated by whitespace literals. It runs only when the master page instantiates
        /// that template, not when the page is constructed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl)
        {
            // Children go in through IParserAccessor.AddParsedSubObject, the same entry the markup
            // parser uses. The container therefore accepts or handles each child exactly as it
            // would for declared markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            // The builder has already stored the control in its page field; the local variable
            // only carries it to AddParsedSubObject.
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl2 = this.@__BuildControlnewButton();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl3 = this.@__BuildControlsaveButton();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl4 = this.@__BuildControldeleteButton();

            @__parser.AddParsedSubObject(@__ctrl4);

            // The trailing newline literal ends the block; it affects only whitespace in the
            // rendered HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the DnModel control shown in the cpDn area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel()
        {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            // ShowSeznam and ShowDetail are on and ShowDetailNew is off. DnNotification below sets
            // the first two but never touches ShowDetailNew.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnNotification @__BuildControldnNotification()
        {
            global::Com.SelveDex.Controls.Dns.DnNotification @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnNotification();
            this.dnNotification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNotification";
            // Same two display switches as DnModel; ShowDetailNew stays at the DnNotification
            // default.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for cpDn: DnModel first, then DnNotification, each preceded by an indented
        /// whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            global::Com.SelveDex.Controls.Dns.DnNotification @__ctrl2 = this.@__BuildControldnNotification();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the object-reference button placed in the cpQn area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__BuildControltbObjRef()
        {
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            // This button and the archive button below both get the object type Notification. If
            // the page ever served another entity type, both would need to change together.
            @__ctrl.ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.Notification;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__BuildControlbArchive()
        {
            global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton();
            this.bArchive = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "bArchive";
            @__ctrl.ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.Notification;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for cpQn: the object-reference button followed by the archive button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl1 = this.@__BuildControltbObjRef();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__ctrl2 = this.@__BuildControlbArchive();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the Localize control that shows the usage tip in the cpF area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocTip()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locTip = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "locTip";
            // Default tip text. The next line replaces it with the localized resource, so only the
            // resource entry locTip.Text decides what users see; editing this literal has no
            // visible effect.
            @__ctrl.Text = "V upozorněních můžete používat odkazy na Parametry, Model, Třídu nebo sloupce třídy. " +
                "Správnost příkazů však nelze oveřit při ukládání upozornění, ale až při jeho použití.";
            // Looks up locTip.Text in the page's local resources. Convert.ToString then turns the
            // result into a string using the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locTip.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for cpF: the tip wrapped in a div with class block and an inner div with class
        /// tip, written as literal markup around the Localize control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <div class=\"tip\">\r\n            "));

            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocTip();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\t</div>\r\n"));
        }
        
        /// <summary>
        /// Builds the title cell for the model drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltModelName()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // Title items are built with the string "og:TitleItem" and never get TemplateControl
            // set, unlike the buttons and the form. Every title in the group follows this pattern.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelName = @__ctrl;
            @__ctrl.ID = "tModelName";
            @__ctrl.Text = "Model";
            // Mandatory is set on both the title and its drop-down, so the label and the input
            // agree that the model is required.
            @__ctrl.Mandatory = true;
            // The literal "Model" set above is only a default; the tModelName.Text resource
            // overwrites it here. The same overwrite happens for every title below.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tModelName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId()
        {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            // DataField names the entity property this drop-down reads and writes; each field
            // control below binds the same way.
            @__ctrl.DataField = "ModelId";
            // With AutoPostBack on, choosing a new model posts the form at once, so
            // ModelId_SelectedIndexChanged runs on the server during that postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Mandatory = true;
            // The handler is removed before it is added, so the control holds exactly one
            // subscription even if these two lines ran twice on the same control. On a freshly
            // created control the removal does nothing.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            // Code is required, matching the Mandatory flag on the text item it labels.
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode()
        {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.Mandatory = true;
            // The Code text item accepts at most 50 characters.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltLanduageId()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLanduageId = @__ctrl;
            // The ID is tLanduageId as spelled, so the resource key on the next line must be
            // spelled the same way. Its drop-down partner is LanguageId.
            @__ctrl.ID = "tLanduageId";
            @__ctrl.Text = "Jazyk";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tLanduageId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlLanguageId()
        {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.LanguageId = @__ctrl;
            // Neither LanguageId nor its title sets Mandatory.
            @__ctrl.ID = "LanguageId";
            @__ctrl.DataField = "LanguageId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEnabled()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnabled = @__ctrl;
            @__ctrl.ID = "tEnabled";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlEnabled()
        {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Enabled = @__ctrl;
            @__ctrl.ID = "Enabled";
            // Bound to the entity's Enabled property. The page field that receives this checkbox
            // is also named Enabled.
            @__ctrl.DataField = "Enabled";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltPriority()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tPriority = @__ctrl;
            @__ctrl.ID = "tPriority";
            @__ctrl.Text = "Priorita";
            // Priority's title is read from tPriority.Text, the same pattern as the other titles.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tPriority.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlPriority()
        {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Priority = @__ctrl;
            @__ctrl.ID = "Priority";
            @__ctrl.DataField = "Priority";
            // Priority is the only drop-down on this form that sets AddNullRow, and it sets it to
            // false.
            @__ctrl.AddNullRow = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltIsHtml()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tIsHtml = @__ctrl;
            @__ctrl.ID = "tIsHtml";
            @__ctrl.Text = "Odeslat v HTML formátu";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tIsHtml.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Only this title also gets Help text, read from the tIsHtml.Help resource. No literal
            // default precedes it.
            @__ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tIsHtml.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlIsHtml()
        {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.IsHtml = @__ctrl;
            @__ctrl.ID = "IsHtml";
            // Bound to the entity's IsHtml property.
            @__ctrl.DataField = "IsHtml";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEmailTemplateId()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEmailTemplateId = @__ctrl;
            @__ctrl.ID = "tEmailTemplateId";
            @__ctrl.Text = "Šablona";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEmailTemplateId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlEmailTemplateId()
        {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.EmailTemplateId = @__ctrl;
            @__ctrl.ID = "EmailTemplateId";
            @__ctrl.DataField = "EmailTemplateId";
            // This is the only drop-down here that names a DataTextField, Code. DataField still
            // binds the value to EmailTemplateId.
            @__ctrl.DataTextField = "Code";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltSubject()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSubject = @__ctrl;
            @__ctrl.ID = "tSubject";
            @__ctrl.Text = "Předmět";
            // Subject is required on both the title and the text item.
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSubject.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlSubject()
        {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Subject = @__ctrl;
            @__ctrl.ID = "Subject";
            @__ctrl.DataField = "Subject";
            @__ctrl.Mandatory = true;
            // Two rows give Subject a short multi-line box. Body uses 15 rows and Description 5.
            @__ctrl.Rows = 2;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltBody()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tBody = @__ctrl;
            @__ctrl.ID = "tBody";
            @__ctrl.Text = "Tělo";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tBody.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlBody()
        {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            @__ctrl.DataField = "Body";
            // Body is explicitly set as not required on the input.
            @__ctrl.Mandatory = false;
            @__ctrl.Rows = 15;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Popis";
            // Description is optional on both the title and the input.
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlDescription()
        {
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
        /// Builds the group that holds every editable field of the notification, laid out as table
        /// rows of title and input pairs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1()
        {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            // The stylesheet skin is applied straight after construction, before ID, Title and the
            // children are set. Values assigned afterwards therefore override the theme's skin
            // values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            // Literal default for the group title. The GroupItem1.Title resource replaces it after
            // all children are added.
            @__ctrl.Title = "Základní vlastnosti";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Literal markup supplies the table rows. Each row holds either one title followed by
            // a data cell with colspan 3, or two title and data50 pairs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltModelName();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlModelId();

            @__parser.AddParsedSubObject(@__ctrl2);

            // Each literal between controls closes the previous data cell and row and opens the
            // next, so the literals and the builders must stay in this order for the table to be
            // well formed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltCode();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlCode();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltLanduageId();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl6 = this.@__BuildControlLanguageId();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7 = this.@__BuildControltEnabled();

            @__parser.AddParsedSubObject(@__ctrl7);

            // Enabled and Priority share one row, each in a data50 cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl8 = this.@__BuildControlEnabled();

            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9 = this.@__BuildControltPriority();

            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl10 = this.@__BuildControlPriority();

            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11 = this.@__BuildControltIsHtml();

            @__parser.AddParsedSubObject(@__ctrl11);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl12 = this.@__BuildControlIsHtml();

            @__parser.AddParsedSubObject(@__ctrl12);

            // The IsHtml row has only one pair, so a colspan 2 spacer cell stands in for the
            // second pair.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td colspan=\"2\">&nbsp;</td>\r\n            </tr>\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl13 = this.@__BuildControltEmailTemplateId();

            @__parser.AddParsedSubObject(@__ctrl13);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl14 = this.@__BuildControlEmailTemplateId();

            @__parser.AddParsedSubObject(@__ctrl14);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl15 = this.@__BuildControltSubject();

            @__parser.AddParsedSubObject(@__ctrl15);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl16 = this.@__BuildControlSubject();

            @__parser.AddParsedSubObject(@__ctrl16);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl17 = this.@__BuildControltBody();

            @__parser.AddParsedSubObject(@__ctrl17);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl18 = this.@__BuildControlBody();

            @__parser.AddParsedSubObject(@__ctrl18);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl19 = this.@__BuildControltDescription();

            @__parser.AddParsedSubObject(@__ctrl19);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl20 = this.@__BuildControlDescription();

            @__parser.AddParsedSubObject(@__ctrl20);

            // The last literal closes the Description row. The group's own markup presumably
            // surrounds these rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            // Runs after every child is in place, and replaces the literal title from above with
            // the localized GroupItem1.Title.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the audit block shown under the field group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem @__BuildControlAuditItemUC1()
        {
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            // ShowDeleteRow is turned off for this audit block.
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the EntityForm that loads, binds and saves one notification. It contains the
        /// field group and the audit block, and raises the events that the page's handlers answer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.EntityForm @__BuildControlentityForm()
        {
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID, keys and children are set, the same order used for
            // the group, so the later settings win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "entityForm";
            // The form keys its entity on the single field Id.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.@__BuildControlGroupItem1();

            @__parser.AddParsedSubObject(@__ctrl1);

            // The double newline literal separates the group from the audit block in the rendered
            // output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));

            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl2 = this.@__BuildControlAuditItemUC1();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // Six form events are connected to the page's entityForm_ handlers: CreateBL,
            // CreateEntity, CreateFilter, BeforeBinding, AfterBinding and AfterSave. The order of
            // subscription here does not decide the order in which the form raises them.
            @__ctrl.CreateBL -= new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.BeforeBinding -= new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.AfterBinding -= new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterBinding += new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            // AfterSave uses the plain EventHandler signature, unlike the five events above, which
            // have their own delegate types.
            @__ctrl.AfterSave -= new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for cpC: the entity form on its own, framed by blank-line literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));

            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl1 = this.@__BuildControlentityForm();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets page-wide settings, registers the five content templates and adds the page's own
        /// top-level literals. FrameworkInitialize calls it once per request, before the page
        /// lifecycle starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(notificationdetail_aspx @__ctrl)
        {

            // Literal default title. The pageTitle.Title resource replaces it at the end of this
            // method.
            @__ctrl.Title = "Upozornění";
            // HelpPageUrl is set to the bare name NotificationDetail, not to a URL with an
            // extension.
            @__ctrl.HelpPageUrl = "NotificationDetail";
            // MasterPageFile and Theme are set here, before PreInit ends, after which ASP.NET
            // rejects changes to them. Site.Master must define the placeholder IDs used below.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before any resource lookup. The pageTitle.Title lookup below
            // and the lookups in the templates therefore use the culture it sets.
            this.InitializeCulture();
            // Each AddContentTemplate pairs a placeholder ID in Site.Master with a builder that
            // runs when the master page instantiates that content. The registration order cpTb,
            // cpDn, cpQn, cpF, cpC does not decide where each block appears; the master's layout
            // does.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            // The remaining children of the page itself are only whitespace literals. All visible
            // content comes through the templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Five newline literals, one for each piece of whitespace between the page's top-level
            // blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the literal page title with the localized pageTitle.Title value.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Order matters here. The base initialization runs first, then the shared string resource
        /// is attached, then the tree is built, and finally the dependency list is registered for
        /// this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The pointer is set before __BuildControlTree runs, so anything in the tree that
            // reads the string resource finds it in place.
            this.SetStringResourcePointer(global::ASP.notificationdetail_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the shared dependency list filled by the first constructor. Without the
            // constructor's block it would be unset.
            this.AddWrappedFileDependencies(global::ASP.notificationdetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Fixed hash of the page type. ASP.NET uses it when checking that posted view state
        /// belongs to this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -1675963818;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the full lifecycle:
        /// FrameworkInitialize, the content templates and the form's events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
