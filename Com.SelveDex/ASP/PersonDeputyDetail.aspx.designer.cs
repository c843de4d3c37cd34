namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class persondeputydetail_aspx : Com.SelveDex.PersonDeputyDetail, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public persondeputydetail_aspx() {
            string[] dependencies;
            base.AppRelativeVirtualPath = "~/PersonDeputyDetail.aspx";
            if ((global::ASP.persondeputydetail_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/PersonDeputyDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.persondeputydetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.persondeputydetail_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "PersonDeputies.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "PersonDeputyDetail.aspx";
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "PersonDeputies.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton() {
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "PersonDeputies.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl2 = this.@__BuildControlnewButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl3 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl4 = this.@__BuildControldeleteButton();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControldnPerQuiLoc() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.dnPerQuiLoc = @__ctrl;
            @__ctrl.ID = "dnPerQuiLoc";
            @__ctrl.Text = "Informace o uživateli";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("dnPerQuiLoc.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnPerQui() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnPerQui = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "PersonQuickInfo.aspx";
            @__ctrl.ID = "dnPerQui";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControldnPerQuiLoc();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnPersonDeputy @__BuildControldnPersonDeputy() {
            global::Com.SelveDex.Controls.Dns.DnPersonDeputy @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnPersonDeputy();
            this.dnPersonDeputy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPersonDeputy";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControldnPerQui();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnPersonDeputy @__ctrl2 = this.@__BuildControldnPersonDeputy();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltPerson() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tPerson = @__ctrl;
            @__ctrl.ID = "tPerson";
            @__ctrl.Text = "Zastupovaná osoba";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tPerson.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.UserItem @__BuildControlPerson2() {
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.UserItem();
            this.Person2 = @__ctrl;
            @__ctrl.ID = "Person2";
            @__ctrl.DataField = "Person";
            @__ctrl.Mandatory = true;
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDeputyPerson() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDeputyPerson = @__ctrl;
            @__ctrl.ID = "tDeputyPerson";
            @__ctrl.Text = "Zástupce";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDeputyPerson.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.UserItem @__BuildControlDeputyPerson() {
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.UserItem();
            this.DeputyPerson = @__ctrl;
            @__ctrl.ID = "DeputyPerson";
            @__ctrl.DataField = "DeputyPerson";
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDateFrom() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDateFrom = @__ctrl;
            @__ctrl.ID = "tDateFrom";
            @__ctrl.Text = "Platnost Od";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDateFrom.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControlDateFrom() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.DateFrom = @__ctrl;
            @__ctrl.ID = "DateFrom";
            @__ctrl.DataField = "DateFrom";
            @__ctrl.DateTimeType = global::Com.SelveDex.Common.Entities.DateTimeType.Date;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDateTo() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDateTo = @__ctrl;
            @__ctrl.ID = "tDateTo";
            @__ctrl.Text = "Platnost Do";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDateTo.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControlDateTo() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.DateTo = @__ctrl;
            @__ctrl.ID = "DateTo";
            @__ctrl.DataField = "DateTo";
            @__ctrl.DateTimeType = global::Com.SelveDex.Common.Entities.DateTimeType.Date;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDeputyType() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDeputyType = @__ctrl;
            @__ctrl.ID = "tDeputyType";
            @__ctrl.Text = "Typ zástupu";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDeputyType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDeputyType2() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DeputyType2 = @__ctrl;
            @__ctrl.ID = "DeputyType2";
            @__ctrl.DataField = "DeputyType";
            @__ctrl.Mandatory = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.DeputyType2_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.DeputyType2_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltModelId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelId = @__ctrl;
            @__ctrl.ID = "tModelId";
            @__ctrl.Text = "Model";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tModelId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            @__ctrl.DataField = "ModelId";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltWorkflowId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tWorkflowId = @__ctrl;
            @__ctrl.ID = "tWorkflowId";
            @__ctrl.Text = "Workflow";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tWorkflowId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlWorkflowId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.WorkflowId = @__ctrl;
            @__ctrl.ID = "WorkflowId";
            @__ctrl.DataField = "WorkflowId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl1 = this.@__BuildControlWorkflowId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltWorkflowId();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrWorkflowId() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trWorkflowId = @__ctrl;
            @__ctrl.ID = "trWorkflowId";
            this.@__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltNote() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tNote = @__ctrl;
            @__ctrl.ID = "tNote";
            @__ctrl.Text = "Poznámka";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tNote.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlNote2() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Note2 = @__ctrl;
            @__ctrl.ID = "Note2";
            @__ctrl.DataField = "Note";
            @__ctrl.Mandatory = false;
            @__ctrl.Rows = 5;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Základní vlastnosti";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltPerson();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl2 = this.@__BuildControlPerson2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltDeputyPerson();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl4 = this.@__BuildControlDeputyPerson();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltDateFrom();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl6 = this.@__BuildControlDateFrom();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7 = this.@__BuildControltDateTo();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl8 = this.@__BuildControlDateTo();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9 = this.@__BuildControltDeputyType();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl10 = this.@__BuildControlDeputyType2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11 = this.@__BuildControltModelId();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl12 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl13 = this.@__BuildControltrWorkflowId();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl14 = this.@__BuildControltNote();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl15 = this.@__BuildControlNote2();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("gi.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem @__BuildControlAuditItemUC1() {
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityForm @__BuildControlentityForm() {
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "entityForm";
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl1 = @__ctrl;
            @__ctrl1.DataKeyNames = new string[] {
                    "Id"};
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2 = this.@__BuildControlGroupItem1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl3 = this.@__BuildControlAuditItemUC1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl.CreateBL -= new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.BeforeBinding -= new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.SaveEntity -= new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            @__ctrl.SaveEntity += new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl1 = this.@__BuildControlentityForm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.persondeputydetail_aspx @__ctrl) {
            @__ctrl.Title = "Zástup uživatele";
            @__ctrl.HelpPageUrl = "PersonDeputyDetail";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.persondeputydetail_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1687406314;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
