/*
 * Builds, one control at a time, the input sections for the third and fourth operations of a
 * detail form and stores each new control in the page field of the same name. Each field comes as
 * a pair of builders: one makes a TitleItem label whose text is read from a local resource, and
 * the other makes an input item tied to a data column through DataField. Group builders call these
 * pairs in a fixed order and place literal HTML fragments between them, which puts labels and
 * inputs into table rows and cells. TabPage4 then stacks four groups into one tab. Every title
 * typed as a literal is replaced from resources before the builder returns, so the text shown
 * follows the current culture.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls;
    using System.Runtime.CompilerServices;
    using System.Resources;
    using Com.SelveDex.Common.Controls.Items;
    using System.Globalization;
    using Com.SelveDex.Common;
    
    
    public partial class automatictimeoperationdetail_aspx : Com.SelveDex.AutomaticTimeOperationDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates a new DropDownItem on every call, stores it in the Def3_EmailColumnClassDefId
        /// field and returns that same instance to GroupItem15, which adds it as a child. The
        /// DebuggerNonUserCode attribute appears on every method here, so a debugger limited to
        /// user code steps over these builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef3_EmailColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            // The field is assigned before any property is set, so page code that reads the field
            // works on the exact instance placed in the control tree. Calling this builder a
            // second time would point the field at a new, different control.
            this.Def3_EmailColumnClassDefId = @__ctrl;
            @__ctrl.ID = "Def3_EmailColumnClassDefId";
            // ID and DataField hold the same string but are set separately, so renaming one leaves
            // the other unchanged.
            @__ctrl.DataField = "Def3_EmailColumnClassDefId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the third operation's distribution group drop-down. It follows the same
        /// pattern as every TitleItem here: the "og:TitleItem" tag name goes to the constructor,
        /// the literal Text is a placeholder, and the resource value replaces it before return.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef3_DistributionGroupId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef3_DistributionGroupId = @__ctrl;
            @__ctrl.ID = "tDef3_DistributionGroupId";
            @__ctrl.Text = "Distribuční skupina";
            // The resource key carries no operation number and is also used by
            // tDef4_DistributionGroupId. Editing that resource entry changes both labels.
            // Convert.ToString with CurrentCulture turns the resource object into the display
            // string.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_DistributionGroupId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to Def3_DistributionGroupId. Its settings match the e-mail column
        /// drop-down: an ID, a matching DataField and AddNullRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef3_DistributionGroupId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def3_DistributionGroupId = @__ctrl;
            @__ctrl.ID = "Def3_DistributionGroupId";
            @__ctrl.DataField = "Def3_DistributionGroupId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the multi-select user picker of the third operation. Its text comes from
        /// tDef_Persons.Text, which the fourth operation's user label reads as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef3_Persons() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef3_Persons = @__ctrl;
            @__ctrl.ID = "tDef3_Persons";
            @__ctrl.Text = "Uživatelé";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Persons.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user picker for Def3_Persons. Unlike the drop-downs, it is a UserItem, and it
        /// sets no AddNullRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.UserItem __BuildControlDef3_Persons() {
            Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.UserItem();
            this.Def3_Persons = @__ctrl;
            @__ctrl.ID = "Def3_Persons";
            @__ctrl.DataField = "Def3_Persons";
            // MultiSelect allows several users to be chosen, and Rows gives five visible rows.
            // Def4_Persons uses the same two values, so change both if the two sections should
            // still look the same.
            @__ctrl.MultiSelect = true;
            @__ctrl.Rows = 5;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the free-text e-mail list. The resource key tDef_Emails.Text is shared with
        /// tDef4_Emails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef3_Emails() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef3_Emails = @__ctrl;
            @__ctrl.ID = "tDef3_Emails";
            @__ctrl.Text = "Seznam emailů";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Emails.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-line text input bound to Def3_Emails. It sits beside the user picker in
        /// the same row of GroupItem15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDef3_Emails() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Def3_Emails = @__ctrl;
            @__ctrl.ID = "Def3_Emails";
            @__ctrl.DataField = "Def3_Emails";
            @__ctrl.Rows = 5;
            // Mandatory is set to false explicitly, so this item does not mark an empty e-mail
            // list as missing. Rows, set just above, gives the box five lines.
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the notification drop-down, read from the shared key tDef_NotificationId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef3_NotificationId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef3_NotificationId = @__ctrl;
            @__ctrl.ID = "tDef3_NotificationId";
            @__ctrl.Text = "Upozornění";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_NotificationId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to Def3_NotificationId. It is the only Def3 drop-down that names a
        /// display field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef3_NotificationId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def3_NotificationId = @__ctrl;
            @__ctrl.ID = "Def3_NotificationId";
            @__ctrl.DataField = "Def3_NotificationId";
            @__ctrl.AddNullRow = true;
            // DataTextField makes each entry show the Code field of the bound data. The other Def3
            // drop-downs leave DataTextField unset.
            @__ctrl.DataTextField = "Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles one group from four label/input pairs. The first row holds the e-mail column
        /// and the distribution group. The second row holds the users and the e-mail list. A blank
        /// spacer row follows, and the last row holds the notification drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem15() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem15 = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and Title are assigned. Properties set after it
            // therefore override any values the style-sheet skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem15";
            // This literal title is only a placeholder. The last statement of the method replaces
            // it with the giDef_email.Title resource.
            @__ctrl.Title = "Enailové upozornění";
            // Children are added through IParserAccessor in call order, and each LiteralControl
            // carries the table markup for the next item. The sequence of calls therefore fixes
            // the HTML: open row, label, open cell, input, close cell. Moving or dropping a call
            // leaves unbalanced tr or td tags.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            // The label is added straight into the row with no td in the surrounding literals.
            // Only the input that follows is wrapped, in a td with class data50.
            Com.SelveDex.Common.Controls.Items.TitleItem tDef3_EmailColumnClassDefId = this.__BuildControltDef3_EmailColumnClassDefId();
            __parser.AddParsedSubObject(tDef3_EmailColumnClassDefId);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DropDownItem DropDownItem1 = this.__BuildControlDef3_EmailColumnClassDefId();
            __parser.AddParsedSubObject(DropDownItem1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDef3_DistributionGroupId = this.__BuildControltDef3_DistributionGroupId();
            __parser.AddParsedSubObject(tDef3_DistributionGroupId);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DropDownItem DropDownItem2 = this.__BuildControlDef3_DistributionGroupId();
            __parser.AddParsedSubObject(DropDownItem2);
            // Closes the first row after its two label/input pairs and opens the second row for
            // users and e-mails.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDef3_Persons = this.__BuildControltDef3_Persons();
            __parser.AddParsedSubObject(tDef3_Persons);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.UserItem UserItem1 = this.__BuildControlDef3_Persons();
            __parser.AddParsedSubObject(UserItem1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDef3_Emails = this.__BuildControltDef3_Emails();
            __parser.AddParsedSubObject(tDef3_Emails);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.TextItem TextItem1 = this.__BuildControlDef3_Emails();
            __parser.AddParsedSubObject(TextItem1);
            // After the second row closes, this fragment inserts a row with a single colspan 4
            // cell holding a non-breaking space. It then opens the notification row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"4\">&nbsp;</td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDef3_NotificationId = this.__BuildControltDef3_NotificationId();
            __parser.AddParsedSubObject(tDef3_NotificationId);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DropDownItem DropDownItem3 = this.__BuildControlDef3_NotificationId();
            __parser.AddParsedSubObject(DropDownItem3);
            // The notification row has only one label/input pair. A colspan 2 blank cell fills the
            // rest before the row and the group content close.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\">&nbsp;</td>\r\n                    </tr>\r\n                "));
            // The group title is read from giDef_email.Title only after all children are added.
            // The resource key has no operation number.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giDef_email.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the workflow drop-down, read from tDef_WorkflowSeqId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef3_WorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef3_WorkflowSeqId = @__ctrl;
            @__ctrl.ID = "tDef3_WorkflowSeqId";
            @__ctrl.Text = "Spustit workflow";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_WorkflowSeqId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to Def3_WorkflowSeqId with AddNullRow set. It leaves DataTextField
        /// unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef3_WorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def3_WorkflowSeqId = @__ctrl;
            @__ctrl.ID = "Def3_WorkflowSeqId";
            @__ctrl.DataField = "Def3_WorkflowSeqId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a one-row group for the workflow choice and stores it in giDef3_wf. The structure
        /// is the same as the other groups: skin first, then children in order, then the title from
        /// resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiDef3_wf() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giDef3_wf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giDef3_wf";
            @__ctrl.Title = "Spustit workflow";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDef3_WorkflowSeqId = this.__BuildControltDef3_WorkflowSeqId();
            __parser.AddParsedSubObject(tDef3_WorkflowSeqId);
            // This row has a single pair, so the input cell uses class data100 instead of data50.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data100\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.DropDownItem DropDownItem1 = this.__BuildControlDef3_WorkflowSeqId();
            __parser.AddParsedSubObject(DropDownItem1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            // The title placeholder is replaced from giDef_wf.Title.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giDef_wf.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the script editor, read from tDef_Script.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef3_Script() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef3_Script = @__ctrl;
            @__ctrl.ID = "tDef3_Script";
            @__ctrl.Text = "Spustit skript";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Script.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a ScriptItem bound to Def3_Script and stores it in the field of the same name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ScriptItem __BuildControlDef3_Script() {
            Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.ScriptItem();
            this.Def3_Script = @__ctrl;
            @__ctrl.ID = "Def3_Script";
            @__ctrl.DataField = "Def3_Script";
            // RootValue is passed as a fixed string, and Height is set to 230. What the item does
            // with them lies in ScriptItem itself, not in this builder.
            @__ctrl.RootValue = "root-ato-script";
            @__ctrl.Height = 230;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the script group. The label fills one row, and the script editor takes a second
        /// row of its own beneath it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem17() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem17";
            @__ctrl.Title = "Skript";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDef3_Script = this.__BuildControltDef3_Script();
            __parser.AddParsedSubObject(tDef3_Script);
            // Closes the label row and opens a new row with a plain td that has no width class.
            // This gives the editor its own line instead of a data50 cell beside the label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            Com.SelveDex.Common.Controls.Items.ScriptItem ScriptItem1 = this.__BuildControlDef3_Script();
            __parser.AddParsedSubObject(ScriptItem1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            // Title from giDef_script.Title.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giDef_script.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab for the third operation by adding four groups in a fixed order:
        /// GroupItem14, the e-mail group GroupItem15, the workflow group giDef3_wf and the script
        /// group GroupItem17. Literal whitespace separates them, and the order of calls is their
        /// order on the tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage4() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage4 = @__ctrl;
            // The skin is applied before Title and ID here as well, so the values set below take
            // precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Operace 3";
            @__ctrl.ID = "TabPage4";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // GroupItem14 is built and added first, like the other groups. Its builder's result is
            // used only as a child here.
            Com.SelveDex.Common.Controls.Items.GroupItem GroupItem14 = this.__BuildControlGroupItem14();
            __parser.AddParsedSubObject(GroupItem14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            Com.SelveDex.Common.Controls.Items.GroupItem GroupItem15 = this.__BuildControlGroupItem15();
            __parser.AddParsedSubObject(GroupItem15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Com.SelveDex.Common.Controls.Items.GroupItem giDef3_wf = this.__BuildControlgiDef3_wf();
            __parser.AddParsedSubObject(giDef3_wf);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Com.SelveDex.Common.Controls.Items.GroupItem GroupItem17 = this.__BuildControlGroupItem17();
            __parser.AddParsedSubObject(GroupItem17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The tab caption comes from the tab5.Title resource, whose name does not match the
            // TabPage4 ID. Look for that key when changing the tab caption.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("tab5.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fourth operation's enabled checkbox. It reads the general tEnabled.Text
        /// key, not a Def4-specific one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef4_Enabled() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef4_Enabled = @__ctrl;
            @__ctrl.ID = "tDef4_Enabled";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox bound to Def4_Enabled. ID and DataField are its only settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlDef4_Enabled() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Def4_Enabled = @__ctrl;
            @__ctrl.ID = "Def4_Enabled";
            @__ctrl.DataField = "Def4_Enabled";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the day offset. Besides its text, it sets Mandatory and a Help text, both of
        /// which the other labels here leave alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef4_offset() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef4_offset = @__ctrl;
            @__ctrl.ID = "tDef4_offset";
            @__ctrl.Text = "Posun ve dnech oproti datumu";
            @__ctrl.Mandatory = true;
            // Help is read from tDef_offset.Help before Text is replaced from tDef_offset.Text.
            // Both use CurrentCulture, like every other resource lookup in this file.
            @__ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tDef_offset.Help"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_offset.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the integer input for Def4_offset. It is mandatory and limited to a fixed range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlDef4_offset() {
            Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.Def4_offset = @__ctrl;
            @__ctrl.ID = "Def4_offset";
            @__ctrl.DataField = "Def4_offset";
            @__ctrl.Mandatory = true;
            // MinValue and MaxValue bound the offset to the range from -1000 to 1000. For example,
            // 365 or -30 fall inside that range, and 1500 falls outside it.
            @__ctrl.MinValue = -1000;
            @__ctrl.MaxValue = 1000;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single-row group for the fourth operation. It holds the enabled checkbox and
        /// the offset input, each in a data50 cell beside its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem18() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem18";
            @__ctrl.Title = "Operace 4";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDef4_Enabled = this.__BuildControltDef4_Enabled();
            __parser.AddParsedSubObject(tDef4_Enabled);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem CheckboxItem1 = this.__BuildControlDef4_Enabled();
            __parser.AddParsedSubObject(CheckboxItem1);
            // Closes the checkbox cell and adds the offset label directly into the same row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDef4_offset = this.__BuildControltDef4_offset();
            __parser.AddParsedSubObject(tDef4_offset);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.IntegerItem IntegerItem1 = this.__BuildControlDef4_offset();
            __parser.AddParsedSubObject(IntegerItem1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            // The group title is read from gi4.Title after its children are in place.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("gi4.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fourth operation's e-mail column. It reads the same
        /// tDef_EmailColumnClassDefId.Text key as its Def3 counterpart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef4_EmailColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef4_EmailColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tDef4_EmailColumnClassDefId";
            @__ctrl.Text = "Sloupec s emailem nebo uživatelem";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_EmailColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to Def4_EmailColumnClassDefId. Apart from the Def4 names, it matches the
        /// Def3 version setting for setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef4_EmailColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def4_EmailColumnClassDefId = @__ctrl;
            @__ctrl.ID = "Def4_EmailColumnClassDefId";
            @__ctrl.DataField = "Def4_EmailColumnClassDefId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fourth operation's distribution group. It shares
        /// tDef_DistributionGroupId.Text with tDef3_DistributionGroupId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef4_DistributionGroupId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef4_DistributionGroupId = @__ctrl;
            @__ctrl.ID = "tDef4_DistributionGroupId";
            @__ctrl.Text = "Distribuční skupina";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_DistributionGroupId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to Def4_DistributionGroupId with AddNullRow set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef4_DistributionGroupId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def4_DistributionGroupId = @__ctrl;
            @__ctrl.ID = "Def4_DistributionGroupId";
            @__ctrl.DataField = "Def4_DistributionGroupId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fourth operation's user picker, read from the shared tDef_Persons.Text
        /// key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef4_Persons() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef4_Persons = @__ctrl;
            @__ctrl.ID = "tDef4_Persons";
            @__ctrl.Text = "Uživatelé";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Persons.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// User picker bound to Def4_Persons. MultiSelect and five rows match Def3_Persons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.UserItem __BuildControlDef4_Persons() {
            Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.UserItem();
            this.Def4_Persons = @__ctrl;
            @__ctrl.ID = "Def4_Persons";
            @__ctrl.DataField = "Def4_Persons";
            @__ctrl.MultiSelect = true;
            @__ctrl.Rows = 5;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fourth operation's e-mail list, read from the shared tDef_Emails.Text key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef4_Emails() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef4_Emails = @__ctrl;
            @__ctrl.ID = "tDef4_Emails";
            @__ctrl.Text = "Seznam emailů";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Emails.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Five-row text input bound to Def4_Emails. Mandatory is set to false, as on Def3_Emails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDef4_Emails() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Def4_Emails = @__ctrl;
            @__ctrl.ID = "Def4_Emails";
            @__ctrl.DataField = "Def4_Emails";
            @__ctrl.Rows = 5;
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fourth operation's notification drop-down, read from the shared
        /// tDef_NotificationId.Text key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef4_NotificationId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDef4_NotificationId = @__ctrl;
            @__ctrl.ID = "tDef4_NotificationId";
            @__ctrl.Text = "Upozornění";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_NotificationId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification drop-down bound to Def4_NotificationId. It is stored in its field and
        /// returned the same way as every other builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef4_NotificationId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Def4_NotificationId = @__ctrl;
            @__ctrl.ID = "Def4_NotificationId";
            @__ctrl.DataField = "Def4_NotificationId";
            @__ctrl.AddNullRow = true;
            // As with Def3_NotificationId, entries show the Code field of the bound data. It is
            // the only Def4 drop-down that sets DataTextField.
            @__ctrl.DataTextField = "Code";
            return @__ctrl;
        }
    }
}
