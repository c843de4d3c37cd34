/*
 * Builds the control tree of the script block detail page. The constructor records, once per
 * application domain, the files the page depends on. FrameworkInitialize then sets the title,
 * master page and theme, and registers four deferred content templates keyed by placeholder ID.
 * Each template calls small builder methods; each one creates a control, stores it in a field
 * inherited from ScriptBlockDetail and sets its properties, and the template then adds the
 * controls to their parent in render order with literal markup between them. The largest template
 * hosts an entity form keyed on Id, whose events go to handlers inherited from the base page. A
 * second namespace holds a factory with one static creation method per page type.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using Com.SelveDex;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Controls;

    using Com.SelveDex.Controls.Dns;

    /// <summary>
    /// Derives from ScriptBlockDetail, which supplies the control fields and event handlers used
    /// below, and implements IRequiresSessionState so requests to this page get read-write session
    /// access.
    /// </summary>
    public class scriptblockdetail_aspx : ScriptBlockDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Set by the first constructor call, so the dependency list is built only once and then
        /// shared through __fileDependencies by all later instances.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Dependency list as returned by GetWrappedFileDependencies; it is only stored here and
        /// handed back to AddWrappedFileDependencies by every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        public scriptblockdetail_aspx()
        {
            // Set before anything else so path-based lookups the page makes later resolve against
            // this page's own path.
            base.AppRelativeVirtualPath = "~/ScriptBlockDetail.aspx";
            if ((global::ASP.scriptblockdetail_aspx.__initialized == false))
            {
                // Lists the page markup, the ScriptsAndStyles user control and the master page,
                // the three files this page is built from.
                System.String[] dependencies;
                dependencies = new System.String[3];
                dependencies[0] = "~/ScriptBlockDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.scriptblockdetail_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.scriptblockdetail_aspx.__initialized = true;
            }
        }
        /// <summary>
        /// Direct cast of the context profile, so a profile object of any other type throws
        /// InvalidCastException here rather than returning null.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Same direct-cast pattern for the application instance; any HttpApplication not of type
        /// global_asax makes this getter throw.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Creates the toolbar button leading back to ScriptBlocks.aspx and stores it in
        /// backToListButton; the field stays unset until the toolbar template actually runs.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton()
        {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "ScriptBlocks.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Points at this same page and sets AddIdToUrl to false; the other toolbar buttons leave
        /// that property untouched.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton()
        {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "ScriptBlockDetail.aspx";
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button whose NavigateBackUrl is the ScriptBlocks.aspx list, the same target as the
        /// delete button below.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton()
        {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "ScriptBlocks.aspx";
            return @__ctrl;
        }
        
        private Com.SelveDex.Common.Controls.Buttons.DeleteButton __BuildControldeleteButton()
        {
            Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "ScriptBlocks.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder with back, new, save and delete, in that order; the call
        /// order here is the order the buttons render in.
        /// </summary>
        private void __BuildControlContent4(System.Web.UI.Control @__ctrl)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // Whitespace literals keep the markup's line breaks between buttons in the rendered
            // output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl1 = this.__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton __ctrl2 = this.__BuildControlnewButton();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton __ctrl3 = this.__BuildControlsaveButton();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.DeleteButton __ctrl4 = this.__BuildControldeleteButton();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Creates the DnModel control with ShowSeznam and ShowDetail on and ShowDetailNew off, and
        /// keeps it in dnModel.
        /// </summary>
        private Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel()
        {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates DnScriptBlock with ShowSeznam and ShowDetail on; unlike dnModel it does not set
        /// ShowDetailNew.
        /// </summary>
        private Com.SelveDex.Controls.Dns.DnScriptBlock __BuildControldnScriptBlock()
        {
            Com.SelveDex.Controls.Dns.DnScriptBlock @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnScriptBlock();
            this.dnScriptBlock = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnScriptBlock";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn placeholder with dnModel followed by dnScriptBlock.
        /// </summary>
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel __ctrl5 = this.__BuildControldnModel();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnScriptBlock __ctrl6 = this.__BuildControldnScriptBlock();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Object reference button fixed to the ScriptBlock object type.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton __BuildControltbObjRef()
        {
            Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            @__ctrl.ObjectType = Com.SelveDex.Common.Entities.AllObjectType.ScriptBlock;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpQn placeholder with the single object reference button.
        /// </summary>
        private void __BuildControlContent5(System.Web.UI.Control @__ctrl)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton __ctrl7 = this.__BuildControltbObjRef();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Label for the model dropdown, marked mandatory like the dropdown itself.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltModelId()
        {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelId = @__ctrl;
            @__ctrl.ID = "tModelId";
            @__ctrl.Text = "Model";
            @__ctrl.Mandatory = true;
            // Overwrites the inline text with the local resource value for the current culture, so
            // the inline text never reaches the page.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tModelId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Model dropdown bound to the ModelId data field; it is mandatory and AddNullRow is false.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlModelId()
        {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            @__ctrl.DataField = "ModelId";
            // With AutoPostBack each change of selection posts the form back, where
            // base.ModelId_SelectedIndexChanged then runs.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Mandatory = true;
            @__ctrl.AddNullRow = false;
            // Detaching before attaching leaves exactly one subscription of this handler on the
            // new control.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode()
        {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Code text box bound to Code, mandatory and capped at 50 characters by MaxLength.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode()
        {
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
        /// Borderless edit image inside the codeChange anchor; its Alt text is a literal with no
        /// resource lookup.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlcodeChangeImg()
        {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "codeChangeImg";
            @__ctrl.Alt = "Změna kódu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the edit image in a server-side anchor so both can be reached from code through
        /// codeChange and codeChangeImg.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlcodeChange()
        {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            System.Web.UI.HtmlControls.HtmlImage __ctrl8 = this.__BuildControlcodeChangeImg();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Table cell with CSS class r25 holding the edit anchor; GroupItem1 places it beside the
        /// Code box in a nested table row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdCode()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            @__ctrl.Attributes.Add("class", "r25");
            @__ctrl.ID = "tdCode";
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl9 = this.__BuildControlcodeChange();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Name field; same overwrite-by-resource pattern as the other labels.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltName()
        {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tName = @__ctrl;
            @__ctrl.ID = "tName";
            @__ctrl.Text = "Název";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Name text box bound to Name and mandatory, with no MaxLength set, unlike Code.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlName()
        {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Name = @__ctrl;
            @__ctrl.ID = "Name";
            @__ctrl.DataField = "Name";
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnabled()
        {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnabled = @__ctrl;
            @__ctrl.ID = "tEnabled";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox bound to the Enabled data field.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnabled()
        {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Enabled = @__ctrl;
            @__ctrl.ID = "Enabled";
            @__ctrl.DataField = "Enabled";
            return @__ctrl;
        }
        
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltIsClientScript()
        {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tIsClientScript = @__ctrl;
            @__ctrl.ID = "tIsClientScript";
            @__ctrl.Text = "Klientský javascript";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tIsClientScript.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox bound to the IsClientScript data field.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlIsClientScript()
        {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.IsClientScript = @__ctrl;
            @__ctrl.ID = "IsClientScript";
            @__ctrl.DataField = "IsClientScript";
            return @__ctrl;
        }
        
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDescription()
        {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Poznámka";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional description box, five rows tall.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDescription()
        {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            @__ctrl.DataField = "Description";
            @__ctrl.Mandatory = false;
            @__ctrl.Rows = 5;
            return @__ctrl;
        }
        
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltScript()
        {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tScript = @__ctrl;
            @__ctrl.ID = "tScript";
            @__ctrl.Text = "Skript";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tScript.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory script box, 35 rows tall; GroupItem1 gives it a full-width row of its own.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlScript()
        {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Script = @__ctrl;
            @__ctrl.ID = "Script";
            @__ctrl.DataField = "Script";
            @__ctrl.Mandatory = true;
            @__ctrl.Rows = 35;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds all fifteen children first, then appends them to the group between literal table
        /// markup. For example, the first row is "&lt;tr&gt;" + tModelId + "&lt;td&gt;" + ModelId +
        /// "&lt;/td&gt;&lt;/tr&gt;", giving a label cell and a value cell. The Code row nests Code
        /// and tdCode in an inner table of class item, and the script row puts tScript beside an
        /// empty cell with Script below it.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem1()
        {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            // Applies the stylesheet skin of the page theme to the group; the theme is already set
            // in __BuildControlTree before any template runs.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Základní vlastnosti";
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltModelId();
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlModelId();
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltCode();
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl4 = this.__BuildControlCode();
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControltdCode();
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl6 = this.__BuildControltName();
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl7 = this.__BuildControlName();
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl8 = this.__BuildControltEnabled();
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl9 = this.__BuildControlEnabled();
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl10 = this.__BuildControltIsClientScript();
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl11 = this.__BuildControlIsClientScript();
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl12 = this.__BuildControltDescription();
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl13 = this.__BuildControlDescription();
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl14 = this.__BuildControltScript();
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl15 = this.__BuildControlScript();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // The literal fragments carry the row and cell tags, so reordering these
            // AddParsedSubObject calls changes the table layout or breaks its nesting.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                <table class=\"item\">\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        "));
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            @__parser.AddParsedSubObject(__ctrl14);
            // Closes the script title row with a non-breaking-space cell, then opens a colspan 2
            // row so the script box spans both columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            // The group title comes from local resources, replacing the inline Title set above.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Audit block for the record, with ShowDeleteRow set to false.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.AuditItem __BuildControlAuditItemUC1()
        {
            Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Entity form keyed by the Id data key. It holds the field group followed by the audit
        /// block, and sends its six lifecycle events to handlers inherited from ScriptBlockDetail.
        /// </summary>
        private Com.SelveDex.Common.Controls.EntityForm __BuildControlentityForm()
        {
            Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "entityForm";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl16 = this.__BuildControlGroupItem1();
            Com.SelveDex.Common.Controls.Items.AuditItem __ctrl17 = this.__BuildControlAuditItemUC1();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // Each handler is detached before being attached, so it is subscribed exactly once on
            // this new form.
            @__ctrl.CreateBL -= new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.AfterBinding -= new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterBinding += new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.BeforeBinding -= new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.AfterSave -= new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC placeholder with the entity form, whose builder in turn creates the whole
        /// field group.
        /// </summary>
        private void __BuildControlContent6(System.Web.UI.Control @__ctrl)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityForm __ctrl18 = this.__BuildControlentityForm();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        private void __BuildControlTree(global::ASP.scriptblockdetail_aspx @__ctrl)
        {
            // Inline title set first; the pageTitle.Title resource replaces it at the end, after
            // InitializeCulture has run.
            @__ctrl.Title = "Blok skriptu";
            @__ctrl.HelpPageUrl = "ScriptBlockDetail";
            // MasterPageFile and Theme can only be set up to PreInit; FrameworkInitialize runs
            // earlier than that, so setting them here is accepted.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Culture is set up before the resource lookup at the end of this method, so that
            // lookup uses the request's culture.
            this.InitializeCulture();
            // Each template is registered under the ID of a master page placeholder.
            // CompiledTemplateBuilder defers the build method until the master page instantiates
            // the template, so fields such as entityForm stay null until then.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent6)));
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // Whitespace found between the content blocks of the page markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Calls the base first, then builds the control tree, then attaches the dependency list
        /// the constructor stored in the static field.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.scriptblockdetail_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page reports the same value.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -782539271;
        }
        
        /// <summary>
        /// Adds nothing to the base request processing; it only forwards the context.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
	using ASP;
	
    /// <summary>
    /// Factory holding one static creation method per page type.
    /// </summary>
    internal class FastObjectFactory_app_web_ut5ldnqy
    {
        /// <summary>
        /// Private constructor, so the class is never instantiated and only its static methods are
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_ut5ldnqy()
        {
        }
        /// <summary>
        /// Each creation method constructs a new page instance on every call and returns it typed
        /// as object, with no caching.
        /// </summary>
        private static object Create_ASP_mailboxes_aspx() {
            return new ASP.mailboxes_aspx();
        }
        private static object Create_ASP_contentpages_aspx() {
            return new ASP.contentpages_aspx();
        }
        private static object Create_ASP_ruledetail_aspx() {
            return new ASP.ruledetail_aspx();
        }
        private static object Create_ASP_datadetail_aspx() {
            return new ASP.datadetail_aspx();
        }
        private static object Create_ASP_languageselectorsourcedata_aspx() {
            return new ASP.languageselectorsourcedata_aspx();
        }
        private static object Create_ASP_wfseqruns_aspx() {
            return new ASP.wfseqruns_aspx();
        }
        private static object Create_ASP_automatictimeoperationdetail_aspx() {
            return new ASP.automatictimeoperationdetail_aspx();
        }
        private static object Create_ASP_persondeputydetail_aspx() {
            return new ASP.persondeputydetail_aspx();
        }
        /// <summary>
        /// Creation method for the script block detail page defined above.
        /// </summary>
        private static object Create_ASP_scriptblockdetail_aspx() {
            return new ASP.scriptblockdetail_aspx();
        }
    }
}
