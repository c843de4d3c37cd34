/*
 * Builds the control tree of the detail page for one automatic time operation, on top of its page
 * base class, which supplies the fields that each builder fills. The constructor records the
 * page's app-relative path and, once per application domain, the three files the page depends on.
 * Three content builders each take a container control and append children in order through
 * IParserAccessor, mixing literal whitespace or table markup with controls from the small
 * per-control builders: a toolbar of navigation buttons, four Dn controls, a history link with an
 * archive button, and a settings group laid out as a four-column table. Each per-control builder
 * stores its new control in the matching inherited field before returning it, so page code can
 * reach the control through that field once the builder has run. Most labels get a literal text
 * first, which a local resource value for the current culture then replaces.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    public partial class automatictimeoperationdetail_aspx : Com.SelveDex.AutomaticTimeOperationDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Static, so one value is shared by every instance of the page in the application domain.
        /// It is false until a constructor has filled __fileDependencies, and later instances then
        /// skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned for the dependency list. It is typed
        /// as object because only that returned value is kept. It is written once per application
        /// domain, by the first constructor run that reaches the guarded block.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request that creates the page. The path assignment happens each time. The
        /// dependency list is built only while the static flag is false. The flag is set after the
        /// field is filled, so if GetWrappedFileDependencies throws, the flag stays false and the
        /// next instance tries again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public automatictimeoperationdetail_aspx() {
            string[] dependencies;
            // Set before the static check because each instance needs its own path, not just the
            // first one to run.
            base.AppRelativeVirtualPath = "~/AutomaticTimeOperationDetail.aspx";
            if ((global::ASP.automatictimeoperationdetail_aspx.@__initialized == false)) {
                // Three entries in a fixed order: the page itself, the user control it includes,
                // and its master page. Adding another included file means growing this array and
                // adding an index.
                dependencies = new string[3];
                dependencies[0] = "~/AutomaticTimeOperationDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.automatictimeoperationdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.automatictimeoperationdetail_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// A direct cast of the request's profile. It throws InvalidCastException if the context
        /// holds a profile of another type, and it needs a live Context, so it only works during a
        /// request.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax in the same way. It throws if the
        /// application instance is of another type, and it is only usable while a request context
        /// exists.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// The back-to-list button links to the list page AutomaticTimeOperations.aspx. It is
        /// assigned to backToListButton before the caller adds it to a container, so the field
        /// already points at it while the tree is still being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "AutomaticTimeOperations.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Links to this same detail page. It is the only button here that sets AddIdToUrl, and it
        /// turns it off. The other three buttons leave that property at whatever default their
        /// class gives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "AutomaticTimeOperationDetail.aspx";
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }

        /// <summary>
        /// Save sets NavigateBackUrl instead of NavigateUrl and points it at the list page. Its ID
        /// "saveButton" also drives its client ID, so renaming it affects anything that looks the
        /// control up by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "AutomaticTimeOperations.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Set up like the save button: the same NavigateBackUrl to the list page, with its own ID
        /// and field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton() {
            Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "AutomaticTimeOperations.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Appends the toolbar to the given container in the order back, new, save, delete, with
        /// literal line breaks and indentation between them. AddParsedSubObject appends, so this
        /// order is the render order. Calling this twice on one container would add a second set
        /// and point the four fields at the newer buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl6;
            System.Web.UI.LiteralControl @__ctrl7;
            Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl8;
            System.Web.UI.LiteralControl @__ctrl9;
            // The cast cannot fail for a real Control, because Control implements IParserAccessor.
            // Every child below is added through this accessor, not through Controls.Add.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.__BuildControlnewButton();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = new System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.__BuildControldeleteButton();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl9);
        }

        /// <summary>
        /// Every Dn builder sets ShowSeznam and ShowDetail to true. dnModel is the only one that
        /// also sets ShowDetailNew. Each one sets TemplateControl to this page before the control
        /// joins the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = true;
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern as dnModel, without ShowDetailNew. It fills the dnClassDef field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnClassDef @__BuildControldnClassDef() {
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern as dnClassDef. It fills the dnQuery field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnQuery @__BuildControldnQuery() {
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnQuery();
            this.dnQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnQuery";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern as dnClassDef. It fills the dnAutomaticTimeOperation field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__BuildControldnAutomaticTimeOperation() {
            Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation();
            this.dnAutomaticTimeOperation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnAutomaticTimeOperation";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        /// <summary>
        /// Appends the four Dn controls to the container in the order model, class definition,
        /// query, automatic time operation, with literal whitespace between them and a final line
        /// break after the last one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            Com.SelveDex.Controls.Dns.DnModel @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl6;
            System.Web.UI.LiteralControl @__ctrl7;
            Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__ctrl8;
            System.Web.UI.LiteralControl @__ctrl9;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.__BuildControldnQuery();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.__BuildControldnAutomaticTimeOperation();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl9);
        }

        /// <summary>
        /// Text and AlternateText each get a literal first, then both are overwritten from the
        /// local resources hist.Text and hist.AlternateText. Convert.ToString turns a null resource
        /// into an empty string, so the literal is never a fallback at run time. ImageUrl has no
        /// resource override and is a relative path.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__BuildControlhist() {
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.HyperLinkButton();
            this.hist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hist";
            @__ctrl.Text = "Historie";
            @__ctrl.AlternateText = "Historie spuštění časových operací";
            @__ctrl.ImageUrl = "Images/system/history.png";
            // AlternateText is overwritten before Text. Neither read depends on the other, so the
            // order between these two lines does not matter.
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetLocalResourceObject("hist.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("hist.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Besides its ID and TemplateControl, the archive button only sets ObjectType, to the
        /// AutomaticTimeOperation member of AllObjectType. No navigation URL is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__BuildControlbArchive() {
            Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ArchiveButton();
            this.bArchive = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "bArchive";
            @__ctrl.ObjectType = Com.SelveDex.Common.Entities.AllObjectType.AutomaticTimeOperation;
            return @__ctrl;
        }

        /// <summary>
        /// Appends the history link and then the archive button to the container, separated by
        /// literal whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControlhist();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.__BuildControlbArchive();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl5);
        }

        /// <summary>
        /// Passes the string "og:TitleItem" to the TitleItem constructor, as every title builder
        /// here does. tParent and tId are the only titles that get no resource lookup, so their
        /// literal Text shows in every culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltParent() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tParent = @__ctrl;
            @__ctrl.ID = "tParent";
            @__ctrl.Text = "Třída";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only, and the only value item in the settings group with no DataField. This builder
        /// gives it no value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlParentText() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.ParentText = @__ctrl;
            @__ctrl.ID = "ParentText";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Like tParent, this title keeps its literal Text because no local resource replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tId = @__ctrl;
            @__ctrl.ID = "tId";
            @__ctrl.Text = "Id";
            return @__ctrl;
        }

        /// <summary>
        /// Bound to the "Id" data field and read-only, so the value shows but cannot be edited in
        /// this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlId() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Id = @__ctrl;
            @__ctrl.ID = "Id";
            @__ctrl.DataField = "Id";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Marked Mandatory, as is the Code value item. The title and the value item each carry the
        /// flag on their own, so changing whether a code is required means changing both builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Bound to "Code", with MaxLength 50 and Mandatory. Name uses the same two limits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }

        /// <summary>
        /// The edit image has Border 0 and a relative Src. Its Alt literal is replaced by the
        /// resource "codeChangeImg.alt", whose key ends in lower-case alt, unlike the Text keys of
        /// the other controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlcodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "codeChangeImg";
            @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = global::System.Convert.ToString(this.GetLocalResourceObject("codeChangeImg.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// An anchor whose only child is the code-change image. No HRef is set here, so any link
        /// target has to be assigned through the codeChange field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlcodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            @__ctrl1 = this.__BuildControlcodeChangeImg();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// A td cell with class r25 that holds the code-change anchor. GroupItem1 adds it right
        /// after the Code text box inside a nested one-row table, which puts the link beside the
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            @__ctrl.Attributes.Add("class", "r25");
            @__ctrl.ID = "tdCode";
            @__ctrl1 = this.__BuildControlcodeChange();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Text is replaced from the resource tEnabled.Text. Unlike tCode and tName, it is not
        /// marked Mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEnabled() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnabled = @__ctrl;
            @__ctrl.ID = "tEnabled";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// A checkbox bound to the "Enabled" data field. Mandatory is not set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlEnabled() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Enabled = @__ctrl;
            @__ctrl.ID = "Enabled";
            @__ctrl.DataField = "Enabled";
            return @__ctrl;
        }

        /// <summary>
        /// Marked Mandatory to match the Name value item below, with Text taken from the resource
        /// tName.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltName() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tName = @__ctrl;
            @__ctrl.ID = "tName";
            @__ctrl.Text = "Název";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Bound to "Name", with MaxLength 50 and Mandatory, the same limits as Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlName() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Name = @__ctrl;
            @__ctrl.ID = "Name";
            @__ctrl.DataField = "Name";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }

        /// <summary>
        /// Its Text is replaced from the resource tDescription.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Poznámka";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The only value item that sets Rows, here 5. Mandatory is set to false explicitly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlDescription() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            @__ctrl.DataField = "Description";
            @__ctrl.Rows = 5;
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the settings group, whose rows are: Parent and Id; Code with its change link, and
        /// Enabled; Name spanning the rest of the row; Description the same way. Each child builder
        /// runs when its turn comes in this method, so the fields are filled in layout order. Title
        /// is set to a literal first and replaced from a resource after all children are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl6;
            System.Web.UI.LiteralControl @__ctrl7;
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl8;
            System.Web.UI.LiteralControl @__ctrl9;
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11;
            System.Web.UI.LiteralControl @__ctrl12;
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl15;
            System.Web.UI.LiteralControl @__ctrl16;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl17;
            System.Web.UI.LiteralControl @__ctrl18;
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl20;
            System.Web.UI.LiteralControl @__ctrl21;
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl22;
            System.Web.UI.LiteralControl @__ctrl23;
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl25;
            System.Web.UI.LiteralControl @__ctrl26;
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl27;
            System.Web.UI.LiteralControl @__ctrl28;
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl30;
            System.Web.UI.LiteralControl @__ctrl31;
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl32;
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            // Called before any property is set, so the style sheet skin is applied first and the
            // explicit settings below override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Nastavení";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals open and close each <tr> and wrap only the value items in <td
            // class="data50">. The TitleItem controls go straight inside the row with no <td>
            // around them in this markup.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControltParent();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.__BuildControlParentText();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.__BuildControltId();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.__BuildControlId();
            @__parser.AddParsedSubObject(@__ctrl8);
            // One literal both closes the first row and opens the second, so literal markup and
            // controls have to stay strictly alternating for the tags to pair up.
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl11 = this.__BuildControltCode();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Opens a nested one-row table. The Code text box goes in its first cell, and the
            // tdCode cell with the change link follows as the second cell.
            @__ctrl12 = new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            <table class=\"item\">\r\n                                <tr>\r\n                                    <td>");
            @__parser.AddParsedSubObject(@__ctrl12);
            @__ctrl15 = this.__BuildControlCode();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl16 = new System.Web.UI.LiteralControl("</td>\r\n                                    ");
            @__parser.AddParsedSubObject(@__ctrl16);
            @__ctrl17 = this.__BuildControltdCode();
            @__parser.AddParsedSubObject(@__ctrl17);
            // Closes the nested row, the nested table and the outer data cell in one literal.
            // After that the Enabled title and checkbox finish the second row.
            @__ctrl18 = new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl18);
            @__ctrl20 = this.__BuildControltEnabled();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__ctrl21 = new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl21);
            @__ctrl22 = this.__BuildControlEnabled();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__ctrl23 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl23);
            @__ctrl25 = this.__BuildControltName();
            @__parser.AddParsedSubObject(@__ctrl25);
            // colspan 3 plus the title gives four columns, the same count as rows one and two
            // (title, data, title, data), so Name and Description span the width of the two data
            // columns.
            @__ctrl26 = new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl26);
            @__ctrl27 = this.__BuildControlName();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__ctrl28 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl28);
            @__ctrl30 = this.__BuildControltDescription();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__ctrl31 = new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl31);
            @__ctrl32 = this.__BuildControlDescription();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__ctrl33 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl33);
            // Replaces the literal Title with the resource GroupItem1.Title. This runs after the
            // children are added, and no child reads Title.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The title for the date-column choice is marked Mandatory, and its Text comes from the
        /// resource tDateColumnClassDefId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDateColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDateColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tDateColumnClassDefId";
            @__ctrl.Text = "Datumový sloupec záznamu";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDateColumnClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// A drop-down bound to "DateColumnClassDefId". It sets both AddNullRow and Mandatory, so
        /// the list has a null entry while the item is still marked required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDateColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DateColumnClassDefId = @__ctrl;
            @__ctrl.ID = "DateColumnClassDefId";
            @__ctrl.DataField = "DateColumnClassDefId";
            @__ctrl.AddNullRow = true;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }

        /// <summary>
        /// Its Text comes from the resource tActiveFromDate.Text. This title is not marked
        /// Mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltActiveFromDate() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tActiveFromDate = @__ctrl;
            @__ctrl.ID = "tActiveFromDate";
            @__ctrl.Text = "Aktivní od datumu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tActiveFromDate.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Bound to "ActiveFromDate", with DateTimeType.Date, so the item uses the date-only member
        /// of that enum and not a date-and-time one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControlActiveFromDate() {
            Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.ActiveFromDate = @__ctrl;
            @__ctrl.ID = "ActiveFromDate";
            @__ctrl.DataField = "ActiveFromDate";
            @__ctrl.DateTimeType = Com.SelveDex.Common.Entities.DateTimeType.Date;
            return @__ctrl;
        }

        /// <summary>
        /// Marked Mandatory, with Text from the resource tIdentificationColumnClassDefId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltIdentificationColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tIdentificationColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tIdentificationColumnClassDefId";
            @__ctrl.Text = "Identifikátor záznamu";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tIdentificationColumnClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Uses the same pattern as DateColumnClassDefId: bound to
        /// "IdentificationColumnClassDefId", with a null row added and Mandatory set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlIdentificationColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.IdentificationColumnClassDefId = @__ctrl;
            @__ctrl.ID = "IdentificationColumnClassDefId";
            @__ctrl.DataField = "IdentificationColumnClassDefId";
            @__ctrl.AddNullRow = true;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }

        /// <summary>
        /// Its Text comes from the resource tActiveToDate.Text. It is not marked Mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltActiveToDate() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tActiveToDate = @__ctrl;
            @__ctrl.ID = "tActiveToDate";
            @__ctrl.Text = "Aktivní do datumu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tActiveToDate.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Bound to "ActiveToDate" and limited to DateTimeType.Date, the same as ActiveFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControlActiveToDate() {
            Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.ActiveToDate = @__ctrl;
            @__ctrl.ID = "ActiveToDate";
            @__ctrl.DataField = "ActiveToDate";
            @__ctrl.DateTimeType = Com.SelveDex.Common.Entities.DateTimeType.Date;
            return @__ctrl;
        }

        /// <summary>
        /// The resource key is "tFilters.Text", with an s that the control ID "tFilter" does not
        /// have. A resource file must use that exact key, or the Text becomes an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltFilter() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFilter = @__ctrl;
            @__ctrl.ID = "tFilter";
            @__ctrl.Text = "Výběr dat";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tFilters.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// A DataFilterItem bound to the "Filter" data field. It sets only its ID and DataField,
        /// and no TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DataFilterItem @__BuildControlFilter() {
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.Filter = @__ctrl;
            @__ctrl.ID = "Filter";
            @__ctrl.DataField = "Filter";
            return @__ctrl;
        }
    }
}
