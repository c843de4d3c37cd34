/*
 * Builds the control tree of the page that lists the runs of one workflow version, and ties it to
 * handlers in its base class. The constructor computes the page's file dependencies once and keeps
 * them in static fields shared by every instance. FrameworkInitialize then builds the tree and
 * registers those dependencies. Four content templates fill the master page's placeholders: a back
 * button, navigation links, a design link, and a paged grid. The grid gvData gets its rows from
 * odsData through DataSourceID, and its row events go to gvData_RowDataBound and
 * gvData_RowCommand.
 */
namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/WFSeqRuns.aspx (its markup is in the tree): the runs of one
    /// workflow version, with buttons to run again or cancel and a link to each run's log. The
    /// logic is in the code-behind Com.SelveDex.WFSeqRuns.
    /// </summary>
    public class wfseqruns_aspx : global::Com.SelveDex.WFSeqRuns, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance: only the first constructed page computes the
        /// dependency list, and later instances reuse it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list for the page and its master file. FrameworkInitialize
        /// hands it to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wfseqruns_aspx() {
            // Set before anything else, because local resource lookups by LocalText and relative
            // URLs resolve against this virtual path.
            this.AppRelativeVirtualPath = "~/WFSeqRuns.aspx";
            if ((global::ASP.wfseqruns_aspx.@__initialized == false)) {
                global::ASP.wfseqruns_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/WFSeqRuns.aspx",
                            "~/Site.Master"});
                global::ASP.wfseqruns_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Reads a page-local resource by key and turns it into a string with the current culture.
        /// A null resource object becomes an empty string through Convert.ToString.
        /// </summary>
        private string LocalText(string resourceKey) {
            return global::System.Convert.ToString(this.GetLocalResourceObject(resourceKey), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        #region cpTb
        
        /// <summary>
        /// Builds the back button that returns to Models.aspx and stores it in this.backButton so
        /// the base class can reach it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backButton";
            @__ctrl.NavigateUrl = "Models.aspx";
            @__ctrl.AlternateText = "Zpět na verze workflow";
            // Overwrites the literal text just set, so the localized value is always the one
            // shown; change the resource, not the literal, to change the text.
            @__ctrl.AlternateText = this.LocalText("backButton.AlternateText");
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder, as mapped in __BuildControlTree: the back button between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlbackButton());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        #endregion
        
        #region cpDn
        
        /// <summary>
        /// Builds dnModel with ShowSeznam and ShowDetail on and ShowDetailNew off; the matching
        /// dnWFSeq below gets no ShowDetailNew value.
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
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnWFSeq @__BuildControldnWFSeq() {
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
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Historie spuštění verze workflow";
            // The resource key is named after the anchor dnWfRun, not after this Localize control,
            // so look for "dnWfRun.Text" when editing the resources.
            @__ctrl.Text = this.LocalText("dnWfRun.Text");
            return @__ctrl;
        }
        
        /// <summary>
        /// The anchor points back at this same page and has no query string; its only content is
        /// Localize1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnWfRun() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnWfRun = @__ctrl;
            @__ctrl.ID = "dnWfRun";
            @__ctrl.HRef = "WFSeqRuns.aspx";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlLocalize1());
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpDn. The order of AddParsedSubObject calls is the render order: dnModel, dnWFSeq,
        /// the "&gt; " literal, then the run-history link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControldnModel());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControldnWFSeq());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    > "));
            @__parser.AddParsedSubObject(this.@__BuildControldnWfRun());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        #endregion
        
        #region cpQn
        
        /// <summary>
        /// Builds the design icon. Its title attribute is first set to a literal and then replaced
        /// by the localized "dnDesignImg.title" value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControldnDesignImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.dnDesignImg = @__ctrl;
            @__ctrl.ID = "dnDesignImg";
            @__ctrl.Src = "Images/system/wf.png";
            @__ctrl.Border = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Schema");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", this.LocalText("dnDesignImg.title"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControldnDesignText() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.dnDesignText = @__ctrl;
            @__ctrl.ID = "dnDesignText";
            @__ctrl.Text = "Schema";
            @__ctrl.Text = this.LocalText("dnDesignText.Text");
            return @__ctrl;
        }
        
        /// <summary>
        /// The design link to WFSeqDesign.aspx holds the icon and then its localized caption, in
        /// that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnDesign() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnDesign = @__ctrl;
            @__ctrl.ID = "dnDesign";
            @__ctrl.HRef = "WFSeqDesign.aspx";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControldnDesignImg());
            @__parser.AddParsedSubObject(this.@__BuildControldnDesignText());
            return @__ctrl;
        }
        
        /// <summary>
        /// An li element wraps the design link. It is stored in this.dnNext so the base class can
        /// reach the list item as a whole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldnNext() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNext = @__ctrl;
            @__ctrl.ID = "dnNext";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControldnDesign());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpQn with the dnNext list item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControldnNext());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        #endregion
        
        #region cpC
        
        /// <summary>
        /// Adds the grid's columns. Each column's index in Columns is its position here: Id is 0,
        /// StartDate 1, EndDate 2, StartUser 3, State 4, StartFrom 5, run 6, cancel 7, log 8.
        /// Inserting a column shifts every index after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlColumns(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField id = new global::System.Web.UI.WebControls.BoundField();
            id.DataField = "Id";
            id.HeaderText = "Id";
            id.SortExpression = "Id";
            @__ctrl.Add(id);
            
            global::System.Web.UI.WebControls.BoundField startDate = new global::System.Web.UI.WebControls.BoundField();
            startDate.DataField = "StartDate";
            startDate.HeaderText = "Start workflow";
            startDate.SortExpression = "StartDate";
            // Day.month.four-digit year, then 24-hour time with seconds. The dots are literal,
            // while ':' takes the time separator of the current culture.
            startDate.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            // The HeaderText literal above is replaced here by the localized value. Each header
            // below follows the same order.
            startDate.HeaderText = this.LocalText("dfStartDate.HeaderText");
            @__ctrl.Add(startDate);
            
            global::System.Web.UI.WebControls.BoundField endDate = new global::System.Web.UI.WebControls.BoundField();
            endDate.DataField = "EndDate";
            endDate.HeaderText = "Konec workflow";
            endDate.SortExpression = "EndDate";
            endDate.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            endDate.HeaderText = this.LocalText("dfEndDate.HeaderText");
            @__ctrl.Add(endDate);
            
            global::Com.SelveDex.Common.Controls.PersonBoundField person = new global::Com.SelveDex.Common.Controls.PersonBoundField();
            person.DataField = "StartUser";
            person.HeaderText = "Spustil";
            person.SortExpression = "StartUser";
            // NullDisplayText is "SYSTEM", so runs with a null StartUser have that text in this
            // column.
            person.NullDisplayText = "SYSTEM";
            person.HeaderText = this.LocalText("dfPerson.HeaderText");
            @__ctrl.Add(person);
            
            global::Com.SelveDex.Controls.WorkflowSeqRunStateBoundField state = new global::Com.SelveDex.Controls.WorkflowSeqRunStateBoundField();
            state.DataField = "State";
            state.HeaderText = "Stav";
            state.SortExpression = "State";
            state.HeaderText = this.LocalText("dfState.HeaderText");
            @__ctrl.Add(state);
            
            global::System.Web.UI.WebControls.HyperLinkField startFrom = new global::System.Web.UI.WebControls.HyperLinkField();
            // The row's StartFromUrl value is the link target as-is, because the format string
            // "{0}" adds nothing. StartFromText is the link text.
            startFrom.DataNavigateUrlFields = new string[] { "StartFromUrl" };
            startFrom.DataNavigateUrlFormatString = "{0}";
            startFrom.DataTextField = "StartFromText";
            startFrom.HeaderText = "Spuštěno s";
            startFrom.HeaderText = this.LocalText("dfStartFrom.HeaderText");
            @__ctrl.Add(startFrom);
            
            // "XX" runs the workflow again and "WfCancel" cancels the run; gvData_RowCommand
            // handles both names.
            global::System.Web.UI.WebControls.ButtonField run = new global::System.Web.UI.WebControls.ButtonField();
            // Both command columns render image buttons in 25-pixel, centred cells. Only their
            // command names and images differ.
            run.ButtonType = global::System.Web.UI.WebControls.ButtonType.Image;
            run.CommandName = "XX";
            run.ImageUrl = "~/Images/play.png";
            run.Text = "Button";
            run.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            run.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Add(run);
            
            global::System.Web.UI.WebControls.ButtonField cancel = new global::System.Web.UI.WebControls.ButtonField();
            cancel.ButtonType = global::System.Web.UI.WebControls.ButtonType.Image;
            cancel.CommandName = "WfCancel";
            cancel.ImageUrl = "~/Images/cancel.png";
            cancel.Text = "Button";
            cancel.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            cancel.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Add(cancel);
            
            global::System.Web.UI.WebControls.TemplateField log = new global::System.Web.UI.WebControls.TemplateField();
            log.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
            log.HeaderText = "Log";
            log.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            log.SortExpression = "Id";
            // The template is built once for each data row by calling __BuildControlLogTemplate
            // with that row's cell as the container.
            log.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlLogTemplate));
            @__ctrl.Add(log);
        }
        
        /// <summary>
        /// The log cell: a link to the run's detail page around the history icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlLogTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Two static strings and one data-bound string, rendered as static 0, bound 0, static
            // 1. For a row whose Id is 42 the output is the anchor opening
            // "WFSeqRunDetail.aspx?Id=42" followed by the closing quote and '>'.
            global::System.Web.UI.DataBoundLiteralControl link = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            link.SetStaticString(0, "\r\n                    <a href=\"WFSeqRunDetail.aspx?Id=");
            link.SetStaticString(1, "\">");
            // The bound slot stays empty until the row is data-bound. Then __DataBindingLogLink
            // fills it.
            link.DataBinding += new global::System.EventHandler(this.@__DataBindingLogLink);
            @__parser.AddParsedSubObject(link);
            
            global::System.Web.UI.HtmlControls.HtmlImage history = new global::System.Web.UI.HtmlControls.HtmlImage();
            history.ID = "tbHistory";
            history.Src = "Images/Toolbar/history.png";
            history.Border = 0;
            history.Alt = "Zobrazit log";
            history.Alt = this.LocalText("tbHistory.alt");
            @__parser.AddParsedSubObject(history);
            // Closes the anchor opened by the data-bound literal. The history image between them
            // is the link's only content.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</a>\r\n                "));
        }
        
        /// <summary>
        /// Runs when a row binds. It takes the row's data item from the literal's BindingContainer,
        /// reads its Id property and writes it into bound slot 0 as a current-culture string.
        /// </summary>
        public void @__DataBindingLogLink(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            object dataItem = global::System.Web.UI.DataBinder.GetDataItem(target.BindingContainer);
            target.SetDataBoundString(0, global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(dataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            // Applies the style sheet skin before any property is set, so every explicit value
            // below takes precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            // Links the grid to the data source by ID. odsData is added to the same container
            // after the grid and is looked up when data binding runs, so this build order still
            // works.
            @__ctrl.DataSourceID = "odsData";
            // Keeps each row's Id in the grid's DataKeys, so row handlers can read it by row
            // index.
            @__ctrl.DataKeyNames = new string[] { "Id" };
            @__ctrl.EmptyDataText = "Vybraná verze workflow ještě nebyla spuštěna.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.EnableViewState = true;
            @__ctrl.AllowSorting = false;
            @__ctrl.ControlShowRowByPage = true;
            @__ctrl.AllowPaging = true;
            // Columns are added after the properties above and before EmptyDataText is replaced by
            // its localized value.
            this.@__BuildControlColumns(@__ctrl.Columns);
            @__ctrl.EmptyDataText = this.LocalText("gvData.EmptyDataText");
            // Removing the handler before adding it leaves exactly one subscription, even if this
            // builder runs twice on the same control. The RowCommand pair below follows the same
            // pattern.
            @__ctrl.RowDataBound -= new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            @__ctrl.RowCommand -= new global::System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvData_RowCommand);
            @__ctrl.RowCommand += new global::System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvData_RowCommand);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.ID = "odsData";
            // The business-layer type is loaded by its assembly-qualified name at run time.
            // Renaming the type or changing the assembly's name, version or signing key breaks
            // this page without a build error.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.WorkFlowSeqBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.WorkflowSeqRunFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.IsFiltered = false;
            // GetRunsByWorkflowseqFilterCount and GetRunsByWorkflowseqFilter are named as strings.
            // Renaming either on the business-layer type breaks the page only at run time.
            @__ctrl.SelectCountMethod = "GetRunsByWorkflowseqFilterCount";
            @__ctrl.SortParameterName = "";
            // Paging here matches AllowPaging on gvData. SortParameterName is empty and the grid
            // has sorting off.
            @__ctrl.EnablePaging = true;
            @__ctrl.SelectMethod = "GetRunsByWorkflowseqFilter";
            // Declares an Int32 parameter named "id" for the delete operation. Its name must match
            // the delete method's parameter name on the business-layer type.
            global::System.Web.UI.WebControls.Parameter idParameter = new global::System.Web.UI.WebControls.Parameter();
            idParameter.Name = "id";
            idParameter.Type = global::System.TypeCode.Int32;
            @__ctrl.DeleteParameters.Add(idParameter);
            @__ctrl.AfterCreateFilter -= new global::Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new global::Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpC with the grid and then its data source, each surrounded by whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlgvData());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlodsData());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        #endregion
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.wfseqruns_aspx @__ctrl) {
            // This literal title is replaced by the localized "pageTitle.Title" at the end of the
            // method, after InitializeCulture has run.
            @__ctrl.Title = "Historie spuštění verze workflow";
            ((global::Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "WFSeqRuns";
            // The master file and theme are assigned here, during FrameworkInitialize, because
            // ASP.NET accepts them only before or during PreInit.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Sets the request culture before any localized text is read, so that LocalText below
            // resolves resources for that culture.
            this.InitializeCulture();
            // Each key must equal a ContentPlaceHolder ID in Site.Master. The templates are only
            // stored here and are built later, when the master page instantiates them.
            this.AddContentTemplate("cpTb", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpQn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            @__ctrl.Title = this.LocalText("pageTitle.Title");
        }
        
        /// <summary>
        /// Base initialization runs first, then the control tree is built, and last the file
        /// dependencies computed in the constructor are attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.wfseqruns_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant that ASP.NET uses in view-state checks for this page type. A
        /// different value makes view state posted from earlier renderings fail validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1263849011;
        }
        
        /// <summary>
        /// Hands the request to the base page's processing unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
