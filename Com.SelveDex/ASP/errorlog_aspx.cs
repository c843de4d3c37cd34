/*
 * Builds the full control tree of the error-log list page on top of the Com.SelveDex.ErrorLog page
 * logic. The tree holds a back button, a breadcrumb, a filter panel and a data grid of eleven
 * columns. The filter panel has five filter inputs, two buttons and a stack-trace toggle. The
 * constructor computes the page's file dependencies once for the type. FrameworkInitialize then
 * sets the title, master page and theme, and registers four content templates keyed by placeholder
 * names in Site.Master. Each template calls builder methods that create one control each, store it
 * in an inherited field and append it between literal HTML fragments.
 */
namespace ASP 
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Globalization;
    using System.Xml.XPath;
    using System.Resources;
    using System.Security;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    #line 27 "ErrorLog.aspx"
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Page handler for the error-log list. It inherits the page logic from Com.SelveDex.ErrorLog
    /// and only builds the control tree here. IRequiresSessionState gives each request read-write
    /// session state.
    /// </summary>
    public class errorlog_aspx : Com.SelveDex.ErrorLog, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the request's profile typed as DefaultProfile. The cast throws
        /// InvalidCastException if Context.Profile holds another profile type, and every access
        /// reads Context again.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running application object typed as global_asax. The cast throws
        /// InvalidCastException if Context.ApplicationInstance is of any other class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the back button, stores it in the inherited backToListButton field and sets
        /// ApplicationInfo.aspx as its target. Only the ID and the target are set here, so any
        /// other look or behaviour of the button comes from BackToListButton itself or from the
        /// theme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            #line 20 "ErrorLog.aspx"
            // The field is assigned before any property is set. Base-class code therefore sees the
            // same instance that is placed in the tree, once the cpTb template has been
            // instantiated.
            this.backToListButton = @__ctrl;
            
            #line default
            #line hidden
            // TemplateControl = this makes this page the control's owning template, so URL
            // resolution for the control goes through this page's directory.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            
            #line 20 "ErrorLog.aspx"
            // The target is a bare page name with no path, given relative to this page.
            @__ctrl.NavigateUrl = "ApplicationInfo.aspx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder with whitespace, the back button and a trailing line break.
        /// The CompiledTemplateBuilder registered in __BuildControlTree calls it and passes the
        /// master page's content container as __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject appends children in call order, so the order of these calls is
            // the order of the rendered output.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line 20 "ErrorLog.aspx"
            
            Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton = 
            this.__BuildControlbackToListButton();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(backToListButton);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the application-info control for the cpDn breadcrumb and stores it in the
        /// inherited dnMAppInfo field. It gets no property beyond its ID and TemplateControl, so
        /// what it shows is decided by DnApplicationInfo or by the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnApplicationInfo __BuildControldnMAppInfo() {
            Com.SelveDex.Controls.Dns.DnApplicationInfo @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnApplicationInfo();
            #line 22 "ErrorLog.aspx"
            this.dnMAppInfo = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnMAppInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the breadcrumb label. The literal text is overwritten two steps later by the
        /// local resource dnErrorLog.Text, so only the resource value ever renders. If the lookup
        /// returns null, Convert.ToString yields an empty string instead of keeping the literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line 22 "ErrorLog.aspx"
            this.Localize1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            
            #line 24 "ErrorLog.aspx"
            @__ctrl.Text = "Error log";
            
            #line default
            #line hidden
            
            #line 26 "ErrorLog.aspx"
            // The key dnErrorLog.Text differs from the control ID Localize1, so renaming the
            // control leaves this lookup unchanged. The lookup uses the culture set by
            // InitializeCulture, which __BuildControlTree calls before any template is
            // instantiated.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("dnErrorLog.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpDn with a breadcrumb: the application-info control, a "&gt;" separator, then an
        /// anchor back to ErrorLog.aspx whose text is the localized label. The anchor's opening and
        /// closing tags sit in two separate literals around Localize1, so both literals must be
        /// edited together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line 22 "ErrorLog.aspx"
            
            Com.SelveDex.Controls.Dns.DnApplicationInfo dnMAppInfo = 
            this.__BuildControldnMAppInfo();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(dnMAppInfo);
            // This literal opens the anchor that the literal added after Localize1 closes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > <a href=\"ErrorLog.aspx\">"));
            #line 24 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Localize Localize1 = 
            this.__BuildControlLocalize1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(Localize1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n"));
        }
        
        /// <summary>
        /// Heading builders for the filter table follow one pattern. Each creates a Localize,
        /// stores it in the inherited field, sets a literal default and then replaces it with the
        /// local resource under the key "&lt;ID&gt;.Text". This one heads the first column, above
        /// the fId input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlfilterId() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line 36 "ErrorLog.aspx"
            this.filterId = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "filterId";
            
            #line 38 "ErrorLog.aspx"
            @__ctrl.Text = "Id";
            
            #line default
            #line hidden
            
            #line 40 "ErrorLog.aspx"
            // The resource value replaces the default literal in the current culture. If the
            // lookup gives null, Convert.ToString turns it into an empty heading.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("filterId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the second filter column, above the fDate input. Its default text is
        /// replaced by the filterDate.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlfilterDate() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line 36 "ErrorLog.aspx"
            this.filterDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "filterDate";
            
            #line 38 "ErrorLog.aspx"
            @__ctrl.Text = "Čas (max.)";
            
            #line default
            #line hidden
            
            #line 40 "ErrorLog.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("filterDate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the third filter column, above fUser. Its default text is replaced by
        /// filterUser.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlfilterUser() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line 36 "ErrorLog.aspx"
            this.filterUser = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "filterUser";
            
            #line 38 "ErrorLog.aspx"
            @__ctrl.Text = "Uživatel";
            
            #line default
            #line hidden
            
            #line 40 "ErrorLog.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("filterUser.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the fourth filter column. The control is filterSite and its key is
        /// filterSite.Text, while the input below it is fPage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlfilterSite() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line 36 "ErrorLog.aspx"
            this.filterSite = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "filterSite";
            
            #line 38 "ErrorLog.aspx"
            @__ctrl.Text = "Stránka";
            
            #line default
            #line hidden
            
            #line 40 "ErrorLog.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("filterSite.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the fifth filter column, above fErorMessage. Its default text is replaced by
        /// filterError.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlfilterError() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line 36 "ErrorLog.aspx"
            this.filterError = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "filterError";
            
            #line 38 "ErrorLog.aspx"
            @__ctrl.Text = "Popis chyby";
            
            #line default
            #line hidden
            
            #line 40 "ErrorLog.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("filterError.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the filter button. Its ID "filter" is the value the pqf panel's DefaultButton
        /// names, so renaming the button means changing that string as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlfilter() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line 36 "ErrorLog.aspx"
            this.filter = @__ctrl;
            
            #line default
            #line hidden
            // The stylesheet skin is applied before Text and CssClass are set, so those explicit
            // values win over whatever the theme's skin assigns.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "filter";
            
            #line 36 "ErrorLog.aspx"
            @__ctrl.Text = "Filtrovat";
            
            #line default
            #line hidden
            
            #line 36 "ErrorLog.aspx"
            // Both buttons share the "gofilter button" classes, so a style change aimed at one of
            // them reaches the other.
            @__ctrl.CssClass = "gofilter button";
            
            #line default
            #line hidden
            
            #line 43 "ErrorLog.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("filter.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Removing the handler before adding it leaves exactly one filter_Click subscription
            // on this button. The handler is inherited from ErrorLog.
            @__ctrl.Click -= new System.EventHandler(this.filter_Click);
            @__ctrl.Click += new System.EventHandler(this.filter_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the button that runs clear_Click. Like the filter button, it applies the skin
        /// first and then takes its final text from a local resource, here clear.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlclear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line 36 "ErrorLog.aspx"
            this.clear = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "clear";
            
            #line 36 "ErrorLog.aspx"
            @__ctrl.Text = "Vymazat filtr";
            
            #line default
            #line hidden
            
            #line 36 "ErrorLog.aspx"
            @__ctrl.CssClass = "gofilter button";
            
            #line default
            #line hidden
            
            #line 46 "ErrorLog.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("clear.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // The same remove-then-add pair keeps a single clear_Click subscription.
            @__ctrl.Click -= new System.EventHandler(this.clear_Click);
            @__ctrl.Click += new System.EventHandler(this.clear_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain text input for the first filter column, styled with CSS class tx. No validator is
        /// attached here, so the text reaches the server exactly as typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlfId() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line 38 "ErrorLog.aspx"
            this.fId = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fId";
            
            #line 38 "ErrorLog.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Input for the second filter column, under the filterDate heading. Unlike the text boxes,
        /// it gets no stylesheet skin call and no CSS class here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DateTimeItem __BuildControlfDate() {
            Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DateTimeItem();
            #line 38 "ErrorLog.aspx"
            this.fDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "fDate";
            
            #line 6 "ErrorLog.aspx"
            // Besides its ID, DateTimeType is the only property configured on this item.
            @__ctrl.DateTimeType = global::Com.SelveDex.Common.Entities.DateTimeType.Date;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Input for the third filter column, under the filterUser heading. Like fDate, it gets no
        /// skin call or CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.UserItem __BuildControlfUser() {
            Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.UserItem();
            #line 38 "ErrorLog.aspx"
            this.fUser = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "fUser";
            
            #line 38 "ErrorLog.aspx"
            // MultiSelect is switched off here; the only other property set is the ID.
            @__ctrl.MultiSelect = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Text input for the fourth filter column, under the filterSite heading. It uses the same
        /// tx class as the other text boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlfPage() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line 38 "ErrorLog.aspx"
            this.fPage = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fPage";
            
            #line 38 "ErrorLog.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Text input for the fifth filter column, under the filterError heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlfErorMessage() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line 38 "ErrorLog.aspx"
            this.fErorMessage = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fErorMessage";
            
            #line 38 "ErrorLog.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stack-trace toggle, whose label comes from showStackTrace.Text in the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlshowStackTrace() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            #line 42 "ErrorLog.aspx"
            this.showStackTrace = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "showStackTrace";
            
            #line 53 "ErrorLog.aspx"
            @__ctrl.Text = "Zobrazit sloupec Stack Trace";
            
            #line default
            #line hidden
            
            #line 53 "ErrorLog.aspx"
            // AutoPostBack makes each click submit the form at once. That raises CheckedChanged,
            // and so showStackTrace_CheckedChanged, on the server without the filter button being
            // pressed.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 54 "ErrorLog.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("showStackTrace.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // One subscription to the inherited handler is kept by removing before adding.
            @__ctrl.CheckedChanged -= new System.EventHandler(this.showStackTrace_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.showStackTrace_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter panel pqf as a three-row table. Row one holds the five headings plus a
        /// cell with rowspan 2 for both buttons. Row two holds the five inputs in the same order.
        /// Row three spans all columns for the checkbox. A heading and an input in the same column
        /// belong together; for example, the third column pairs filterUser with fUser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpqf() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            #line 34 "ErrorLog.aspx"
            this.pqf = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pqf";
            
            #line 34 "ErrorLog.aspx"
            // DefaultButton names the filter button by ID. Pressing Enter inside any input of the
            // panel therefore submits through filter and runs filter_Click, not clear_Click.
            @__ctrl.DefaultButton = "filter";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the table and its first heading cell. Each following literal closes one cell
            // and opens the next, so literals and controls must stay interleaved in exactly this
            // order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <th class=\"qFilterBox\">"));
            #line 37 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Localize filterId = 
            this.__BuildControlfilterId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(filterId);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\">"));
            #line 37 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Localize filterDate = 
            this.__BuildControlfilterDate();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(filterDate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\">"));
            #line 37 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Localize filterUser = 
            this.__BuildControlfilterUser();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(filterUser);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\">"));
            #line 37 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Localize filterSite = 
            this.__BuildControlfilterSite();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(filterSite);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\">"));
            #line 37 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Localize filterError = 
            this.__BuildControlfilterError();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(filterError);
            // After the fifth heading, the button cell opens with rowspan 2. It also covers the
            // input row below, which is why that row needs only five cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <td style=\"text-align: right; vertical-align: bottom; width: 180px\" rowspan=\"2\">\r" +
                        "\n                    "));
            #line 37 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Button filter = 
            this.__BuildControlfilter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(filter);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            #line 37 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Button clear = 
            this.__BuildControlclear();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(clear);
            // Closes row one and opens the input row. The first two input cells have fixed widths
            // of 120 and 130 pixels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                " +
                        "<td class=\"qFilterBox\" style=\"width: 120px\">"));
            #line 39 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.TextBox fId = 
            this.__BuildControlfId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(fId);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td class=\"qFilterBox\" style=\"width: 130px\">"));
            #line 39 "ErrorLog.aspx"
            
            Com.SelveDex.Common.Controls.Items.DateTimeItem fDate = 
            this.__BuildControlfDate();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(fDate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td class=\"qFilterBox\">"));
            #line 39 "ErrorLog.aspx"
            
            Com.SelveDex.Common.Controls.Items.UserItem fUser = 
            this.__BuildControlfUser();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(fUser);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td class=\"qFilterBox\">"));
            #line 39 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.TextBox fPage = 
            this.__BuildControlfPage();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(fPage);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td class=\"qFilterBox\">"));
            #line 39 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.TextBox fErorMessage = 
            this.__BuildControlfErorMessage();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(fErorMessage);
            // Closes the input row. The colspan of 6 equals five filter columns plus the button
            // column, so the checkbox row spans the whole table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"6\">\r\n " +
                        "                   "));
            #line 41 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.CheckBox showStackTrace = 
            this.__BuildControlshowStackTrace();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(showStackTrace);
            // Closes the table. The panel is returned with every filter control already among its
            // children.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            #line 34 "ErrorLog.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpF with the filter panel, wrapped in a div with CSS class block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n    "));
            #line 34 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Panel pqf = 
            this.__BuildControlpqf();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(pqf);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        /// <summary>
        /// Builds the hint shown above the grid. Its literal default is replaced by the tip.Text
        /// resource in the current culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControltip() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line 62 "ErrorLog.aspx"
            this.tip = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tip";
            
            #line 64 "ErrorLog.aspx"
            @__ctrl.Text = "Je zobrazeno max 300 chyb.";
            
            #line default
            #line hidden
            
            #line 66 "ErrorLog.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tip.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon column, first in the grid, with an empty header. No DataField is set here, so what
        /// it shows is decided inside ErrorLogTypeIconBoundField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.ErrorLogTypeIconBoundField __BuildControl__control3() {
            Com.SelveDex.Controls.ErrorLogTypeIconBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.ErrorLogTypeIconBoundField();
            #line 72 "ErrorLog.aspx"
            @__ctrl.HeaderText = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Id column with a fixed header. Unlike the other named columns, its header gets no
        /// resource lookup, so it reads "Id" in every culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line 73 "ErrorLog.aspx"
            @__ctrl.DataField = "Id";
            
            #line default
            #line hidden
            
            #line 73 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Id";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creation-time column bound to Created, with its header replaced by dfCreated.HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line 74 "ErrorLog.aspx"
            @__ctrl.DataField = "Created";
            
            #line default
            #line hidden
            
            #line 74 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Datum";
            
            #line default
            #line hidden
            
            #line 74 "ErrorLog.aspx"
            // Formatting uses the current culture. The dots are copied literally, while each colon
            // is the custom-format time separator and takes the culture's own separator. The
            // result is a two-digit day, a two-digit month, a four-digit year, then 24-hour hours,
            // minutes and seconds.
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            
            #line default
            #line hidden
            
            #line 76 "ErrorLog.aspx"
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfCreated.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// User column bound to Creator, with its header from dfCreator.HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line 75 "ErrorLog.aspx"
            @__ctrl.DataField = "Creator";
            
            #line default
            #line hidden
            
            #line 75 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Uživatel";
            
            #line default
            #line hidden
            
            #line 77 "ErrorLog.aspx"
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfCreator.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Page column bound to Page, with its header from dfPage.HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line 76 "ErrorLog.aspx"
            @__ctrl.DataField = "Page";
            
            #line default
            #line hidden
            
            #line 76 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Stránka";
            
            #line default
            #line hidden
            
            #line 78 "ErrorLog.aspx"
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfPage.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Error-message column bound to ErrorMessage through HtmlSpecCharEncodeBoundField, with
        /// the plain BoundField encoding turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.HtmlSpecCharEncodeBoundField __BuildControl__control8() {
            Com.SelveDex.Controls.HtmlSpecCharEncodeBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.HtmlSpecCharEncodeBoundField();
            #line 77 "ErrorLog.aspx"
            @__ctrl.DataField = "ErrorMessage";
            
            #line default
            #line hidden
            
            #line 77 "ErrorLog.aspx"
            @__ctrl.HtmlEncode = false;
            
            #line default
            #line hidden
            
            #line 79 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Popis chyby";
            
            #line default
            #line hidden
            
            #line 79 "ErrorLog.aspx"
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfErrorMessage.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stack-trace column bound to StackTrace, seventh in the grid, with its header from
        /// dfStackTrace.HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.MaxTextBoundField __BuildControl__control9() {
            Com.SelveDex.Controls.MaxTextBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.MaxTextBoundField();
            #line 78 "ErrorLog.aspx"
            @__ctrl.DataField = "StackTrace";
            
            #line default
            #line hidden
            
            #line 78 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Stack Trace";
            
            #line default
            #line hidden
            
            #line 78 "ErrorLog.aspx"
            @__ctrl.HtmlEncode = false;
            
            #line default
            #line hidden
            
            #line 80 "ErrorLog.aspx"
            @__ctrl.ShowAsMultiRow = true;
            
            #line default
            #line hidden
            
            #line 80 "ErrorLog.aspx"
            // In C#, "\\n\\r" is four characters: backslash, n, backslash, r. It is not a
            // line-break pair, and MaxTextBoundField receives exactly these four characters as its
            // separator.
            @__ctrl.MultiRowSeparator = "\\n\\r";
            
            #line default
            #line hidden
            
            #line 81 "ErrorLog.aspx"
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfStackTrace.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Source column rendered as a hyperlink. The URL comes from SourceObjectUrl and the link
        /// text from SourceObjectDisplayText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control10() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            #line 79 "ErrorLog.aspx"
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "SourceObjectUrl"};
            
            #line default
            #line hidden
            
            #line 80 "ErrorLog.aspx"
            // The format "{0}" passes the SourceObjectUrl value through unchanged, with no prefix
            // or suffix added.
            @__ctrl.DataNavigateUrlFormatString = "{0}";
            
            #line default
            #line hidden
            
            #line 81 "ErrorLog.aspx"
            @__ctrl.DataTextField = "SourceObjectDisplayText";
            
            #line default
            #line hidden
            
            #line 82 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Zdroj";
            
            #line default
            #line hidden
            
            #line 83 "ErrorLog.aspx"
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfSource.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Module column bound to ModuleName, with its header from dfModuleName.HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line 84 "ErrorLog.aspx"
            @__ctrl.DataField = "ModuleName";
            
            #line default
            #line hidden
            
            #line 84 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Modul";
            
            #line default
            #line hidden
            
            #line 86 "ErrorLog.aspx"
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfModuleName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// E-mail column with an empty header. No DataField is set here, so its content depends on
        /// ErrorLogEmailBoundField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.ErrorLogEmailBoundField __BuildControl__control12() {
            Com.SelveDex.Controls.ErrorLogEmailBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.ErrorLogEmailBoundField();
            #line 85 "ErrorLog.aspx"
            @__ctrl.HeaderText = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Version column bound to AppVersion, last in the grid, with its header from
        /// dfVersion.HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line 86 "ErrorLog.aspx"
            @__ctrl.DataField = "AppVersion";
            
            #line default
            #line hidden
            
            #line 87 "ErrorLog.aspx"
            @__ctrl.HeaderText = "Verze";
            
            #line default
            #line hidden
            
            #line 89 "ErrorLog.aspx"
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfVersion.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven grid columns in display order: icon, Id, Created, Creator, Page,
        /// ErrorMessage, StackTrace, source link, ModuleName, e-mail and AppVersion. Columns render
        /// left to right in the order of these Add calls. Counted from zero, the stack-trace column
        /// sits at index 6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            #line 71 "ErrorLog.aspx"
            Com.SelveDex.Controls.ErrorLogTypeIconBoundField __ctrl1 = 
            this.__BuildControl__control3();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            #line 73 "ErrorLog.aspx"
            System.Web.UI.WebControls.BoundField __ctrl2 = 
            this.__BuildControl__control4();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
            #line 74 "ErrorLog.aspx"
            System.Web.UI.WebControls.BoundField __ctrl3 = 
            this.__BuildControl__control5();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl3);
            #line 75 "ErrorLog.aspx"
            System.Web.UI.WebControls.BoundField __ctrl4 = 
            this.__BuildControl__control6();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl4);
            #line 76 "ErrorLog.aspx"
            System.Web.UI.WebControls.BoundField __ctrl5 = 
            this.__BuildControl__control7();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl5);
            #line 77 "ErrorLog.aspx"
            Com.SelveDex.Controls.HtmlSpecCharEncodeBoundField __ctrl6 = 
            this.__BuildControl__control8();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl6);
            #line 78 "ErrorLog.aspx"
            Com.SelveDex.Controls.MaxTextBoundField __ctrl7 = 
            this.__BuildControl__control9();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl7);
            #line 79 "ErrorLog.aspx"
            System.Web.UI.WebControls.HyperLinkField __ctrl8 = 
            this.__BuildControl__control10();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl8);
            #line 84 "ErrorLog.aspx"
            System.Web.UI.WebControls.BoundField __ctrl9 = 
            this.__BuildControl__control11();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl9);
            #line 85 "ErrorLog.aspx"
            Com.SelveDex.Controls.ErrorLogEmailBoundField __ctrl10 = 
            this.__BuildControl__control12();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl10);
            #line 86 "ErrorLog.aspx"
            System.Web.UI.WebControls.BoundField __ctrl11 = 
            this.__BuildControl__control13();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Creates the grid, stores it in the inherited gvData field and fills its columns. The
        /// skin is applied first, so the settings made afterwards override it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            #line 70 "ErrorLog.aspx"
            this.gvData = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvData";
            
            #line 70 "ErrorLog.aspx"
            // With view state off, the rows are not carried across postbacks. After a filter click
            // or a checkbox toggle, the grid shows data only if it is bound again on that request.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            #line 71 "ErrorLog.aspx"
            // Columns are added before the grid is placed in the content container. All eleven
            // therefore exist by the time the grid joins the page.
            this.__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpC with the hint inside a div of class tip, followed by the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"tip\">"));
            #line 62 "ErrorLog.aspx"
            
            System.Web.UI.WebControls.Localize tip = 
            this.__BuildControltip();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(tip);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\r\n    "));
            #line 70 "ErrorLog.aspx"
            
            Com.SelveDex.Common.Controls.GridViewFce gvData = 
            this.__BuildControlgvData();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(gvData);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets page-level properties and registers the content templates. This runs inside
        /// FrameworkInitialize, before PreInit, so the base class can still change the master page
        /// or theme in PreInit. Templates are only registered here. Their builders run when the
        /// master page instantiates them, and inherited fields such as fId or gvData stay null
        /// until then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(errorlog_aspx __ctrl) {
            
            #line 1 "ErrorLog.aspx"
            // This literal title is replaced by the pageTitle.Title resource at the end of this
            // method.
            __ctrl.Title = "Seznam registrovaných chyb";
            
            #line default
            #line hidden
            
            #line 6 "ErrorLog.aspx"
            ((Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "ErrorLog";
            
            #line default
            #line hidden
            
            #line 1 "ErrorLog.aspx"
            // The master page must contain placeholders named cpTb, cpDn, cpF and cpC. A template
            // key below without a matching placeholder makes the page fail when the master is
            // applied.
            __ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "ErrorLog.aspx"
            // The theme supplies the skins that the ApplyStyleSheetSkin calls above draw on.
            __ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            // InitializeCulture runs before the title lookup at the end of this method and before
            // any template builds. All local resource lookups on this page therefore use the
            // culture it sets.
            this.InitializeCulture();
            // Each key is a placeholder ID in Site.Master. Each builder delegate runs whenever its
            // template is instantiated.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            // Only whitespace literals are added directly to the page. All visible markup arrives
            // through the four content templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line 1 "ErrorLog.aspx"
             
            // Sets the final title from the local resource pageTitle.Title. A null value becomes
            // an empty title through Convert.ToString.
            __ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs once per page instance. It performs the base setup, then builds the control tree,
        /// then registers the file dependencies that the constructor cached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // __fileDependencies is filled by the first constructor call. That call runs before
            // FrameworkInitialize on any instance, so the field is set by the time this line runs.
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// Identifies this page's control hierarchy to the framework with a fixed constant rather
        /// than a computed value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // The value is a constant tied to this control tree and must not be treated as a
            // computed hash.
            return 607214262;
        }
        
        /// <summary>
        /// Passes the request unchanged to the inherited page processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Static flag shared by all instances of this page type. It is set once the dependency
        /// list has been computed.
        /// </summary>
        private static bool @__initialized = false;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and read in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance. Only an instance that finds the flag still
        /// false builds the dependency list and stores it in the static field for later instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public errorlog_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ErrorLog.aspx";
            // Later instances skip this block and reuse the stored list.
            if ((ASP.errorlog_aspx.@__initialized == false)) {
                // The three dependencies are this page, the ScriptsAndStyles user control and
                // Site.Master.
                dependencies = new string[3];
                dependencies[0] = "~/ErrorLog.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The wrapped list is what AddWrappedFileDependencies registers in
                // FrameworkInitialize. A change to any of the three files then counts as a change
                // to this page.
                ASP.errorlog_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.errorlog_aspx.@__initialized = true;
            }
        }
    }
}
