namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Hosting;
    using System.Globalization;
    using System.Resources;
    using System.ComponentModel.Design;


    #line 1 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 2 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 3 "Controls/ScriptsAndStyles.ascx"
    using System.Diagnostics;

    #line default
    #line hidden

    #line 4 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 5 "Controls/ScriptsAndStyles.ascx"
    using System.Web.UI.HtmlControls;

    #line default
    #line hidden

    #line 6 "Controls/ScriptsAndStyles.ascx"
    using System.Web.UI.WebControls;

    #line default
    #line hidden

    #line 7 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 8 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex;

    #line default
    #line hidden

    #line 9 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex.Common;

    #line default
    #line hidden

    #line 10 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex.Common.Controls;

    #line default
    #line hidden

    #line 11 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex.Common.Controls.Buttons;

    #line default
    #line hidden

    #line 12 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex.Common.Controls.Items;

    #line default
    #line hidden

    #line 13 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 14 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 15 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 16 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex.Controls.Dns;

    #line default
    #line hidden

    #line 17 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 18 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 19 "Controls/ScriptsAndStyles.ascx"

    #line default
    #line hidden

    #line 21 "Controls/ScriptsAndStyles.ascx"
    using Microsoft.VisualBasic;

    #line default
    #line hidden

    #line 22 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex.Common.Controls.Buttons;

    #line default
    #line hidden

    #line 23 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex.Common.Controls.Items;

    #line default
    #line hidden

    #line 24 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex;

    #line default
    #line hidden

    #line 25 "Controls/ScriptsAndStyles.ascx"
    using Com.SelveDex.Common;

    #line default
    #line hidden

    
    #line 28 "CalendarSourceData.aspx"
    using Com.SelveDex;

    #line default
    #line hidden

    #line 29 "CalendarSourceData.aspx"
    using Com.SelveDex.Common;

    #line default
    #line hidden

    #line 30 "CalendarSourceData.aspx"
    using Com.SelveDex.Common.Controls.Buttons;

    #line default
    #line hidden

    #line 31 "CalendarSourceData.aspx"
    using Com.SelveDex.Controls.Dns;

    #line default
    #line hidden

    #line 32 "CalendarSourceData.aspx"

    #line default
    #line hidden
    
    #line 1 "CalendarSourceData.aspx"
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]

    #line default
    #line hidden
    public class calendarsourcedata_aspx : Com.SelveDex.CalendarSourceData, System.Web.SessionState.IRequiresSessionState, 
        System.Web.IHttpHandler {
        
        #line 1 "CalendarSourceData.aspx"
        private static bool @__initialized;
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        private static object @__stringResource;
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        private static object @__fileDependencies;
        
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public calendarsourcedata_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CalendarSourceData.aspx";
            if ((calendarsourcedata_aspx.@__initialized == false)) {
                calendarsourcedata_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/CalendarSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                calendarsourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                calendarsourcedata_aspx.@__initialized = true;
            }
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            
            #line 84 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            
            #line default
            #line hidden
            
            #line 84 "CalendarSourceData.aspx"
            this.backToListButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 84 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 84 "CalendarSourceData.aspx"
            @__ctrl.ID = "backToListButton";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            
            #line 85 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            
            #line default
            #line hidden
            
            #line 85 "CalendarSourceData.aspx"
            this.saveButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 85 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 85 "CalendarSourceData.aspx"
            @__ctrl.ID = "saveButton";
            
            #line default
            #line hidden
            
            #line 85 "CalendarSourceData.aspx"
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            
            #line default
            #line hidden
            
            #line 85 "CalendarSourceData.aspx"
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 83 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 84 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            
            #line default
            #line hidden
            
            #line 84 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 84 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 85 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = this.@__BuildControlsaveButton();
            
            #line default
            #line hidden
            
            #line 85 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 85 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            
            #line 91 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPage();
            
            #line default
            #line hidden
            
            #line 91 "CalendarSourceData.aspx"
            this.dnContentPage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 91 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 91 "CalendarSourceData.aspx"
            @__ctrl.ID = "dnContentPage";
            
            #line default
            #line hidden
            
            #line 91 "CalendarSourceData.aspx"
            @__ctrl.ShowSeznam = true;
            
            #line default
            #line hidden
            
            #line 92 "CalendarSourceData.aspx"
            @__ctrl.ShowDetail = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.Dns.DnContentPageDesign @__BuildControldnPageDesign() {
            Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            
            #line 98 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPageDesign();
            
            #line default
            #line hidden
            
            #line 98 "CalendarSourceData.aspx"
            this.dnPageDesign = @__ctrl;
            
            #line default
            #line hidden
            
            #line 98 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 98 "CalendarSourceData.aspx"
            @__ctrl.ID = "dnPageDesign";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 105 "CalendarSourceData.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 105 "CalendarSourceData.aspx"
            this.Localize2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 105 "CalendarSourceData.aspx"
            @__ctrl.ID = "Localize2";
            
            #line default
            #line hidden
            
            #line 105 "CalendarSourceData.aspx"
            @__ctrl.Text = "Úprava webpartu";
            
            #line default
            #line hidden
            
            #line 105 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnWebPart.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnWebPart() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            
            #line 104 "CalendarSourceData.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line default
            #line hidden
            
            #line 104 "CalendarSourceData.aspx"
            this.dnWebPart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 104 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 104 "CalendarSourceData.aspx"
            @__ctrl.HRef = "ContentPageDesign.aspx";
            
            #line default
            #line hidden
            
            #line 104 "CalendarSourceData.aspx"
            @__ctrl.ID = "dnWebPart";
            
            #line default
            #line hidden
            
            #line 104 "CalendarSourceData.aspx"
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize2();
            
            #line default
            #line hidden
            
            #line 104 "CalendarSourceData.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 104 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 89 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 91 "CalendarSourceData.aspx"
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.@__BuildControldnContentPage();
            
            #line default
            #line hidden
            
            #line 91 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 93 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 98 "CalendarSourceData.aspx"
            Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2 = this.@__BuildControldnPageDesign();
            
            #line default
            #line hidden
            
            #line 98 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 100 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            
            #line default
            #line hidden
            
            #line 102 "CalendarSourceData.aspx"
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.@__BuildControldnWebPart();
            
            #line default
            #line hidden
            
            #line 102 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 105 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 143 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 143 "CalendarSourceData.aspx"
            this.tCode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 143 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 143 "CalendarSourceData.aspx"
            @__ctrl.ID = "tCode";
            
            #line default
            #line hidden
            
            #line 143 "CalendarSourceData.aspx"
            @__ctrl.Text = "Kód";
            
            #line default
            #line hidden
            
            #line 143 "CalendarSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 143 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            
            #line 144 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line default
            #line hidden
            
            #line 144 "CalendarSourceData.aspx"
            this.Code = @__ctrl;
            
            #line default
            #line hidden
            
            #line 144 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 144 "CalendarSourceData.aspx"
            @__ctrl.ID = "Code";
            
            #line default
            #line hidden
            
            #line 145 "CalendarSourceData.aspx"
            @__ctrl.DataField = "Code";
            
            #line default
            #line hidden
            
            #line 146 "CalendarSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 147 "CalendarSourceData.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTitle() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 153 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 153 "CalendarSourceData.aspx"
            this.tTitle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 153 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 153 "CalendarSourceData.aspx"
            @__ctrl.ID = "tTitle";
            
            #line default
            #line hidden
            
            #line 153 "CalendarSourceData.aspx"
            @__ctrl.Text = "Nadpis";
            
            #line default
            #line hidden
            
            #line 153 "CalendarSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 153 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlcTitle() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            
            #line 155 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line default
            #line hidden
            
            #line 155 "CalendarSourceData.aspx"
            this.cTitle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 155 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 155 "CalendarSourceData.aspx"
            @__ctrl.ID = "cTitle";
            
            #line default
            #line hidden
            
            #line 156 "CalendarSourceData.aspx"
            @__ctrl.DataField = "Title";
            
            #line default
            #line hidden
            
            #line 157 "CalendarSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 158 "CalendarSourceData.aspx"
            @__ctrl.MaxLength = 150;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltddlClassDef() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 172 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 172 "CalendarSourceData.aspx"
            this.tddlClassDef = @__ctrl;
            
            #line default
            #line hidden
            
            #line 172 "CalendarSourceData.aspx"
            @__ctrl.ID = "tddlClassDef";
            
            #line default
            #line hidden
            
            #line 172 "CalendarSourceData.aspx"
            @__ctrl.Text = "Třída";
            
            #line default
            #line hidden
            
            #line 172 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tddlClassDef.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 175 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 175 "CalendarSourceData.aspx"
            this.ClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 175 "CalendarSourceData.aspx"
            @__ctrl.ID = "ClassDefId";
            
            #line default
            #line hidden
            
            #line 176 "CalendarSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            
            #line 177 "CalendarSourceData.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 178 "CalendarSourceData.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 178 "CalendarSourceData.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrClassDef() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            
            #line 171 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            
            #line default
            #line hidden
            
            #line 171 "CalendarSourceData.aspx"
            this.trClassDef = @__ctrl;
            
            #line default
            #line hidden
            
            #line 171 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 171 "CalendarSourceData.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 171 "CalendarSourceData.aspx"
            @__ctrl.ID = "trClassDef";
            
            #line default
            #line hidden
            
            #line 171 "CalendarSourceData.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 173 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 172 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltddlClassDef();
            
            #line default
            #line hidden
            
            #line 172 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 174 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 175 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlClassDefId();
            
            #line default
            #line hidden
            
            #line 175 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 180 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltQueryId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 188 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 188 "CalendarSourceData.aspx"
            this.tQueryId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 188 "CalendarSourceData.aspx"
            @__ctrl.ID = "tQueryId";
            
            #line default
            #line hidden
            
            #line 188 "CalendarSourceData.aspx"
            @__ctrl.Text = "Dotaz";
            
            #line default
            #line hidden
            
            #line 188 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tQueryId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlQueryId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 191 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 191 "CalendarSourceData.aspx"
            this.QueryId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 191 "CalendarSourceData.aspx"
            @__ctrl.ID = "QueryId";
            
            #line default
            #line hidden
            
            #line 192 "CalendarSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            
            #line 193 "CalendarSourceData.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 194 "CalendarSourceData.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.QueryId_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 194 "CalendarSourceData.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.QueryId_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrQuery() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            
            #line 187 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            
            #line default
            #line hidden
            
            #line 187 "CalendarSourceData.aspx"
            this.trQuery = @__ctrl;
            
            #line default
            #line hidden
            
            #line 187 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 187 "CalendarSourceData.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 187 "CalendarSourceData.aspx"
            @__ctrl.ID = "trQuery";
            
            #line default
            #line hidden
            
            #line 187 "CalendarSourceData.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 189 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 188 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltQueryId();
            
            #line default
            #line hidden
            
            #line 188 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 190 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 191 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlQueryId();
            
            #line default
            #line hidden
            
            #line 191 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 196 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltFilter() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 204 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 204 "CalendarSourceData.aspx"
            this.tFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 204 "CalendarSourceData.aspx"
            @__ctrl.ID = "tFilter";
            
            #line default
            #line hidden
            
            #line 204 "CalendarSourceData.aspx"
            @__ctrl.Text = "Filtr záznamů";
            
            #line default
            #line hidden
            
            #line 204 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tFilters.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DataFilterItem @__BuildControlFilter() {
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            
            #line 207 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
            
            #line default
            #line hidden
            
            #line 207 "CalendarSourceData.aspx"
            this.Filter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 207 "CalendarSourceData.aspx"
            @__ctrl.ID = "Filter";
            
            #line default
            #line hidden
            
            #line 208 "CalendarSourceData.aspx"
            @__ctrl.DataField = "Filter";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltr1() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            
            #line 203 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            
            #line default
            #line hidden
            
            #line 203 "CalendarSourceData.aspx"
            this.tr1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 203 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 203 "CalendarSourceData.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 203 "CalendarSourceData.aspx"
            @__ctrl.ID = "tr1";
            
            #line default
            #line hidden
            
            #line 203 "CalendarSourceData.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 205 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 204 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltFilter();
            
            #line default
            #line hidden
            
            #line 204 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 206 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 207 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl2 = this.@__BuildControlFilter();
            
            #line default
            #line hidden
            
            #line 207 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 209 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDateFromColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 219 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 219 "CalendarSourceData.aspx"
            this.tDateFromColumnClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 219 "CalendarSourceData.aspx"
            @__ctrl.ID = "tDateFromColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 219 "CalendarSourceData.aspx"
            @__ctrl.Text = "Sloupec pro datum Od";
            
            #line default
            #line hidden
            
            #line 219 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDateFromColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDateFromColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 222 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 222 "CalendarSourceData.aspx"
            this.DateFromColumnClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 222 "CalendarSourceData.aspx"
            @__ctrl.ID = "DateFromColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 223 "CalendarSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltr2() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            
            #line 218 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            
            #line default
            #line hidden
            
            #line 218 "CalendarSourceData.aspx"
            this.tr2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 218 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 218 "CalendarSourceData.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 218 "CalendarSourceData.aspx"
            @__ctrl.ID = "tr2";
            
            #line default
            #line hidden
            
            #line 218 "CalendarSourceData.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 220 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 219 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDateFromColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 219 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 221 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 222 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDateFromColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 222 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 225 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDateToColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 234 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 234 "CalendarSourceData.aspx"
            this.tDateToColumnClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 234 "CalendarSourceData.aspx"
            @__ctrl.ID = "tDateToColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 234 "CalendarSourceData.aspx"
            @__ctrl.Text = "Sloupec pro datum Do";
            
            #line default
            #line hidden
            
            #line 234 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDateToColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDateToColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 237 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 237 "CalendarSourceData.aspx"
            this.DateToColumnClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 237 "CalendarSourceData.aspx"
            @__ctrl.ID = "DateToColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 238 "CalendarSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltr3() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            
            #line 233 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            
            #line default
            #line hidden
            
            #line 233 "CalendarSourceData.aspx"
            this.tr3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 233 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 233 "CalendarSourceData.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 233 "CalendarSourceData.aspx"
            @__ctrl.ID = "tr3";
            
            #line default
            #line hidden
            
            #line 233 "CalendarSourceData.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 235 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 234 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDateToColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 234 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 236 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 237 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDateToColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 237 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 240 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescriptionColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 249 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 249 "CalendarSourceData.aspx"
            this.tDescriptionColumnClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 249 "CalendarSourceData.aspx"
            @__ctrl.ID = "tDescriptionColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 249 "CalendarSourceData.aspx"
            @__ctrl.Text = "Sloupec s popisem";
            
            #line default
            #line hidden
            
            #line 249 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescriptionColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDescriptionColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 252 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 252 "CalendarSourceData.aspx"
            this.DescriptionColumnClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 252 "CalendarSourceData.aspx"
            @__ctrl.ID = "DescriptionColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 253 "CalendarSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltr4() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            
            #line 248 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            
            #line default
            #line hidden
            
            #line 248 "CalendarSourceData.aspx"
            this.tr4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 248 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 248 "CalendarSourceData.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 248 "CalendarSourceData.aspx"
            @__ctrl.ID = "tr4";
            
            #line default
            #line hidden
            
            #line 248 "CalendarSourceData.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 250 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 249 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDescriptionColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 249 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 251 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 252 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDescriptionColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 252 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 255 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColorColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 264 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 264 "CalendarSourceData.aspx"
            this.tColorColumnClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 264 "CalendarSourceData.aspx"
            @__ctrl.ID = "tColorColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 264 "CalendarSourceData.aspx"
            @__ctrl.Text = "Sloupec pro barvu pozadí";
            
            #line default
            #line hidden
            
            #line 264 "CalendarSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tColorColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColorColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 267 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 267 "CalendarSourceData.aspx"
            this.ColorColumnClassDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 267 "CalendarSourceData.aspx"
            @__ctrl.ID = "ColorColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 268 "CalendarSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltr5() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            
            #line 263 "CalendarSourceData.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            
            #line default
            #line hidden
            
            #line 263 "CalendarSourceData.aspx"
            this.tr5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 263 "CalendarSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 263 "CalendarSourceData.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 263 "CalendarSourceData.aspx"
            @__ctrl.ID = "tr5";
            
            #line default
            #line hidden
            
            #line 263 "CalendarSourceData.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 265 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 264 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltColorColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 264 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 266 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 267 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlColorColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 267 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 270 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 108 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"block\">\r\n\r\n    <table>\r\n        <tr>\r\n            "));
            
            #line default
            #line hidden
            
            #line 143 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltCode();
            
            #line default
            #line hidden
            
            #line 143 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 148 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 144 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlCode();
            
            #line default
            #line hidden
            
            #line 144 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 150 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            #line default
            #line hidden
            
            #line 153 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltTitle();
            
            #line default
            #line hidden
            
            #line 153 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 162 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 155 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlcTitle();
            
            #line default
            #line hidden
            
            #line 155 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 164 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n\r\n        "));
            
            #line default
            #line hidden
            
            #line 171 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl5 = this.@__BuildControltrClassDef();
            
            #line default
            #line hidden
            
            #line 171 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 182 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 187 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl6 = this.@__BuildControltrQuery();
            
            #line default
            #line hidden
            
            #line 187 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 198 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 203 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl7 = this.@__BuildControltr1();
            
            #line default
            #line hidden
            
            #line 203 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 211 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 218 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl8 = this.@__BuildControltr2();
            
            #line default
            #line hidden
            
            #line 218 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 227 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 233 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl9 = this.@__BuildControltr3();
            
            #line default
            #line hidden
            
            #line 233 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 242 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 248 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl10 = this.@__BuildControltr4();
            
            #line default
            #line hidden
            
            #line 248 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 257 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 263 "CalendarSourceData.aspx"
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl11 = this.@__BuildControltr5();
            
            #line default
            #line hidden
            
            #line 263 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 272 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </table>\r\n    </div>\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(calendarsourcedata_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "CalendarSourceData.aspx"
            @__ctrl.Title = "Úprava webpartu Kalendář";
            
            #line default
            #line hidden
            
            #line 1 "CalendarSourceData.aspx"
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "CalendarSourceData";
            
            #line default
            #line hidden
            
            #line 1 "CalendarSourceData.aspx"
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "CalendarSourceData.aspx"
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            
            #line 1 "CalendarSourceData.aspx"
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 1 "CalendarSourceData.aspx"
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            
            #line default
            #line hidden
            
            #line 1 "CalendarSourceData.aspx"
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 1 "CalendarSourceData.aspx"
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            
            #line default
            #line hidden
            
            #line 281 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 285 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 287 "CalendarSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 290 "CalendarSourceData.aspx"
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(calendarsourcedata_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(calendarsourcedata_aspx.@__fileDependencies);
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1288691755;
        }
        
        #line default
        #line hidden
        
        #line 1 "CalendarSourceData.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
