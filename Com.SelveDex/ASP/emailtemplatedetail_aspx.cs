/*
 * Builds the page that edits one e-mail template: it hosts the template form in a site-wide master
 * page and fills four content regions with a toolbar, two side controls, a reference button and
 * the form. Construction records, once per process, which files the page depends on.
 * FrameworkInitialize then builds the whole control tree through a chain of builder methods, each
 * creating one control, storing it in its page field and setting its properties. The form in the
 * main region binds fields Model, Code, Subject, Body and Description by data field name and hands
 * its lifecycle events to handlers on the base class EmailTemplateDetail.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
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
    using Com.SelveDex.Controls.Dns;
    
    
    /// <summary>
    /// Page class served as the HTTP handler for ~/EmailTemplateDetail.aspx; it adds control
    /// construction to EmailTemplateDetail, and IRequiresSessionState makes session state available
    /// to every request it handles.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class emailtemplatedetail_aspx : Com.SelveDex.EmailTemplateDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances: false until the first constructor has filled
        /// __fileDependencies, after which later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the three dependency paths, computed once in the constructor and
        /// registered again on every request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request instance; the static fields make the dependency list a one-time
        /// cost per process.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public emailtemplatedetail_aspx() {
            string[] dependencies;
            // The app-relative path is set on every instance, since it is per-instance state and
            // not covered by the one-time block below.
            this.AppRelativeVirtualPath = "~/EmailTemplateDetail.aspx";
            // First instance only: later instances find the flag set and reuse the stored
            // dependency object.
            if ((ASP.emailtemplatedetail_aspx.@__initialized == false)) {
                // Three files: the page itself, the ScriptsAndStyles user control and the master
                // page, so a change to any of them is tracked.
                dependencies = new string[3];
                dependencies[0] = "~/EmailTemplateDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The result is stored in a static field so FrameworkInitialize can hand the same
                // object to each request without rebuilding it.
                ASP.emailtemplatedetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the field is written, so a reader that sees true
                // also finds __fileDependencies filled.
                ASP.emailtemplatedetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws if Context.Profile is some other
        /// profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object as global_asax; the cast fails if the
        /// application instance is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the back-to-list toolbar button; it is added to the cpTb region by
        /// __BuildControlContent2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // Storing the control in the inherited field before returning lets code on the base
            // class reach it by name after the tree is built.
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "new" toolbar button, whose target is this same detail page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            // Points at this page itself, and with AddIdToUrl switched off the control is told not
            // to add an id to that address.
            @__ctrl.NavigateUrl = "EmailTemplateDetail.aspx";
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button; after saving it is set to lead back to the EmailTemplates.aspx
        /// list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "EmailTemplates.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delete button, which also names EmailTemplates.aspx as its return page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton() {
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "EmailTemplates.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb content region; the controls render in the order they are added here:
        /// back, new, save, delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal whitespace between the buttons keeps the markup layout; it carries no
            // behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton1;
            backToListButton1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(backToListButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton newButton1;
            newButton1 = this.@__BuildControlnewButton();
            @__parser.AddParsedSubObject(newButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton1;
            saveButton1 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(saveButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton1;
            deleteButton1 = this.@__BuildControldeleteButton();
            @__parser.AddParsedSubObject(deleteButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the dnModel side control with ShowSeznam and ShowDetail on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            // Unlike dnEmailTemplate below, this control sets ShowDetailNew explicitly, turning it
            // off.
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the dnEmailTemplate side control with ShowSeznam and ShowDetail on and
        /// ShowDetailNew left at its default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnEmailTemplate @__BuildControldnEmailTemplate() {
            global::Com.SelveDex.Controls.Dns.DnEmailTemplate @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnEmailTemplate();
            this.dnEmailTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnEmailTemplate";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn region with dnModel followed by dnEmailTemplate, in that render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel dnModel1;
            dnModel1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(dnModel1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnEmailTemplate dnEmailTemplate1;
            dnEmailTemplate1 = this.@__BuildControldnEmailTemplate();
            @__parser.AddParsedSubObject(dnEmailTemplate1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the tbObjRef button and fixes the kind of object it refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__BuildControltbObjRef() {
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            // AllObjectType.EmailTemplate ties the button to e-mail template entities, matching
            // the entity this page edits.
            @__ctrl.ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.EmailTemplate;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpQn region with the single tbObjRef button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton objectReferenceButton1;
            objectReferenceButton1 = this.@__BuildControltbObjRef();
            @__parser.AddParsedSubObject(objectReferenceButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the label for the Model row; it is not marked mandatory, matching the optional
        /// ModelId drop-down beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltModelName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelName = @__ctrl;
            @__ctrl.ID = "tModelName";
            @__ctrl.Text = "Model";
            @__ctrl.Mandatory = false;
            // The local resource value replaces the literal text set above, so the resource file
            // decides what the label says for the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tModelName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Model drop-down bound to the ModelId field; it is optional, and no entries
        /// are added to it in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            @__ctrl.DataField = "ModelId";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the Code row, marked mandatory like the Code text box it
        /// describes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            // The literal text is only an interim value; the resource entry tCode.Text is what
            // ends up on the label.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Code text box bound to the Code field; input is required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            // The box accepts at most 50 characters, the same limit as Subject.
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the image shown inside the codeChange link, a borderless Images/edit.png.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlcodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "codeChangeImg";
            @__ctrl.Alt = "Změna kódu";
            // Alternate text comes from resource entry codeChangeImg.alt, overriding the literal
            // set just above.
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("codeChangeImg.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the codeChange link and nests the edit image inside it; no target address is set
        /// in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlcodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            System.Web.UI.HtmlControls.HtmlImage codeChangeImg1;
            codeChangeImg1 = this.@__BuildControlcodeChangeImg();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The image is the link's only child, so the link renders as that clickable image.
            @__parser.AddParsedSubObject(codeChangeImg1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the table cell beside the Code box that holds the code-change link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes this a data cell; the class attribute r25 is added before
            // the id is set.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            @__ctrl.Attributes.Add("class", "r25");
            @__ctrl.ID = "tdCode";
            System.Web.UI.HtmlControls.HtmlAnchor codeChange1;
            codeChange1 = this.@__BuildControlcodeChange();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(codeChange1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mandatory Subject label along with its help text, which the default text
        /// shows as a title and message separated by a pipe.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltSubject() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSubject = @__ctrl;
            @__ctrl.ID = "tSubject";
            @__ctrl.Text = "Předmět";
            @__ctrl.Mandatory = true;
            @__ctrl.Help = "Nápověda|Pro vložení předmětu z upozornění do šablony, použijte na dané pozici příkaz {#}";
            // Help and Text are both replaced from resources, in that order, after the defaults
            // are set.
            @__ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tSubject.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSubject.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Subject text box bound to the Subject field: required, at most 50
        /// characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlSubject() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Subject = @__ctrl;
            @__ctrl.ID = "Subject";
            @__ctrl.DataField = "Subject";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mandatory Body label along with its help text; like Subject, both values are
        /// replaced from resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltBody() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tBody = @__ctrl;
            @__ctrl.ID = "tBody";
            @__ctrl.Text = "Tělo";
            @__ctrl.Mandatory = true;
            @__ctrl.Help = "Nápověda|Pro vložení těla z upozornění do šablony, použijte na dané pozici příkaz {#}";
            @__ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tBody.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tBody.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Body text box bound to the Body field: required, 15 rows high, and without
        /// the 50-character limit of Code and Subject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlBody() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            @__ctrl.DataField = "Body";
            @__ctrl.Mandatory = true;
            @__ctrl.Rows = 15;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the optional Description label, whose text is replaced from resource entry
        /// tDescription.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Popis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the optional Description text box bound to the Description field, five rows
        /// high.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Builds the group that lays out all five labelled rows of the form inside literal table
        /// markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            // The theme skin is applied before the ID and children are set, so skin values act as
            // defaults that later assignments override.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Základní vlastnosti";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each label is added straight after an opening row tag, and the literal text around
            // it opens and closes the value cell, so the row markup only stays well-formed if the
            // literals and controls are added in exactly this order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tModelName1;
            tModelName1 = this.@__BuildControltModelName();
            @__parser.AddParsedSubObject(tModelName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem ModelId1;
            ModelId1 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(ModelId1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tCode1;
            tCode1 = this.@__BuildControltCode();
            @__parser.AddParsedSubObject(tCode1);
            // The Code row nests its own table so the text box and the code-change cell sit side
            // by side in one value cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    <table class=\"item\">\r\n                        <tr>\r\n                            <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem Code1;
            Code1 = this.@__BuildControlCode();
            @__parser.AddParsedSubObject(Code1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell tdCode1;
            tdCode1 = this.@__BuildControltdCode();
            @__parser.AddParsedSubObject(tdCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tSubject1;
            tSubject1 = this.@__BuildControltSubject();
            @__parser.AddParsedSubObject(tSubject1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem Subject1;
            Subject1 = this.@__BuildControlSubject();
            @__parser.AddParsedSubObject(Subject1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tBody1;
            tBody1 = this.@__BuildControltBody();
            @__parser.AddParsedSubObject(tBody1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem Body1;
            Body1 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(Body1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDescription1;
            tDescription1 = this.@__BuildControltDescription();
            @__parser.AddParsedSubObject(tDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem Description1;
            Description1 = this.@__BuildControlDescription();
            @__parser.AddParsedSubObject(Description1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            // The group title is replaced from resources only after all children are added; the
            // literal title set earlier is an interim value.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the audit block shown under the field group, with its delete row turned off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem @__BuildControlAuditItemUC1() {
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the entity form that binds the group's fields to one e-mail template record and
        /// reports its lifecycle to handlers on the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityForm @__BuildControlentityForm() {
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            // Records are keyed by the single field Id.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.TemplateControl = this;
            // The skin is applied before the ID and content, as for GroupItem1.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "entityForm";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Items.GroupItem GroupItem11;
            GroupItem11 = this.@__BuildControlGroupItem1();
            @__parser.AddParsedSubObject(GroupItem11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC11;
            AuditItemUC11 = this.@__BuildControlAuditItemUC1();
            @__parser.AddParsedSubObject(AuditItemUC11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // Each handler is removed before it is added, so at most one subscription of this
            // page's method exists per event even if the builder runs again on the same form;
            // removing a handler that is not attached does nothing.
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
            @__ctrl.AfterSave -= new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC region with the entity form, which carries the whole edit area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityForm entityForm1;
            entityForm1 = this.@__BuildControlentityForm();
            @__parser.AddParsedSubObject(entityForm1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Root builder: sets page-level settings, then registers one template per content region
        /// of the master page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.emailtemplatedetail_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal title is an interim value; the last line of this method replaces it from
            // resource entry pageTitle.Title.
            @__ctrl.Title = "Detail emailové šablony";
            @__ctrl.HelpPageUrl = "EmailTemplateDetail";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before any local resource lookup in this method, so the title
            // lookup at the end sees whatever culture it sets.
            this.InitializeCulture();
            // Each key must match a content placeholder ID in Site.Master; the builders are stored
            // as delegates and run when the master page instantiates its regions.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            // Whitespace that lies outside the content regions is kept as literals on the page
            // itself.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Final title from the page's local resources, formatted with the current culture.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Page setup hook: base work first, then the control tree, then the file dependencies
        /// recorded by the constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class runs first so its setup is done before this page adds content
            // templates and controls.
            base.FrameworkInitialize();
            // Builds the control tree into this instance; the page passes itself as the root.
            this.@__BuildControlTree(this);
            // Registers the three wrapped file paths as file dependencies of this request's
            // response.
            this.AddWrappedFileDependencies(ASP.emailtemplatedetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value instead of computing one, so every instance of this page type
        /// reports the same hash; the framework uses it when checking view state against the page
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1964268649;
        }
        
        /// <summary>
        /// IHttpHandler entry point; it only calls the base Page pipeline, which drives
        /// FrameworkInitialize and the rest of the request lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
