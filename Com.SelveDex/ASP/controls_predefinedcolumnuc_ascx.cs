/*
 * Builds the fixed control tree for the user control at ~/Controls/PredefinedColumnUC.ascx: a
 * table with a heading row and a row of three cells that hold twenty checkboxes in all (nine,
 * seven and four). FrameworkInitialize attaches the shared string resource and then calls
 * __BuildControlTree, which works down through table, row and cell builders to one builder per
 * heading or checkbox. Each leaf builder stores its control in the matching field, sets its ID,
 * gives it a fixed default caption and then overwrites that caption from the local resource keyed
 * by the ID plus ".Text". The static string resource is read once, by the first instance
 * constructed, and every later instance reuses it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_predefinedcolumnuc_ascx 的类定义
    /// controls_predefinedcolumnuc_ascx
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class controls_predefinedcolumnuc_ascx : Com.SelveDex.Controls.PredefinedColumnUC {

        /// <summary>
        /// Becomes true once the first instance has stored the string resource; being static, the
        /// flag is shared by all instances in the app domain.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds what ReadStringResource returned; FrameworkInitialize hands it to each new
        /// instance, and it stays null until the first constructor runs.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Sets the virtual path first, because the local resource lookups in the builders below
        /// resolve against this path.
        /// </summary>
        public controls_predefinedcolumnuc_ascx() {
            base.AppRelativeVirtualPath = "~/Controls/PredefinedColumnUC.ascx";
            // Only the first constructed instance reads the resource; later instances skip this
            // branch and use the stored static value.
            if ((global::ASP.controls_predefinedcolumnuc_ascx.@__initialized == false)) {
                global::ASP.controls_predefinedcolumnuc_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.controls_predefinedcolumnuc_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Profile 的自动属性
        /// Profile
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A plain cast of the context's profile, so a profile of another type raises
                // InvalidCastException, while null passes through.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance 的自动属性
        /// ApplicationInstance
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                // Same pattern as Profile: the running application object is cast to the
                // global_asax type, and a different type raises InvalidCastException.
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the first heading's Localize control and assigns it to h1 before any property is
        /// set, so the field points at the same instance that gets added to the tree.
        /// </summary>
        private System.Web.UI.WebControls.Localize __BuildControlh1() {
            System.Web.UI.WebControls.Localize ctrl = new System.Web.UI.WebControls.Localize();
            h1 = ctrl;
            ctrl.ID = "h1";
            // This literal is only a placeholder: the next line replaces it with the
            // culture-specific value of h1.Text, so the visible caption is changed in the
            // resource, not here.
            ctrl.Text = "Univerzální sloupce";
            // Convert.ToString turns a null resource value into an empty string, so a null lookup
            // leaves the heading blank rather than showing the default above.
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("h1.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the first heading cell and wraps its localized text in literal &lt;h1&gt; tags.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell();
            // ColSpan 2 puts this heading over the first two checkbox cells of the second row; the
            // next heading cell takes one column, so 2 + 1 = 3 matches the three cells built in
            // __BuildControl__control8.
            ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            // Children are added through IParserAccessor in render order (opening tag, localized
            // text, closing tag), so reordering these calls reorders the output markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<h1>"));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlh1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h1>"));
            return ctrl;
        }
        
        /// <summary>
        /// Same steps as the first heading, but assigns h2 and reads resource key h2.Text.
        /// </summary>
        private System.Web.UI.WebControls.Localize __BuildControlh2() {
            System.Web.UI.WebControls.Localize ctrl = new System.Web.UI.WebControls.Localize();
            h2 = ctrl;
            ctrl.ID = "h2";
            ctrl.Text = "Sloupce pro WF Úkoly";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("h2.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Second heading cell, with no ColSpan, so it covers only the third column, where the four
        /// WF task checkboxes sit.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<h1>"));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlh2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h1>"));
            return ctrl;
        }
        
        /// <summary>
        /// Adds the two heading cells to the first row's Cells collection; the spanning cell goes
        /// first, so it renders on the left.
        /// </summary>
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the heading row and fills its Cells collection in place, not through a return
        /// value.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(ctrl.Cells);
            return ctrl;
        }
        
        /// <summary>
        /// Every checkbox builder here follows one order: create, assign the field, apply the page
        /// skin, then set ID, default caption, CSS class and the localized caption.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbCode() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbCode = ctrl;
            // The skin is applied before the ID, caption and class are set, so values assigned
            // afterwards override any the skin supplies for those properties.
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbCode";
            ctrl.Text = "<b>Kód</b> (krátký text)";
            ctrl.Attributes["class"] = "checkbox";
            // The resource key is written out as a literal rather than built from ID, so renaming
            // the ID does not change which resource entry is read.
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Name checkbox; its default caption is replaced by the value of chbName.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbName() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbName = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbName";
            ctrl.Text = "<b>Název</b> (krátký text)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Description checkbox; its caption comes from chbDescription.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbDescription() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbDescription = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbDescription";
            ctrl.Text = "<b>Popis</b> (dlouhý text)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Active checkbox; its caption comes from chbActive.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbActive() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbActive = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbActive";
            ctrl.Text = "<b>Aktivní</b> (pravda / nepravda)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbActive.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Enable checkbox; its caption comes from chbEnable.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbEnable() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbEnable = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbEnable";
            ctrl.Text = "<b>Povoleno</b> (pravda / nepravda)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbEnable.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Color checkbox; its caption comes from chbColor.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbColor() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbColor = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbColor";
            ctrl.Text = "<b>Barva</b> (barva)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbColor.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the DateTime checkbox, the first of three date entries in the left cell.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbDateTime() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbDateTime = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbDateTime";
            ctrl.Text = "<b>Datum</b> (datum a čas)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbDateTime.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the DateTimeFrom checkbox; its caption comes from chbDateTimeFrom.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbDateTimeFrom() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbDateTimeFrom = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbDateTimeFrom";
            ctrl.Text = "<b>Datum Od</b> (datum a čas)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbDateTimeFrom.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the DateTimeTo checkbox, the last control in the left cell.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbDateTimeTo() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbDateTimeTo = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbDateTimeTo";
            ctrl.Text = "<b>Datum Do</b> (datum a čas)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbDateTimeTo.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the left checkbox cell with nine checkboxes, each followed by a &lt;br /&gt;
        /// literal so they stack vertically.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            // Whitespace literals reproduce the markup's line breaks and indentation; HTML
            // collapses them, so they do not change the layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchbCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchbName();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControlchbDescription();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchbActive();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl5;
            __ctrl5 = this.__BuildControlchbEnable();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl6;
            __ctrl6 = this.__BuildControlchbColor();
            __parser.AddParsedSubObject(__ctrl6);
            // The doubled line break before the date checkboxes adds only whitespace, so it shows
            // no visible gap in the rendered list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl7;
            __ctrl7 = this.__BuildControlchbDateTime();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlchbDateTimeFrom();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl9;
            __ctrl9 = this.__BuildControlchbDateTimeTo();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n        "));
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Order checkbox, the first of seven in the middle cell; its caption comes from
        /// chbOrder.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbOrder() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbOrder = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbOrder";
            ctrl.Text = "<b>Pořadí</b> (celé číslo)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbOrder.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Email checkbox; its caption comes from chbEmail.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbEmail() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbEmail = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbEmail";
            ctrl.Text = "<b>Email</b> (krátký text)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbEmail.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Phone checkbox; its caption comes from chbPhone.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbPhone() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbPhone = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbPhone";
            ctrl.Text = "<b>Telefon</b> (krátký text)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbPhone.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Fax checkbox; its caption comes from chbFax.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbFax() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbFax = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbFax";
            ctrl.Text = "<b>Fax</b> (krátký text)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbFax.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the Time checkbox, the first of three time entries in the middle cell.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbTime() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbTime = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbTime";
            ctrl.Text = "<b>Čas</b> (čas)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbTime.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the TimeFrom checkbox; its caption comes from chbTimeFrom.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbTimeFrom() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbTimeFrom = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbTimeFrom";
            ctrl.Text = "<b>Čas Od</b> (čas)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbTimeFrom.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the TimeTo checkbox, the last control in the middle cell.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbTimeTo() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbTimeTo = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbTimeTo";
            ctrl.Text = "<b>Čas Do</b> (čas)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbTimeTo.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the middle cell with seven checkboxes in the same stacked pattern as the left
        /// cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchbOrder();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchbEmail();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControlchbPhone();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchbFax();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl5;
            __ctrl5 = this.__BuildControlchbTime();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl6;
            __ctrl6 = this.__BuildControlchbTimeFrom();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl7;
            __ctrl7 = this.__BuildControlchbTimeTo();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n        "));
            return ctrl;
        }
        
        /// <summary>
        /// Builds the first of the four checkboxes in the right cell, which sits under the second
        /// heading.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbWFTaskAssign() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbWFTaskAssign = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbWFTaskAssign";
            ctrl.Text = "<b>Přiřazeno</b> (uživatelé)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbWFTaskAssign.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// The field, ID and resource key all use the casing chbWfTaskGroup, unlike the chbWF
        /// prefix of its neighbours, and any code that refers to the field must use that exact
        /// casing.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbWfTaskGroup() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbWfTaskGroup = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbWfTaskGroup";
            ctrl.Text = "<b>Skupina uživatelů</b> (odkaz na třídu)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbWfTaskGroup.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the WF task done checkbox; its caption comes from chbWFTaskDone.Text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbWFTaskDone() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbWFTaskDone = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbWFTaskDone";
            ctrl.Text = "<b>Splněno</b> (celé číslo)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbWFTaskDone.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the WF task deadline checkbox, the last control in the right cell.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbWFTaskDeadline() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbWFTaskDeadline = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbWFTaskDeadline";
            ctrl.Text = "<b>Termín dokončení</b> (datum a čas)";
            ctrl.Attributes["class"] = "checkbox";
            ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbWFTaskDeadline.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }
        
        /// <summary>
        /// Builds the right cell with four checkboxes, placed under the single-column second
        /// heading.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchbWFTaskAssign();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchbWfTaskGroup();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControlchbWFTaskDone();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchbWFTaskDeadline();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n        "));
            return ctrl;
        }
        
        /// <summary>
        /// Adds the three checkbox cells left to right; their order must match the heading row,
        /// where the spanning heading covers the first two.
        /// </summary>
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Creates the checkbox row and fills its Cells collection in place.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableRow ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control8(ctrl.Cells);
            return ctrl;
        }
        
        /// <summary>
        /// Adds the heading row before the checkbox row, which puts the headings on top.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Root of the table branch: it assigns the table field, sets the ID and the predcoltable
        /// class, and then adds both rows through its Rows collection.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltable() {
            System.Web.UI.HtmlControls.HtmlTable ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            table = ctrl;
            ctrl.ID = "table";
            ctrl.Attributes["class"] = "predcoltable";
            this.__BuildControl__control2(ctrl.Rows);
            return ctrl;
        }
        
        /// <summary>
        /// Adds the finished table as this control's first child, followed by a trailing newline
        /// literal.
        /// </summary>
        private void __BuildControlTree(controls_predefinedcolumnuc_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltable();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Called for each new instance; all fields are assigned by the end of this method, so code
        /// that runs after it can use them.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Attaches the static resource read in the constructor to this instance before the
            // tree is built.
            this.SetStringResourcePointer(global::ASP.controls_predefinedcolumnuc_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
