/*
 * Builds, in code, the control tree for two operation sections of an automatic time operation
 * detail page: the e-mail notification, workflow and script groups of operation 0 and the
 * settings, e-mail, workflow and script groups of operation 1. Each small builder creates one
 * control, stores it in the matching page field, sets its ID, its data binding and its options,
 * and returns it. Group and tab builders call the smaller builders in a fixed order and add the
 * results as children between HTML table fragments, so the call order decides the rendered layout.
 * Visible texts are first set to fixed literals and then replaced by page-local resource values.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class automatictimeoperationdetail_aspx : Com.SelveDex.AutomaticTimeOperationDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the e-mail notification group of operation 0. It lays out four cell slots per
        /// table row, with a title item followed by a data50 cell, and calls the paired title and
        /// field builders in the order the cells appear. Its text resource key is shared with the
        /// operation 1 group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem3() {
            // Only this local is returned; the page field set below points at the same instance,
            // so later code can reach the group through either one.
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            
            #line 23 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The control is created before any page field or property is touched, so each later
            // step works on this one fresh instance.
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line default
            #line hidden
            
            #line 23 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Publishing the instance into the page field here means that calling this builder a
            // second time replaces the field with the new group and drops the link to the earlier
            // one.
            this.GroupItem3 = __ctrl;
            
            #line default
            #line hidden
            
            #line 23 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The style sheet skin is applied before ID and Title are set. Under ASP.NET style
            // sheet themes, values set later on the control win over skin values, so moving this
            // call below the property assignments would let the skin overwrite them.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 23 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The ID must stay unique among its sibling controls in the same naming container;
            // operation 1 uses GroupItem9 for the matching group, so the two do not collide.
            __ctrl.ID = "GroupItem3";
            
            #line default
            #line hidden
            
            #line 23 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // This literal title only lasts until the resource lookup at the end of the method
            // replaces it, so editing it alone does not change the displayed title.
            __ctrl.Title = "Enailov\u00e9 upozorn\u011bn\u00ed";

            // Children are added through IParserAccessor, the same entry point the page parser
            // uses, so each child lands in the group's collection in exactly the order of these
            // calls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 23 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Opens the first table row; the title item added next sits directly after the opening
            // row tag, in the first of four cell slots.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 25 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The label is built and added before its data field, so the title slot comes first in
            // the row and the drop-down follows in its data50 cell.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltDef0_EmailColumnClassDefId();
            
            #line default
            #line hidden

            
            #line 25 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Each builder result is added right after it is built, which keeps the child order
            // the same as the build order.
            __parser.AddParsedSubObject(__ctrl1);

            
            #line 25 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Wraps the drop-down in a data50 cell; together with the title slot before it this
            // fills two of the four slots in the row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 27 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Builds the column drop-down of operation 0; its field and options are set in a
            // builder whose code appears elsewhere.
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlDef0_EmailColumnClassDefId();
            
            #line default
            #line hidden

            
            #line 27 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            
            #line 27 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        "));

            
            #line default
            #line hidden
            
            #line 29 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Second pair in the same row: title slot three, and the distribution group drop-down
            // in slot four.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltDef0_DistributionGroupId();
            
            #line default
            #line hidden

            
            #line 29 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl3);

            
            #line 29 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 31 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl4 = this.__BuildControlDef0_DistributionGroupId();
            
            #line default
            #line hidden

            
            #line 31 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl4);

            
            #line 31 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Closes the first row and opens the second; the literal both ends one row and starts
            // the next, so splitting it would need both halves kept in order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 34 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The users label and user picker take the first two slots of the second row.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl5 = this.__BuildControltDef0_Persons();
            
            #line default
            #line hidden

            
            #line 34 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl5);

            
            #line 34 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 36 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The user picker of operation 0 is built in a builder whose code appears elsewhere;
            // operation 1's counterpart sets MultiSelect and five rows.
            Com.SelveDex.Common.Controls.Items.UserItem __ctrl6 = this.__BuildControlDef0_Persons();
            
            #line default
            #line hidden

            
            #line 36 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl6);

            
            #line 36 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        "));

            
            #line default
            #line hidden
            
            #line 38 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl7 = this.__BuildControltDef0_Emails();
            
            #line default
            #line hidden

            
            #line 38 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl7);

            
            #line 38 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 40 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The e-mail list text field fills the fourth slot of the second row.
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl8 = this.__BuildControlDef0_Emails();
            
            #line default
            #line hidden

            
            #line 40 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl8);

            
            #line 40 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Ends the second row and inserts a spacer row whose single cell spans 4 columns,
            // matching the four slots of the rows above, then opens the notification row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""4"">&nbsp;</td>
                    </tr>
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 45 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The notification label and drop-down only use two of the four slots in the last row.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl9 = this.__BuildControltDef0_NotificationId();
            
            #line default
            #line hidden

            
            #line 45 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl9);

            
            #line 45 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 47 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Built after its label so that it follows it inside the data50 cell of the
            // notification row.
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl10 = this.__BuildControlDef0_NotificationId();
            
            #line default
            #line hidden

            
            #line 47 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl10);

            
            #line 47 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The colspan of 2 fills the remaining two slots: label plus data cell take two, and 2
            // more make the 4 used by every other row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td colspan=""2"">&nbsp;</td>
                    </tr>
                "));

            
            #line default
            #line hidden
            
            #line 50 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Replaces the literal title with the value of the page-local resource
            // giDef_email.Title, converted with the current culture; the same key is used by the
            // operation 1 e-mail group, so one resource change affects both.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giDef_email.Title"), System.Globalization.CultureInfo.CurrentCulture);
            // Returns the fully filled group so the tab builder can add it as a child.
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the operation 0 workflow drop-down; it follows the same create,
        /// publish, ID, text and resource steps as the other title builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_WorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 52 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Every TitleItem in this page is constructed with the same string argument, so any
            // change to it should be made to all of them.
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 52 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Stores the label in its page field before any property is set, so the field is valid
            // even if a later assignment throws.
            this.tDef0_WorkflowSeqId = __ctrl;
            
            #line default
            #line hidden
            
            #line 52 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef0_WorkflowSeqId";
            
            #line default
            #line hidden
            
            #line 52 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Default label text that the resource lookup below always replaces.
            __ctrl.Text = "Spustit workflow";
            
            #line default
            #line hidden

            
            #line 52 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The key tDef_WorkflowSeqId.Text has no operation index and is shared with the
            // operation 1 workflow label.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_WorkflowSeqId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the workflow drop-down for operation 0, binding it by DataField and turning on
        /// AddNullRow as every drop-down builder in this page does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef0_WorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            
            #line 54 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // A fresh drop-down for each call; no items are added here, so its list is filled
            // elsewhere.
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 54 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def0_WorkflowSeqId = __ctrl;
            
            #line default
            #line hidden
            
            #line 54 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def0_WorkflowSeqId";
            
            #line default
            #line hidden
            
            #line 54 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // DataField repeats the ID exactly, as every data control in this page does, so the
            // field name and the control ID stay in step when renamed.
            __ctrl.DataField = "Def0_WorkflowSeqId";
            
            #line default
            #line hidden
            
            #line 54 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // AddNullRow is set to true here, as it is on every drop-down built in this page.
            __ctrl.AddNullRow = true;
            return __ctrl;
        }

        /// <summary>
        /// Builds the workflow group of operation 0: one row holding the workflow label and a
        /// data100 cell with the workflow drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiDef0_wf() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            
            #line 56 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line default
            #line hidden
            
            #line 56 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.giDef0_wf = __ctrl;
            
            #line default
            #line hidden
            
            #line 56 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Skin first, then ID and Title, for the same reason as in the e-mail group: later
            // property values win over the skin.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 56 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "giDef0_wf";
            
            #line default
            #line hidden
            
            #line 56 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Temporary title, replaced by the giDef_wf.Title resource before the method returns.
            __ctrl.Title = "Spustit workflow";

            // The group's child list is filled only through this accessor, in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 56 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Opens the only row of the workflow group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 58 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The label is added first so it takes the first slot of the row.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl11 = this.__BuildControltDef0_WorkflowSeqId();
            
            #line default
            #line hidden

            
            #line 58 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl11);

            
            #line 58 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Uses a data100 cell instead of data50, since this row holds only one label and one
            // field rather than two pairs.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data100"">
                            "));

            
            #line default
            #line hidden
            
            #line 60 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The drop-down built here is the same instance stored in Def0_WorkflowSeqId, so code
            // that reads that field sees the one added to this group.
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl12 = this.__BuildControlDef0_WorkflowSeqId();
            
            #line default
            #line hidden

            
            #line 60 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl12);

            
            #line 60 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Closes the cell and row; nothing else is added to this group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                "));

            
            #line default
            #line hidden
            
            #line 62 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Shared resource key giDef_wf.Title, also used by the operation 1 workflow group.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giDef_wf.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the operation 0 script editor with the same create, publish, ID,
        /// text and resource steps as the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef0_Script() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 64 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 64 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef0_Script = __ctrl;
            
            #line default
            #line hidden
            
            #line 64 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef0_Script";
            
            #line default
            #line hidden
            
            #line 64 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Default label text replaced two steps later by the resource value.
            __ctrl.Text = "Spustit skript";
            
            #line default
            #line hidden

            
            #line 64 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // tDef_Script.Text is shared with the operation 1 script label.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Script.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the script editor of operation 0 with its data field, root value and height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.ScriptItem __BuildControlDef0_Script() {
            Com.SelveDex.Common.Controls.Items.ScriptItem __ctrl;
            
            #line 66 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // A new ScriptItem per call; the builder sets no content, only binding and display
            // options.
            __ctrl = new Com.SelveDex.Common.Controls.Items.ScriptItem();
            
            #line default
            #line hidden
            
            #line 66 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def0_Script = __ctrl;
            
            #line default
            #line hidden
            
            #line 66 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def0_Script";
            
            #line default
            #line hidden
            
            #line 66 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Binds the editor to Def0_Script, matching its ID like every other data control here.
            __ctrl.DataField = "Def0_Script";
            
            #line default
            #line hidden
            
            #line 66 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Both script editors in this page set the same RootValue string; the string is passed
            // as given and its meaning lies in ScriptItem.
            __ctrl.RootValue = "root-ato-script";
            
            #line default
            #line hidden
            
            #line 66 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Fixed height of 230 for the editor, identical to the operation 1 script editor.
            __ctrl.Height = 230;
            return __ctrl;
        }

        /// <summary>
        /// Builds the script group of operation 0, which puts the label and the editor on two
        /// separate rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem5() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line default
            #line hidden
            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.GroupItem5 = __ctrl;
            
            #line default
            #line hidden
            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Style sheet skin applied before the ID and Title, so those later assignments take
            // precedence.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "GroupItem5";
            
            #line default
            #line hidden
            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Literal title, replaced at the end by giDef_script.Title.
            __ctrl.Title = "Skript";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 70 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The label takes the first row on its own; no data cell follows it in that row.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl13 = this.__BuildControltDef0_Script();
            
            #line default
            #line hidden

            
            #line 70 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl13);

            
            #line 70 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Ends the label row and opens a second row with a data100 cell, giving the script
            // editor the full width instead of sharing a row with its label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </tr>
                    <tr>
                        <td class=""data100"">
                            "));

            
            #line default
            #line hidden
            
            #line 73 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The editor is placed inside the data100 cell opened just above.
            Com.SelveDex.Common.Controls.Items.ScriptItem __ctrl14 = this.__BuildControlDef0_Script();
            
            #line default
            #line hidden

            
            #line 73 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl14);

            
            #line 73 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Closes the editor cell and row, ending the group's contents.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                "));

            
            #line default
            #line hidden
            
            #line 76 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Unlike the other groups, this key giDef_script.Title appears only once in this page.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giDef_script.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the tab page for operation 0 and fills it with four groups in a fixed order: the
        /// gi0 group, the e-mail group, the workflow group and the script group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage1() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            
            #line 16 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The tab is created first; the groups below are built only when this method runs, so
            // they exist only after the tab has been built.
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            
            #line default
            #line hidden
            
            #line 16 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Publishes the tab into the TabPage1 field before it has children, so the field can
            // be read while the groups are still being built.
            this.TabPage1 = __ctrl;
            
            #line default
            #line hidden
            
            #line 16 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Skin applied before Title and ID, so those assignments take precedence over the
            // skin.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 16 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Temporary title replaced by the tab2.Title resource at the end of the method.
            __ctrl.Title = "Operace 0";
            
            #line default
            #line hidden
            
            #line 16 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "TabPage1";

            // All four groups are attached through this accessor, so their order on the tab is the
            // order of the calls below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 16 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Whitespace literals between the groups keep the spacing of the markup; they render
            // as text between the groups.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            
            #line default
            #line hidden
            
            #line 18 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The gi0 group comes first on the tab; its builder's code appears elsewhere.
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl15 = this.__BuildControlgi0();
            
            #line default
            #line hidden

            
            #line 18 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl15);

            
            #line 18 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));

            
            #line default
            #line hidden
            
            #line 21 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The e-mail notification group of operation 0 follows the gi0 group.
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl16 = this.__BuildControlGroupItem3();
            
            #line default
            #line hidden

            
            #line 21 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl16);

            
            #line 21 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            
            #line default
            #line hidden
            
            #line 52 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The workflow group follows the e-mail group.
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl17 = this.__BuildControlgiDef0_wf();
            
            #line default
            #line hidden

            
            #line 52 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl17);

            
            #line 52 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            
            #line default
            #line hidden
            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The script group is the last group on the tab.
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl18 = this.__BuildControlGroupItem5();
            
            #line default
            #line hidden

            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl18);

            
            #line 68 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Trailing whitespace after the last group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            
            #line default
            #line hidden
            
            #line 16 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Tab title taken from the tab2.Title resource, replacing the literal set earlier.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("tab2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the enabled checkbox of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_Enabled() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 80 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 80 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_Enabled = __ctrl;
            
            #line default
            #line hidden
            
            #line 80 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_Enabled";
            
            #line default
            #line hidden
            
            #line 80 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Default text replaced by the tEnabled.Text resource below.
            __ctrl.Text = "Povoleno";
            
            #line default
            #line hidden

            
            #line 80 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The resource key has no Def prefix or index, unlike the other label keys in this
            // page.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the enabled checkbox of operation 1; only its ID and DataField are set, with no
        /// other options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlDef1_Enabled() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            
            #line 82 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            
            #line default
            #line hidden
            
            #line 82 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_Enabled = __ctrl;
            
            #line default
            #line hidden
            
            #line 82 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_Enabled";
            
            #line default
            #line hidden
            
            #line 82 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Binding by DataField only; the checkbox gets no mandatory or default-value setting
            // here.
            __ctrl.DataField = "Def1_Enabled";
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the day offset of operation 1; it is the only label here that also
        /// gets a Help text and a Mandatory flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_offset() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 84 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 84 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_offset = __ctrl;
            
            #line default
            #line hidden
            
            #line 84 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_offset";
            
            #line default
            #line hidden
            
            #line 84 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Default text replaced by the tDef_offset.Text resource at the end.
            __ctrl.Text = "Posun ve dnech oproti datumu";
            
            #line default
            #line hidden
            
            #line 84 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Marks the label as mandatory, matching the Mandatory flag on the integer field it
            // labels.
            __ctrl.Mandatory = true;
            
            #line default
            #line hidden

            
            #line 84 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Help is read from the resource before Text is replaced; both lookups use the current
            // culture.
            __ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tDef_offset.Help"), System.Globalization.CultureInfo.CurrentCulture);

            
            #line 84 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Replaces the literal text with tDef_offset.Text.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_offset.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the required integer field for the day offset of operation 1, bounded from -1000
        /// to 1000.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlDef1_offset() {
            Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl;
            
            #line 88 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.IntegerItem();
            
            #line default
            #line hidden
            
            #line 88 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_offset = __ctrl;
            
            #line default
            #line hidden
            
            #line 88 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_offset";
            
            #line default
            #line hidden
            
            #line 88 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.DataField = "Def1_offset";
            
            #line default
            #line hidden
            
            #line 88 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Mandatory here and on its label, so the field and its title agree.
            __ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 88 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Lower bound of -1000; for example an offset of -30 lies within the bounds and -1500
            // lies below them.
            __ctrl.MinValue = -1000;
            
            #line default
            #line hidden
            
            #line 88 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Upper bound of 1000, the mirror of the lower bound, so the allowed span runs from
            // -1000 up to 1000.
            __ctrl.MaxValue = 1000;
            return __ctrl;
        }

        /// <summary>
        /// Builds the settings group of operation 1: a single row with the enabled checkbox pair
        /// and the offset pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem6() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            
            #line 90 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line default
            #line hidden
            
            #line 90 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.GroupItem6 = __ctrl;
            
            #line default
            #line hidden
            
            #line 90 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 90 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "GroupItem6";
            
            #line default
            #line hidden
            
            #line 90 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Literal title replaced by the gi1.Title resource at the end.
            __ctrl.Title = "Operace 1";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 90 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Opens the only row of this group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 92 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // First two slots: the enabled label and its data50 cell with the checkbox.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl19 = this.__BuildControltDef1_Enabled();
            
            #line default
            #line hidden

            
            #line 92 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl19);

            
            #line 92 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 94 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The checkbox goes into the first data50 cell.
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl20 = this.__BuildControlDef1_Enabled();
            
            #line default
            #line hidden

            
            #line 94 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl20);

            
            #line 94 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        "));

            
            #line default
            #line hidden
            
            #line 96 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Slots three and four: the offset label and its data50 cell.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl21 = this.__BuildControltDef1_offset();
            
            #line default
            #line hidden

            
            #line 96 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl21);

            
            #line 96 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 98 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The integer field is placed in the second data50 cell, completing the four slots of
            // the row.
            Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl22 = this.__BuildControlDef1_offset();
            
            #line default
            #line hidden

            
            #line 98 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl22);

            
            #line 98 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Closes the row; this group has no spacer row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                "));

            
            #line default
            #line hidden
            
            #line 100 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Group title from gi1.Title.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("gi1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the e-mail column drop-down of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_EmailColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 102 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 102 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_EmailColumnClassDefId = __ctrl;
            
            #line default
            #line hidden
            
            #line 102 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_EmailColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 102 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Default text replaced by the shared tDef_EmailColumnClassDefId.Text resource.
            __ctrl.Text = "Sloupec s emailem nebo u\u017eivatelem";
            
            #line default
            #line hidden

            
            #line 102 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The same key serves both operations' e-mail column labels.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_EmailColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the e-mail column drop-down of operation 1 with binding and AddNullRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef1_EmailColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            
            #line 104 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 104 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_EmailColumnClassDefId = __ctrl;
            
            #line default
            #line hidden
            
            #line 104 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_EmailColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 104 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.DataField = "Def1_EmailColumnClassDefId";
            
            #line default
            #line hidden
            
            #line 104 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // AddNullRow set to true, as on every drop-down built in this page.
            __ctrl.AddNullRow = true;
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the distribution group drop-down of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_DistributionGroupId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 106 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 106 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_DistributionGroupId = __ctrl;
            
            #line default
            #line hidden
            
            #line 106 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_DistributionGroupId";
            
            #line default
            #line hidden
            
            #line 106 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.Text = "Distribu\u010dn\u00ed skupina";
            
            #line default
            #line hidden

            
            #line 106 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The tDef_DistributionGroupId.Text key is shared with the operation 0 label.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_DistributionGroupId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the distribution group drop-down of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef1_DistributionGroupId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            
            #line 108 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 108 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_DistributionGroupId = __ctrl;
            
            #line default
            #line hidden
            
            #line 108 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_DistributionGroupId";
            
            #line default
            #line hidden
            
            #line 108 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.DataField = "Def1_DistributionGroupId";
            
            #line default
            #line hidden
            
            #line 108 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // AddNullRow set to true, the same as the other drop-downs here.
            __ctrl.AddNullRow = true;
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the user picker of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_Persons() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 110 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 110 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_Persons = __ctrl;
            
            #line default
            #line hidden
            
            #line 110 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_Persons";
            
            #line default
            #line hidden
            
            #line 110 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.Text = "U6ivatel\u00e9";
            
            #line default
            #line hidden

            
            #line 110 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The resource value always replaces the literal set above.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Persons.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the user picker of operation 1 with multiple selection and a height of five rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.UserItem __BuildControlDef1_Persons() {
            Com.SelveDex.Common.Controls.Items.UserItem __ctrl;
            
            #line 112 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.UserItem();
            
            #line default
            #line hidden
            
            #line 112 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_Persons = __ctrl;
            
            #line default
            #line hidden
            
            #line 112 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_Persons";
            
            #line default
            #line hidden
            
            #line 112 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.DataField = "Def1_Persons";
            
            #line default
            #line hidden
            
            #line 112 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // MultiSelect lets the picker hold more than one user in a single field.
            __ctrl.MultiSelect = true;
            
            #line default
            #line hidden
            
            #line 112 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Five visible rows, the same count as the e-mail list text field of this operation.
            __ctrl.Rows = 5;
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the e-mail list of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_Emails() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 114 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 114 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_Emails = __ctrl;
            
            #line default
            #line hidden
            
            #line 114 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_Emails";
            
            #line default
            #line hidden
            
            #line 114 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.Text = "Seznam email\u016f";
            
            #line default
            #line hidden

            
            #line 114 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Shared key tDef_Emails.Text, also used by operation 0.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Emails.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the e-mail list text field of operation 1, five rows high and explicitly not
        /// mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDef1_Emails() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            
            #line 116 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line default
            #line hidden
            
            #line 116 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_Emails = __ctrl;
            
            #line default
            #line hidden
            
            #line 116 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_Emails";
            
            #line default
            #line hidden
            
            #line 116 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.DataField = "Def1_Emails";
            
            #line default
            #line hidden
            
            #line 116 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Rows of 5 matches the user picker beside it in the same table row.
            __ctrl.Rows = 5;
            
            #line default
            #line hidden
            
            #line 116 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Mandatory is set to false explicitly, unlike the offset field, which is required.
            __ctrl.Mandatory = false;
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the notification drop-down of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_NotificationId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 118 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 118 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_NotificationId = __ctrl;
            
            #line default
            #line hidden
            
            #line 118 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_NotificationId";
            
            #line default
            #line hidden
            
            #line 118 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.Text = "Upozorn\u011bn\u00ed";
            
            #line default
            #line hidden

            
            #line 118 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Shared key tDef_NotificationId.Text.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_NotificationId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the notification drop-down of operation 1, the only drop-down here that also
        /// names its DataTextField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef1_NotificationId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            
            #line 120 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 120 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_NotificationId = __ctrl;
            
            #line default
            #line hidden
            
            #line 120 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_NotificationId";
            
            #line default
            #line hidden
            
            #line 120 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.DataField = "Def1_NotificationId";
            
            #line default
            #line hidden
            
            #line 120 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            
            #line 120 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The visible text of each entry is taken from the Code field of the bound data, while
            // the other drop-downs here leave DataTextField unset.
            __ctrl.DataTextField = "Code";
            return __ctrl;
        }

        /// <summary>
        /// Builds the e-mail notification group of operation 1 with the same row layout as the
        /// operation 0 group: two full rows of four slots, a spacer row and a half-filled
        /// notification row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem9() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            
            #line 124 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line default
            #line hidden
            
            #line 124 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.GroupItem9 = __ctrl;
            
            #line default
            #line hidden
            
            #line 124 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Skin applied before ID and Title, so those later values take precedence.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 124 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "GroupItem9";
            
            #line default
            #line hidden
            
            #line 124 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Same literal title as the operation 0 e-mail group, replaced by the same resource
            // key at the end.
            __ctrl.Title = "Enailov\u00e9 upozorn\u011bn\u00ed";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 124 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Opens the first row; the first title item takes slot one.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 126 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Slot one holds the e-mail column label.
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl23 = this.__BuildControltDef1_EmailColumnClassDefId();
            
            #line default
            #line hidden

            
            #line 126 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl23);

            
            #line 126 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 128 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // The drop-down goes into the data50 cell of slot two.
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl24 = this.__BuildControlDef1_EmailColumnClassDefId();
            
            #line default
            #line hidden

            
            #line 128 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl24);

            
            #line 128 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        "));

            
            #line default
            #line hidden
            
            #line 130 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl25 = this.__BuildControltDef1_DistributionGroupId();
            
            #line default
            #line hidden

            
            #line 130 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl25);

            
            #line 130 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 132 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl26 = this.__BuildControlDef1_DistributionGroupId();
            
            #line default
            #line hidden

            
            #line 132 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl26);

            
            #line 132 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Ends the first row and opens the second, where the users and e-mails pairs go.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 135 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl27 = this.__BuildControltDef1_Persons();
            
            #line default
            #line hidden

            
            #line 135 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl27);

            
            #line 135 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 137 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.UserItem __ctrl28 = this.__BuildControlDef1_Persons();
            
            #line default
            #line hidden

            
            #line 137 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl28);

            
            #line 137 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        "));

            
            #line default
            #line hidden
            
            #line 139 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl29 = this.__BuildControltDef1_Emails();
            
            #line default
            #line hidden

            
            #line 139 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl29);

            
            #line 139 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 141 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl30 = this.__BuildControlDef1_Emails();
            
            #line default
            #line hidden

            
            #line 141 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl30);

            
            #line 141 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Spacer row spanning 4 columns, then the notification row opens.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""4"">&nbsp;</td>
                    </tr>
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 146 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl31 = this.__BuildControltDef1_NotificationId();
            
            #line default
            #line hidden

            
            #line 146 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl31);

            
            #line 146 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data50"">
                            "));

            
            #line default
            #line hidden
            
            #line 148 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl32 = this.__BuildControlDef1_NotificationId();
            
            #line default
            #line hidden

            
            #line 148 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl32);

            
            #line 148 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // colspan of 2 fills the two slots left after the notification label and its cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td colspan=""2"">&nbsp;</td>
                    </tr>
                "));

            
            #line default
            #line hidden
            
            #line 151 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Shared giDef_email.Title key, so both operations' e-mail groups show the same title.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giDef_email.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the workflow drop-down of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_WorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 153 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 153 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_WorkflowSeqId = __ctrl;
            
            #line default
            #line hidden
            
            #line 153 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_WorkflowSeqId";
            
            #line default
            #line hidden
            
            #line 153 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.Text = "Spustit workflow";
            
            #line default
            #line hidden

            
            #line 153 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Shared tDef_WorkflowSeqId.Text key with operation 0.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_WorkflowSeqId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the workflow drop-down of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDef1_WorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            
            #line 155 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 155 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_WorkflowSeqId = __ctrl;
            
            #line default
            #line hidden
            
            #line 155 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_WorkflowSeqId";
            
            #line default
            #line hidden
            
            #line 155 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.DataField = "Def1_WorkflowSeqId";
            
            #line default
            #line hidden
            
            #line 155 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // AddNullRow set to true, as on the operation 0 workflow drop-down.
            __ctrl.AddNullRow = true;
            return __ctrl;
        }

        /// <summary>
        /// Builds the workflow group of operation 1: one row with the label and a data100 cell
        /// holding the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiDef1_wf() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            
            #line 157 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line default
            #line hidden
            
            #line 157 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.giDef1_wf = __ctrl;
            
            #line default
            #line hidden
            
            #line 157 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 157 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "giDef1_wf";
            
            #line default
            #line hidden
            
            #line 157 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Literal replaced by the shared giDef_wf.Title resource at the end.
            __ctrl.Title = "Spustit workflow";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 157 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        "));

            
            #line default
            #line hidden
            
            #line 159 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl33 = this.__BuildControltDef1_WorkflowSeqId();
            
            #line default
            #line hidden

            
            #line 159 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl33);

            
            #line 159 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // data100 cell, since the row holds only one label and field pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <td class=""data100"">
                            "));

            
            #line default
            #line hidden
            
            #line 161 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl34 = this.__BuildControlDef1_WorkflowSeqId();
            
            #line default
            #line hidden

            
            #line 161 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __parser.AddParsedSubObject(__ctrl34);

            
            #line 161 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Closes the only row of the group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                "));

            
            #line default
            #line hidden
            
            #line 163 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Same resource key as the operation 0 workflow group title.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giDef_wf.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the label for the script editor of operation 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDef1_Script() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            
            #line 165 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 165 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.tDef1_Script = __ctrl;
            
            #line default
            #line hidden
            
            #line 165 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "tDef1_Script";
            
            #line default
            #line hidden
            
            #line 165 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.Text = "Spustit skript";
            
            #line default
            #line hidden

            
            #line 165 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Shared tDef_Script.Text key with operation 0.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDef_Script.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Builds the script editor of operation 1 with the same RootValue and height as operation
        /// 0's editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.ScriptItem __BuildControlDef1_Script() {
            Com.SelveDex.Common.Controls.Items.ScriptItem __ctrl;
            
            #line 167 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl = new Com.SelveDex.Common.Controls.Items.ScriptItem();
            
            #line default
            #line hidden
            
            #line 167 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            this.Def1_Script = __ctrl;
            
            #line default
            #line hidden
            
            #line 167 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.ID = "Def1_Script";
            
            #line default
            #line hidden
            
            #line 167 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            __ctrl.DataField = "Def1_Script";
            
            #line default
            #line hidden
            
            #line 167 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Same RootValue string as the operation 0 editor, so both editors start from the same
            // root.
            __ctrl.RootValue = "root-ato-script";
            
            #line default
            #line hidden
            
            #line 167 "..\..\Application\AutomaticTimeOperationDetail.aspx"
            // Height of 230, matching the operation 0 editor.
            __ctrl.Height = 230;
            // Returns the editor; the caller adds it to its group.
            return __ctrl;
        }
    }
}
