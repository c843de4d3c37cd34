/*
 * Builds part of the control tree of the automatic time operation detail page. Each private
 * builder creates one control, stores it in the matching page field, sets its ID and properties,
 * and returns it to its parent builder. Three parent builders, for the scheduling group, the first
 * tab page and the operation 0 group, cast themselves to IParserAccessor and add child controls
 * between LiteralControl HTML fragments. The order of those AddParsedSubObject calls is the order
 * of the rendered markup. Texts are set inline first and then replaced by values read from the
 * page's local resources for the current culture.
 */
namespace ASP {
    using System;
    
    
    public partial class automatictimeoperationdetail_aspx : global::Com.SelveDex.AutomaticTimeOperationDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltRunRepeatAfterDays. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRunRepeatAfterDays() {
            // Label control for the repeat-interval row of the scheduling group. The page field is
            // assigned right after construction, so the page holds the same instance that is
            // returned and added to the group.
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRunRepeatAfterDays = __ctrl;
            __ctrl.ID = "tRunRepeatAfterDays";
            __ctrl.Text = "Spustit pokaždé - min. po dnech";
            // The resource value under tRunRepeatAfterDays.Text replaces the inline text from the
            // line above. Wording changes belong in the local resource file; editing the inline
            // string has no visible effect while this assignment stays.
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tRunRepeatAfterDays.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlRunRepeatAfterDays. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlRunRepeatAfterDays() {
            // Integer input placed in the last row of the scheduling group, in the td that follows
            // the tRunRepeatAfterDays label.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.RunRepeatAfterDays = __ctrl;
            __ctrl.ID = "RunRepeatAfterDays";
            __ctrl.DataField = "RunRepeatAfterDays";
            // Only a lower bound is set. With Mandatory false the input may stay empty, but an
            // entered 0 or -3 falls below MinValue 1, while 1, 30 or 365 lie inside the range
            // because no MaxValue is given.
            __ctrl.MinValue = 1;
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlGroupItem22. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem22() {
            // Builds the scheduling group as a sequence of table rows: run days with the
            // last-day-of-month option, weekdays, a nested hour grid, minute, run type, and repeat
            // interval. Every row is a title control followed by a td that holds the inputs.
            global::Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem22 = __ctrl;
            // The page's stylesheet skin is applied before ID and Title are assigned. Explicit
            // values set afterwards therefore win over any skin value for the same property;
            // moving this call below them would let the skin overwrite them.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "GroupItem22";
            // This inline title is temporary. It is replaced at the end of the method by the
            // GroupItem3.Title resource, whose key does not follow the control ID GroupItem22.
            __ctrl.Title = "Spouštění";
            // Children enter the group only through this parser accessor. Every builder result and
            // literal below is appended in call order, so reordering calls reorders the HTML and
            // can break the tr and td nesting spread across the literal strings.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Literals open and close rows and cells around the controls. Each title control sits
            // directly inside a tr with no td in the literal, while its input is wrapped in a td,
            // so every tag opened in one literal must be closed by a later one.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1;
            __ctrl1 = this.__BuildControltRunInDays();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem __ctrl2;
            // The run-days text input comes first in its cell; a br separates it from the
            // last-day-of-month checkbox that shares the same td.
            __ctrl2 = this.__BuildControlRunInDays();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl3;
            __ctrl3 = this.__BuildControlRunInLastDayInMonth();
            __parser.AddParsedSubObject(__ctrl3);
            // A single literal closes the run-days cell and row and opens the weekday row. Its
            // closing tags must match the tr and td opened earlier in this method.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl4;
            __ctrl4 = this.__BuildControltRunInDay();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl5;
            // Weekday labels use Localize3 to Localize8 for Monday to Saturday, and Localize2 for
            // Sunday at the end. The numbers do not follow weekday order, so pair a label with its
            // checkbox by position, not by number.
            __ctrl5 = this.__BuildControlLocalize3();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl6;
            __ctrl6 = this.__BuildControlRunInDayMo();
            __parser.AddParsedSubObject(__ctrl6);
            // Each weekday pair is followed by two non-breaking spaces as a visual gap. Sunday,
            // the last pair, is followed directly by the closing td instead.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; \r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl7;
            __ctrl7 = this.__BuildControlLocalize4();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl8;
            __ctrl8 = this.__BuildControlRunInDayTu();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; \r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl9;
            __ctrl9 = this.__BuildControlLocalize5();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl10;
            __ctrl10 = this.__BuildControlRunInDayWe();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; \r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl11;
            __ctrl11 = this.__BuildControlLocalize6();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl12;
            __ctrl12 = this.__BuildControlRunInDayTh();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; \r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl13;
            __ctrl13 = this.__BuildControlLocalize7();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl14;
            __ctrl14 = this.__BuildControlRunInDayFr();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; \r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl15;
            __ctrl15 = this.__BuildControlLocalize8();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl16;
            __ctrl16 = this.__BuildControlRunInDaySa();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; \r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl17;
            // Localize2 is built here, right before the Sunday checkbox, even though its number is
            // lower than the other weekday labels.
            __ctrl17 = this.__BuildControlLocalize2();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl18;
            __ctrl18 = this.__BuildControlRunInDaySu();
            __parser.AddParsedSubObject(__ctrl18);
            // Closes the weekday cell and row and opens the hour row, whose title is added next.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl19;
            __ctrl19 = this.__BuildControltRunInHours();
            __parser.AddParsedSubObject(__ctrl19);
            // The hour grid is a nested table with one row and four cells of six checkboxes: hours
            // 0–5, 6–11, 12–17 and 18–23. Each checkbox is preceded by a plain-text hour label
            // written in the literal, not by a Localize control.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            <table style=\"width: 100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        0: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl20;
            // Hours come from 24 separate builders, RunInHours00 to RunInHours23. Adding, removing
            // or moving an hour means changing both the builder call and the literal label around
            // it, because the two are not linked.
            __ctrl20 = this.__BuildControlRunInHours00();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        1: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl21;
            __ctrl21 = this.__BuildControlRunInHours01();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        2: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl22;
            __ctrl22 = this.__BuildControlRunInHours02();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        3: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl23;
            __ctrl23 = this.__BuildControlRunInHours03();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        4: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl24;
            __ctrl24 = this.__BuildControlRunInHours04();
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        5: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl25;
            __ctrl25 = this.__BuildControlRunInHours05();
            __parser.AddParsedSubObject(__ctrl25);
            // From hour 6 on, the labels add &nbsp;. In the 6–11 column, single-digit labels get
            // an extra space so they line up with "10:" and "11:". This only affects alignment,
            // not the bound values.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        6: &nbsp; "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl26;
            __ctrl26 = this.__BuildControlRunInHours06();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        7: &nbsp; "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl27;
            __ctrl27 = this.__BuildControlRunInHours07();
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        8: &nbsp; "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl28;
            __ctrl28 = this.__BuildControlRunInHours08();
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        9: &nbsp; "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl29;
            __ctrl29 = this.__BuildControlRunInHours09();
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        10:&nbsp;"));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl30;
            __ctrl30 = this.__BuildControlRunInHours10();
            __parser.AddParsedSubObject(__ctrl30);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        11:&nbsp;"));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl31;
            __ctrl31 = this.__BuildControlRunInHours11();
            __parser.AddParsedSubObject(__ctrl31);
            // Closes the 6–11 cell and opens the 12–17 cell. From here on every label has two
            // digits and carries no padding.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        12: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl32;
            __ctrl32 = this.__BuildControlRunInHours12();
            __parser.AddParsedSubObject(__ctrl32);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        13: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl33;
            __ctrl33 = this.__BuildControlRunInHours13();
            __parser.AddParsedSubObject(__ctrl33);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        14: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl34;
            __ctrl34 = this.__BuildControlRunInHours14();
            __parser.AddParsedSubObject(__ctrl34);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        15: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl35;
            __ctrl35 = this.__BuildControlRunInHours15();
            __parser.AddParsedSubObject(__ctrl35);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        16: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl36;
            __ctrl36 = this.__BuildControlRunInHours16();
            __parser.AddParsedSubObject(__ctrl36);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        17: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl37;
            __ctrl37 = this.__BuildControlRunInHours17();
            __parser.AddParsedSubObject(__ctrl37);
            // The three spaces before the closing td are only whitespace in the output; the cell
            // split between 17 and 18 comes from the td tags.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("   \r\n                                    </td>\r\n                                    <td>\r\n                                        18: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl38;
            __ctrl38 = this.__BuildControlRunInHours18();
            __parser.AddParsedSubObject(__ctrl38);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        19: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl39;
            __ctrl39 = this.__BuildControlRunInHours19();
            __parser.AddParsedSubObject(__ctrl39);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        20: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl40;
            __ctrl40 = this.__BuildControlRunInHours20();
            __parser.AddParsedSubObject(__ctrl40);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        21: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl41;
            __ctrl41 = this.__BuildControlRunInHours21();
            __parser.AddParsedSubObject(__ctrl41);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        22: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl42;
            __ctrl42 = this.__BuildControlRunInHours22();
            __parser.AddParsedSubObject(__ctrl42);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                        23: "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl43;
            __ctrl43 = this.__BuildControlRunInHours23();
            __parser.AddParsedSubObject(__ctrl43);
            // One literal closes the nested hour table, its outer td and the hour row, and then
            // opens the minute row. Its tags mirror those opened in the literal before hour 0, so
            // the two must be changed together.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl44;
            __ctrl44 = this.__BuildControltRunInMinute();
            __parser.AddParsedSubObject(__ctrl44);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl45;
            // The minute is picked from a drop-down, and its list items are not set in this
            // builder.
            __ctrl45 = this.__BuildControlRunInMinute();
            __parser.AddParsedSubObject(__ctrl45);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl46;
            __ctrl46 = this.__BuildControltRunType();
            __parser.AddParsedSubObject(__ctrl46);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.RadioButtonItem __ctrl47;
            // The run type is given by two radio buttons, RunOnlyOnePerId and RunRepeatedly, which
            // share one td separated by a br.
            __ctrl47 = this.__BuildControlRunOnlyOnePerId();
            __parser.AddParsedSubObject(__ctrl47);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.RadioButtonItem __ctrl48;
            __ctrl48 = this.__BuildControlRunRepeatedly();
            __parser.AddParsedSubObject(__ctrl48);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl49;
            __ctrl49 = this.__BuildControltRunRepeatAfterDays();
            __parser.AddParsedSubObject(__ctrl49);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl50;
            // The repeat-interval input comes last, after the run type choice. Its lower bound of
            // 1 is set in its own builder above.
            __ctrl50 = this.__BuildControlRunRepeatAfterDays();
            __parser.AddParsedSubObject(__ctrl50);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            // The title is replaced only after all children are added. The key GroupItem3.Title
            // differs from the ID GroupItem22, so look up this key when editing the resource file.
            __ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem3.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlAuditItemUC1. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem __BuildControlAuditItemUC1() {
            // Audit control placed at the bottom of the first tab page, after the three groups.
            global::Com.SelveDex.Common.Controls.Items.AuditItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = __ctrl;
            __ctrl.ID = "AuditItemUC1";
            // The only setting besides the ID; it turns on the audit control's delete row and
            // leaves every other audit property at its default.
            __ctrl.ShowDeleteRow = true;
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltp1. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage __BuildControltp1() {
            // Builds the first tab page and fills it with GroupItem1, GroupItem2, the scheduling
            // group GroupItem22 and the audit control, in that order, with whitespace-only
            // literals between them.
            global::Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = __ctrl;
            // The skin is applied before Title and ID, as in the group builders, so the explicit
            // values set next override skin values.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Title = "Základní vlastnosti";
            __ctrl.ID = "tp1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem __ctrl1;
            // GroupItem1 and GroupItem2 are added before the scheduling group, so they render
            // above it on the tab.
            __ctrl1 = this.__BuildControlGroupItem1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem __ctrl2;
            __ctrl2 = this.__BuildControlGroupItem2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem __ctrl3;
            __ctrl3 = this.__BuildControlGroupItem22();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.AuditItem __ctrl4;
            __ctrl4 = this.__BuildControlAuditItemUC1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // The tab title comes from the tab1.Title resource and replaces the inline title. As
            // with the scheduling group, the key does not match the control ID tp1.
            __ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("tab1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltDef0_Enabled. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_Enabled() {
            // Label for the operation 0 enabled checkbox. Its resource key, tEnabled.Text, carries
            // no operation index.
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef0_Enabled = __ctrl;
            __ctrl.ID = "tDef0_Enabled";
            __ctrl.Text = "Povoleno";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlDef0_Enabled. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlDef0_Enabled() {
            // Checkbox bound to Def0_Enabled. Beyond its ID and data field it keeps all default
            // settings, including no Mandatory flag.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Def0_Enabled = __ctrl;
            __ctrl.ID = "Def0_Enabled";
            __ctrl.DataField = "Def0_Enabled";
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltDef0_offset. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_offset() {
            // Label for the operation 0 day offset. It is marked Mandatory, matching the Mandatory
            // flag on the integer input built next.
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef0_offset = __ctrl;
            __ctrl.ID = "tDef0_offset";
            __ctrl.Text = "Posun ve dnech oproti datumu";
            __ctrl.Mandatory = true;
            // The inline help says negative values notify before the date and positive values
            // after it. It is replaced on the next line by the tDef_offset.Help resource, so the
            // shown help is whatever that resource holds.
            __ctrl.Help = "Nápověda|Hodnoty < 0 pro upozornění před datumem, hodnoty > 0 pro upozornění po datumu.";
            __ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tDef_offset.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Help and Text are both read from keys without the operation index, tDef_offset.Help
            // and tDef_offset.Text.
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDef_offset.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlDef0_offset. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlDef0_offset() {
            // Mandatory integer input for the offset in days, bound to Def0_offset. Following the
            // help text, -7 targets seven days before the date and 7 targets seven days after it.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.Def0_offset = __ctrl;
            __ctrl.ID = "Def0_offset";
            __ctrl.DataField = "Def0_offset";
            __ctrl.Mandatory = true;
            // Both bounds are inclusive limits of this control. Values from -1000 to 1000 fit, so
            // -1000 and 1000 pass while -1001 or 1001 fall outside the range.
            __ctrl.MinValue = -1000;
            __ctrl.MaxValue = 1000;
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlgi0. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgi0() {
            // Builds the operation 0 group as one table row with two label and value pairs: the
            // enabled checkbox, then the day offset. Each value sits in a td with CSS class
            // data50.
            global::Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.gi0 = __ctrl;
            // The skin is applied first, so the ID and title assigned next take precedence over
            // skin values.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "gi0";
            __ctrl.Title = "Operace 0";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // A single row holds both pairs. Each label is added straight into the tr and each
            // value gets its own data50 cell from the surrounding literals.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1;
            __ctrl1 = this.__BuildControltDef0_Enabled();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl2;
            __ctrl2 = this.__BuildControlDef0_Enabled();
            __parser.AddParsedSubObject(__ctrl2);
            // Closes the checkbox cell and leaves the row open, so the offset label and input
            // follow on the same line.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3;
            __ctrl3 = this.__BuildControltDef0_offset();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl4;
            __ctrl4 = this.__BuildControlDef0_offset();
            __parser.AddParsedSubObject(__ctrl4);
            // Closes the offset cell and the row; the group contains only this one row.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            // The gi0.Title resource replaces the inline title once all children are in place.
            __ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("gi0.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltDef0_EmailColumnClassDefId. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_EmailColumnClassDefId() {
            // Label for the e-mail or user column choice of operation 0. Its text comes from the
            // tDef_EmailColumnClassDefId.Text resource, a key without the operation index.
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef0_EmailColumnClassDefId = __ctrl;
            __ctrl.ID = "tDef0_EmailColumnClassDefId";
            __ctrl.Text = "Sloupec s emailem nebo uživatelem";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDef_EmailColumnClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlDef0_EmailColumnClassDefId. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef0_EmailColumnClassDefId() {
            // Drop-down bound to Def0_EmailColumnClassDefId. AddNullRow adds an empty choice so
            // the value can be left unselected, and this builder sets no list items or text field.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def0_EmailColumnClassDefId = __ctrl;
            __ctrl.ID = "Def0_EmailColumnClassDefId";
            __ctrl.DataField = "Def0_EmailColumnClassDefId";
            __ctrl.AddNullRow = true;
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltDef0_DistributionGroupId. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_DistributionGroupId() {
            // Label for the distribution group choice. Its text comes from the shared
            // tDef_DistributionGroupId.Text resource.
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef0_DistributionGroupId = __ctrl;
            __ctrl.ID = "tDef0_DistributionGroupId";
            __ctrl.Text = "Distribuční skupina";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDef_DistributionGroupId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlDef0_DistributionGroupId. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef0_DistributionGroupId() {
            // Drop-down bound to Def0_DistributionGroupId. AddNullRow keeps an empty choice, as on
            // the e-mail column drop-down.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def0_DistributionGroupId = __ctrl;
            __ctrl.ID = "Def0_DistributionGroupId";
            __ctrl.DataField = "Def0_DistributionGroupId";
            __ctrl.AddNullRow = true;
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltDef0_Persons. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_Persons() {
            // Label for the user list of operation 0, with its text from the tDef_Persons.Text
            // resource.
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef0_Persons = __ctrl;
            __ctrl.ID = "tDef0_Persons";
            __ctrl.Text = "Uživatelé";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDef_Persons.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlDef0_Persons. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.UserItem __BuildControlDef0_Persons() {
            // User picker bound to Def0_Persons. MultiSelect allows several users at once, and
            // Rows 5 sets how many entries are visible at a time.
            global::Com.SelveDex.Common.Controls.Items.UserItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.UserItem();
            this.Def0_Persons = __ctrl;
            __ctrl.ID = "Def0_Persons";
            __ctrl.DataField = "Def0_Persons";
            __ctrl.MultiSelect = true;
            __ctrl.Rows = 5;
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltDef0_Emails. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_Emails() {
            // Label for the e-mail list, with its text from the tDef_Emails.Text resource.
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef0_Emails = __ctrl;
            __ctrl.ID = "tDef0_Emails";
            __ctrl.Text = "Seznam emailů";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDef_Emails.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlDef0_Emails. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDef0_Emails() {
            // Text input bound to Def0_Emails. Rows 5 gives it five visible lines, and Mandatory
            // false lets it stay empty.
            global::Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Def0_Emails = __ctrl;
            __ctrl.ID = "Def0_Emails";
            __ctrl.DataField = "Def0_Emails";
            __ctrl.Rows = 5;
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControltDef0_NotificationId. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_NotificationId() {
            // Label for the notification choice, with its text from the tDef_NotificationId.Text
            // resource.
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef0_NotificationId = __ctrl;
            __ctrl.ID = "tDef0_NotificationId";
            __ctrl.Text = "Upozornění";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDef_NotificationId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        ///automatictimeoperationdetail_aspx constructor control __BuildControlDef0_NotificationId. </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef0_NotificationId() {
            // Drop-down bound to Def0_NotificationId. AddNullRow keeps an empty option, and
            // DataTextField Code makes every other option display the Code value of its row; no
            // value field is set in this builder.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def0_NotificationId = __ctrl;
            __ctrl.ID = "Def0_NotificationId";
            __ctrl.DataField = "Def0_NotificationId";
            __ctrl.AddNullRow = true;
            __ctrl.DataTextField = "Code";
            return __ctrl;
        }
    }
}
