/*
 * Builds the visible content of a notification-settings user control on top of its code-behind
 * base class, which declares the fields that receive the child controls and the event handlers
 * wired here. The constructor loads a string resource once per type, and FrameworkInitialize hands
 * that resource to the instance before __BuildControlTree adds a single group box. The group box
 * is filled by the other __BuildControl methods in markup order, with literal HTML fragments
 * alternating with captions, three drop-down lists, a check box, a filter row, an add button, a
 * settings grid and a tip text. Each builder creates its control, stores it in the matching field,
 * sets its properties and then replaces most captions with local resource text for the current
 * culture. The add button's click and the grid's row events lead back into handlers of the base
 * class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_NotificationSetUC_ascx 的可應用程式類別
    /// </summary>
    public class controls_notificationsetuc_ascx : Com.SelveDex.Controls.NotificationSetUC {
        
        /// <summary>
        /// Static, so it is shared by every instance of this control type. It stays false until the
        /// first constructor has read the string resource, and later constructions then skip the
        /// read.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource that is read once per type. FrameworkInitialize attaches it to
        /// each instance through SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// 建構函式。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_notificationsetuc_ascx() {
            // The virtual path is set before anything else, because local resource lookups such as
            // GetLocalResourceObject resolve their resource file from this path. With a wrong
            // path, the caption lookups below would not find this control's resources.
            this.AppRelativeVirtualPath = "~/Controls/NotificationSetUC.ascx";
            // Only the first construction reads the resource. Every later instance reuses the
            // static copy, so the read happens once per type rather than once per request.
            if ((controls_notificationsetuc_ascx.@__initialized == false)) {
                controls_notificationsetuc_ascx.@__stringResource = this.ReadStringResource();
                controls_notificationsetuc_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the configured profile object is of
        /// another type, reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running application object typed as global_asax. The cast throws if the
        /// application instance is of a different class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControl__control2() {
            // Builds the caption for the first input row, the one with the sub-type drop-down. The
            // group box builder places it inside a th cell.
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 11 "\ProgIS\Controls\NotificationSetUC.ascx"
            // This literal is only a first value. The next statement overwrites Text with the
            // text1.Text local resource, converted for the current culture, so the shown caption
            // has to be changed in the resource file.
            @__ctrl.Text = "Kdy odeslat:";
            
            #line default
            #line hidden
            // Localize Control:
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("text1.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlNotificationSubType 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlNotificationSubType() {
            // Builds the sub-type drop-down. When it is bound, each item's Name becomes the
            // visible text and its Id becomes the submitted value.
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line 13 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The control is stored in the inherited field before it is configured, so the base
            // class can bind it and read its selection through ddlNotificationSubType.
            this.ddlNotificationSubType = @__ctrl;
            
            #line default
            #line hidden
            // DropDownItem Control:
            @__ctrl.ID = "ddlNotificationSubType";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Id";
            // Uses the same fixed 200-pixel width as the notification and distribution group
            // drop-downs.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControl__control3() {
            // Caption for the notification drop-down. It follows the same pattern: a literal
            // first, then replaced by the text2.Text resource.
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 18 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.Text = "Upozornění:";
            
            #line default
            #line hidden
            // Localize Control:
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("text2.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlNotification 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlNotification() {
            // Builds the notification drop-down. Unlike the other two lists, it shows each item's
            // Code rather than its Name, while Id remains the submitted value.
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line 20 "\ProgIS\Controls\NotificationSetUC.ascx"
            this.ddlNotification = @__ctrl;
            
            #line default
            #line hidden
            // DropDownItem Control:
            @__ctrl.ID = "ddlNotification";
            @__ctrl.DataTextField = "Code";
            @__ctrl.DataValueField = "Id";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControl__control4() {
            // Caption for the distribution group drop-down. The literal is overwritten by the
            // text3.Text resource just below.
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 25 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.Text = "Distribuční seznam:";
            
            #line default
            #line hidden
            // Localize Control:
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("text3.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlDistributionGroup 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlDistributionGroup() {
            // Distribution group drop-down, bound the same way as the sub-type list: Name is the
            // visible text and Id is the value.
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line 27 "\ProgIS\Controls\NotificationSetUC.ascx"
            this.ddlDistributionGroup = @__ctrl;
            
            #line default
            #line hidden
            // DropDownItem Control:
            @__ctrl.ID = "ddlDistributionGroup";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Id";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControl__control5() {
            // Caption for the row with the enabled check box. It is overwritten by the text4.Text
            // resource.
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 32 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.Text = "Povoleno:";
            
            #line default
            #line hidden
            // Localize Control:
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("text4.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlenabled 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlenabled() {
            // Builds the check box that the base class reaches through the enabled field.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 34 "\ProgIS\Controls\NotificationSetUC.ascx"
            this.enabled = @__ctrl;
            
            #line default
            #line hidden
            // CheckBox Control:
            @__ctrl.ApplyStyleSheetSkin(this.Page); // ASP.NET 忽略了控制項上的 StyleSheetTheme 屬性，或 Page 下的 Theme 屬性。
            @__ctrl.ID = "enabled";
            // Checked is true on a newly built control. On a postback, the posted state is loaded
            // afterwards and takes precedence, so this only sets what the first display shows.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControl__control8() {
            // Caption of the filter row. Unlike every other caption in this control it has no
            // resource lookup, so this literal is shown in every culture.
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 39 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.Text = "Filtr:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            // Builds the header cell of the filter row. It is a th element with class fTitle, like
            // the caption cells written as plain HTML, and it holds the caption from
            // __BuildControl__control8.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Attributes["class"] = "fTitle";
            
            #line 37 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // Localize Control:
            System.Web.UI.WebControls.Localize @__ctrl1 = __BuildControl__control8();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlDFilter 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DataFilterItem __BuildControlDFilter() {
            // Creates the DataFilterItem and stores it in the DFilter field. Only its ID is set
            // here.
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
            
            #line 40 "\ProgIS\Controls\NotificationSetUC.ascx"
            this.DFilter = @__ctrl;
            
            #line default
            #line hidden
            // DataFilterItem Control:
            @__ctrl.ID = "DFilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            // Builds the data cell of the filter row, a td holding the DFilter control.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 38 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // DataFilterItem Control:
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl1 = __BuildControlDFilter();
            @__ctrl.Controls.Add(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 36 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // HtmlTableCell Control:
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = __BuildControl__control7();
            // Cells are appended to the row's collection in order, header cell first. The filter
            // row therefore renders as caption then input, matching the rows written as plain
            // HTML.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 37 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // HtmlTableCell Control:
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = __BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControltrFilter 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFilter() {
            // Unlike the other input rows, which are literal HTML, the filter row is a server-side
            // table row. It is stored in trFilter, so the base class can reach the whole row as
            // one control.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 35 "\ProgIS\Controls\NotificationSetUC.ascx"
            this.trFilter = @__ctrl;
            
            #line default
            #line hidden
            // HtmlTableRow Control:
            @__ctrl.ID = "trFilter";
            
            #line 36 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The helper fills the row's own Cells collection in place. It returns nothing, so it
            // has to receive this collection rather than a new one.
            this.__BuildControl__control6(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbAdd 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbAdd() {
            // Builds the add button that sits in the last row of the input table.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 43 "\ProgIS\Controls\NotificationSetUC.ascx"
            this.bAdd = @__ctrl;
            
            #line default
            #line hidden
            // Button Control:
            @__ctrl.ApplyStyleSheetSkin(this.Page); // ASP.NET 忽略了控制項上的 StyleSheetTheme 屬性，或 Page 下的 Theme 屬性。
            @__ctrl.ID = "bAdd";
            
            #line 44 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.Text = "Přidat";
            
            #line default
            #line hidden
            // Assigns two CSS class names separated by a space, so both apply to the rendered
            // input.
            @__ctrl.CssClass = "gofilter button";
            // Localize Control:
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("bAdd.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps bAdd_Click attached exactly once. On
            // this freshly created button the removal finds nothing, and a click then raises
            // bAdd_Click during postback event handling.
            @__ctrl.Click -= new System.EventHandler(this.bAdd_Click);
            @__ctrl.Click += new System.EventHandler(this.bAdd_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control11() {
            // Builds column 0 of the grid, which shows one image select button per row. The grid's
            // SelectColumnIndex of 0 refers to this column.
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            
            #line 54 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.ShowSelectButton = true;
            
            #line default
            #line hidden
            
            #line 55 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 56 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The image path is application-relative with a tilde, and ASP.NET resolves it against
            // the application root when rendering.
            @__ctrl.SelectImageUrl = "~/Images/edit.png";
            
            #line default
            #line hidden
            
            #line 55 "\ProgIS\Controls\NotificationSetUC.ascx"
            // Centres the select image in a 25-pixel column.
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(25);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.NotificationParentSubTypeBoundField __BuildControl__control12() {
            // Builds column 1, which shows the ParentSubType field through a custom bound field.
            // The same name is used as the sort expression, so sorting by this column orders on
            // ParentSubType.
            Com.SelveDex.Controls.NotificationParentSubTypeBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.NotificationParentSubTypeBoundField();
            
            #line 58 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DataField = "ParentSubType";
            
            #line default
            #line hidden
            
            #line 59 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The literal header is replaced below by the ParentSubType.HeaderText resource.
            @__ctrl.HeaderText = "Kdy odeslat";
            
            #line default
            #line hidden
            
            #line 60 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.SortExpression = "ParentSubType";
            
            #line default
            #line hidden
            
            #line 59 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("ParentSubType.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control13() {
            // Builds column 2, a link per row. The link text comes from NotificationName and the
            // URL from NotificationId.
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            
            #line 61 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The listed fields fill the placeholders of the format string in order. With the
            // single field NotificationId, {0} becomes that row's value; for example, 42 yields a
            // detail page URL ending in Id=42.
            string[] tmpDataNavigateUrlFields0 = new string[] {
                    "NotificationId"};
            @__ctrl.DataNavigateUrlFields = tmpDataNavigateUrlFields0;
            
            #line default
            #line hidden
            
            #line 62 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DataNavigateUrlFormatString = "~/NotificationDetail.aspx?Id={0}";
            
            #line default
            #line hidden
            
            #line 63 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DataTextField = "NotificationName";
            
            #line default
            #line hidden
            
            #line 64 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.HeaderText = "Upozornění";
            
            #line default
            #line hidden
            
            #line 65 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.SortExpression = "NotificationName";
            
            #line default
            #line hidden
            
            #line 64 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The header is overwritten by a resource whose key is named after NotificationId,
            // even though the column shows and sorts on NotificationName.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("NotificationId.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control14() {
            // Builds column 3 with the same link pattern for the distribution group.
            // DistributionGroupId fills {0}, and DistributionGroupName is both shown and sorted
            // on.
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            
            #line 67 "\ProgIS\Controls\NotificationSetUC.ascx"
            string[] tmpDataNavigateUrlFields1 = new string[] {
                    "DistributionGroupId"};
            @__ctrl.DataNavigateUrlFields = tmpDataNavigateUrlFields1;
            
            #line default
            #line hidden
            
            #line 68 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DataNavigateUrlFormatString = "~/DistributionGroupDetail.aspx?Id={0}";
            
            #line default
            #line hidden
            
            #line 69 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DataTextField = "DistributionGroupName";
            
            #line default
            #line hidden
            
            #line 70 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.HeaderText = "Distribuční skupina";
            
            #line default
            #line hidden
            
            #line 71 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.SortExpression = "DistributionGroupName";
            
            #line default
            #line hidden
            
            #line 70 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("DistributionGroupId.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.BoolButtonField __BuildControl__control15() {
            // Builds column 4 with the custom BoolButtonField. It takes the Enabled field as its
            // text source and sets CommandName to Enabled for commands from this column.
            Com.SelveDex.Controls.BoolButtonField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolButtonField();
            
            #line 73 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DataTextField = "Enabled";
            
            #line default
            #line hidden
            
            #line 74 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.HeaderText = "Povoleno";
            
            #line default
            #line hidden
            
            #line 75 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.CommandName = "Enabled";
            
            #line default
            #line hidden
            
            #line 76 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The enabled column is 80 pixels wide with centred content.
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            
            #line default
            #line hidden
            
            #line 76 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 74 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("Enabled.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control16() {
            // Builds column 5, an image delete button per row. A GridView raises RowDeleting when
            // a Delete command is clicked, and the grid routes that event to
            // gvNotificationSet_RowDeleting, whose Keys carry the row's IdTemp value.
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            
            #line 79 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 80 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            
            #line default
            #line hidden
            
            #line 81 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DeleteText = "Smazat";
            
            #line default
            #line hidden
            
            #line 82 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            
            #line default
            #line hidden
            
            #line 82 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 83 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The delete button only renders with ShowDeleteButton set to true. The image URL and
            // the text alone would show nothing.
            @__ctrl.ShowDeleteButton = true;
            
            #line default
            #line hidden
            
            #line 81 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The literal delete text is replaced by the Delete.DeleteText resource for the
            // current culture.
            @__ctrl.DeleteText = System.Convert.ToString(GetLocalResourceObject("Delete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 54 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // CommandField Control:
            System.Web.UI.WebControls.CommandField @__ctrl1 = __BuildControl__control11();
            // Columns are added in display order, which fixes their indexes: 0 select, 1 parent
            // sub-type, 2 notification link, 3 distribution group link, 4 enabled, 5 delete.
            // Reordering these calls shifts every index, including the one SelectColumnIndex
            // refers to.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 57 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // NotificationParentSubTypeBoundField Control:
            Com.SelveDex.Controls.NotificationParentSubTypeBoundField @__ctrl2 = __BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 60 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // HyperLinkField Control:
            System.Web.UI.WebControls.HyperLinkField @__ctrl3 = __BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 66 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // HyperLinkField Control:
            System.Web.UI.WebControls.HyperLinkField @__ctrl4 = __BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 72 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // BoolButtonField Control:
            Com.SelveDex.Controls.BoolButtonField @__ctrl5 = __BuildControl__control15();
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 78 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // CommandField Control:
            System.Web.UI.WebControls.CommandField @__ctrl6 = __BuildControl__control16();
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControlgvNotificationSet 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvNotificationSet() {
            // Builds the grid that lists the configured notification settings. It sits in the
            // right-hand cell of the layout.
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            
            #line 51 "\ProgIS\Controls\NotificationSetUC.ascx"
            // Stored in gvNotificationSet so the base class can bind data to the grid and read it.
            this.gvNotificationSet = @__ctrl;
            
            #line default
            #line hidden
            // GridViewFce Control:
            @__ctrl.ApplyStyleSheetSkin(this.Page); // ASP.NET 忽略了控制項上的 StyleSheetTheme 屬性，或 Page 下的 Theme 屬性。
            @__ctrl.ID = "gvNotificationSet";
            
            #line 52 "\ProgIS\Controls\NotificationSetUC.ascx"
            // IdTemp is the single data key. Each bound row's DataKeys entry therefore holds that
            // row's IdTemp value, and the delete event receives it in its Keys.
            string[] tmpDataKeyNames0 = new string[] {
                    "IdTemp"};
            @__ctrl.DataKeyNames = tmpDataKeyNames0;
            
            #line default
            #line hidden
            
            #line 53 "\ProgIS\Controls\NotificationSetUC.ascx"
            // With AutoGenerateColumns set to false, only the six columns added by
            // __BuildControl__control10 appear. Otherwise, columns for the bound items' properties
            // would be added as well.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 84 "\ProgIS\Controls\NotificationSetUC.ascx"
            // Shown instead of the rows when the bound data is empty. This literal is later
            // replaced by the gvNotificationSet.EmptyDataText resource.
            @__ctrl.EmptyDataText = "Není nastaveno žádné upozornění.";
            
            #line default
            #line hidden
            
            #line 85 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.CellPadding = 4;
            
            #line default
            #line hidden
            
            #line 86 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            
            #line default
            #line hidden
            
            #line 51 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.DeleteColumnIndex = 999;
            // SelectColumnIndex 0 matches the select column, which is added first.
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.ShowRowCount = false;
            @__ctrl.ShowDeleteQuestionWithId = false;
            
            #line default
            #line hidden
            
            #line 53 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // Generated DataControlField Assembler.
            
            this.__BuildControl__control10(@__ctrl.Columns);
            
            #line default
            #line hidden
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvNotificationSet.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            // Each event handler is removed before it is added, so it is attached once.
            // RowDataBound fires for every row as it is bound, RowDeleting fires for the delete
            // column, and RowCommand fires for row commands such as the one from the enabled
            // column.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvNotificationSet_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvNotificationSet_RowDataBound);
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvNotificationSet_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvNotificationSet_RowDeleting);
            @__ctrl.RowCommand -= new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvNotificationSet_RowCommand);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvNotificationSet_RowCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControl__control17() {
            // Builds the tip text shown below the grid. It is replaced by the text5.Text resource.
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 90 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__ctrl.Text = "Kurzívou zvýrazněné řádky jsou zakázané upozornění nebo distribuční skupiny.";
            
            #line default
            #line hidden
            // Localize Control:
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("text5.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlGroupItem5 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem5() {
            // Builds the group box that holds the entire layout. It is stored in the GroupItem5
            // field.
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line 6 "\ProgIS\Controls\NotificationSetUC.ascx"
            this.GroupItem5 = @__ctrl;
            
            #line default
            #line hidden
            // GroupItem Control:
            @__ctrl.ApplyStyleSheetSkin(this.Page); // ASP.NET 忽略了控制項上的 StyleSheetTheme 屬性，或 Page 下的 Theme 屬性。
            @__ctrl.ID = "GroupItem5";
            
            #line 7 "\ProgIS\Controls\NotificationSetUC.ascx"
            // The literal title is only a first value. After all children are added, the
            // GroupItem5.Title resource replaces it.
            @__ctrl.Title = "Upozornění";
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            // Children are added through IParserAccessor in markup order and render in that order.
            // The HTML fragments open and close rows and cells around the controls, so moving a
            // single control or fragment breaks the table structure.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 8 "\ProgIS\Controls\NotificationSetUC.ascx"
            // Opens the outer row. The left cell is 60% wide and contains an inner table of
            // caption and input rows, and this fragment ends with the th for the first caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td style=\"width: 60%\">\r\n            <table>\r\n                <tr>" +
                        "\r\n                    <th class=\"fTitle\">"));
            
            #line default
            #line hidden
            
            #line 11 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // Localize Control:
            System.Web.UI.WebControls.Localize @__ctrl1 = __BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 12 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <td>"));
            
            #line default
            #line hidden
            
            #line 13 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // DropDownItem Control:
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = __BuildControlddlNotificationSubType();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 14 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <th class=\"fTi" +
                        "tle\">"));
            
            #line default
            #line hidden
            
            #line 18 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // Localize Control:
            System.Web.UI.WebControls.Localize @__ctrl3 = __BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 19 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <td>"));
            
            #line default
            #line hidden
            
            #line 20 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // DropDownItem Control:
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4 = __BuildControlddlNotification();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 21 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <th class=\"fTi" +
                        "tle\">"));
            
            #line default
            #line hidden
            
            #line 25 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // Localize Control:
            System.Web.UI.WebControls.Localize @__ctrl5 = __BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 26 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <td>"));
            
            #line default
            #line hidden
            
            #line 27 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // DropDownItem Control:
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl6 = __BuildControlddlDistributionGroup();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 28 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <th class=\"fTi" +
                        "tle\">"));
            
            #line default
            #line hidden
            
            #line 32 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // Localize Control:
            System.Web.UI.WebControls.Localize @__ctrl7 = __BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 33 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <td>"));
            
            #line default
            #line hidden
            
            #line 34 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // CheckBox Control:
            System.Web.UI.WebControls.CheckBox @__ctrl8 = __BuildControlenabled();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 35 "\ProgIS\Controls\NotificationSetUC.ascx"
            // Closes the check box row and leaves the inner table open, so the server-side filter
            // row built next becomes its following row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                "));
            
            #line default
            #line hidden
            
            #line 36 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // HtmlTableRow Control:
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9 = __BuildControltrFilter();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 45 "\ProgIS\Controls\NotificationSetUC.ascx"
            // Opens the last inner row, which has an empty caption cell and a cell for the add
            // button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>&nbsp;</td>\r\n                   " +
                        " <td>"));
            
            #line default
            #line hidden
            
            #line 46 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // Button Control:
            System.Web.UI.WebControls.Button @__ctrl10 = __BuildControlbAdd();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 47 "\ProgIS\Controls\NotificationSetUC.ascx"
            // Closes the inner table and the left cell, then opens the right cell with 20 pixels
            // of left padding for the grid and the tip.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n       " +
                        " <td style=\"padding-left: 20px\">\r\n            "));
            
            #line default
            #line hidden
            
            #line 51 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // GridViewFce Control:
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl11 = __BuildControlgvNotificationSet();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 87 "\ProgIS\Controls\NotificationSetUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"tip\">"));
            
            #line default
            #line hidden
            
            #line 90 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // Localize Control:
            System.Web.UI.WebControls.Localize @__ctrl12 = __BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 91 "\ProgIS\Controls\NotificationSetUC.ascx"
            // Closes the tip div, the right cell and the outer row, which ends the group box
            // content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n        </td>\r\n    </tr>\r\n"));
            
            #line default
            #line hidden
            
            #line 93 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // GroupItem Control:
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("GroupItem5.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_notificationsetuc_ascx @__ctrl) {
            
            #line 6 "\ProgIS\Controls\NotificationSetUC.ascx"
            
            // GroupItem Control:
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = __BuildControlGroupItem5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The group box is the only child added directly to this control. Everything else is
            // nested inside it.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// FrameworkInitialize 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first. The shared string resource is then attached
            // before the control tree is built, because resource-based literal controls read their
            // text from it.
            base.FrameworkInitialize();
            
            #line 1 "\ProgIS\Controls\NotificationSetUC.ascx"
            SetStringResourcePointer(controls_notificationsetuc_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
            
            #line default
            #line hidden
        }
    }
}

#pragma warning restore 1591
