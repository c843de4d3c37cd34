/*
 * Builds the control tree for the user access log page: a breadcrumb, a filter panel with
 * date-from, date-to, account and page inputs plus filter and clear buttons, and a paged, sortable
 * grid fed by an entity data source. The constructor fills shared static state only once for the
 * type: the string resource pointer and the wrapped file dependency list. FrameworkInitialize then
 * hands the resource pointer to the page, runs __BuildControlTree and registers the dependencies.
 * The tree builder registers three content templates for the master page, and each template calls
 * one builder method per control. Every builder stores its control in a member inherited from the
 * base page, which lets handlers such as filter_Click, clear_Click and odsData_CreateFilter reach
 * them.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Caching;
    
    
    /// <summary>
    /// Derives from the page's code class, so the controls built here land in the members and
    /// handlers it declares. IRequiresSessionState gives the request read/write session access, and
    /// IHttpHandler makes ProcessRequest the entry point the runtime calls.
    /// </summary>
    public class useraccesslog_aspx : Com.SelveDex.UserAccessLog, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page type; once the first constructor sets it to true,
        /// later constructions skip the shared setup block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the value from ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer with offset 0 on every instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the three virtual paths built in the constructor. FrameworkInitialize
        /// attaches it to each instance so the runtime treats a change to any of those files as a
        /// change to this page.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public useraccesslog_aspx() {
            string[] dependencies;
            // This assignment sits outside the guard, so every instance gets its own path, not
            // only the first.
            this.AppRelativeVirtualPath = "~/UserAccessLog.aspx";
            if ((global::ASP.useraccesslog_aspx.@__initialized == false)) {
                global::ASP.useraccesslog_aspx.@__stringResource = this.ReadStringResource();
                // The three entries are the page itself, the ScriptsAndStyles user control and the
                // master page named by MasterPageFile in __BuildControlTree. Adding a file to the
                // page's markup without listing it here leaves its changes untracked.
                dependencies = new string [3];
                dependencies[0] = "~/UserAccessLog.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.useraccesslog_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.useraccesslog_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile. A null profile passes through as null, but a
        /// profile object of another type makes the cast throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the current application object typed as global_asax. Like Profile, the cast
        /// throws if the application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnPerson @__BuildControldnPerson() {
            global::Com.SelveDex.Controls.Dns.DnPerson @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnPerson();
            this.dnPerson = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPerson";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControldnLog() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.dnLog = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnLog";
            @__ctrl.Text = "Seznam přístupů uživatelů";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnLog.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnPerson @__ctrl2 = this.@__BuildControldnPerson();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > <a href=\"UserAccessLog.aspx\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControldnLog();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Datum OD";
            // The resource key is "qFilterDateFrom.Text", not one based on the control ID
            // "Localize1". Renaming the control does not change which resource entry it reads.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("qFilterDateFrom.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Datum DO";
            // The resource key "qFilterDateTo.Text" differs from the ID "Localize2"; entries in
            // the resource file must follow the key.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("qFilterDateTo.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlqFilterBoxText() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.qFilterBoxText = @__ctrl;
            @__ctrl.ID = "qFilterBoxText";
            @__ctrl.Text = "Účet";
            // The ID is qFilterBoxText, but the text comes from the "qFilterAccount.Text" resource
            // key.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("qFilterAccount.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize3 = @__ctrl;
            @__ctrl.ID = "Localize3";
            @__ctrl.Text = "Stránka";
            // Reads "qFilterPage.Text" for the fourth header, which labels the tbPage input in the
            // same column.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("qFilterPage.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControltbDateFrom() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.tbDateFrom = @__ctrl;
            @__ctrl.ID = "tbDateFrom";
            @__ctrl.DateTimeType = Com.SelveDex.Common.Entities.DateTimeType.Date;
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControltbDateTo() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.tbDateTo = @__ctrl;
            @__ctrl.ID = "tbDateTo";
            // Same setup as tbDateFrom: date-only and optional, so either bound can be missing on
            // its own.
            @__ctrl.DateTimeType = Com.SelveDex.Common.Entities.DateTimeType.Date;
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbAccount() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbAccount = @__ctrl;
            // The theme skin is applied before Width is set. The explicit 98% width is assigned
            // afterwards, so it wins over any width the skin gives.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbAccount";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbPage() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbPage";
            // Same order as tbAccount: the skin first, then the 98% width, which fills most of its
            // table cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlfilter() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.filter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "filter";
            @__ctrl.Text = "Filtrovat";
            @__ctrl.CssClass = "gofilter button";
            // The text comes from the "filter.Text" resource, while CssClass stays as written and
            // is not localized.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("filter.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Each call creates a new Button, so the removal finds nothing to remove. Removing and
            // then adding still leaves exactly one filter_Click subscription.
            @__ctrl.Click -= new System.EventHandler(this.filter_Click);
            @__ctrl.Click += new System.EventHandler(this.filter_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlclear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.clear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "clear";
            @__ctrl.Text = "Vymazat filtr";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("clear.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Shares the "gofilter button" class with the filter button. clear_Click is attached
            // exactly once by the same remove-then-add pair.
            @__ctrl.Click -= new System.EventHandler(this.clear_Click);
            @__ctrl.Click += new System.EventHandler(this.clear_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpqf() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pqf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pqf";
            // Pressing Enter inside the panel triggers the control whose ID is "filter". This
            // string must keep matching the filter button's ID, or the default submit stops
            // working.
            @__ctrl.DefaultButton = "filter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Starts a three-row table: four header cells, then four input cells in the same
            // column order, then one cell spanning all four columns for the buttons. Adding a
            // column means changing both rows and the colspan.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <th class=\"qFilterBox\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlLocalize2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlqFilterBoxText();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <th class=\"qFilterBox\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlLocalize3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl6 = this.@__BuildControltbDateFrom();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl7 = this.@__BuildControltbDateTo();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltbAccount();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltbPage();
            @__parser.AddParsedSubObject(@__ctrl9);
            // colspan="4" matches the four columns above; the two buttons are right-aligned and
            // bottom-aligned in this spanning cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"text-align: right; vertical-align: bottom;\" colspan=\"4\">\r\n                    "));
            global::System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlfilter();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControlclear();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpqf();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Date";
            @__ctrl.HeaderText = "Datum";
            @__ctrl.SortExpression = "Date";
            // Only HeaderText is replaced from resources. DataField and SortExpression must match
            // the property names on the rows returned by GetUserAccessLogs.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("bfDate.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Account";
            @__ctrl.HeaderText = "Účet";
            @__ctrl.SortExpression = "Account";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("bfAccount.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField @__BuildControl__control5() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            System.Web.UI.WebControls.HyperLinkField @__tmp1 = @__ctrl;
                string[] @__tmp2 = new string [1];
                @__tmp2[0] = "Page";
                @__tmp1.DataNavigateUrlFields = ((string[])(@__tmp2));
            @__ctrl.DataTextField = "Page";
            @__ctrl.HeaderText = "Stránka";
            @__ctrl.ControlStyle.CssClass = "nsp";
            @__ctrl.SortExpression = "Page";
            // Every link opens in a browsing context named "pageaccess", so repeated clicks reuse
            // one window or tab instead of opening a new one each time.
            @__ctrl.Target = "pageaccess";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("bfPage.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Operation";
            @__ctrl.HeaderText = "Operace";
            @__ctrl.SortExpression = "Operation";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("bfOperation.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "UserHostAddress";
            @__ctrl.HeaderText = "user host IP";
            @__ctrl.SortExpression = "UserHostAddress";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("bfUserHostAddress.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "UserHostName";
            @__ctrl.HeaderText = "User host name";
            @__ctrl.SortExpression = "UserHostName";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("bfUserHostName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "RequestSize";
            @__ctrl.HeaderText = "Velikost odpovědi [B]";
            @__ctrl.SortExpression = "RequestSize";
            // "{0:N0}" prints a whole number with culture group separators and no decimals. For
            // example, 1234567 becomes "1,234,567" under en-US; right alignment keeps the digits
            // lined up.
            @__ctrl.DataFormatString = "{0:N0}";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("bfRequestSize.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control10() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "RequestLength";
            @__ctrl.HeaderText = "Trvání odpovědi [ms]";
            @__ctrl.SortExpression = "RequestLength";
            // Same format as RequestSize: under en-US a duration of 1500.4 ms rounds to "1,500",
            // and the column is right-aligned.
            @__ctrl.DataFormatString = "{0:N0}";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("bfRequestLength.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.HyperLinkField @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvUserAccess() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvUserAccess = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvUserAccess";
            // Shows 100 rows per page. For example, 250 matching records give three pages of 100,
            // 100 and 50 rows.
            @__ctrl.PageSize = 100;
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            // Links the grid to the data source by its ID "odsData". That control is built next to
            // the grid in the same template, and renaming one without the other breaks the
            // binding.
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný přístup uživatele.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the grid keeps no rows between requests. On a postback it gets
            // them again from odsData.
            @__ctrl.EnableViewState = false;
            // Columns are added before the empty-data text is localized; both happen before the
            // grid is returned to the template.
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvUserAccess.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control12();
            @__ctrl.Add(@__parameter);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.LogBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1d" +
                "e56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.UserAccessLogFilter, Com.SelveDex.Common, Version=1.4" +
                ".1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            // IsFiltered is false and OnlyActive is true as written here; both are read by the
            // data source when it runs.
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            @__ctrl.SelectMethod = "GetUserAccessLogs";
            // With paging enabled, GetUserAccessLogs supplies the rows of one page and
            // GetUserAccessLogCount the total used to work out the grid's page count.
            @__ctrl.EnablePaging = true;
            @__ctrl.SelectCountMethod = "GetUserAccessLogCount";
            this.@__BuildControl__control11(@__ctrl.DeleteParameters);
            // Uses the same remove-then-add pattern as the buttons, so odsData_CreateFilter is
            // subscribed exactly once to CreateFilter.
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl2 = this.@__BuildControlgvUserAccess();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl3 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.useraccesslog_aspx @__ctrl) {
            ((System.Web.UI.Page)(@__ctrl)).Title = "Seznam přístupů uživatelů";
            @__ctrl.HelpPageUrl = "UserAccessLog";
            ((System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/Site.Master";
            ((System.Web.UI.Page)(@__ctrl)).Theme = "Theme_Black";
            // InitializeCulture runs before the title lookup at the end of this method, so
            // GetLocalResourceObject reads the resources of the request's culture.
            this.InitializeCulture();
            // The keys "cpDn", "cpF" and "cpC" must match ContentPlaceHolder IDs in Site.Master.
            // The builder methods run later, when the master page instantiates the templates, not
            // at this point.
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These three newline literals are the whitespace between the content blocks. They are
            // added directly to the page, outside any template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            ((System.Web.UI.Page)(@__ctrl)).Title = System.Convert.ToString(this.GetLocalResourceObject("page.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.useraccesslog_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.useraccesslog_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1637932502;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
