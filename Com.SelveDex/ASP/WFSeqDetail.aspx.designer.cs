namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class wfseqdetail_aspx : global::Com.SelveDex.WFSeqDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "WFSeqs.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "WFSeqDetail.aspx";
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "WFSeqs.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.DeleteButton __BuildControldeleteButton() {
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "WFSeqs.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton __BuildControltbDupl() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.tbDupl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbDupl";
            @__ctrl.ImageUrl = "images/copy.png";
            @__ctrl.AlternateText = "Kopírovat Workflow";
            @__ctrl.Text = "Kopírovat WF";
            @__ctrl.OnClientClick = "return DupliciteWF();";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tbDupl.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("tbDupl.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.tbDupl_Click);
            @__ctrl.Click += new System.EventHandler(base.tbDupl_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton1 = this.__BuildControlbackToListButton();
            __parser.AddParsedSubObject(backToListButton1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton1 = this.__BuildControlnewButton();
            __parser.AddParsedSubObject(newButton1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton1 = this.__BuildControlsaveButton();
            __parser.AddParsedSubObject(saveButton1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton1 = this.__BuildControldeleteButton();
            __parser.AddParsedSubObject(deleteButton1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbDupl1 = this.__BuildControltbDupl();
            __parser.AddParsedSubObject(tbDupl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnWFSeq __BuildControldnWFSeq() {
            global::Com.SelveDex.Controls.Dns.DnWFSeq @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnWFSeq();
            this.dnWFSeq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnWFSeq";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnModel dnModel1 = this.__BuildControldnModel();
            __parser.AddParsedSubObject(dnModel1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnWFSeq dnWFSeq1 = this.__BuildControldnWFSeq();
            __parser.AddParsedSubObject(dnWFSeq1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton __BuildControltbObjRef() {
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            @__ctrl.ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.WorkFlowSeq;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton tbObjRef1 = this.__BuildControltbObjRef();
            __parser.AddParsedSubObject(tbObjRef1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltModelId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelId = @__ctrl;
            @__ctrl.ID = "tModelId";
            @__ctrl.Text = "Model";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tModelId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            @__ctrl.DataField = "ModelId";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Mandatory = true;
            @__ctrl.AddNullRow = false;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlcodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "codeChangeImg";
            @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("codeChangeImg.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControlcodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            global::System.Web.UI.HtmlControls.HtmlImage __control2;
            __control2 = this.__BuildControlcodeChangeImg();
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "r25");
            @__ctrl.ID = "tdCode";
            global::System.Web.UI.HtmlControls.HtmlAnchor __control3;
            __control3 = this.__BuildControlcodeChange();
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control3);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tName = @__ctrl;
            @__ctrl.ID = "tName";
            @__ctrl.Text = "Název";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlName() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Name = @__ctrl;
            @__ctrl.ID = "Name";
            @__ctrl.DataField = "Name";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnabled() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnabled = @__ctrl;
            @__ctrl.ID = "tEnabled";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnabled() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Enabled = @__ctrl;
            @__ctrl.ID = "Enabled";
            @__ctrl.DataField = "Enabled";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDescription() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Poznámka";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDescription() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            @__ctrl.DataField = "Description";
            @__ctrl.Mandatory = false;
            @__ctrl.Rows = 5;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltStartRestriction() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tStartRestriction = @__ctrl;
            @__ctrl.ID = "tStartRestriction";
            @__ctrl.Text = "Omezeni spouštění";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tStartRestriction.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlStartRestriction() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.StartRestriction = @__ctrl;
            @__ctrl.ID = "StartRestriction";
            @__ctrl.DataField = "StartRestriction";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Základní vlastnosti";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tModelId1 = this.__BuildControltModelId();
            __parser.AddParsedSubObject(tModelId1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId1 = this.__BuildControlModelId();
            __parser.AddParsedSubObject(ModelId1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tCode1 = this.__BuildControltCode();
            __parser.AddParsedSubObject(tCode1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            <table class=\"item\">\r\n                                <tr>\r\n                                    <td>"));
            global::Com.SelveDex.Common.Controls.Items.TextItem Code1 = this.__BuildControlCode();
            __parser.AddParsedSubObject(Code1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlTableCell tdCode1 = this.__BuildControltdCode();
            __parser.AddParsedSubObject(tdCode1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tName1 = this.__BuildControltName();
            __parser.AddParsedSubObject(tName1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem Name1 = this.__BuildControlName();
            __parser.AddParsedSubObject(Name1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled1 = this.__BuildControltEnabled();
            __parser.AddParsedSubObject(tEnabled1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled1 = this.__BuildControlEnabled();
            __parser.AddParsedSubObject(Enabled1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription1 = this.__BuildControltDescription();
            __parser.AddParsedSubObject(tDescription1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem Description1 = this.__BuildControlDescription();
            __parser.AddParsedSubObject(Description1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tStartRestriction1 = this.__BuildControltStartRestriction();
            __parser.AddParsedSubObject(tStartRestriction1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem StartRestriction1 = this.__BuildControlStartRestriction();
            __parser.AddParsedSubObject(StartRestriction1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem __BuildControlAuditItemUC1() {
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage __BuildControltp1() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Základní vlastnosti";
            @__ctrl.ID = "tp1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem11 = this.__BuildControlGroupItem1();
            __parser.AddParsedSubObject(GroupItem11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC11 = this.__BuildControlAuditItemUC1();
            __parser.AddParsedSubObject(AuditItemUC11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnableWebServices() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableWebServices = @__ctrl;
            @__ctrl.ID = "tEnableWebServices";
            @__ctrl.Text = "Povolit přístup přes webové služby";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnableWebServices.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnableWebServices() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableWebServices = @__ctrl;
            @__ctrl.ID = "EnableWebServices";
            @__ctrl.DataField = "EnableWebServices";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiAccessEnable() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giAccessEnable = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giAccessEnable";
            @__ctrl.Title = "Povolení přístupu";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableWebServices1 = this.__BuildControltEnableWebServices();
            __parser.AddParsedSubObject(tEnableWebServices1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableWebServices1 = this.__BuildControlEnableWebServices();
            __parser.AddParsedSubObject(EnableWebServices1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"data50\" colspan=\"2\">&nbsp;</td>\r\n                    </tr>\r\n                "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giAccessEnable.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllocRoles() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locRoles = @__ctrl;
            @__ctrl.ID = "locRoles";
            @__ctrl.Text = "Role:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locRoles.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlnewRole() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.newRole = @__ctrl;
            @__ctrl.ID = "newRole";
            @__ctrl.DataTextField = "RoleName";
            @__ctrl.DataValueField = "RoleId";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllocOper() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locOper = @__ctrl;
            @__ctrl.ID = "locOper";
            @__ctrl.Text = "Operace:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locOper.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbOperShow() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbOperShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOperShow";
            @__ctrl.Text = "Zobrazit workflow";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbOperShowLog.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbOperRun() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbOperRun = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOperRun";
            @__ctrl.Text = "Spustit workflow";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbOperRun.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbOperManage() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbOperManage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOperManage";
            @__ctrl.Text = "Spravovat workflow";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbOperManage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControladdNewRole() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.addNewRole = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "addNewRole";
            @__ctrl.Text = "Přidat";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("addNewRole.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.addNewRole_Click);
            @__ctrl.Click += new System.EventHandler(base.addNewRole_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField __BuildControl__control3() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "RoleId"};
            @__ctrl.DataNavigateUrlFormatString = "RoleDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "RoleName";
            @__ctrl.HeaderText = "Název role";
            @__ctrl.SortExpression = "RoleName";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfRoleName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.WorkflowSeqRoleOperationBoundField __BuildControl__control4() {
            global::Com.SelveDex.Controls.WorkflowSeqRoleOperationBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.WorkflowSeqRoleOperationBoundField();
            @__ctrl.DataField = "Operation";
            @__ctrl.HeaderText = "Operace";
            @__ctrl.SortExpression = "Operation";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfOperation.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control5() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfSmazat.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.HyperLinkField __control4;
            __control4 = this.__BuildControl__control3();
            @__ctrl.Add(__control4);
            global::Com.SelveDex.Controls.WorkflowSeqRoleOperationBoundField __control5;
            __control5 = this.__BuildControl__control4();
            @__ctrl.Add(__control5);
            global::System.Web.UI.WebControls.CommandField __control6;
            __control6 = this.__BuildControl__control5();
            @__ctrl.Add(__control6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvRoles() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvRoles = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvRoles";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebyla nalezena žádná role.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.ShowRowCount = false;
            @__ctrl.ShowDeleteQuestionWithId = false;
            global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl1 = @__ctrl.Columns;
            this.__BuildControl__control2(@__ctrl1);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvRoles.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(base.gvRoles_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(base.gvRoles_RowDataBound);
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(base.gvRoles_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(base.gvRoles_RowDeleting);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Kurzívou zvýrazněné role jsou zakázané na modelu nebo u vlastní role.";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locTip.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiRoles() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giRoles = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giRoles";
            @__ctrl.Title = "Seznam rolí";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>\r\n                            <table>\r\n                                <tr>\r\n                                    <th class=\"fTitle\">"));
            global::System.Web.UI.WebControls.Localize locRoles1 = this.__BuildControllocRoles();
            __parser.AddParsedSubObject(locRoles1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</th>\r\n                                    <td>"));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem newRole1 = this.__BuildControlnewRole();
            __parser.AddParsedSubObject(newRole1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <th class=\"fTitle\">"));
            global::System.Web.UI.WebControls.Localize locOper1 = this.__BuildControllocOper();
            __parser.AddParsedSubObject(locOper1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</th>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox chbOperShow1 = this.__BuildControlchbOperShow();
            __parser.AddParsedSubObject(chbOperShow1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox chbOperRun1 = this.__BuildControlchbOperRun();
            __parser.AddParsedSubObject(chbOperRun1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox chbOperManage1 = this.__BuildControlchbOperManage();
            __parser.AddParsedSubObject(chbOperManage1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>&nbsp;</td>\r\n                                    <td>"));
            global::System.Web.UI.WebControls.Button addNewRole1 = this.__BuildControladdNewRole();
            __parser.AddParsedSubObject(addNewRole1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                        <td style=\"padding-left: 20px\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.GridViewFce gvRoles1 = this.__BuildControlgvRoles();
            __parser.AddParsedSubObject(gvRoles1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"tip\">"));
            global::System.Web.UI.WebControls.Localize Localize11 = this.__BuildControlLocalize1();
            __parser.AddParsedSubObject(Localize11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n                        </td>\r\n                    </tr>\r\n                "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giRoles.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage1() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.TabPage1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Role a zobrazení";
            @__ctrl.ID = "TabPage1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem giAccessEnable1 = this.__BuildControlgiAccessEnable();
            __parser.AddParsedSubObject(giAccessEnable1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem giRoles1 = this.__BuildControlgiRoles();
            __parser.AddParsedSubObject(giRoles1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab3.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton __BuildControlnewVersion() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.newVersion = @__ctrl;
            @__ctrl.ID = "newVersion";
            @__ctrl.Text = "Nová verze";
            @__ctrl.ImageUrl = "images/system/new.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("newVersion.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.newVersion_Click);
            @__ctrl.Click += new System.EventHandler(base.newVersion_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton __BuildControlcalcCount() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.calcCount = @__ctrl;
            @__ctrl.ID = "calcCount";
            @__ctrl.Text = "Spočítat WF";
            @__ctrl.ImageUrl = "images/system/sum.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("calcCount.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.calcCount_Click);
            @__ctrl.Click += new System.EventHandler(base.calcCount_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Number";
            @__ctrl.HeaderText = "Verze";
            @__ctrl.SortExpression = "Number";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("Number.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CountByStateRunning";
            @__ctrl.HeaderText = "Počet běžících";
            @__ctrl.SortExpression = "CountByStateRunning";
            @__ctrl.Visible = false;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("CountByStateRunning.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CountByStatePaused";
            @__ctrl.HeaderText = "Počet pozastavených";
            @__ctrl.SortExpression = "CountByStatePaused";
            @__ctrl.Visible = false;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("CountByStatePaused.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control10() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CountByStateFinished";
            @__ctrl.HeaderText = "Počet ukončených";
            @__ctrl.SortExpression = "CountByStateFinished";
            @__ctrl.Visible = false;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("CountByStateFinished.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CountByStateCanceled";
            @__ctrl.HeaderText = "Počet zrušených";
            @__ctrl.SortExpression = "CountByStateCanceled";
            @__ctrl.Visible = false;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("CountByStateCanceled.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control12() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CountByStateFailed";
            @__ctrl.HeaderText = "Počet chybných";
            @__ctrl.SortExpression = "CountByStateFailed";
            @__ctrl.Visible = false;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("CountByStateFailed.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.BoolBoundField __BuildControl__control13() {
            global::Com.SelveDex.Controls.BoolBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.BoolBoundField();
            @__ctrl.DataField = "IsValid";
            @__ctrl.HeaderText = "Kompletní";
            @__ctrl.SortExpression = "IsValid";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfIsValid.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField __BuildControl__control14() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "WFSeqDesign.aspx?Id={0}";
            @__ctrl.Text = "Schéma";
            @__ctrl.HeaderText = "";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(40, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dfScheme.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField __BuildControl__control15() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "WFSeqRuns.aspx?Id={0}";
            @__ctrl.Text = "Historie";
            @__ctrl.HeaderText = "";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(40, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dfHistory.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField __BuildControl__control16() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "WFSeqProperties.aspx?Id={0}";
            @__ctrl.Text = "Vlastnosti";
            @__ctrl.HeaderText = "";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(40, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dfProperty.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonField __BuildControl__control17() {
            global::System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ButtonField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.CommandName = "Dup";
            @__ctrl.ImageUrl = "~/Images/copy.png";
            @__ctrl.Text = "Button";
            @__ctrl.HeaderText = "Kopie";
            global::System.Web.UI.WebControls.TableItemStyle @__ctrl1 = @__ctrl.ItemStyle;
            this.__BuildControl__control18(@__ctrl1);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfCopy.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonField __BuildControl__control19() {
            global::System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ButtonField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.CommandName = "Actual";
            @__ctrl.ImageUrl = "~/Images/star1.png";
            @__ctrl.Text = "Button";
            @__ctrl.HeaderText = "Aktuální";
            global::System.Web.UI.WebControls.TableItemStyle @__ctrl1 = @__ctrl.ItemStyle;
            this.__BuildControl__control20(@__ctrl1);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfActual.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dfActual.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control21() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField __control7;
            __control7 = this.__BuildControl__control7();
            @__ctrl.Add(__control7);
            global::System.Web.UI.WebControls.BoundField __control8;
            __control8 = this.__BuildControl__control8();
            @__ctrl.Add(__control8);
            global::System.Web.UI.WebControls.BoundField __control9;
            __control9 = this.__BuildControl__control9();
            @__ctrl.Add(__control9);
            global::System.Web.UI.WebControls.BoundField __control10;
            __control10 = this.__BuildControl__control10();
            @__ctrl.Add(__control10);
            global::System.Web.UI.WebControls.BoundField __control11;
            __control11 = this.__BuildControl__control11();
            @__ctrl.Add(__control11);
            global::System.Web.UI.WebControls.BoundField __control12;
            __control12 = this.__BuildControl__control12();
            @__ctrl.Add(__control12);
            global::Com.SelveDex.Controls.BoolBoundField __control13;
            __control13 = this.__BuildControl__control13();
            @__ctrl.Add(__control13);
            global::System.Web.UI.WebControls.HyperLinkField __control14;
            __control14 = this.__BuildControl__control14();
            @__ctrl.Add(__control14);
            global::System.Web.UI.WebControls.HyperLinkField __control15;
            __control15 = this.__BuildControl__control15();
            @__ctrl.Add(__control15);
            global::System.Web.UI.WebControls.HyperLinkField __control16;
            __control16 = this.__BuildControl__control16();
            @__ctrl.Add(__control16);
            global::System.Web.UI.WebControls.ButtonField __control17;
            __control17 = this.__BuildControl__control17();
            @__ctrl.Add(__control17);
            global::System.Web.UI.WebControls.ButtonField __control19;
            __control19 = this.__BuildControl__control19();
            @__ctrl.Add(__control19);
            global::System.Web.UI.WebControls.CommandField __control21;
            __control21 = this.__BuildControl__control21();
            @__ctrl.Add(__control21);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvVersion() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvVersion = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvVersion";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebyla nalezena žádná verze.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.ShowRowCount = false;
            @__ctrl.ShowDeleteQuestionWithId = false;
            @__ctrl.EnableViewState = false;
            global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl1 = @__ctrl.Columns;
            this.__BuildControl__control6(@__ctrl1);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvVersion.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(base.gvVersion_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(base.gvVersion_RowDataBound);
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(base.gvVersion_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(base.gvVersion_RowDeleting);
            @__ctrl.RowCommand -= new System.Web.UI.WebControls.GridViewCommandEventHandler(base.gvVersion_RowCommand);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(base.gvVersion_RowCommand);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage __BuildControltpVersion() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.tpVersion = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Verze";
            @__ctrl.ID = "tpVersion";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div class=\"inpageNav\">\r\n                <ul>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton newVersion1 = this.__BuildControlnewVersion();
            __parser.AddParsedSubObject(newVersion1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton calcCount1 = this.__BuildControlcalcCount();
            __parser.AddParsedSubObject(calcCount1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </ul>\r\n                </div>\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.GridViewFce gvVersion1 = this.__BuildControlgvVersion();
            __parser.AddParsedSubObject(gvVersion1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabControl __BuildControlt1() {
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabControl();
            this.t1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.TabPage tp11 = this.__BuildControltp1();
            __parser.AddParsedSubObject(tp11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.TabPage TabPage11 = this.__BuildControlTabPage1();
            __parser.AddParsedSubObject(TabPage11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.TabPage tpVersion1 = this.__BuildControltpVersion();
            __parser.AddParsedSubObject(tpVersion1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityForm __BuildControlentityForm() {
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "entityForm";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.TabControl t11 = this.__BuildControlt1();
            __parser.AddParsedSubObject(t11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl.CreateBL -= new Com.SelveDex.Common.Controls.CreateBLEventHandler(base.entityForm_CreateBL);
            @__ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(base.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(base.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(base.entityForm_CreateEntity);
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(base.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(base.entityForm_CreateFilter);
            @__ctrl.AfterBinding -= new Com.SelveDex.Common.Controls.AfterBindingEventHandler(base.entityForm_AfterBinding);
            @__ctrl.AfterBinding += new Com.SelveDex.Common.Controls.AfterBindingEventHandler(base.entityForm_AfterBinding);
            @__ctrl.BeforeBinding -= new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(base.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(base.entityForm_BeforeBinding);
            @__ctrl.AfterSave -= new System.EventHandler(base.entityForm_AfterSave);
            @__ctrl.AfterSave += new System.EventHandler(base.entityForm_AfterSave);
            @__ctrl.SaveEntity -= new Com.SelveDex.Common.Controls.SaveEntityEventHandler(base.entityForm_SaveEntity);
            @__ctrl.SaveEntity += new Com.SelveDex.Common.Controls.SaveEntityEventHandler(base.entityForm_SaveEntity);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent6(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityForm entityForm1 = this.__BuildControlentityForm();
            __parser.AddParsedSubObject(entityForm1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(wfseqdetail_aspx @__ctrl) {
            @__ctrl.Title = "Workflow";
            @__ctrl.HelpPageUrl = "WFSeqDetail";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent5));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent6));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -530066367;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        private static bool @__initialized;

        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wfseqdetail_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/WFSeqDetail.aspx";
            if ((ASP.wfseqdetail_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/WFSeqDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.wfseqdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.wfseqdetail_aspx.@__initialized = true;
            }
        }
    }
}
