#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// reportdetail_aspx
    /// </summary>
    public class reportdetail_aspx : global::Com.SelveDex.ReportDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by every instance in the application domain. It stays false until the first
        /// constructor call fills __stringResource and __fileDependencies; after that the
        /// constructor skips that block, so the resource is read and the dependency list is built
        /// once rather than on every request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource returned by ReadStringResource. On every request
        /// FrameworkInitialize passes it to SetStringResourcePointer before the tree is built, and
        /// that is what lets CreateResourceBasedLiteralControl in the cpF template produce its
        /// literal from this resource instead of from an inline string.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three virtual paths listed in the constructor. FrameworkInitialize
        /// registers it through AddWrappedFileDependencies for each page instance, so every
        /// instance reports the .aspx file, the ScriptsAndStyles user control and the master page
        /// as the files it depends on.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once for each page instance the runtime creates. The virtual path is per-object
        /// state, so it is assigned on every instance. The string resource and the dependency array
        /// are static and are prepared only while __initialized is still false, and the flag is set
        /// last, after both static fields hold their values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reportdetail_aspx() {
            string[] dependencies;
            // The page's own app-relative path. It is assigned on every instance, unlike the
            // static data below, and it is identical to the first entry of the dependency list.
            this.AppRelativeVirtualPath = "~/ReportDetail.aspx";
            // Only an instance that finds the flag still false enters this block; every instance
            // created after the flag is set goes straight on with the shared values already in
            // place.
            if ((global::ASP.reportdetail_aspx.@__initialized == false)) {
                global::ASP.reportdetail_aspx.@__stringResource = this.ReadStringResource();
                // Exactly three entries: this page, the ScriptsAndStyles user control and the
                // master page that __BuildControlTree names in MasterPageFile. If another user
                // control is added or the master page file is changed without updating this array,
                // that file is not part of the reported dependencies.
                dependencies = new string[3];
                dependencies[0] = "~/ReportDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.reportdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields are assigned, so the flag never reports the
                // shared data as ready while either field is still unset within this block.
                global::ASP.reportdetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut over Context.Profile. The cast throws InvalidCastException if the profile
        /// object is of another type; a null profile comes back as null, because casting null to a
        /// reference type succeeds.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed shortcut over Context.ApplicationInstance, cast to the global_asax application
        /// class. A mismatched type throws InvalidCastException each time the property is read, not
        /// when the page is constructed.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the toolbar's back-to-list button and assigns it to backToListButton before any
        /// other setting, so the page member already refers to the new control while it is being
        /// configured. TemplateControl points to this page, and NavigateUrl is set through the
        /// ToolbarButton base type to Reports.aspx. Only the cpTb template builder calls this
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).NavigateUrl = "Reports.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar's "new" button with NavigateUrl pointing at ReportDetail.aspx, the
        /// same page this class serves. AddIdToUrl is set to false; no other toolbar button built
        /// in this class sets that property. As with the other buttons, the control is stored in
        /// newButton before its properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).NavigateUrl = "ReportDetail.aspx";
            ((global::Com.SelveDex.Common.Controls.Buttons.NewButton)(@__ctrl)).AddIdToUrl = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button. NavigateBackUrl names Reports.aspx, the same target as
        /// backToListButton's NavigateUrl. Click is routed to the inherited saveButton_Click; the
        /// delegate is removed before it is added, which keeps the handler subscribed at most once
        /// even if this method configured the same control again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            ((global::Com.SelveDex.Common.Controls.Buttons.SaveButton)(@__ctrl)).NavigateBackUrl = "Reports.aspx";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).Click -= new System.EventHandler(this.saveButton_Click);
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).Click += new System.EventHandler(this.saveButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape as the save button: NavigateBackUrl is Reports.aspx and Click goes to the
        /// inherited deleteButton_Click, with the remove-then-add pair keeping a single
        /// subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton() {
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            ((global::Com.SelveDex.Common.Controls.Buttons.DeleteButton)(@__ctrl)).NavigateBackUrl = "Reports.aspx";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).Click -= new System.EventHandler(this.deleteButton_Click);
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).Click += new System.EventHandler(this.deleteButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the run button as a plain ToolbarButton. It is the only toolbar button here that
        /// is not one of the specialised subclasses, so its caption and icon have to be set
        /// explicitly. Its Click is routed to the inherited run_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControlrun() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.run = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "run";
            // The caption and icon are fixed literal values. Unlike most captions on this page,
            // they are not re-read from the local resources afterwards, so this caption stays the
            // same whatever the request culture is.
            @__ctrl.Text = "Spustit report";
            @__ctrl.ImageUrl = "Images/system/arr_right.png";
            // Removing the delegate first and then adding it keeps run_Click subscribed at most
            // once on this control.
            @__ctrl.Click -= new System.EventHandler(this.run_Click);
            @__ctrl.Click += new System.EventHandler(this.run_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder. Between whitespace literals it adds the back-to-list, new,
        /// save, delete and run buttons in that order, and that order is their order in the
        /// rendered toolbar. Each child is built by its own method, which also stores it in the
        /// page member; it is then attached to the container that the master page passes in as
        /// __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "ReportDetail.aspx"
            // Whitespace literals reproduce the line breaks and indentation between controls. They
            // render as text and carry no behaviour, so removing them changes only the spacing of
            // the HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 5 "ReportDetail.aspx"
            // The child is built and stored in its page member first; the next call attaches it to
            // the placeholder.
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            
            #line default
            #line hidden
            // The child only becomes part of the placeholder's control collection once it is added
            // here; a control that was built but never added would be reachable through the page
            // member yet would not render.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 6 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 7 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl2 = this.@__BuildControlnewButton();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 8 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 9 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl3 = this.@__BuildControlsaveButton();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 10 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 11 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl4 = this.@__BuildControldeleteButton();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 12 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 13 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl5 = this.@__BuildControlrun();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 14 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the DnReport control for the cpDn placeholder, with both ShowSeznam and
        /// ShowDetail set to true. Like the other controls placed directly in a content template,
        /// it gets this page as TemplateControl; controls nested deeper in the tree are not given
        /// one by their builders here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnReport @__BuildControldnReport() {
            global::Com.SelveDex.Controls.Dns.DnReport @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnReport();
            this.dnReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnReport";
            ((global::Com.SelveDex.Controls.Dns.DnReport)(@__ctrl)).ShowSeznam = true;
            ((global::Com.SelveDex.Controls.Dns.DnReport)(@__ctrl)).ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn placeholder with only the DnReport control, surrounded by whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 19 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 20 "ReportDetail.aspx"
            global::Com.SelveDex.Controls.Dns.DnReport @__ctrl1 = this.@__BuildControldnReport();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 21 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the object reference button for the cpQn placeholder. ObjectType is fixed to
        /// AllObjectType.Report in the builder, so the type does not depend on which record the
        /// page shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__BuildControltbObjRef() {
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            ((global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton)(@__ctrl)).ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.Report;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpQn placeholder with only the tbObjRef button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 26 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 27 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl1 = this.@__BuildControltbObjRef();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 28 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Label for the report group name. Like every TitleItem on the page, it is constructed
        /// with the "og:TitleItem" argument. The Text assigned first is only a default and is
        /// replaced at once by the "tGroupName.Text" local resource, converted with the current
        /// culture. The label is not flagged mandatory, in line with GroupName, whose Mandatory is
        /// false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltGroupName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tGroupName = @__ctrl;
            @__ctrl.ID = "tGroupName";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Název skupiny reportů";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tGroupName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Localizable text field for the group name, tied to DataField "GroupName_Loc" and limited
        /// by MaxLength 50. TitleItemId "tGroupName" must stay equal to the ID of the label built
        /// by __BuildControltGroupName, so renaming one without the other breaks the match between
        /// field and label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlGroupName() {
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.GroupName = @__ctrl;
            @__ctrl.ID = "GroupName";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "GroupName_Loc";
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).MaxLength = 50;
            ((global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem)(@__ctrl)).TitleItemId = "tGroupName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the code, flagged mandatory to match the Code field. Its default text is
        /// overwritten by the "tCode.Text" resource, so the visible caption comes from the resource
        /// file and not from the inline string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Kód";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain text field for DataField "Code", mandatory, with MaxLength 50. Unlike the
        /// LocalizeTextItem fields it has no TitleItemId, and its label tCode sits in a separate
        /// cell of tr1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "Code";
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).MaxLength = 50;
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit icon placed inside the codeChange link. Border is 0, so the image inside the link
        /// is drawn without a border. Alt first gets an inline default and then the
        /// "codeChangeImg.alt" resource.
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
            // Overwrites the default Alt just set, so the alternate text follows the resource file
            // for the current culture.
            @__ctrl.Alt = System.Convert.ToString(base.GetLocalResourceObject("codeChangeImg.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor wrapped around the edit icon. This builder sets only its ID and its single image
        /// child, with no href and no server event, and stores it in codeChange so the page can
        /// reach it as a server control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlcodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            
            #line 52 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControlcodeChangeImg();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 52 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell with CSS class r25 that holds the codeChange link. It is kept as the server control
        /// tdCode, so the cell can be addressed as a whole apart from the link inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "r25");
            @__ctrl.ID = "tdCode";
            
            #line 52 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlcodeChange();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 52 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell of class data50 that wraps a nested one-row table: the Code field in a plain td,
        /// followed by the tdCode cell with the edit link. The literals open and close that nested
        /// table around the two children, so the five AddParsedSubObject calls have to keep this
        /// order or the HTML nesting breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCode1() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "data50");
            @__ctrl.ID = "tdCode1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 49 "ReportDetail.aspx"
            // The concatenated pieces form one literal that opens the nested table, its row and
            // the first plain cell that will hold the Code field.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table class=\"item\">\r\n                            <t" +
                        "r>\r\n                                <td>"));
            
            #line default
            #line hidden
            
            #line 53 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl1 = this.@__BuildControlCode();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 53 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                "));
            
            #line default
            #line hidden
            
            #line 54 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControltdCode();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 55 "ReportDetail.aspx"
            // Closes the row and the nested table opened in the first literal; it has to come
            // after both children.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </tr>\r\n                        </table>\r\n   " +
                        "                 "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filler cell two columns wide that holds a non-breaking space. It is a server control,
        /// tdCode2, so it can be addressed apart from the Code cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCode2() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode2 = @__ctrl;
            @__ctrl.ID = "tdCode2";
            ((System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 63 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First row of the basic-properties group: the group name label and field, the code label,
        /// the tdCode1 cell and the tdCode2 filler. The page's stylesheet skin is applied to the
        /// TrItem before its ID is set. Children are added in document order, which is the column
        /// order of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltr1() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.tr1 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tr1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 46 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 47 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltGroupName();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 48 "ReportDetail.aspx"
            // Plain HTML opens the data50 cell for GroupName; the matching close tag comes in the
            // literal after the field.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 50 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl2 = this.@__BuildControlGroupName();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 51 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 56 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltCode();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 57 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 58 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControltdCode1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 59 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 60 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControltdCode2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 64 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the report name, flagged mandatory; its inline default is replaced by the
        /// "tName.Text" resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tName = @__ctrl;
            @__ctrl.ID = "tName";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Název";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Localizable name field tied to DataField "Name_Loc", mandatory, with MaxLength 50.
        /// TitleItemId "tName" must equal the ID of the label built just above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlName() {
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.Name = @__ctrl;
            @__ctrl.ID = "Name";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "Name_Loc";
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).MaxLength = 50;
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem)(@__ctrl)).TitleItemId = "tName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the editable description. It is not flagged mandatory, and its text comes from
        /// "tDescription.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Popis";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Localizable description tied to DataField "Description_Loc", shown with five rows and no
        /// MaxLength set here. In GroupItem1 it sits in a cell with rowspan 4; TitleItemId
        /// "tDescription" links it to its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlDescription() {
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "Description_Loc";
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).Rows = 5;
            ((global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem)(@__ctrl)).TitleItemId = "tDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Two-column filler cell in the Name row, kept as the server control tdDesc next to the
        /// description cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdDesc() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdDesc = @__ctrl;
            @__ctrl.ID = "tdDesc";
            ((System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 76 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second description label, used in trDesc. It reads the resource key "tDescription.Text",
        /// the same key as tDescription, so both labels show the same text, and changing that one
        /// resource entry changes both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription2 = @__ctrl;
            @__ctrl.ID = "tDescription2";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Popis";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text box with five rows for the trDesc row. It has no DataField, unlike
        /// Description, and its only settings are Rows and ReadOnly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlDescription2() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description2 = @__ctrl;
            @__ctrl.ID = "Description2";
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).Rows = 5;
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Separate row that pairs tDescription2 with the read-only Description2 in a data100 cell
        /// spanning three columns. Compare the editable Description, which occupies the rowspan
        /// cell of the Name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrDesc() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trDesc = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trDesc";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 72 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 73 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDescription2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 74 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data100\" colspan=\"3\">\r\n               " +
                        "         "));
            
            #line default
            #line hidden
            
            #line 75 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlDescription2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 77 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the display type, flagged mandatory; its text comes from "tShowType.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltShowType() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowType = @__ctrl;
            @__ctrl.ID = "tShowType";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Typ zobrazení";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tShowType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory display-type dropdown tied to DataField "ShowType". With AutoPostBack on, a
        /// change of selection is posted back at once and handled on the server by the inherited
        /// ShowType_SelectedIndexChanged. AddNullRow is set to false for this list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlShowType() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ShowType = @__ctrl;
            @__ctrl.ID = "ShowType";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "ShowType";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AutoPostBack = true;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AddNullRow = false;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ShowType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ShowType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row tr2 with the display-type label and dropdown; the literals open a data50 cell before
        /// the dropdown and close it after.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltr2() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.tr2 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tr2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 79 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 80 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltShowType();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 81 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 83 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlShowType();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 84 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the model selector, flagged mandatory; its text comes from "tModelId.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltModelId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelId = @__ctrl;
            @__ctrl.ID = "tModelId";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Model";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tModelId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory model dropdown with AutoPostBack on; a change runs
        /// ModelId2_SelectedIndexChanged. Unlike ShowType, ClassDefId and QueryId, it is given no
        /// DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId2() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId2 = @__ctrl;
            @__ctrl.ID = "ModelId2";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId2_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId2_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row tr3 with the model label and dropdown in a data50 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltr3() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.tr3 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tr3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 86 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 87 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltModelId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 88 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 90 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlModelId2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 91 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Row made only of a two-column blank cell written as a literal. It has no child controls,
        /// but as a TrItem with ID trNic the row itself is addressable by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrNic() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trNic = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trNic";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 93 "ReportDetail.aspx"
            // The blank cell is plain HTML, so it cannot be reached as a server control; only the
            // enclosing trNic row can.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td colspan=\"2\">&nbsp;</td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the class selector. It is flagged mandatory, while the ClassDefId dropdown is
        /// built with Mandatory = false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassDefId = @__ctrl;
            @__ctrl.ID = "tClassDefId";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Třída";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Class dropdown tied to DataField "ClassDefId", not mandatory, AutoPostBack on; a change
        /// runs ClassDefId_SelectedIndexChanged. AddNullRow is not set here and keeps the control's
        /// default, whereas ShowType sets it to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassDefId = @__ctrl;
            @__ctrl.ID = "ClassDefId";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "ClassDefId";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trCl with the class label and dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrCl() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trCl = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trCl";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 95 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 96 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltClassDefId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 97 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 99 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlClassDefId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 100 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the query selector, flagged mandatory, while the QueryId dropdown is built
        /// with Mandatory = false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltQueryId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tQueryId = @__ctrl;
            @__ctrl.ID = "tQueryId";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Dotaz";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tQueryId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Query dropdown tied to DataField "QueryId", AutoPostBack on; a change runs
        /// QueryId_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlQueryId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.QueryId = @__ctrl;
            @__ctrl.ID = "QueryId";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "QueryId";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.QueryId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.QueryId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trQ with the query label and dropdown. Because trCl and trQ are separate TrItem
        /// rows, each can be addressed by its own ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrQ() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trQ = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trQ";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 102 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 103 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltQueryId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 104 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 106 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlQueryId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 107 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the first data-column row. Unlike most labels it has no resource lookup, so the
        /// inline text is what renders in every culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnId = @__ctrl;
            @__ctrl.ID = "tDataColumnId";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Sloupec pro data";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Data-column dropdown of trData. It is not mandatory and has no DataField, no
        /// AutoPostBack and no handler, so a new selection reaches the server only with the next
        /// postback that some other control triggers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnId = @__ctrl;
            @__ctrl.ID = "DataColumnId";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation-function label of trData, inline text only and not mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnAggregationFunction() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnAggregationFunction = @__ctrl;
            @__ctrl.ID = "tDataColumnAggregationFunction";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Agregační funkce";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation-function dropdown, not mandatory, with AddNullRow false. It has no DataField
        /// and no events, so its value is read along with the rest of the form on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnAggregationFunction() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnAggregationFunction = @__ctrl;
            @__ctrl.ID = "DataColumnAggregationFunction";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AddNullRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that shares the aggregation cell of trData. Only its ID is set, so every other
        /// setting keeps CheckboxItem's defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlDataGroup() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.DataGroup = @__ctrl;
            @__ctrl.ID = "DataGroup";
            return @__ctrl;
        }
        
        /// <summary>
        /// First data row: the data-column label and dropdown, then the aggregation label and a
        /// cell holding both the aggregation dropdown and the DataGroup checkbox. The literals open
        /// and close the two data50 cells around the children, so the call order fixes which cell
        /// each control lands in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrData() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trData = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trData";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 148 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 149 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDataColumnId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 150 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 152 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDataColumnId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 153 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 154 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltDataColumnAggregationFunction();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 155 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 157 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4 = this.@__BuildControlDataColumnAggregationFunction();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 158 "ReportDetail.aspx"
            // No closing tag precedes the checkbox, so DataGroup renders in the same data50 cell
            // as the aggregation dropdown.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 159 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl5 = this.@__BuildControlDataGroup();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 160 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the second data-column row. Like tDataColumnId it uses inline text only, and
        /// the text differs from the first row's label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnId2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnId2 = @__ctrl;
            @__ctrl.ID = "tDataColumnId2";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Sloupec pro data 2";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second data-column dropdown, with the same settings as DataColumnId: not mandatory, no
        /// DataField, no events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnId2() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnId2 = @__ctrl;
            @__ctrl.ID = "DataColumnId2";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation label of trData2, inline text only, not mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnAggregationFunction2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnAggregationFunction2 = @__ctrl;
            @__ctrl.ID = "tDataColumnAggregationFunction2";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Agregační funkce";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second aggregation dropdown, not mandatory, AddNullRow false, with no DataField and no
        /// events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnAggregationFunction2() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnAggregationFunction2 = @__ctrl;
            @__ctrl.ID = "DataColumnAggregationFunction2";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AddNullRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trData2, laid out like trData but without a checkbox in the aggregation cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrData2() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trData2 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trData2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 162 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 163 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDataColumnId2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 164 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 166 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDataColumnId2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 167 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 168 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltDataColumnAggregationFunction2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 169 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 171 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4 = this.@__BuildControlDataColumnAggregationFunction2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 172 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the third data-column row, inline text only, flagged mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnId3() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnId3 = @__ctrl;
            @__ctrl.ID = "tDataColumnId3";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Sloupec pro data 3";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Third data-column dropdown: not mandatory, no DataField, no events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnId3() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnId3 = @__ctrl;
            @__ctrl.ID = "DataColumnId3";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation label of trData3, inline text only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnAggregationFunction3() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnAggregationFunction3 = @__ctrl;
            @__ctrl.ID = "tDataColumnAggregationFunction3";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Agregační funkce";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Third aggregation dropdown with AddNullRow false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnAggregationFunction3() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnAggregationFunction3 = @__ctrl;
            @__ctrl.ID = "DataColumnAggregationFunction3";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AddNullRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trData3, with the same two label/dropdown pairs as trData2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrData3() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trData3 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trData3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 176 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 177 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDataColumnId3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 178 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 180 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDataColumnId3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 181 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 182 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltDataColumnAggregationFunction3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 183 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 185 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4 = this.@__BuildControlDataColumnAggregationFunction3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 186 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label in the first row of the B set. Its caption is the same inline text as
        /// tDataColumnId, but it needs a control of its own with a different ID, because IDs must
        /// be unique within the page's naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnIdB() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnIdB = @__ctrl;
            @__ctrl.ID = "tDataColumnIdB";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Sloupec pro data";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Data-column dropdown of trDataB: not mandatory, no DataField, no events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnIdB() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnIdB = @__ctrl;
            @__ctrl.ID = "DataColumnIdB";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation label of trDataB. In this row the cell after it holds the DataGroupB
        /// checkbox, not an aggregation dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnAggregationFunctionB() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnAggregationFunctionB = @__ctrl;
            @__ctrl.ID = "tDataColumnAggregationFunctionB";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Agregační funkce";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox of trDataB with only its ID set; CheckboxItem defaults apply to everything
        /// else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlDataGroupB() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.DataGroupB = @__ctrl;
            @__ctrl.ID = "DataGroupB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trDataB: the data-column label and dropdown, then the aggregation label followed by
        /// a data50 cell that contains only the DataGroupB checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrDataB() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trDataB = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trDataB";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 188 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 189 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDataColumnIdB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 190 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 192 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDataColumnIdB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 193 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 194 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltDataColumnAggregationFunctionB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 195 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 197 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4 = this.@__BuildControlDataGroupB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 198 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the second B row, with the same inline text as tDataColumnId2 under its own
        /// unique ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnIdB2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnIdB2 = @__ctrl;
            @__ctrl.ID = "tDataColumnIdB2";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Sloupec pro data 2";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Data-column dropdown of trDataB2, with settings matching DataColumnId2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnIdB2() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnIdB2 = @__ctrl;
            @__ctrl.ID = "DataColumnIdB2";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation label of trDataB2, inline text only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnAggregationFunctionB2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnAggregationFunctionB2 = @__ctrl;
            @__ctrl.ID = "tDataColumnAggregationFunctionB2";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Agregační funkce";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation dropdown of trDataB2 with AddNullRow false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnAggregationFunctionB2() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnAggregationFunctionB2 = @__ctrl;
            @__ctrl.ID = "DataColumnAggregationFunctionB2";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AddNullRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trDataB2, laid out like trData2: two label/dropdown pairs in data50 cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrDataB2() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trDataB2 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trDataB2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 200 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 201 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDataColumnIdB2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 202 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 204 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDataColumnIdB2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 205 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 206 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltDataColumnAggregationFunctionB2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 207 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 209 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4 = this.@__BuildControlDataColumnAggregationFunctionB2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 210 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the third B row, with the same inline text as tDataColumnId3 under its own ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnIdB3() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnIdB3 = @__ctrl;
            @__ctrl.ID = "tDataColumnIdB3";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Sloupec pro data 3";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Data-column dropdown of trDataB3, not mandatory and unbound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnIdB3() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnIdB3 = @__ctrl;
            @__ctrl.ID = "DataColumnIdB3";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation label of trDataB3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataColumnAggregationFunctionB3() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDataColumnAggregationFunctionB3 = @__ctrl;
            @__ctrl.ID = "tDataColumnAggregationFunctionB3";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Agregační funkce";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Aggregation dropdown of trDataB3 with AddNullRow false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataColumnAggregationFunctionB3() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DataColumnAggregationFunctionB3 = @__ctrl;
            @__ctrl.ID = "DataColumnAggregationFunctionB3";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AddNullRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trDataB3, laid out like trData3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrDataB3() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trDataB3 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trDataB3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 212 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 213 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltDataColumnIdB3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 214 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 216 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlDataColumnIdB3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 217 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 218 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltDataColumnAggregationFunctionB3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 219 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 221 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4 = this.@__BuildControlDataColumnAggregationFunctionB3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 222 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the column-picker row, flagged mandatory, inline text only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumns() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumns = @__ctrl;
            @__ctrl.ID = "tColumns";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Sloupce";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Tree of available columns. ClientIDMode Static makes its client id exactly "tvColumns",
        /// with no container prefix. PathSeparator '.' joins node values into ValuePath: a node
        /// with value "Name" under a node with value "Customer" gets ValuePath "Customer.Name", so
        /// a value that itself contains a dot cannot be told apart from a deeper path.
        /// TreeNodePopulate runs tvColumns_TreeNodePopulate to supply child nodes when a node
        /// populated on demand is expanded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TreeView @__BuildControltvColumns() {
            global::System.Web.UI.WebControls.TreeView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TreeView();
            this.tvColumns = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // The skin is applied before the remaining properties are set, so the explicit size,
            // separator and styles set below take precedence over the skin.
            @__ctrl.ID = "tvColumns";
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(250D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).ShowLines = true;
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).PathSeparator = '.';
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).SelectedNodeStyle.CssClass = "tvSel nonsp";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("SelectAction", "Expand");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("PopulateOnDemand", "true");
            // Every node gets class nonsp, and the selected-node style is "tvSel nonsp", so a
            // selected node keeps nonsp as well.
            @__ctrl.NodeStyle.CssClass = "nonsp";
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).TreeNodePopulate -= new global::System.Web.UI.WebControls.TreeNodeEventHandler(this.tvColumns_TreeNodePopulate);
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).TreeNodePopulate += new global::System.Web.UI.WebControls.TreeNodeEventHandler(this.tvColumns_TreeNodePopulate);
            return @__ctrl;
        }
        
        /// <summary>
        /// The "&gt;" button between the column tree and the selected-columns area; Click runs
        /// bAddCol_Click on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbAddCol() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bAddCol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "bAddCol";
            @__ctrl.Text = ">";
            // Set after ApplyStyleSheetSkin, so this class is the one that stays on the button
            // rather than a class from the skin.
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Click -= new System.EventHandler(this.bAddCol_Click);
            @__ctrl.Click += new System.EventHandler(this.bAddCol_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the column picker, with inline padding and vertical centring around
        /// bAddCol.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdAdd() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdAdd = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 5px; padding-right: 10px; vertical-align: middle");
            @__ctrl.ID = "tdAdd";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 263 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 264 "ReportDetail.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl1 = this.@__BuildControlbAddCol();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 265 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Div of class repSelCol inside tdCol2. This builder adds no children to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldSelCol() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dSelCol = @__ctrl;
            @__ctrl.ID = "dSelCol";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "repSelCol");
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell of class repCol2 holding the dSelCol div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCol2() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCol2 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "repCol2");
            @__ctrl.ID = "tdCol2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 276 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 277 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldSelCol();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 278 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the second tree, flagged mandatory, inline text only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumns2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumns2 = @__ctrl;
            @__ctrl.ID = "tColumns2";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Sloupce pro sloupec";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second column tree with the same height, width, lines, separator and node styles as
        /// tvColumns. It keeps the default client id mode and has no TreeNodePopulate handler, so
        /// no on-demand population is wired for it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TreeView @__BuildControltvColumns2() {
            global::System.Web.UI.WebControls.TreeView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TreeView();
            this.tvColumns2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tvColumns2";
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(250D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).ShowLines = true;
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).PathSeparator = '.';
            ((System.Web.UI.WebControls.TreeView)(@__ctrl)).SelectedNodeStyle.CssClass = "tvSel nonsp";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("SelectAction", "Expand");
            @__ctrl.NodeStyle.CssClass = "nonsp";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell hosting tvColumns2. This cell, not the tree, gets the static client id "tdPivot",
        /// so the area can be found in the rendered page by that fixed id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdPivot() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdPivot = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "repCol1 nonsp");
            @__ctrl.ID = "tdPivot";
            ((System.Web.UI.HtmlControls.HtmlControl)(@__ctrl)).ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 280 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 281 "ReportDetail.aspx"
            global::System.Web.UI.WebControls.TreeView @__ctrl1 = this.@__BuildControltvColumns2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 282 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Row that lays out the column picker: the label, then a three-column cell with a nested
        /// table whose cells are, in order, tdColumns with tvColumns, tdAdd with the "&gt;" button,
        /// tdCol2 with the dSelCol div, the tColumns2 label and tdPivot with tvColumns2. The
        /// literals open and close that nested table, so the calls must keep this order to produce
        /// valid HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrColumns() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumns = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trColumns";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 227 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 228 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltColumns();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 229 "ReportDetail.aspx"
            // tdColumns is written as plain HTML, so that cell has no server-side handle; only the
            // tree inside it does.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td colspan=\"3\">\r\n                        <table style=\"w" +
                        "idth: 98%\">\r\n                            <tr>\r\n                         " +
                        "       <td class=\"repCol1 nonsp\" id=\"tdColumns\">\r\n                       " +
                        "             "));
            
            #line default
            #line hidden
            
            #line 233 "ReportDetail.aspx"
            global::System.Web.UI.WebControls.TreeView @__ctrl2 = this.@__BuildControltvColumns();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 234 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n           " +
                        "                     "));
            
            #line default
            #line hidden
            
            #line 235 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControltdAdd();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 266 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 267 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControltdCol2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 279 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 280 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltColumns2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 283 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 284 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControltdPivot();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 285 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </tr>\r\n                        </table>\r\n" +
                        "                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the filter row. Its text is replaced from the resource key "tFilters.Text",
        /// which differs from the control ID "tFilter"; a resource entry named after the ID would
        /// not be the one read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltFilter() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFilter = @__ctrl;
            @__ctrl.ID = "tFilter";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Výběr dat";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tFilters.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter editor tied to DataField "Filter"; only its ID and the field are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__BuildControlFilter() {
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.Filter = @__ctrl;
            @__ctrl.ID = "Filter";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "Filter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trFilter with the filter label and a data100 cell spanning three columns for the
        /// editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrFilter() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trFilter = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trFilter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 288 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 289 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltFilter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 290 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data100\" colspan=\"3\">\r\n                       " +
                        " "));
            
            #line default
            #line hidden
            
            #line 291 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl2 = this.@__BuildControlFilter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 292 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the ordering row; its text comes from "tOrders.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltOrders() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tOrders = @__ctrl;
            @__ctrl.ID = "tOrders";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Řazení dat";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tOrders.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ordering editor with MapToLinkId turned on. Unlike Filter, no DataField is set for it
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DataOrderItem @__BuildControlOrders() {
            global::Com.SelveDex.Common.Controls.Items.DataOrderItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DataOrderItem();
            this.Orders = @__ctrl;
            @__ctrl.ID = "Orders";
            ((global::Com.SelveDex.Common.Controls.Items.DataOrderItem)(@__ctrl)).MapToLinkId = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trOrders, laid out like trFilter with a data100 cell spanning three columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrOrders() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trOrders = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trOrders";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 294 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 295 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltOrders();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 296 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data100\" colspan=\"3\">\r\n                       " +
                        " "));
            
            #line default
            #line hidden
            
            #line 297 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DataOrderItem @__ctrl2 = this.@__BuildControlOrders();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 298 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Group box for the basic properties. Rows are added in this order: tr1, the Name row
        /// written in plain markup, trDesc, tr2, tr3, trNic, trCl, trQ, the three data rows, the
        /// three B data rows, trColumns, trFilter and trOrders. The inline title is replaced by the
        /// "GroupItem1.Title" resource only after all children have been added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GroupItem1";
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).Title = "Základní vlastnosti";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 45 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 46 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl1 = this.@__BuildControltr1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 61 "ReportDetail.aspx"
            // The Name row is opened by a literal rather than a TrItem, so unlike the other rows
            // the row itself has no server-side handle; only its controls do.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 62 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2 = this.@__BuildControltName();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 63 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 65 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl3 = this.@__BuildControlName();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 66 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 67 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl4 = this.@__BuildControltDescription();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 68 "ReportDetail.aspx"
            // rowspan 4 makes the description cell cover this row and the next three rows in the
            // HTML, which here are trDesc, tr2 and tr3. If one of those rows is not rendered, the
            // span stretches over the next rendered rows instead.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\" rowspan=\"4\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 70 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl5 = this.@__BuildControlDescription();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 71 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 72 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControltdDesc();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 73 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </tr>\r\n                "));
            
            #line default
            #line hidden
            
            #line 78 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl7 = this.@__BuildControltrDesc();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 79 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 85 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl8 = this.@__BuildControltr2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 86 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 92 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl9 = this.@__BuildControltr3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 93 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 94 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl10 = this.@__BuildControltrNic();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 95 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 101 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl11 = this.@__BuildControltrCl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 102 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 108 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl12 = this.@__BuildControltrQ();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line 109 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line default
            #line hidden
            
            #line 147 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl13 = this.@__BuildControltrData();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line 161 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line default
            #line hidden
            
            #line 175 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl14 = this.@__BuildControltrData2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line 176 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 187 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl15 = this.@__BuildControltrData3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line 188 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line default
            #line hidden
            
            #line 199 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl16 = this.@__BuildControltrDataB();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line 213 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line default
            #line hidden
            
            #line 227 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl17 = this.@__BuildControltrDataB2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line 228 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 239 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl18 = this.@__BuildControltrDataB3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line 240 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line default
            #line hidden
            
            #line 286 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl19 = this.@__BuildControltrColumns();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line 299 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 300 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl20 = this.@__BuildControltrFilter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line 301 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 308 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl21 = this.@__BuildControltrOrders();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line 309 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).Title = System.Convert.ToString(base.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The Title resource was applied just before this return, after the children, so the
            // resource value is the one the group keeps.
            return @__ctrl;
        }
        
        /// <summary>
        /// First tab: a TabPage with the page skin applied and one child, GroupItem1. Its title is
        /// set twice: the inline default before the ID, then the "tab1.Title" resource once the
        /// child is in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControltp1() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).Title = "Základní vlastnosti";
            @__ctrl.ID = "tp1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 42 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 43 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.@__BuildControlGroupItem1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 310 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).Title = System.Convert.ToString(base.GetLocalResourceObject("tab1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the owner, not mandatory; its text comes from "tOwnerId.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltOwnerId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tOwnerId = @__ctrl;
            @__ctrl.ID = "tOwnerId";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Vlastnik";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tOwnerId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single-select user picker tied to DataField "Owner". The control ID OwnerId2 and the
        /// field name differ, so renaming one does not rename the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.UserItem @__BuildControlOwnerId2() {
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.UserItem();
            this.OwnerId2 = @__ctrl;
            @__ctrl.ID = "OwnerId2";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "Owner";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.EntitySelect)(@__ctrl)).MultiSelect = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the users with read access, not mandatory, text from "tReadUsers.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltReadUsers() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tReadUsers = @__ctrl;
            @__ctrl.ID = "tReadUsers";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Uživatelé pro čtení";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tReadUsers.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select user picker tied to DataField "ReadUsers", showing five rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.UserItem @__BuildControlReadUsers() {
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.UserItem();
            this.ReadUsers = @__ctrl;
            @__ctrl.ID = "ReadUsers";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "ReadUsers";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.EntitySelect)(@__ctrl)).MultiSelect = true;
            ((global::Com.SelveDex.Common.Controls.Items.EntitySelect)(@__ctrl)).Rows = 5;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the read-access groups, not mandatory, text from "tReadUserGroups.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltReadUserGroups() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tReadUserGroups = @__ctrl;
            @__ctrl.ID = "tReadUserGroups";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Skupina pro čtení";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tReadUserGroups.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select group picker of type ClassLinkSelectItem, tied to DataField
        /// "ReadUserGroups", showing five rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.ClassLinkSelectItem @__BuildControlReadUserGroups() {
            global::Com.SelveDex.Common.Controls.Items.ClassLinkSelectItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ClassLinkSelectItem();
            this.ReadUserGroups = @__ctrl;
            @__ctrl.ID = "ReadUserGroups";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).DataField = "ReadUserGroups";
            ((global::Com.SelveDex.Common.Controls.Items.ItemBase)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.EntitySelect)(@__ctrl)).MultiSelect = true;
            ((global::Com.SelveDex.Common.Controls.Items.EntitySelect)(@__ctrl)).Rows = 5;
            return @__ctrl;
        }
        
        /// <summary>
        /// Row for the group picker, built as a TrItem, while the owner and read-users rows are
        /// plain markup, so this is the only access row that can be addressed by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrUserGroup() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trUserGroup = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trUserGroup";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 326 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 327 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltReadUserGroups();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 328 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data100\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 330 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.ClassLinkSelectItem @__ctrl2 = this.@__BuildControlReadUserGroups();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 331 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Access group box: the owner row and the read-users row, opened and closed by literals,
        /// then the trUserGroup row. The inline title is replaced by the "gi2.Title" resource after
        /// the children are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiAccess() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giAccess = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "giAccess";
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).Title = "Přístup na report";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 315 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 316 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltOwnerId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 317 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data100\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 319 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl2 = this.@__BuildControlOwnerId2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 320 "ReportDetail.aspx"
            // Closes the owner row and opens the read-users row in one literal, so both rows exist
            // only as markup around their controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n              " +
                        "  <tr>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 323 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltReadUsers();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 324 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data100\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 326 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl4 = this.@__BuildControlReadUsers();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 327 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n               " +
                        " "));
            
            #line default
            #line hidden
            
            #line 332 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl5 = this.@__BuildControltrUserGroup();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 333 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).Title = System.Convert.ToString(base.GetLocalResourceObject("gi2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Audit block for the second tab, with ShowDeleteRow set to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem @__BuildControlAuditItemUC1() {
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            ((global::Com.SelveDex.Common.Controls.Items.AuditItem)(@__ctrl)).ShowDeleteRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second tab: the access group followed by the audit item. Its inline title is replaced by
        /// "tab2.Title" after both children are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControltp2() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.tp2 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).Title = "Přístup";
            @__ctrl.ID = "tp2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 313 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 314 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.@__BuildControlgiAccess();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 336 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            
            #line default
            #line hidden
            
            #line 337 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl2 = this.@__BuildControlAuditItemUC1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 339 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).Title = System.Convert.ToString(base.GetLocalResourceObject("tab2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the graph width, flagged mandatory, text from "tGraphWidth.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltGraphWidth() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tGraphWidth = @__ctrl;
            @__ctrl.ID = "tGraphWidth";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Šířka [px]";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tGraphWidth.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory integer field for the graph width, bounded from 100 to 2000: 800 lies inside
        /// the range, while 50 and 2500 fall outside it. No DataField is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlGraphWidth() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.GraphWidth = @__ctrl;
            @__ctrl.ID = "GraphWidth";
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).MinValue = new global::System.Nullable<int>(100);
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).MaxValue = new global::System.Nullable<int>(2000);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for showing the X axis description, flagged mandatory, text from
        /// "tShowLegendX.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltShowLegendX() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowLegendX = @__ctrl;
            @__ctrl.ID = "tShowLegendX";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Zobrazit popis osy X";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tShowLegendX.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory checkbox for the X axis description, with no DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlShowLegendX() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowLegendX = @__ctrl;
            @__ctrl.ID = "ShowLegendX";
            ((global::Com.SelveDex.Common.Controls.Items.CheckboxItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Two-column filler cell holding a non-breaking space, placed after the X checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdNoShowLegendX() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdNoShowLegendX = @__ctrl;
            @__ctrl.ID = "tdNoShowLegendX";
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).ColSpan = 2;
            // With view state off, any change page code makes to this cell is not carried across
            // postbacks and has to be applied again on every request.
            @__ctrl.EnableViewState = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 359 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the graph height, flagged mandatory, text from "tGraphHeight.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltGraphHeight() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tGraphHeight = @__ctrl;
            @__ctrl.ID = "tGraphHeight";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Výška [px]";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tGraphHeight.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory integer field for the graph height with the same 100 to 2000 bounds as
        /// GraphWidth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlGraphHeight() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.GraphHeight = @__ctrl;
            @__ctrl.ID = "GraphHeight";
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).MinValue = new global::System.Nullable<int>(100);
            ((global::Com.SelveDex.Common.Controls.Items.IntegerItem)(@__ctrl)).MaxValue = new global::System.Nullable<int>(2000);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for showing the Y axis description, flagged mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltShowLegendY() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowLegendY = @__ctrl;
            @__ctrl.ID = "tShowLegendY";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Zobrazit popis osy Y";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = true;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tShowLegendY.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory checkbox for the Y axis description, with no DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlShowLegendY() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowLegendY = @__ctrl;
            @__ctrl.ID = "ShowLegendY";
            ((global::Com.SelveDex.Common.Controls.Items.CheckboxItem)(@__ctrl)).Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Two-column filler cell for the height row, the counterpart of tdNoShowLegendX.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdNoShowLegendY() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdNoShowLegendY = @__ctrl;
            @__ctrl.ID = "tdNoShowLegendY";
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).ColSpan = 2;
            // View state is off here too, so any change to this cell does not survive a postback.
            @__ctrl.EnableViewState = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 372 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the X axis title, not mandatory, text from "tShowTitleX.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltShowTitleX() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowTitleX = @__ctrl;
            @__ctrl.ID = "tShowTitleX";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Název osy X";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tShowTitleX.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Localizable X axis title with MaxLength 500; TitleItemId "tShowTitleX" must equal the
        /// label's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlShowTitleX() {
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.ShowTitleX = @__ctrl;
            @__ctrl.ID = "ShowTitleX";
            ((global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).MaxLength = 500;
            ((global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem)(@__ctrl)).TitleItemId = "tShowTitleX";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trTitleX: the label, the title field in a data50 cell, and a literal two-column
        /// blank cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrTitleX() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trTitleX = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trTitleX";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 375 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 376 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltShowTitleX();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 377 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 379 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl2 = this.@__BuildControlShowTitleX();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 380 "ReportDetail.aspx"
            // The blank two-column cell pads the row to the four columns used by the width and
            // height rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td colspan=\"2\">" +
                        "&nbsp;</td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Y axis title, not mandatory, text from "tShowTitleY.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltShowTitleY() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowTitleY = @__ctrl;
            @__ctrl.ID = "tShowTitleY";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Název osy Y";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tShowTitleY.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Localizable Y axis title with MaxLength 500, linked to its label through TitleItemId
        /// "tShowTitleY".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlShowTitleY() {
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.ShowTitleY = @__ctrl;
            @__ctrl.ID = "ShowTitleY";
            ((global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TextItem)(@__ctrl)).MaxLength = 500;
            ((global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem)(@__ctrl)).TitleItemId = "tShowTitleY";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row trTitleY, laid out like trTitleX.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrTitleY() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trTitleY = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.TrItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trTitleY";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 388 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 389 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltShowTitleY();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 390 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 392 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl2 = this.@__BuildControlShowTitleY();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 393 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td colspan=\"2\">" +
                        "&nbsp;</td>\r\n                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Graph settings group: a width row and a height row written as markup, each with a
        /// checkbox and a filler cell, then the trTitleX and trTitleY rows. The inline title is
        /// replaced by "gi3.Title" after all children are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem2() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem2 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GroupItem2";
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).Title = "Nastavení grafu";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 342 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 343 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltGraphWidth();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 344 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 346 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl2 = this.@__BuildControlGraphWidth();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 347 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 348 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltShowLegendX();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 349 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 351 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4 = this.@__BuildControlShowLegendX();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 352 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 353 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControltdNoShowLegendX();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 360 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </tr>\r\n                <tr>\r\n                   " +
                        " "));
            
            #line default
            #line hidden
            
            #line 362 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl6 = this.@__BuildControltGraphHeight();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 363 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 365 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl7 = this.@__BuildControlGraphHeight();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 366 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 367 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl8 = this.@__BuildControltShowLegendY();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 368 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 370 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl9 = this.@__BuildControlShowLegendY();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 371 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 372 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.@__BuildControltdNoShowLegendY();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 373 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </tr>\r\n                "));
            
            #line default
            #line hidden
            
            #line 374 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl11 = this.@__BuildControltrTitleX();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 394 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 395 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl12 = this.@__BuildControltrTitleY();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line 396 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).Title = System.Convert.ToString(base.GetLocalResourceObject("gi3.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the legend position, not mandatory, text from "tGraphLegendPosition.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltGraphLegendPosition() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tGraphLegendPosition = @__ctrl;
            @__ctrl.ID = "tGraphLegendPosition";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Zobrazení legendy";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tGraphLegendPosition.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional legend-position dropdown with AddNullRow true; it is the only dropdown on this
        /// page that sets this property to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlGraphLegendPosition() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.GraphLegendPosition = @__ctrl;
            @__ctrl.ID = "GraphLegendPosition";
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.DropDownItem)(@__ctrl)).AddNullRow = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the legend background colour, not mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltGraphLegendBackgroundColor() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tGraphLegendBackgroundColor = @__ctrl;
            @__ctrl.ID = "tGraphLegendBackgroundColor";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = "Barva pozadí legendy";
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Mandatory = false;
            ((global::Com.SelveDex.Common.Controls.Items.TitleItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("tGraphLegendBackgroundColor.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional colour field for the legend background, with no DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.ColorItem @__BuildControlGraphLegendBackgroundColor() {
            global::Com.SelveDex.Common.Controls.Items.ColorItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ColorItem();
            this.GraphLegendBackgroundColor = @__ctrl;
            @__ctrl.ID = "GraphLegendBackgroundColor";
            ((global::Com.SelveDex.Common.Controls.Items.ColorItem)(@__ctrl)).Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Legend group box with one markup row: the position label and dropdown, then the colour
        /// label and field. The inline title is replaced by "gi4.Title" after the children are
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiLegend() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giLegend = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "giLegend";
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).Title = "Legenda";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 410 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 411 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltGraphLegendPosition();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 412 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 414 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlGraphLegendPosition();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 415 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 416 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltGraphLegendBackgroundColor();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 417 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td class=\"data50\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 419 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.ColorItem @__ctrl4 = this.@__BuildControlGraphLegendBackgroundColor();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 420 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            "));
            
            #line default
            #line hidden
            ((global::Com.SelveDex.Common.Controls.Items.GroupItem)(@__ctrl)).Title = System.Convert.ToString(base.GetLocalResourceObject("gi4.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third tab, holding the graph settings group followed by the legend group; its title is
        /// replaced by "tab3.Title" at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControltp3() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.tp3 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).Title = "Graf";
            @__ctrl.ID = "tp3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 340 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 341 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.@__BuildControlGroupItem2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 398 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 399 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2 = this.@__BuildControlgiLegend();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 421 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            ((global::Com.SelveDex.Common.Controls.TabPage)(@__ctrl)).Title = System.Convert.ToString(base.GetLocalResourceObject("tab3.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Tab control holding the three tabs in the order tp1, tp2, tp3, which is the order they
        /// are added as children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabControl @__BuildControlt1() {
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabControl();
            this.t1 = @__ctrl;
            ((global::Com.SelveDex.Common.Controls.TabControl)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "t1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 40 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 41 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl1 = this.@__BuildControltp1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 311 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 312 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl2 = this.@__BuildControltp2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 422 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 423 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl3 = this.@__BuildControltp3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 425 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Div of class block, with inline padding 0, that wraps the tab control. It sits directly
        /// in the cpF template, so it gets this page as TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfBlock() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.fBlock = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "block");
            @__ctrl.ID = "fBlock";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 39 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 40 "ReportDetail.aspx"
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl1 = this.@__BuildControlt1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 426 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field placed next to the form, with a static client id, so it renders with the id
        /// "htTvColumns", the same as its server ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhtTvColumns() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.htTvColumns = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "htTvColumns";
            ((global::System.Web.UI.Control)(@__ctrl)).ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with the static client id "htTvPivot", built the same way as htTvColumns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhtTvPivot() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.htTvPivot = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "htTvPivot";
            ((global::System.Web.UI.Control)(@__ctrl)).ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpF placeholder: the fBlock div with the whole tabbed form, then the two
        /// hidden fields, then a literal taken from the page's string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 37 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 38 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControlfBlock();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 428 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            #line default
            #line hidden
            
            #line 430 "ReportDetail.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlhtTvColumns();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 431 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 432 "ReportDetail.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlhtTvPivot();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            // This literal is built from the string resource registered by
            // SetStringResourcePointer in FrameworkInitialize; without that registration there
            // would be no resource to build it from.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(937, 366, true));
        }
        
        /// <summary>
        /// Output div for the cpC placeholder. View state is off, so anything written into it
        /// during one request is not restored on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivReport() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divReport";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC placeholder with the divReport container only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 51 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 52 "ReportDetail.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldivReport();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 53 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets page-level properties and registers the content templates. It runs inside
        /// FrameworkInitialize, early in the page lifecycle, which is why settings such as
        /// MasterPageFile and Theme can still be assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(reportdetail_aspx @__ctrl) {
            // Inline default only; the page title is overwritten from the "pageTitle.Title"
            // resource at the end of this method.
            @__ctrl.Title = "Detail reportu";
            @__ctrl.HelpPageUrl = "ReportDetail";
            // A master page can only be chosen before PreInit has finished; this assignment
            // happens during FrameworkInitialize, which is earlier.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Runs the page's culture setup during FrameworkInitialize, before the title resource
            // is read at the end of this method and before the master page runs the templates with
            // their resource lookups.
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in Site.Master; ASP.NET reports an
            // error for a content template whose placeholder is not found. The builders are only
            // registered here and run later, when the master page instantiates them.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent6));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "ReportDetail.aspx"
            // Whitespace between the Content blocks. It is added to the page itself, not to any
            // placeholder.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 15 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 22 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 29 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 435 "ReportDetail.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 430 "ReportDetail.aspx"
            // Replaces the inline title set at the start of the method with the "pageTitle.Title"
            // resource, converted with the current culture.
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Page setup hook: base setup first, then the string resource registration, then the tree,
        /// then the file dependencies. The resource pointer has to be set before the tree is built,
        /// because the cpF template builds one of its literals from that resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Lets the Page base class do its own setup before this page adds its controls.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.reportdetail_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the dependency list prepared once in the constructor.
            this.AddWrappedFileDependencies(global::ASP.reportdetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed per-type value that the page infrastructure can query instead of
        /// computing one; it has to stay the same across requests for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1378142709;
        }
        
        /// <summary>
        /// Forwards to Page's request processing. Because the class implements
        /// IRequiresSessionState, session state is available for reading and writing while that
        /// processing runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
