/*
 * Builds the controls of a scheduling form for a page class that derives from
 * Com.SelveDex.AutomaticTimeOperationDetail and implements IRequiresSessionState and IHttpHandler.
 * The form holds a "data link" group with two column drop-downs, an active-from and active-to date
 * and a filter, plus inputs for days of the month, a last-day-of-month flag, seven weekday
 * checkboxes, twenty-four hour checkboxes, a minute drop-down and two run-type radio buttons. Each
 * builder creates one control, stores it in the page field of the same name, sets its ID and
 * usually a DataField equal to that ID, and returns it for the caller to attach. The group builder
 * calls its children's builders in a fixed sequence and interleaves literal table markup, so that
 * sequence decides the rendered layout. Where a text comes from GetLocalResourceObject, it
 * replaces the literal default set just before it.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Items;


    
    public partial class automatictimeoperationdetail_aspx : Com.SelveDex.AutomaticTimeOperationDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Assembles the "data link" group as a three-row HTML table: the date-column drop-down and
        /// active-from date, then the identification-column drop-down and active-to date, then the
        /// filter across the rest of the last row. DebuggerNonUserCode makes the debugger step over
        /// this method, as it does for every builder below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem2() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            // The page field is set before any property, so page code that reads GroupItem2 gets
            // this exact instance, including while its children are still being added.
            this.GroupItem2 = @__ctrl;
            // Applying the page's stylesheet skin first means that the ID and Title set on the
            // next lines take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem2";
            // This literal title is only a default; the localized value assigned at the end of the
            // method replaces it.
            @__ctrl.Title = "Vazba na data";
            // Children go in through IParserAccessor one by one, so the order of the
            // AddParsedSubObject calls below is the order in which they are added to the group.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each literal holds only whitespace and table tags; moving a child call without
            // moving the literals around it would put that control outside its cell or row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            // The title controls are added directly between literals, with no td from these
            // literals around them, while each value control below is wrapped in a td with class
            // data50.
            @__ctrl1 = this.__BuildControltDateColumnClassDefId();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            // Calling the child builder here also fills the page field DateColumnClassDefId, so
            // that field is set only once this group has been built.
            @__ctrl2 = this.__BuildControlDateColumnClassDefId();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltActiveFromDate();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl4;
            // The active-from date sits in the second value cell of the first row, beside the
            // date-column drop-down.
            @__ctrl4 = this.__BuildControlActiveFromDate();
            __parser.AddParsedSubObject(@__ctrl4);
            // This literal closes the first row and opens the second, so the identification-column
            // pair and the active-to date fall into row two.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5;
            @__ctrl5 = this.__BuildControltIdentificationColumnClassDefId();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl6;
            // The identification-column drop-down is built the same way as the date-column one and
            // fills the page field IdentificationColumnClassDefId.
            @__ctrl6 = this.__BuildControlIdentificationColumnClassDefId();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7;
            @__ctrl7 = this.__BuildControltActiveToDate();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl8;
            // The active-to date mirrors the active-from date, in the second value cell of row
            // two.
            @__ctrl8 = this.__BuildControlActiveToDate();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9;
            @__ctrl9 = this.__BuildControltFilter();
            __parser.AddParsedSubObject(@__ctrl9);
            // The filter cell uses class data100 and colspan 3, so with its title it fills the
            // four columns that the earlier rows use (title, value, title, value).
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data100\" colspan=\"3\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl10;
            @__ctrl10 = this.__BuildControlFilter();
            __parser.AddParsedSubObject(@__ctrl10);
            // The last literal closes the third row; the group adds no further children after it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            // The title is replaced with the localized GroupItem2.Title only after all children
            // are in place, so the literal on the earlier line is what stands while the children
            // are added.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the days-of-the-month field; besides the label text it carries a
        /// Help text, and both are replaced by the local resources tRunInDays.Text and
        /// tRunInDays.Help.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRunInDays() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRunInDays = @__ctrl;
            @__ctrl.ID = "tRunInDays";
            @__ctrl.Text = "Spustit ve dnech";
            @__ctrl.Help = "Nápověda|Zadejte den nebo dny oddělené čárkou, kdy se má odesílání spustit.";
            // Text and Help are each set twice; the resource values win, so editing the Czech
            // literals above alone does not change what is shown.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRunInDays.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tRunInDays.Help"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the free-text input for the days on which the operation runs, bound to the data
        /// field RunInDays and not marked mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlRunInDays() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.RunInDays = @__ctrl;
            @__ctrl.ID = "RunInDays";
            // DataField and ID share the value RunInDays here and in most builders below, so
            // renaming one without the other separates the page field from its bound column.
            @__ctrl.DataField = "RunInDays";
            @__ctrl.Mandatory = false;
            // Input is capped at 150 characters; a comma-separated list such as 1,15,28 uses 7 of
            // them.
            @__ctrl.MaxLength = 150;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox bound to RunInLastDayInMonth; unlike the weekday checkboxes it
        /// carries its own label text instead of relying on a separate Localize control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInLastDayInMonth() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInLastDayInMonth = @__ctrl;
            @__ctrl.ID = "RunInLastDayInMonth";
            @__ctrl.DataField = "RunInLastDayInMonth";
            @__ctrl.Text = "Spustit poslední den v měsíci";
            // The resource key carries a leading t (tRunInLastDayInMonth.Text) although the
            // control ID does not, so a renamed resource must keep that key.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRunInLastDayInMonth.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the weekday checkboxes; it is explicitly set as not mandatory,
        /// unlike the hour and minute captions further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRunInDay() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRunInDay = @__ctrl;
            @__ctrl.ID = "tRunInDay";
            @__ctrl.Text = "Spustit ve dnech v týdnu";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRunInDay.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Monday checkbox. The numeric suffixes of these Localize controls do not
        /// follow weekday order: Localize3 to Localize8 cover Monday to Saturday, and Localize2
        /// covers Sunday.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize3 = @__ctrl;
            @__ctrl.ID = "Localize3";
            @__ctrl.Text = "Po:";
            // Each weekday label reads its text from a key named after the checkbox it sits next
            // to (here RunInDayMo.Text), not after the Localize control's own ID.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RunInDayMo.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The seven weekday checkboxes, from RunInDayMo to RunInDaySu, each bind to a same-named
        /// data field and set no text, so their visible labels come only from the paired Localize
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInDayMo() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInDayMo = @__ctrl;
            @__ctrl.ID = "RunInDayMo";
            @__ctrl.DataField = "RunInDayMo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for Tuesday, read from resource RunInDayTu.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize4 = @__ctrl;
            @__ctrl.ID = "Localize4";
            @__ctrl.Text = "Ut:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RunInDayTu.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Tuesday checkbox, bound to RunInDayTu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInDayTu() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInDayTu = @__ctrl;
            @__ctrl.ID = "RunInDayTu";
            @__ctrl.DataField = "RunInDayTu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for Wednesday, read from resource RunInDayWe.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize5 = @__ctrl;
            @__ctrl.ID = "Localize5";
            @__ctrl.Text = "St:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RunInDayWe.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wednesday checkbox, bound to RunInDayWe.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInDayWe() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInDayWe = @__ctrl;
            @__ctrl.ID = "RunInDayWe";
            @__ctrl.DataField = "RunInDayWe";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for Thursday, read from resource RunInDayTh.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize6 = @__ctrl;
            @__ctrl.ID = "Localize6";
            @__ctrl.Text = "Ct:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RunInDayTh.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Thursday checkbox, bound to RunInDayTh.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInDayTh() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInDayTh = @__ctrl;
            @__ctrl.ID = "RunInDayTh";
            @__ctrl.DataField = "RunInDayTh";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for Friday, read from resource RunInDayFr.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize7 = @__ctrl;
            @__ctrl.ID = "Localize7";
            @__ctrl.Text = "Pa:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RunInDayFr.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Friday checkbox, bound to RunInDayFr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInDayFr() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInDayFr = @__ctrl;
            @__ctrl.ID = "RunInDayFr";
            @__ctrl.DataField = "RunInDayFr";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for Saturday, read from resource RunInDaySa.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize8 = @__ctrl;
            @__ctrl.ID = "Localize8";
            @__ctrl.Text = "So:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RunInDaySa.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Saturday checkbox, bound to RunInDaySa.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInDaySa() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInDaySa = @__ctrl;
            @__ctrl.ID = "RunInDaySa";
            @__ctrl.DataField = "RunInDaySa";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for Sunday; this is Localize2, built after Localize3 to Localize8 even though its
        /// number is lower.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Ne:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RunInDaySu.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sunday checkbox, bound to RunInDaySu, last of the seven weekday flags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInDaySu() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInDaySu = @__ctrl;
            @__ctrl.ID = "RunInDaySu";
            @__ctrl.DataField = "RunInDaySu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the hour checkboxes, marked mandatory; the hour checkboxes themselves set no
        /// Mandatory flag of their own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRunInHours() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRunInHours = @__ctrl;
            @__ctrl.ID = "tRunInHours";
            @__ctrl.Text = "Spustit v čase";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRunInHours.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of twenty-four hour checkboxes, RunInHours00 to RunInHours23, one per hour of the
        /// day, each bound to the data field of the same name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours00() {
            // Hour IDs are zero-padded to two digits, so hour 7 is RunInHours07 and hour 17 is
            // RunInHours17; code that builds these names from an hour number must pad the same
            // way.
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours00 = @__ctrl;
            @__ctrl.ID = "RunInHours00";
            @__ctrl.DataField = "RunInHours00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 01 checkbox, bound to RunInHours01.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours01() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours01 = @__ctrl;
            @__ctrl.ID = "RunInHours01";
            @__ctrl.DataField = "RunInHours01";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 02 checkbox, bound to RunInHours02.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours02() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours02 = @__ctrl;
            @__ctrl.ID = "RunInHours02";
            @__ctrl.DataField = "RunInHours02";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 03 checkbox, bound to RunInHours03.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours03() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours03 = @__ctrl;
            @__ctrl.ID = "RunInHours03";
            @__ctrl.DataField = "RunInHours03";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours04() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours04 = @__ctrl;
            @__ctrl.ID = "RunInHours04";
            @__ctrl.DataField = "RunInHours04";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 05 checkbox, bound to RunInHours05.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours05() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours05 = @__ctrl;
            @__ctrl.ID = "RunInHours05";
            @__ctrl.DataField = "RunInHours05";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours06() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours06 = @__ctrl;
            @__ctrl.ID = "RunInHours06";
            @__ctrl.DataField = "RunInHours06";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours07() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours07 = @__ctrl;
            @__ctrl.ID = "RunInHours07";
            @__ctrl.DataField = "RunInHours07";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 08 checkbox, bound to RunInHours08.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours08() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours08 = @__ctrl;
            @__ctrl.ID = "RunInHours08";
            @__ctrl.DataField = "RunInHours08";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours09() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours09 = @__ctrl;
            @__ctrl.ID = "RunInHours09";
            @__ctrl.DataField = "RunInHours09";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours10() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours10 = @__ctrl;
            @__ctrl.ID = "RunInHours10";
            @__ctrl.DataField = "RunInHours10";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours11() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours11 = @__ctrl;
            @__ctrl.ID = "RunInHours11";
            @__ctrl.DataField = "RunInHours11";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 12 checkbox, bound to RunInHours12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours12() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours12 = @__ctrl;
            @__ctrl.ID = "RunInHours12";
            @__ctrl.DataField = "RunInHours12";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours13() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours13 = @__ctrl;
            @__ctrl.ID = "RunInHours13";
            @__ctrl.DataField = "RunInHours13";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours14() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours14 = @__ctrl;
            @__ctrl.ID = "RunInHours14";
            @__ctrl.DataField = "RunInHours14";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours15() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours15 = @__ctrl;
            @__ctrl.ID = "RunInHours15";
            @__ctrl.DataField = "RunInHours15";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 16 checkbox, bound to RunInHours16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours16() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours16 = @__ctrl;
            @__ctrl.ID = "RunInHours16";
            @__ctrl.DataField = "RunInHours16";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours17() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours17 = @__ctrl;
            @__ctrl.ID = "RunInHours17";
            @__ctrl.DataField = "RunInHours17";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours18() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours18 = @__ctrl;
            @__ctrl.ID = "RunInHours18";
            @__ctrl.DataField = "RunInHours18";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours19() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours19 = @__ctrl;
            @__ctrl.ID = "RunInHours19";
            @__ctrl.DataField = "RunInHours19";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 20 checkbox, bound to RunInHours20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours20() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours20 = @__ctrl;
            @__ctrl.ID = "RunInHours20";
            @__ctrl.DataField = "RunInHours20";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours21() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours21 = @__ctrl;
            @__ctrl.ID = "RunInHours21";
            @__ctrl.DataField = "RunInHours21";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours22() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours22 = @__ctrl;
            @__ctrl.ID = "RunInHours22";
            @__ctrl.DataField = "RunInHours22";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hour 23 checkbox, the last of the twenty-four, bound to RunInHours23.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRunInHours23() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RunInHours23 = @__ctrl;
            @__ctrl.ID = "RunInHours23";
            @__ctrl.DataField = "RunInHours23";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the minute drop-down, marked mandatory like the hour caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRunInMinute() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRunInMinute = @__ctrl;
            @__ctrl.ID = "tRunInMinute";
            @__ctrl.Text = "Spustit v minutách";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRunInMinute.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the minute drop-down bound to RunInMinute; this builder sets no list items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlRunInMinute() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.RunInMinute = @__ctrl;
            @__ctrl.ID = "RunInMinute";
            @__ctrl.DataField = "RunInMinute";
            // AddNullRow and Mandatory are both true on this control, while the two column
            // drop-downs in the group set neither here.
            @__ctrl.AddNullRow = true;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the run-type choice, marked mandatory, shown alongside the two radio buttons
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRunType() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRunType = @__ctrl;
            @__ctrl.ID = "tRunType";
            @__ctrl.Text = "Typ spuštění";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRunType.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "run only once for each identifier" radio button, bound to its own data field
        /// RunOnlyOnePerId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.RadioButtonItem __BuildControlRunOnlyOnePerId() {
            Com.SelveDex.Common.Controls.Items.RadioButtonItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.RadioButtonItem();
            this.RunOnlyOnePerId = @__ctrl;
            @__ctrl.ID = "RunOnlyOnePerId";
            @__ctrl.DataField = "RunOnlyOnePerId";
            // Both radio buttons share the group name runtype, so the browser lets at most one be
            // selected: choosing RunRepeatedly clears RunOnlyOnePerId, and the other way round.
            @__ctrl.GroupName = "runtype";
            @__ctrl.Text = "Spustit jen jednou pro každý identifikátor";
            // As with the last-day checkbox, the resource key has a leading t
            // (tRunOnlyOnePerId.Text) that the control ID lacks.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRunOnlyOnePerId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "run every time" radio button; it binds to its own field RunRepeatedly, so
        /// the choice is kept as two separate values, not as one field holding the selected option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.RadioButtonItem __BuildControlRunRepeatedly() {
            Com.SelveDex.Common.Controls.Items.RadioButtonItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.RadioButtonItem();
            this.RunRepeatedly = @__ctrl;
            @__ctrl.ID = "RunRepeatedly";
            @__ctrl.DataField = "RunRepeatedly";
            @__ctrl.GroupName = "runtype";
            @__ctrl.Text = "Spustit pokaždé";
            // Its label comes from the resource key tRunRepeatedly.Text, which also has the
            // leading t.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRunRepeatedly.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}
