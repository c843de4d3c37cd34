namespace ASP {
    
    
    public class circlesourcedata_aspx : global::Com.SelveDex.CircleSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode]
        public circlesourcedata_aspx() {
            this.AppRelativeVirtualPath = "~/CircleSourceData.aspx";
            if ((global::ASP.circlesourcedata_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[3];
                dependencies[0] = "~/CircleSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.circlesourcedata_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.circlesourcedata_aspx.__initialized = true;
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
        
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            
        #line 16 "CircleSourceData.aspx"
            this.backToListButton = @__ctrl;
            
        #line default
        #line hidden
            
        #line 16 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.BackToListButton)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 16 "CircleSourceData.aspx"
            @__ctrl.ID = "backToListButton";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            
        #line 17 "CircleSourceData.aspx"
            this.saveButton = @__ctrl;
            
        #line default
        #line hidden
            
        #line 17 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.SaveButton)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 17 "CircleSourceData.aspx"
            @__ctrl.ID = "saveButton";
            
        #line default
        #line hidden
            
        #line 17 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).Click -= new System.EventHandler(base.bSave_Click);
            
        #line default
        #line hidden
            
        #line 17 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).Click += new System.EventHandler(base.bSave_Click);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line 15 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
        #line default
        #line hidden
            
        #line 16 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl1 = this.__BuildControlbackToListButton();
            
        #line default
        #line hidden
            
        #line 16 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 16 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
        #line default
        #line hidden
            
        #line 17 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton __ctrl2 = this.__BuildControlsaveButton();
            
        #line default
        #line hidden
            
        #line 17 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 17 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
        #line default
        #line hidden
        }
        
        private global::Com.SelveDex.Controls.Dns.DnContentPage __BuildControldnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            
        #line 19 "CircleSourceData.aspx"
            this.dnContentPage = @__ctrl;
            
        #line default
        #line hidden
            
        #line 19 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Controls.Dns.DnContentPage)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 19 "CircleSourceData.aspx"
            @__ctrl.ID = "dnContentPage";
            
        #line default
        #line hidden
            
        #line 19 "CircleSourceData.aspx"
            @__ctrl.ShowSeznam = true;
            
        #line default
        #line hidden
            
        #line 19 "CircleSourceData.aspx"
            @__ctrl.ShowDetail = true;
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Controls.Dns.DnContentPageDesign __BuildControldnPageDesign() {
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPageDesign();
            
        #line 20 "CircleSourceData.aspx"
            this.dnPageDesign = @__ctrl;
            
        #line default
        #line hidden
            
        #line 20 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Controls.Dns.DnContentPageDesign)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 20 "CircleSourceData.aspx"
            @__ctrl.ID = "dnPageDesign";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
        #line 22 "CircleSourceData.aspx"
            this.Localize2 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 22 "CircleSourceData.aspx"
            @__ctrl.ID = "Localize2";
            
        #line default
        #line hidden
            
#line 22 "CircleSourceData.aspx"
            @__ctrl.Text = "Úprava webpartu";

#line default
#line hidden
            
#line 22 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("dnWebPart.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnWebPart() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            
        #line 22 "CircleSourceData.aspx"
            this.dnWebPart = @__ctrl;
            
        #line default
        #line hidden
            
#line 22 "CircleSourceData.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 22 "CircleSourceData.aspx"
            @__ctrl.HRef = "ContentPageDesign.aspx";
            
#line default
#line hidden
            
#line 22 "CircleSourceData.aspx"
            @__ctrl.ID = "dnWebPart";
            
#line default
#line hidden
            
#line 22 "CircleSourceData.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlLocalize2();
            
#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
#line 22 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line 18 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
        #line default
        #line hidden
            
        #line 19 "CircleSourceData.aspx"
            global::Com.SelveDex.Controls.Dns.DnContentPage __ctrl1 = this.__BuildControldnContentPage();
            
        #line default
        #line hidden
            
        #line 19 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 19 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
        #line default
        #line hidden
            
        #line 20 "CircleSourceData.aspx"
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign __ctrl2 = this.__BuildControldnPageDesign();
            
        #line default
        #line hidden
            
        #line 20 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 20 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            
        #line default
        #line hidden
            
        #line 22 "CircleSourceData.aspx"
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl3 = this.__BuildControldnWebPart();
            
        #line default
        #line hidden
            
        #line 22 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
        #line default
        #line hidden
            
        #line 22 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
        #line default
        #line hidden
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 34 "CircleSourceData.aspx"
            this.tCode = @__ctrl;
            
        #line default
        #line hidden
            
        #line 34 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 34 "CircleSourceData.aspx"
            @__ctrl.ID = "tCode";
            
        #line default
        #line hidden
            
#line 34 "CircleSourceData.aspx"
            @__ctrl.Text = "Kód";

#line default
#line hidden
            
#line 34 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            
#line 34 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            
        #line 35 "CircleSourceData.aspx"
            this.Code = @__ctrl;
            
        #line default
        #line hidden
            
        #line 35 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 35 "CircleSourceData.aspx"
            @__ctrl.ID = "Code";
            
        #line default
        #line hidden
            
#line 35 "CircleSourceData.aspx"
            @__ctrl.DataField = "Code";
            
#line default
#line hidden
            
#line 35 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            
#line 35 "CircleSourceData.aspx"
            @__ctrl.MaxLength = 50;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 38 "CircleSourceData.aspx"
            this.tTitle = @__ctrl;
            
        #line default
        #line hidden
            
        #line 38 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 38 "CircleSourceData.aspx"
            @__ctrl.ID = "tTitle";
            
        #line default
        #line hidden
            
#line 38 "CircleSourceData.aspx"
            @__ctrl.Text = "Nadpis";

#line default
#line hidden
            
#line 38 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 38 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tTitle.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlcTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            
        #line 39 "CircleSourceData.aspx"
            this.cTitle = @__ctrl;
            
        #line default
        #line hidden
            
        #line 39 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 39 "CircleSourceData.aspx"
            @__ctrl.ID = "cTitle";
            
        #line default
        #line hidden
            
#line 39 "CircleSourceData.aspx"
            @__ctrl.DataField = "Title";
            
#line default
#line hidden
            
#line 39 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 39 "CircleSourceData.aspx"
            @__ctrl.MaxLength = 150;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRoundOff() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 41 "CircleSourceData.aspx"
            this.tRoundOff = @__ctrl;
            
        #line default
        #line hidden
            
        #line 41 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 41 "CircleSourceData.aspx"
            @__ctrl.ID = "tRoundOff";
            
        #line default
        #line hidden
            
#line 41 "CircleSourceData.aspx"
            @__ctrl.Text = "Zaoblit";

#line default
#line hidden
            
#line 41 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 41 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tRoundOff.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRoundOff() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            
        #line 42 "CircleSourceData.aspx"
            this.RoundOff = @__ctrl;
            
        #line default
        #line hidden
            
        #line 42 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.CheckboxItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 42 "CircleSourceData.aspx"
            @__ctrl.ID = "RoundOff";
            
        #line default
        #line hidden
            
#line 42 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFromStart() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 44 "CircleSourceData.aspx"
            this.tFromStart = @__ctrl;
            
        #line default
        #line hidden
            
        #line 44 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 44 "CircleSourceData.aspx"
            @__ctrl.ID = "tFromStart";
            
        #line default
        #line hidden
            
#line 44 "CircleSourceData.aspx"
            @__ctrl.Text = "Vykreslit od počátku";

#line default
#line hidden
            
#line 44 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 44 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tFromStart.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlFromStart() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            
        #line 45 "CircleSourceData.aspx"
            this.FromStart = @__ctrl;
            
        #line default
        #line hidden
            
        #line 45 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.CheckboxItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 45 "CircleSourceData.aspx"
            @__ctrl.ID = "FromStart";
            
        #line default
        #line hidden
            
#line 45 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowPercent() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 47 "CircleSourceData.aspx"
            this.tShowPercent = @__ctrl;
            
        #line default
        #line hidden
            
        #line 47 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 47 "CircleSourceData.aspx"
            @__ctrl.ID = "tShowPercent";
            
        #line default
        #line hidden
            
#line 47 "CircleSourceData.aspx"
            @__ctrl.Text = "Zobrazit procenta";

#line default
#line hidden
            
#line 47 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 47 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tShowPercent.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlShowPercent() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            
        #line 48 "CircleSourceData.aspx"
            this.ShowPercent = @__ctrl;
            
        #line default
        #line hidden
            
        #line 48 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.CheckboxItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 48 "CircleSourceData.aspx"
            @__ctrl.ID = "ShowPercent";
            
        #line default
        #line hidden
            
#line 48 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltStartMove() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 50 "CircleSourceData.aspx"
            this.tStartMove = @__ctrl;
            
        #line default
        #line hidden
            
        #line 50 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 50 "CircleSourceData.aspx"
            @__ctrl.ID = "tStartMove";
            
        #line default
        #line hidden
            
#line 50 "CircleSourceData.aspx"
            @__ctrl.Text = "Posun počátku";

#line default
#line hidden
            
#line 50 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            
#line 50 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tStartMove.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlStartMove() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            
        #line 51 "CircleSourceData.aspx"
            this.StartMove = @__ctrl;
            
        #line default
        #line hidden
            
        #line 51 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 51 "CircleSourceData.aspx"
            @__ctrl.ID = "StartMove";
            
        #line default
        #line hidden
            
#line 51 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            
#line 51 "CircleSourceData.aspx"
            @__ctrl.MinValue = ((int?)(0));
            
#line default
#line hidden
            
#line 51 "CircleSourceData.aspx"
            @__ctrl.MaxValue = ((int?)(360));
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltMaxColumnCount() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 53 "CircleSourceData.aspx"
            this.tMaxColumnCount = @__ctrl;
            
        #line default
        #line hidden
            
        #line 53 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 53 "CircleSourceData.aspx"
            @__ctrl.ID = "tMaxColumnCount";
            
        #line default
        #line hidden
            
#line 53 "CircleSourceData.aspx"
            @__ctrl.Text = "Počet sloupců";

#line default
#line hidden
            
#line 53 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            
#line 53 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tMaxColumnCount.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlMaxColumnCount() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            
        #line 54 "CircleSourceData.aspx"
            this.MaxColumnCount = @__ctrl;
            
        #line default
        #line hidden
            
        #line 54 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 54 "CircleSourceData.aspx"
            @__ctrl.ID = "MaxColumnCount";
            
        #line default
        #line hidden
            
#line 54 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            
#line 54 "CircleSourceData.aspx"
            @__ctrl.MinValue = ((int?)(1));
            
#line default
#line hidden
            
#line 54 "CircleSourceData.aspx"
            @__ctrl.MaxValue = ((int?)(20));
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltWidth() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 56 "CircleSourceData.aspx"
            this.tWidth = @__ctrl;
            
        #line default
        #line hidden
            
        #line 56 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 56 "CircleSourceData.aspx"
            @__ctrl.ID = "tWidth";
            
        #line default
        #line hidden
            
#line 56 "CircleSourceData.aspx"
            @__ctrl.Text = "Šířka";

#line default
#line hidden
            
#line 56 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 56 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tWidth.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlWidth() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            
        #line 57 "CircleSourceData.aspx"
            this.Width = @__ctrl;
            
        #line default
        #line hidden
            
        #line 57 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 57 "CircleSourceData.aspx"
            @__ctrl.ID = "Width";
            
        #line default
        #line hidden
            
#line 57 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 57 "CircleSourceData.aspx"
            @__ctrl.MinValue = ((int?)(50));
            
#line default
#line hidden
            
#line 57 "CircleSourceData.aspx"
            @__ctrl.MaxValue = ((int?)(400));
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColor() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 59 "CircleSourceData.aspx"
            this.tColor = @__ctrl;
            
        #line default
        #line hidden
            
        #line 59 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 59 "CircleSourceData.aspx"
            @__ctrl.ID = "tColor";
            
        #line default
        #line hidden
            
#line 59 "CircleSourceData.aspx"
            @__ctrl.Text = "Barva";

#line default
#line hidden
            
#line 59 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            
#line 59 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tColor.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.ColorItem __BuildControlColor() {
            global::Com.SelveDex.Common.Controls.Items.ColorItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ColorItem();
            
        #line 60 "CircleSourceData.aspx"
            this.Color = @__ctrl;
            
        #line default
        #line hidden
            
        #line 60 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.ColorItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 60 "CircleSourceData.aspx"
            @__ctrl.ID = "Color";
            
        #line default
        #line hidden
            
#line 60 "CircleSourceData.aspx"
            @__ctrl.Mandatory = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDataTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 65 "CircleSourceData.aspx"
            this.tDataTitle = @__ctrl;
            
        #line default
        #line hidden
            
        #line 65 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 65 "CircleSourceData.aspx"
            @__ctrl.ID = "tDataTitle";
            
        #line default
        #line hidden
            
#line 65 "CircleSourceData.aspx"
            @__ctrl.Text = "Nadpis";

#line default
#line hidden
            
#line 65 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 65 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tDataTitle.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDataTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            
        #line 66 "CircleSourceData.aspx"
            this.DataTitle = @__ctrl;
            
        #line default
        #line hidden
            
        #line 66 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 66 "CircleSourceData.aspx"
            @__ctrl.ID = "DataTitle";
            
        #line default
        #line hidden
            
#line 66 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 66 "CircleSourceData.aspx"
            @__ctrl.MaxLength = 100;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDataDescription() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 69 "CircleSourceData.aspx"
            this.tDataDescription = @__ctrl;
            
        #line default
        #line hidden
            
        #line 69 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 69 "CircleSourceData.aspx"
            @__ctrl.ID = "tDataDescription";
            
        #line default
        #line hidden
            
#line 69 "CircleSourceData.aspx"
            @__ctrl.Text = "Popis";

#line default
#line hidden
            
#line 69 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 69 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tDataDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDataDescription() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            
        #line 70 "CircleSourceData.aspx"
            this.DataDescription = @__ctrl;
            
        #line default
        #line hidden
            
        #line 70 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 70 "CircleSourceData.aspx"
            @__ctrl.ID = "DataDescription";
            
        #line default
        #line hidden
            
#line 70 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDataValue() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 73 "CircleSourceData.aspx"
            this.tDataValue = @__ctrl;
            
        #line default
        #line hidden
            
        #line 73 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 73 "CircleSourceData.aspx"
            @__ctrl.ID = "tDataValue";
            
        #line default
        #line hidden
            
#line 73 "CircleSourceData.aspx"
            @__ctrl.Text = "Hodnota";

#line default
#line hidden
            
#line 73 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 73 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tDataValue.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlDataValue() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            
        #line 74 "CircleSourceData.aspx"
            this.DataValue = @__ctrl;
            
        #line default
        #line hidden
            
        #line 74 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 74 "CircleSourceData.aspx"
            @__ctrl.ID = "DataValue";
            
        #line default
        #line hidden
            
#line 74 "CircleSourceData.aspx"
            @__ctrl.Mandatory = false;
            
#line default
#line hidden
            
#line 74 "CircleSourceData.aspx"
            @__ctrl.MinValue = ((int?)(0));
            
#line default
#line hidden
            
#line 74 "CircleSourceData.aspx"
            @__ctrl.MaxValue = ((int?)(100));
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltddlClassDef() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 79 "CircleSourceData.aspx"
            this.tddlClassDef = @__ctrl;
            
        #line default
        #line hidden
            
        #line 79 "CircleSourceData.aspx"
            @__ctrl.ID = "tddlClassDef";
            
        #line default
        #line hidden
            
#line 79 "CircleSourceData.aspx"
            @__ctrl.Text = "Třída";

#line default
#line hidden
            
#line 79 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tddlClassDef.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlClassDef() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
        #line 80 "CircleSourceData.aspx"
            this.ddlClassDef = @__ctrl;
            
        #line default
        #line hidden
            
        #line 80 "CircleSourceData.aspx"
            @__ctrl.ID = "ddlClassDef";
            
        #line default
        #line hidden
            
#line 80 "CircleSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
#line default
#line hidden
            
#line 80 "CircleSourceData.aspx"
            @__ctrl.AutoPostBack = true;
            
#line default
#line hidden
            
#line 80 "CircleSourceData.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ddlClassDef_SelectedIndexChanged);
            
#line default
#line hidden
            
#line 80 "CircleSourceData.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ddlClassDef_SelectedIndexChanged);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrClassDef() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            
        #line 78 "CircleSourceData.aspx"
            this.trClassDef = @__ctrl;
            
        #line default
        #line hidden
            
        #line 78 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 78 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 78 "CircleSourceData.aspx"
            @__ctrl.ID = "trClassDef";
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 78 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
        #line hidden
            
        #line 79 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltddlClassDef();
            
        #line default
        #line hidden
            
        #line 79 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 79 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 80 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlddlClassDef();
            
        #line default
        #line hidden
            
        #line 80 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 80 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltddlQuery() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 85 "CircleSourceData.aspx"
            this.tddlQuery = @__ctrl;
            
        #line default
        #line hidden
            
        #line 85 "CircleSourceData.aspx"
            @__ctrl.ID = "tddlQuery";
            
        #line default
        #line hidden
            
#line 85 "CircleSourceData.aspx"
            @__ctrl.Text = "Dotaz";

#line default
#line hidden
            
#line 85 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tddlQuery.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlQuery() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
        #line 86 "CircleSourceData.aspx"
            this.ddlQuery = @__ctrl;
            
        #line default
        #line hidden
            
        #line 86 "CircleSourceData.aspx"
            @__ctrl.ID = "ddlQuery";
            
        #line default
        #line hidden
            
#line 86 "CircleSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
#line default
#line hidden
            
#line 86 "CircleSourceData.aspx"
            @__ctrl.AutoPostBack = true;
            
#line default
#line hidden
            
#line 86 "CircleSourceData.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ddlQuery_SelectedIndexChanged);
            
#line default
#line hidden
            
#line 86 "CircleSourceData.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ddlQuery_SelectedIndexChanged);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrQuery() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            
        #line 84 "CircleSourceData.aspx"
            this.trQuery = @__ctrl;
            
        #line default
        #line hidden
            
        #line 84 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 84 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 84 "CircleSourceData.aspx"
            @__ctrl.ID = "trQuery";
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 84 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
        #line hidden
            
        #line 85 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltddlQuery();
            
        #line default
        #line hidden
            
        #line 85 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 85 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 86 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlddlQuery();
            
        #line default
        #line hidden
            
        #line 86 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 86 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFilter() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 91 "CircleSourceData.aspx"
            this.tFilter = @__ctrl;
            
        #line default
        #line hidden
            
        #line 91 "CircleSourceData.aspx"
            @__ctrl.ID = "tFilter";
            
        #line default
        #line hidden
            
#line 91 "CircleSourceData.aspx"
            @__ctrl.Text = "Filtr záznamů";

#line default
#line hidden
            
#line 91 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tFilters.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.DataFilterItem __BuildControlFilter() {
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DataFilterItem();
            
        #line 92 "CircleSourceData.aspx"
            this.Filter = @__ctrl;
            
        #line default
        #line hidden
            
        #line 92 "CircleSourceData.aspx"
            @__ctrl.ID = "Filter";
            
        #line default
        #line hidden
            
#line 92 "CircleSourceData.aspx"
            @__ctrl.DataField = "Filter";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrFilter() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            
        #line 90 "CircleSourceData.aspx"
            this.trFilter = @__ctrl;
            
        #line default
        #line hidden
            
        #line 90 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 90 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 90 "CircleSourceData.aspx"
            @__ctrl.ID = "trFilter";
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 90 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
        #line hidden
            
        #line 91 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltFilter();
            
        #line default
        #line hidden
            
        #line 91 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 91 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 92 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem __ctrl2 = this.__BuildControlFilter();
            
        #line default
        #line hidden
            
        #line 92 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 92 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDataTitleColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 95 "CircleSourceData.aspx"
            this.tDataTitleColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 95 "CircleSourceData.aspx"
            @__ctrl.ID = "tDataTitleColumnId";
            
        #line default
        #line hidden
            
#line 95 "CircleSourceData.aspx"
            @__ctrl.Text = "Sloupec s nadpisem";

#line default
#line hidden
            
#line 95 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tDataTitleColumnId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDataTitleColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
        #line 96 "CircleSourceData.aspx"
            this.DataTitleColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 96 "CircleSourceData.aspx"
            @__ctrl.ID = "DataTitleColumnId";
            
        #line default
        #line hidden
            
#line 96 "CircleSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrTitle() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            
        #line 94 "CircleSourceData.aspx"
            this.trTitle = @__ctrl;
            
        #line default
        #line hidden
            
        #line 94 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 94 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 94 "CircleSourceData.aspx"
            @__ctrl.ID = "trTitle";
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 94 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
        #line hidden
            
        #line 95 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltDataTitleColumnId();
            
        #line default
        #line hidden
            
        #line 95 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 95 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 96 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlDataTitleColumnId();
            
        #line default
        #line hidden
            
        #line 96 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 96 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDataDescriptionColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 99 "CircleSourceData.aspx"
            this.tDataDescriptionColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 99 "CircleSourceData.aspx"
            @__ctrl.ID = "tDataDescriptionColumnId";
            
        #line default
        #line hidden
            
#line 99 "CircleSourceData.aspx"
            @__ctrl.Text = "Sloupec s popisem";

#line default
#line hidden
            
#line 99 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tDataDescriptionColumnId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDataDescriptionColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
        #line 100 "CircleSourceData.aspx"
            this.DataDescriptionColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 100 "CircleSourceData.aspx"
            @__ctrl.ID = "DataDescriptionColumnId";
            
        #line default
        #line hidden
            
#line 100 "CircleSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrDescription() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            
        #line 98 "CircleSourceData.aspx"
            this.trDescription = @__ctrl;
            
        #line default
        #line hidden
            
        #line 98 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 98 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 98 "CircleSourceData.aspx"
            @__ctrl.ID = "trDescription";
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 98 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
        #line hidden
            
        #line 99 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltDataDescriptionColumnId();
            
        #line default
        #line hidden
            
        #line 99 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 99 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 100 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlDataDescriptionColumnId();
            
        #line default
        #line hidden
            
        #line 100 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 100 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDataValueColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 103 "CircleSourceData.aspx"
            this.tDataValueColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 103 "CircleSourceData.aspx"
            @__ctrl.ID = "tDataValueColumnId";
            
        #line default
        #line hidden
            
#line 103 "CircleSourceData.aspx"
            @__ctrl.Text = "Sloupec s hodnotou";

#line default
#line hidden
            
#line 103 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tDataValueColumnId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDataValueColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
        #line 104 "CircleSourceData.aspx"
            this.DataValueColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 104 "CircleSourceData.aspx"
            @__ctrl.ID = "DataValueColumnId";
            
        #line default
        #line hidden
            
#line 104 "CircleSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrValue() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            
        #line 102 "CircleSourceData.aspx"
            this.trValue = @__ctrl;
            
        #line default
        #line hidden
            
        #line 102 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 102 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 102 "CircleSourceData.aspx"
            @__ctrl.ID = "trValue";
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 102 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
        #line hidden
            
        #line 103 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltDataValueColumnId();
            
        #line default
        #line hidden
            
        #line 103 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 103 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 104 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlDataValueColumnId();
            
        #line default
        #line hidden
            
        #line 104 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 104 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDataColorColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 107 "CircleSourceData.aspx"
            this.tDataColorColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 107 "CircleSourceData.aspx"
            @__ctrl.ID = "tDataColorColumnId";
            
        #line default
        #line hidden
            
#line 107 "CircleSourceData.aspx"
            @__ctrl.Text = "Sloupec s barvou";

#line default
#line hidden
            
#line 107 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tDataColorColumnId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDataColorColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
        #line 108 "CircleSourceData.aspx"
            this.DataColorColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 108 "CircleSourceData.aspx"
            @__ctrl.ID = "DataColorColumnId";
            
        #line default
        #line hidden
            
#line 108 "CircleSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColor() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            
        #line 106 "CircleSourceData.aspx"
            this.trColor = @__ctrl;
            
        #line default
        #line hidden
            
        #line 106 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 106 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 106 "CircleSourceData.aspx"
            @__ctrl.ID = "trColor";
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 106 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
        #line hidden
            
        #line 107 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltDataColorColumnId();
            
        #line default
        #line hidden
            
        #line 107 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 107 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 108 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlDataColorColumnId();
            
        #line default
        #line hidden
            
        #line 108 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 108 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltOrderColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
        #line 111 "CircleSourceData.aspx"
            this.tOrderColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 111 "CircleSourceData.aspx"
            @__ctrl.ID = "tOrderColumnId";
            
        #line default
        #line hidden
            
#line 111 "CircleSourceData.aspx"
            @__ctrl.Text = "Řadit vzestupně dle sloupce";

#line default
#line hidden
            
#line 111 "CircleSourceData.aspx"
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tOrderColumnId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDataOrderColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
        #line 112 "CircleSourceData.aspx"
            this.DataOrderColumnId = @__ctrl;
            
        #line default
        #line hidden
            
        #line 112 "CircleSourceData.aspx"
            @__ctrl.ID = "DataOrderColumnId";
            
        #line default
        #line hidden
            
#line 112 "CircleSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrOrder() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            
        #line 110 "CircleSourceData.aspx"
            this.trOrder = @__ctrl;
            
        #line default
        #line hidden
            
        #line 110 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 110 "CircleSourceData.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 110 "CircleSourceData.aspx"
            @__ctrl.ID = "trOrder";
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 110 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
        #line hidden
            
        #line 111 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltOrderColumnId();
            
        #line default
        #line hidden
            
        #line 111 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 111 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 112 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlDataOrderColumnId();
            
        #line default
        #line hidden
            
        #line 112 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 112 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line 31 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"block\">\r\n\r\n    <table>\r\n        <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 34 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltCode();
            
        #line default
        #line hidden
            
        #line 34 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
        #line hidden
            
        #line 34 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 35 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem __ctrl2 = this.__BuildControlCode();
            
        #line default
        #line hidden
            
        #line 35 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
        #line hidden
            
        #line 35 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 38 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltTitle();
            
        #line default
        #line hidden
            
        #line 38 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
        #line default
        #line hidden
            
        #line 38 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 39 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem __ctrl4 = this.__BuildControlcTitle();
            
        #line default
        #line hidden
            
        #line 39 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
        #line default
        #line hidden
            
        #line 39 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n         <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 41 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl5 = this.__BuildControltRoundOff();
            
        #line default
        #line hidden
            
        #line 41 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
        #line default
        #line hidden
            
        #line 41 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            
        #line default
        #line hidden
            
        #line 42 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl6 = this.__BuildControlRoundOff();
            
        #line default
        #line hidden
            
        #line 42 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            
        #line default
        #line hidden
            
        #line 42 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n         <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 44 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl7 = this.__BuildControltFromStart();
            
        #line default
        #line hidden
            
        #line 44 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            
        #line default
        #line hidden
            
        #line 44 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            
        #line default
        #line hidden
            
        #line 45 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl8 = this.__BuildControlFromStart();
            
        #line default
        #line hidden
            
        #line 45 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl8);
            
        #line default
        #line hidden
            
        #line 45 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n         <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 47 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl9 = this.__BuildControltShowPercent();
            
        #line default
        #line hidden
            
        #line 47 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl9);
            
        #line default
        #line hidden
            
        #line 47 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            
        #line default
        #line hidden
            
        #line 48 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl10 = this.__BuildControlShowPercent();
            
        #line default
        #line hidden
            
        #line 48 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl10);
            
        #line default
        #line hidden
            
        #line 48 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n         <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 50 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl11 = this.__BuildControltStartMove();
            
        #line default
        #line hidden
            
        #line 50 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl11);
            
        #line default
        #line hidden
            
        #line 50 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            
        #line default
        #line hidden
            
        #line 51 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl12 = this.__BuildControlStartMove();
            
        #line default
        #line hidden
            
        #line 51 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl12);
            
        #line default
        #line hidden
            
        #line 51 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n         <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 53 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl13 = this.__BuildControltMaxColumnCount();
            
        #line default
        #line hidden
            
        #line 53 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl13);
            
        #line default
        #line hidden
            
        #line 53 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            
        #line default
        #line hidden
            
        #line 54 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl14 = this.__BuildControlMaxColumnCount();
            
        #line default
        #line hidden
            
        #line 54 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl14);
            
        #line default
        #line hidden
            
        #line 54 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n         <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 56 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl15 = this.__BuildControltWidth();
            
        #line default
        #line hidden
            
        #line 56 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl15);
            
        #line default
        #line hidden
            
        #line 56 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            
        #line default
        #line hidden
            
        #line 57 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl16 = this.__BuildControlWidth();
            
        #line default
        #line hidden
            
        #line 57 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl16);
            
        #line default
        #line hidden
            
        #line 57 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n         <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 59 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl17 = this.__BuildControltColor();
            
        #line default
        #line hidden
            
        #line 59 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl17);
            
        #line default
        #line hidden
            
        #line 59 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            
        #line default
        #line hidden
            
        #line 60 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.ColorItem __ctrl18 = this.__BuildControlColor();
            
        #line default
        #line hidden
            
        #line 60 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl18);
            
        #line default
        #line hidden
            
        #line 60 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        \r\n\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 65 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl19 = this.__BuildControltDataTitle();
            
        #line default
        #line hidden
            
        #line 65 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl19);
            
        #line default
        #line hidden
            
        #line 65 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 66 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem __ctrl20 = this.__BuildControlDataTitle();
            
        #line default
        #line hidden
            
        #line 66 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl20);
            
        #line default
        #line hidden
            
        #line 66 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 69 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl21 = this.__BuildControltDataDescription();
            
        #line default
        #line hidden
            
        #line 69 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl21);
            
        #line default
        #line hidden
            
        #line 69 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
        #line default
        #line hidden
            
        #line 70 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem __ctrl22 = this.__BuildControlDataDescription();
            
        #line default
        #line hidden
            
        #line 70 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl22);
            
        #line default
        #line hidden
            
        #line 70 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n         <tr>\r\n            "));
            
        #line default
        #line hidden
            
        #line 73 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl23 = this.__BuildControltDataValue();
            
        #line default
        #line hidden
            
        #line 73 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl23);
            
        #line default
        #line hidden
            
        #line 73 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            
        #line default
        #line hidden
            
        #line 74 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl24 = this.__BuildControlDataValue();
            
        #line default
        #line hidden
            
        #line 74 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl24);
            
        #line default
        #line hidden
            
        #line 74 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n       "));
            
        #line default
        #line hidden
            
        #line 78 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem __ctrl25 = this.__BuildControltrClassDef();
            
        #line default
        #line hidden
            
        #line 78 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl25);
            
        #line default
        #line hidden
            
        #line 78 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
        #line hidden
            
        #line 84 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem __ctrl26 = this.__BuildControltrQuery();
            
        #line default
        #line hidden
            
        #line 84 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl26);
            
        #line default
        #line hidden
            
        #line 84 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
        #line hidden
            
        #line 90 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem __ctrl27 = this.__BuildControltrFilter();
            
        #line default
        #line hidden
            
        #line 90 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl27);
            
        #line default
        #line hidden
            
        #line 90 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            
        #line default
        #line hidden
            
        #line 94 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem __ctrl28 = this.__BuildControltrTitle();
            
        #line default
        #line hidden
            
        #line 94 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl28);
            
        #line default
        #line hidden
            
        #line 94 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
        #line hidden
            
        #line 98 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem __ctrl29 = this.__BuildControltrDescription();
            
        #line default
        #line hidden
            
        #line 98 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl29);
            
        #line default
        #line hidden
            
        #line 98 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
        #line hidden
            
        #line 102 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem __ctrl30 = this.__BuildControltrValue();
            
        #line default
        #line hidden
            
        #line 102 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl30);
            
        #line default
        #line hidden
            
        #line 102 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
        #line hidden
            
        #line 106 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem __ctrl31 = this.__BuildControltrColor();
            
        #line default
        #line hidden
            
        #line 106 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl31);
            
        #line default
        #line hidden
            
        #line 106 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
        #line hidden
            
        #line 110 "CircleSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem __ctrl32 = this.__BuildControltrOrder();
            
        #line default
        #line hidden
            
        #line 110 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(__ctrl32);
            
        #line default
        #line hidden
            
        #line 110 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </table>\r\n    </div>\r\n\r\n"));
            
        #line default
        #line hidden
        }
        
        private void __BuildControlTree(circlesourcedata_aspx __ctrl) {
            
        #line 1 "CircleSourceData.aspx"
            __ctrl.Title = "Úprava webpartu Procentní zobrazení hodnoty";
            
        #line default
        #line hidden
            
        #line 1 "CircleSourceData.aspx"
            ((global::Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "CircleSourceData";
            
        #line default
        #line hidden
            
        #line 1 "CircleSourceData.aspx"
            __ctrl.MasterPageFile = "~/Site.Master";
            
        #line default
        #line hidden
            
        #line 1 "CircleSourceData.aspx"
            __ctrl.Theme = "Theme_Black";
            
        #line default
        #line hidden
            
        #line 1 "CircleSourceData.aspx"
            this.InitializeCulture();
            
        #line default
        #line hidden
            
        #line 15 "CircleSourceData.aspx"
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            
        #line default
        #line hidden
            
        #line 18 "CircleSourceData.aspx"
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            
        #line default
        #line hidden
            
        #line 31 "CircleSourceData.aspx"
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent3));
            
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line 1 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
        #line default
        #line hidden
            
        #line 13 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
        #line default
        #line hidden
            
        #line 116 "CircleSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
        #line default
        #line hidden
            
#line 1 "CircleSourceData.aspx"
            __ctrl.Title = global::System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.circlesourcedata_aspx.__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return -1963412848;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
