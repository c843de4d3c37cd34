/*
 * Defines the page class for ~/JobsTimePlan.aspx. The class builds the control tree under its base
 * page, Com.SelveDex.JobsTimePlan. The framework calls FrameworkInitialize, which runs
 * __BuildControlTree. That method sets the master page, theme and title and registers three
 * content templates, for "cpTb", "cpDn" and "cpC". The templates run later and call small builder
 * methods that create each control, store it in a field of the base class and add it under its
 * parent. The constructor computes the file dependency list once and keeps it in static fields,
 * and FrameworkInitialize later attaches that list to each instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Controls;
    using Com.SelveDex.Controls.Dns;
    
    
    /// <summary>
    /// Page class for ~/JobsTimePlan.aspx. It inherits its behaviour from Com.SelveDex.JobsTimePlan
    /// and builds the markup's control tree. The base class reaches the controls through the fields
    /// assigned in each builder method.
    /// </summary>
    public class jobstimeplan_aspx : Com.SelveDex.JobsTimePlan, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one value is shared by every instance of this page type in the application
        /// domain; it switches to true after the first constructor run has stored the dependency
        /// list.
        /// </summary>
        private static bool @__initialized;
        
        // 'This' file plus any other files that 'this' depends on directly or indirectly
        private static object @__fileDependencies;
        /// <summary>
        /// Every constructor sets the virtual path, but only the first one computes dependencies.
        /// Later instances rely on the static field already being filled, and FrameworkInitialize
        /// reads that field after construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public jobstimeplan_aspx() {
            this.AppRelativeVirtualPath = "~/JobsTimePlan.aspx";
            if ((global::ASP.jobstimeplan_aspx.@__initialized == false)) {
                // The array holds three app-relative paths: the page itself, the user control it
                // depends on and its master page. GetWrappedFileDependencies turns them into the
                // object form that AddWrappedFileDependencies accepts.
                string[] dependencies = new string [3];
                dependencies[0] = "~/JobsTimePlan.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.jobstimeplan_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the dependency list is stored, so a constructor that
                // sees true always finds __fileDependencies filled in.
                global::ASP.jobstimeplan_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Narrows Context.Profile to DefaultProfile with a direct cast. If the configured profile
        /// is a different type, reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type. Any other application type
        /// makes this property throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The field is assigned before any property is set, so the base class can reach the button
        /// through backToListButton. NavigateUrl is relative, so "Jobs.aspx" resolves against the
        /// folder of the current request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "Jobs.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlReloadGridButton1() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "cpTb" content template. Child order here is render order: the back-to-list
        /// button comes first, then the reload button, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl2 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the dnJob control, stores it in the base field and turns ShowSeznam on.
        /// TemplateControl is set to the page so the control resolves paths and resources against
        /// this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.Dns.DnJob @__BuildControldnJob() {
            Com.SelveDex.Controls.Dns.DnJob @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnJob();
            dnJob = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnJob";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text is set twice. The literal default is replaced at once by the local resource
        /// "lJobsTimePlan.Text" in the current culture, so the shown text comes from the resource
        /// file and not from the literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControllJobsTimePlan() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            lJobsTimePlan = @__ctrl;
            @__ctrl.ID = "lJobsTimePlan";
            @__ctrl.Text = "Časový plán jobů";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("lJobsTimePlan.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link back to this same page, relative to the current folder, whose only child
        /// is the localized lJobsTimePlan label. The label builder also fills the lJobsTimePlan
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnJobsTimePlan() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            dnJobsTimePlan = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "JobsTimePlan.aspx";
            @__ctrl.ID = "dnJobsTimePlan";
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllJobsTimePlan();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "cpDn" template: the dnJob control, a literal "&gt; " separator, then the
        /// link to this page, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnJob @__ctrl1 = this.@__BuildControldnJob();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnJobsTimePlan();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The resource key "ldate.Text" does not match the control ID "Localize1". Renaming the
        /// control leaves its text unchanged, while renaming the resource key needs this line
        /// changed too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Vyberte den:";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("ldate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The date picker is set to DateTimeType.DateTime and stored in the date field. The base
        /// class reads it through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControldate() {
            Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DateTimeItem();
            date = @__ctrl;
            @__ctrl.ID = "date";
            @__ctrl.DateTimeType = Com.SelveDex.Common.Entities.DateTimeType.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before the other properties. That way ID, CssClass and Text,
        /// set afterwards, take precedence over the skin values. CssClass gives the button the two
        /// classes "gofilter" and "button", and the localized "bShow.Text" replaces the literal
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbShow() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            bShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bShow";
            @__ctrl.Text = "Zobrazit";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("bShow.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PlanTable with only its ID set. Everything else it shows comes from the base
        /// class through the pDaily field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.PlanTable @__BuildControlpDaily() {
            Com.SelveDex.Controls.PlanTable @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.PlanTable();
            pDaily = @__ctrl;
            @__ctrl.ID = "pDaily";
            return @__ctrl;
        }
        
        /// <summary>
        /// First tab. It holds a one-row table with the date label, the date picker and the show
        /// button, then the pDaily plan table below it. The localized "locTab2.Title" replaces the
        /// literal title only after all children have been added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.TabPage @__BuildControltp1() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            tp1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Denně";
            @__ctrl.ID = "tp1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Raw HTML is kept as literal text, so the table widths (450px for the table, 150px
            // for the date cell) can only be changed here as string content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        <div class=\"block\">\r\n\t            <table style=\"width: 4" +
                        "50px\">\r\n                    <tr>\r\n                        <td>"));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"width: 150px\">"));
            Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl2 = this.@__BuildControldate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbShow();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n\r\n                "));
            Com.SelveDex.Controls.PlanTable @__ctrl4 = this.@__BuildControlpDaily();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>  \r\n        "));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("locTab2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Id link column for gvStartApp. Each row's Id is put into the format string, so a row
        /// with Id 42 links to "JobDetail.aspx?Id=42" and shows "42" as the link text. The column
        /// is 40 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control3() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "JobDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Code column. Its header comes from the local resource "dfCode.HeaderText", which
        /// replaces the literal default. Sorting uses the "Code" expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfCode.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Name column. Its header comes from the resource "dfName.HeaderText", and sorting uses
        /// "Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Description column of type MaxTextBoundField, with MaxTextLength set to 100. Its header
        /// comes from "dfDescription.HeaderText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.MaxTextBoundField @__BuildControl__control6() {
            Com.SelveDex.Controls.MaxTextBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.MaxTextBoundField();
            @__ctrl.DataField = "Description";
            @__ctrl.HeaderText = "Popis";
            @__ctrl.SortExpression = "Description";
            @__ctrl.MaxTextLength = 100;
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfDescription.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns to gvStartApp in display order: Id link, Code, Name, Description.
        /// Index 0 is therefore the Id link column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            Com.SelveDex.Controls.MaxTextBoundField @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// DataKeyNames stores each row's Id, so code can find a row's key without reading the
        /// cells. DeleteColumnIndex and SelectColumnIndex both point at index 0, the Id link column
        /// added by __BuildControl__control2. Columns are added before the localized EmptyDataText
        /// replaces the literal one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvStartApp() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            gvStartApp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvStartApp";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Není zadán žádný job.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EmptyDataText1", System.Convert.ToString(GetLocalResourceObject("gvData.EmptyDataText1"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        /// <summary>
        /// Group box with a localized title from "giStart.Title". Its content is the gvStartApp
        /// grid, wrapped in table-row and cell markup held as literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiStart() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            giStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giStart";
            @__ctrl.Title = "Po spuštění aplikace";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvStartApp();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            "));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("giStart.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second Id link column, for gvOneTime. It is built with the same settings as
        /// __BuildControl__control3 but as a separate object, so each grid gets its own column
        /// instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control8() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "JobDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Code column for gvOneTime. It uses the same resource key as the first grid, so both
        /// headers always show the same text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfCode.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Name column for gvOneTime, with its header taken from "dfName.HeaderText", like the
        /// first grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control10() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Description column for gvOneTime, also with MaxTextLength 100 and its header from
        /// "dfDescription.HeaderText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.MaxTextBoundField @__BuildControl__control11() {
            Com.SelveDex.Controls.MaxTextBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.MaxTextBoundField();
            @__ctrl.DataField = "Description";
            @__ctrl.HeaderText = "Popis";
            @__ctrl.SortExpression = "Description";
            @__ctrl.MaxTextLength = 100;
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfDescription.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills gvOneTime's columns in the same order as __BuildControl__control2. A change to one
        /// grid's columns has to be copied to the other by hand if they should stay alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            Com.SelveDex.Controls.MaxTextBoundField @__ctrl4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Set up the same way as gvStartApp, including the shared "gvData.*" resource keys.
        /// Editing those resources changes the empty-data text of both grids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvOneTime() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            gvOneTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvOneTime";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Není zadán žádný job.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            this.@__BuildControl__control7(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EmptyDataText1", System.Convert.ToString(GetLocalResourceObject("gvData.EmptyDataText1"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        /// <summary>
        /// Group box for the gvOneTime grid. The localized "giOnetime.Title" replaces the literal
        /// title after the grid has been added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiOnetime() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            giOnetime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giOnetime";
            @__ctrl.Title = "Jednorázově spouštěné joby";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvOneTime();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            "));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("giOnetime.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second tab. It stacks the giStart and giOnetime group boxes in that order, and its title
        /// comes from "locTab4.Title".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.TabPage @__BuildControlTabPage1() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            TabPage1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Ostatní";
            @__ctrl.ID = "TabPage1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.@__BuildControlgiStart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2 = this.@__BuildControlgiOnetime();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("locTab4.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The tab control holds two pages, tp1 first and TabPage1 second. The order in which they
        /// are added here decides the tab order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.TabControl @__BuildControlt1() {
            Com.SelveDex.Common.Controls.TabControl @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabControl();
            t1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage @__ctrl1 = this.@__BuildControltp1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage @__ctrl2 = this.@__BuildControlTabPage1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "cpC" template, which holds the whole tab control. Building t1 here also
        /// builds, and fills the fields of, every control on both tabs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.TabControl @__ctrl1 = this.@__BuildControlt1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs once per page instance from FrameworkInitialize. MasterPageFile and Theme are set
        /// here, early enough for the page framework to apply them. The three content templates are
        /// only registered at this point and are instantiated later, when the master page's
        /// placeholders with the matching IDs ("cpTb", "cpDn", "cpC") are built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.jobstimeplan_aspx @__ctrl) {
            @__ctrl.Title = "Časový plán jobů";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.HelpPageUrl = "JobsTimePlan";
            @__ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before the title lookup at the end of this method, so any
            // culture an override sets is already current when "pageTitle.Title" is resolved.
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals are added directly to the page. All visible content reaches
            // the output through the three content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The literal title set at the top is replaced by the local resource "pageTitle.Title"
            // in the current culture.
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Order matters here. Base initialization runs first, then the control tree is built, then
        /// the dependency list is attached. That list was stored in the static field by the
        /// constructor, which always runs before this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.jobstimeplan_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same type hash
        /// code to the page framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1672319505;
        }
        
        /// <summary>
        /// Adds no behaviour of its own and hands the request to the base class unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
