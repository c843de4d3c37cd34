/*
 * Builds the page that shows the run history of automatic time operations. The base page class
 * supplies the control fields, the filter_Click and clear_Click handlers and culture setup.
 * FrameworkInitialize calls __BuildControlTree, which sets the title, master page and theme, then
 * registers four content templates keyed by the master page's placeholder names. Each template
 * method calls small builder methods; each builder creates one control, stores it in the matching
 * base page field, replaces its literal text with a localized resource and returns it so its
 * parent can append it in render order. The list of files the page depends on is computed once by
 * the first instance's constructor, kept in static fields, and attached to every later request in
 * FrameworkInitialize.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using System.Xml.XPath;
    using System.Diagnostics;

    #line default
    #line hidden
    using System.Data.SqlClient;
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls;
    using System.Drawing.Imaging;
    using Com.SelveDex.Common;
    using Com.SelveDex.Controls;
    
    
    #line 1 "AutomaticTimeOperationRuns.aspx"
    /// <summary>
    /// Acts as the HTTP handler for this page, and IRequiresSessionState gives its requests read
    /// and write access to session state. Behaviour such as binding data or filtering lives in the
    /// base class. This class only constructs controls and wires them to base members, so renaming
    /// a field or handler there needs a matching edit here.
    /// </summary>
    public class automatictimeoperationruns_aspx : Com.SelveDex.AutomaticTimeOperationRuns, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. Once true,
        /// constructors skip rebuilding the dependency list and reuse __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three paths built in the constructor.
        /// GetWrappedFileDependencies produces it, and FrameworkInitialize passes it to
        /// AddWrappedFileDependencies on each request.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public automatictimeoperationruns_aspx() {
            string[] dependencies;
            // Set on every instance, outside the static check, because local resources are located
            // from the page's virtual path. Every GetLocalResourceObject call below depends on
            // this being right.
            this.AppRelativeVirtualPath = "~/AutomaticTimeOperationRuns.aspx";
            if ((global::ASP.automatictimeoperationruns_aspx.@__initialized == false)) {
                // Three entries: the page, the ScriptsAndStyles user control and the master page.
                // Adding another dependency means enlarging this array as well as filling the new
                // slot.
                dependencies = new string[3];
                dependencies[0] = "~/AutomaticTimeOperationRuns.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.automatictimeoperationruns_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Flipped only after the list is stored, so any instance that sees true also finds
                // the list already assigned.
                global::ASP.automatictimeoperationruns_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile; the cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object; the cast follows the same rule as Profile
        /// and requires the running application class to be global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the toolbar's back button, stores it in the base page's backButton field and
        /// sets its localized alternate text before returning it to __BuildControlContent4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;

            #line 13 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();

            #line default
            #line hidden
            // Stored before any property is set, so the base class field refers to the same
            // instance that the template later adds to the page.
            this.backButton = @__ctrl;
            // Pointing TemplateControl at this page makes the control resolve relative URLs and
            // resources against this page.
            @__ctrl.TemplateControl = this;

            #line 13 "AutomaticTimeOperationRuns.aspx"
            // The literal alternate text assigned through the ToolbarButton cast is replaced
            // straight away by the 'backButton.AlternateText' resource for the current culture.
            // Changing the visible text therefore means editing the resource, not the literal.
            @__ctrl.ID = "backButton";
            ((Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = "Zpět na časové operace";

            #line default
            #line hidden
            ((Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = System.Convert.ToString(this.GetLocalResourceObject("backButton.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder with a whitespace literal, the back button and a closing
        /// newline. AddParsedSubObject appends children in call order, so the order of these calls
        /// is the render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            // IParserAccessor lets the page add children to the container the same way the markup
            // parser would.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 12 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            #line default
            #line hidden
            
            #line 13 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl1 = this.__BuildControlbackButton();

            #line default
            #line hidden
            
            #line 13 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 14 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds dnModel with ShowSeznam, ShowDetail and ShowDetailNew turned on. Of the four Dn
        /// controls on this page, only this one sets ShowDetailNew.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;

            #line 8 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();

            #line default
            #line hidden
            // Assigned to the base page field before configuration, following the same pattern as
            // every builder here.
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;

            #line 8 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dnClassDef with only ShowSeznam and ShowDetail turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnClassDef __BuildControldnClassDef() {
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;

            #line 9 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.Dns.DnClassDef();

            #line default
            #line hidden
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;

            #line 9 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dnQuery with only ShowSeznam and ShowDetail turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnQuery __BuildControldnQuery() {
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl;

            #line 10 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.Dns.DnQuery();

            #line default
            #line hidden
            this.dnQuery = @__ctrl;
            @__ctrl.TemplateControl = this;

            #line 10 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "dnQuery";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dnAutomaticTimeOperation with only ShowSeznam and ShowDetail turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation __BuildControldnAutomaticTimeOperation() {
            Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__ctrl;

            #line 11 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation();

            #line default
            #line hidden
            this.dnAutomaticTimeOperation = @__ctrl;
            @__ctrl.TemplateControl = this;

            #line 11 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "dnAutomaticTimeOperation";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text shown inside the dnATORun link. The control is not stored in any field,
        /// so it can only be reached through the anchor's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control2() {
            System.Web.UI.WebControls.Localize @__ctrl;

            #line 17 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden
            
            #line 17 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Text = "Historie spuštění časových operací";

            #line default
            #line hidden

            #line 17 "AutomaticTimeOperationRuns.aspx"
            // Replaces the literal assigned just above with the 'dnATORun.Text' resource, so the
            // resource decides what the link says.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnATORun.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the anchor that links back to this same page and adds the localized text as its
        /// only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnATORun() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;

            #line 17 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();

            #line default
            #line hidden
            this.dnATORun = @__ctrl;
            @__ctrl.TemplateControl = this;

            #line 17 "AutomaticTimeOperationRuns.aspx"
            // This is a relative address of the page itself, so following the link issues a fresh
            // request for the page without postback data.
            @__ctrl.HRef = "AutomaticTimeOperationRuns.aspx";
            @__ctrl.ID = "dnATORun";
            
            #line 18 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControl__control2();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 17 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn placeholder with the four Dn controls in a fixed order, separated by
        /// whitespace literals, followed by the link to this page. The sequence of
        /// AddParsedSubObject calls fixes the render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 7 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            
            #line 8 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.Dns.DnModel __ctrl1 = this.__BuildControldnModel();

            #line default
            #line hidden
            
            #line 8 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 8 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            
            #line 9 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.Dns.DnClassDef __ctrl2 = this.__BuildControldnClassDef();

            #line default
            #line hidden
            
            #line 9 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden
            
            #line 9 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            
            #line 10 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.Dns.DnQuery __ctrl3 = this.__BuildControldnQuery();

            #line default
            #line hidden
            
            #line 10 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 10 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            
            #line 11 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation __ctrl4 = this.__BuildControldnAutomaticTimeOperation();

            #line default
            #line hidden
            
            #line 11 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden
            
            #line 11 "AutomaticTimeOperationRuns.aspx"
            // This literal ends with a visible '>' character, so the rendered output shows it
            // immediately before the dnATORun link.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));

            #line default
            #line hidden
            
            #line 17 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl5 = this.__BuildControldnATORun();

            #line default
            #line hidden
            
            #line 18 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl5);

            #line default
            #line hidden
            
            #line 19 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the label text for the identifier filter. The 'filterIdentificator.Text' resource
        /// replaces the literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlfilterIdentificator() {
            System.Web.UI.WebControls.Localize @__ctrl;

            #line 25 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden
            this.filterIdentificator = @__ctrl;

            #line 25 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "filterIdentificator";
            
            #line 25 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Text = "Identifikátor";

            #line default
            #line hidden

            #line 25 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("filterIdentificator.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Filter button, stores it in the filter field and wires its Click event to
        /// filter_Click on the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlfilter() {
            System.Web.UI.WebControls.Button @__ctrl;

            #line 27 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden
            this.filter = @__ctrl;
            // Applies any style sheet theme skin first, so properties assigned after this call
            // take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 27 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "filter";
            
            #line 27 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Text = "Filtrovat";

            #line default
            #line hidden
            // Uses the same 'gofilter button' classes as the clear button, so both buttons share
            // styling.
            @__ctrl.CssClass = "gofilter button";

            #line 27 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("filter.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 44 "AutomaticTimeOperationRuns.aspx"
            // Removing the handler before adding it guarantees exactly one subscription. On a
            // freshly created button the removal does nothing, and without it, wiring the handler
            // a second time would make filter_Click run twice per click.
            @__ctrl.Click -= new System.EventHandler(this.filter_Click);

            #line default
            #line hidden
            
            #line 27 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Click += new System.EventHandler(this.filter_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the clear button and wires its Click event to clear_Click on the base page. It
        /// follows the same steps and ordering as the Filter button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlclear() {
            System.Web.UI.WebControls.Button @__ctrl;

            #line 28 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden
            this.clear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 28 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "clear";
            
            #line 28 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Text = "Vymazat filtr";

            #line default
            #line hidden
            @__ctrl.CssClass = "gofilter button";

            #line 28 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("clear.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 47 "AutomaticTimeOperationRuns.aspx"
            // Removing the handler before adding it keeps clear_Click subscribed exactly once, as
            // with the Filter button.
            @__ctrl.Click -= new System.EventHandler(this.clear_Click);

            #line default
            #line hidden
            
            #line 28 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Click += new System.EventHandler(this.clear_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the identifier text box. No event is attached, so its value is only available to
        /// code that reads the fIdentificator field on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlfIdentificator() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 33 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden
            this.fIdentificator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 33 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "fIdentificator";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 95%");
            // The inline width of 95% is written through IAttributeAccessor as a raw style
            // attribute, next to the 'tx' CSS class, so the box fills most of its table cell.
            @__ctrl.CssClass = "tx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds panel pqf around a two-row table. The label sits in the first row, the two
        /// buttons share a right-aligned cell spanning both rows, and the text box fills the second
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpqf() {
            System.Web.UI.WebControls.Panel @__ctrl;

            #line 24 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();

            #line default
            #line hidden
            this.pqf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 24 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "pqf";
            
            #line 24 "AutomaticTimeOperationRuns.aspx"
            // Pressing Enter inside the panel activates the control with ID 'filter'. This string
            // must match the ID assigned in __BuildControlfilter, or rendering the panel throws
            // because no such button is found.
            @__ctrl.DefaultButton = "filter";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 25 "AutomaticTimeOperationRuns.aspx"
            // Opens the table and the header cell; the label built next lands inside this header
            // cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <th class=\"qFilterBox\">"));

            #line default
            #line hidden
            
            #line 25 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlfilterIdentificator();

            #line default
            #line hidden
            
            #line 25 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 25 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <td style=\"text-align: right; vertical-align: bottom; w" +
                        "idth: 180px\" rowspan=\"2\">\r\n                        "));

            #line default
            #line hidden
            
            #line 27 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlfilter();

            #line default
            #line hidden
            
            #line 27 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden
            
            #line 27 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
            #line hidden
            
            #line 28 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlclear();

            #line default
            #line hidden
            
            #line 28 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 28 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n              " +
                        "      <td style=\"width: 120px\">"));

            #line default
            #line hidden
            
            #line 33 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControlfIdentificator();

            #line default
            #line hidden
            
            #line 33 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden
            
            #line 33 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n            </table>\r\n        "));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpF placeholder by wrapping the filter panel in a div with class 'block'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 22 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        "));

            #line default
            #line hidden
            
            #line 24 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlpqf();

            #line default
            #line hidden
            
            #line 24 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 35 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</div>\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Identificator column, bound to the Identificator data field and sorted under
        /// that same name. Its header comes from the 'dfIdentificator.HeaderText' resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 52 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            
            #line 52 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.DataField = "Identificator";
            
            #line 52 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = "Identificator";
            
            #line 52 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.SortExpression = "Identificator";

            #line default
            #line hidden

            #line 52 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfIdentificator.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Date column, bound to the Date field with sort expression Date. Its header
        /// comes from 'dfDate.HeaderText'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            #line 53 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            
            #line 53 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.DataField = "Date";
            
            #line 53 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = "Datum ze záznamu";
            
            #line 53 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.SortExpression = "Date";

            #line default
            #line hidden
            
            #line 53 "AutomaticTimeOperationRuns.aspx"
            // Prints a two-digit day, a two-digit month and a four-digit year joined by dots, then
            // 24-hour time with seconds. For example, nine seconds past 14:07 shows its time part
            // as 14:07:09.
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";

            #line default
            #line hidden

            #line 53 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfDate.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RunType column. Unlike the first two columns it sets no SortExpression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.AtoRunTypeBoundField __BuildControl__control6() {
            Com.SelveDex.Controls.AtoRunTypeBoundField @__ctrl;

            #line 54 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.AtoRunTypeBoundField();

            #line default
            #line hidden
            
            #line 54 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.DataField = "RunType";
            
            #line 54 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = "Spuštění";

            #line default
            #line hidden

            #line 54 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfRunType.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of five AtoSendBoundField columns. They differ only in Operation, from
        /// 0 to 4, and in their header resource key, from dfSendDate0 to dfSendDate4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.AtoSendBoundField __BuildControl__control7() {
            Com.SelveDex.Controls.AtoSendBoundField @__ctrl;

            #line 55 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.AtoSendBoundField();

            #line default
            #line hidden
            
            #line 55 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Operation = 0;
            
            #line 55 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = "Operace 0";

            #line default
            #line hidden
            
            #line 55 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfSendDate0.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column for Operation 1, with its header taken from dfSendDate1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.AtoSendBoundField __BuildControl__control8() {
            Com.SelveDex.Controls.AtoSendBoundField @__ctrl;

            #line 56 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.AtoSendBoundField();

            #line default
            #line hidden
            
            #line 56 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Operation = 1;
            
            #line 56 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = "Operace 1";

            #line default
            #line hidden
            
            #line 56 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfSendDate1.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column for Operation 2, with its header taken from dfSendDate2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.AtoSendBoundField __BuildControl__control9() {
            Com.SelveDex.Controls.AtoSendBoundField @__ctrl;

            #line 57 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.AtoSendBoundField();

            #line default
            #line hidden
            
            #line 57 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Operation = 2;
            
            #line 57 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = "Operace 2";

            #line default
            #line hidden
            
            #line 57 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfSendDate2.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column for Operation 3, with its header taken from dfSendDate3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.AtoSendBoundField __BuildControl__control10() {
            Com.SelveDex.Controls.AtoSendBoundField @__ctrl;

            #line 58 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.AtoSendBoundField();

            #line default
            #line hidden
            
            #line 58 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Operation = 3;
            
            #line 58 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = "Operace 3";

            #line default
            #line hidden
            
            #line 58 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfSendDate3.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column for Operation 4, with its header taken from dfSendDate4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.AtoSendBoundField __BuildControl__control11() {
            Com.SelveDex.Controls.AtoSendBoundField @__ctrl;

            #line 59 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Controls.AtoSendBoundField();

            #line default
            #line hidden
            
            #line 59 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.Operation = 4;
            
            #line 59 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = "Operace 4";

            #line default
            #line hidden
            
            #line 59 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfSendDate4.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds eight fields to the grid's column collection, and the Add order fixes the column
        /// order: Identificator, Date, RunType, then operations 0 to 4. Inserting a column means
        /// placing its Add call at the intended position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            
            #line 51 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control4();

            #line default
            #line hidden
            
            #line 51 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden
            
            #line 52 "AutomaticTimeOperationRuns.aspx"
            global::System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control5();

            #line default
            #line hidden
            
            #line 52 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Add(__ctrl2);

            #line default
            #line hidden
            
            #line 53 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.AtoRunTypeBoundField __ctrl3 = this.__BuildControl__control6();

            #line default
            #line hidden
            
            #line 53 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Add(__ctrl3);

            #line default
            #line hidden
            
            #line 54 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.AtoSendBoundField __ctrl4 = this.__BuildControl__control7();

            #line default
            #line hidden
            
            #line 54 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Add(__ctrl4);

            #line default
            #line hidden
            
            #line 55 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.AtoSendBoundField __ctrl5 = this.__BuildControl__control8();

            #line default
            #line hidden
            
            #line 55 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Add(__ctrl5);

            #line default
            #line hidden
            
            #line 56 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.AtoSendBoundField __ctrl6 = this.__BuildControl__control9();

            #line default
            #line hidden
            
            #line 56 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Add(__ctrl6);

            #line default
            #line hidden
            
            #line 57 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.AtoSendBoundField __ctrl7 = this.__BuildControl__control10();

            #line default
            #line hidden
            
            #line 57 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Add(__ctrl7);

            #line default
            #line hidden
            
            #line 58 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Controls.AtoSendBoundField __ctrl8 = this.__BuildControl__control11();

            #line default
            #line hidden
            
            #line 58 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Add(__ctrl8);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds gvData, the grid of runs, with its columns and localized empty-data text, and
        /// stores it in the gvData field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;

            #line 45 "AutomaticTimeOperationRuns.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();

            #line default
            #line hidden
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 45 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.ID = "gvData";
            // Rows are keyed by the data field Id, so each bound item must expose an Id value or
            // data binding fails.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            
            #line 45 "AutomaticTimeOperationRuns.aspx"
            @__ctrl.EmptyDataText = "Časové operace ještě nebyly spuštěny.";
            // Both DeleteColumnIndex and SelectColumnIndex point at column 0, which is the
            // Identificator column in the order set below.
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the grid keeps no rows across postbacks and must be bound again
            // on every request for its rows to reappear.
            @__ctrl.EnableViewState = false;

            #line default
            #line hidden
            
            #line 51 "AutomaticTimeOperationRuns.aspx"
            // Fills the grid's Columns collection after the basic properties are set and before
            // the localized empty-data text is applied.
            this.__BuildControl__control3(@__ctrl.Columns);

            #line default
            #line hidden

            #line 45 "AutomaticTimeOperationRuns.aspx"
            // Replaces the literal empty-data text with the 'gvData.EmptyDataText' resource, which
            // is shown when the bound data has no rows.
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC placeholder with the grid, surrounded by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 44 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));

            #line default
            #line hidden
            
            #line 45 "AutomaticTimeOperationRuns.aspx"
            global::Com.SelveDex.Common.Controls.GridViewFce __ctrl1 = this.__BuildControlgvData();

            #line default
            #line hidden
            
            #line 45 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 67 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the page itself, registers its content templates and appends top-level
        /// whitespace literals. FrameworkInitialize runs this once per page instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(automatictimeoperationruns_aspx __ctrl) {

            #line 4 "AutomaticTimeOperationRuns.aspx"
            // The title gets a literal value here and is overwritten by the 'pageTitle.Title'
            // resource at the end of this method, once InitializeCulture has run.
            __ctrl.Title = "Historie spuštění časových operací";
            ((Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "AutomaticTimeOperationRuns";

            #line default
            #line hidden
            
            #line 3 "AutomaticTimeOperationRuns.aspx"
            // MasterPageFile and Theme may only be assigned before the PreInit stage ends, and
            // assigning them here, during FrameworkInitialize, meets that rule.
            __ctrl.MasterPageFile = "~/Site.Master";

            #line default
            #line hidden
            
            #line 4 "AutomaticTimeOperationRuns.aspx"
            __ctrl.Theme = "Theme_Black";

            #line default
            #line hidden
            // Runs before the title resource is read, so the culture chosen by the base page
            // applies to it. The templates read their resources later, when the master page
            // instantiates them.
            this.InitializeCulture();
            // Each key must match a content placeholder ID in Site.Master. The templates are only
            // registered here and run when the master page builds its placeholders.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            // The literals that follow are whitespace between the page's top-level content blocks;
            // they are added directly to the page itself.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 5 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            
            #line 7 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            
            #line 21 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            
            #line 36 "AutomaticTimeOperationRuns.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            #line default
            #line hidden

            #line 1 "AutomaticTimeOperationRuns.aspx"
            // Comes last, so this localized title replaces the literal assigned at the start of
            // the method.
            this.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Base initialization runs first, then this page's control tree is built, then the shared
        /// dependency list is attached, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // The constructor always runs before FrameworkInitialize on the same instance, so the
            // static list is already filled by the time it is used here.
            this.AddWrappedFileDependencies(global::ASP.automatictimeoperationruns_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing one, so every instance of this page type
        /// reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1473957291;
        }
        
        /// <summary>
        /// Passes the request straight to the base page's processing, so this type implements
        /// IHttpHandler directly without adding any behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
