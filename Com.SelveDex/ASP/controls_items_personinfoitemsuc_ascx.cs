/*
 * Builds the fixed control tree of a person-details form, laid out as an HTML table inside one
 * group container. FrameworkInitialize calls __BuildControlTree, which calls the group builder,
 * and that builder calls every row builder in display order. Most rows pair a TitleItem caption
 * with an input item whose DataField names the record column it shows. Each builder stores its
 * control in a matching field so other code can reach it later. Caption texts start as literals
 * and are then replaced by local resource lookups. The password, confirm-password, lock and
 * last-login rows are built as row controls, so the whole row can be addressed by ID.
 */
namespace ASP {
    using System;
    using Com.SelveDex.Common.Controls.Items;
    
    
    /// <summary>
    /// User control class whose only job is to assemble the inherited PersonInfoItemsUC form from
    /// its builder methods. It declares no logic of its own beyond wiring the unlock button's Click
    /// to bUnLock_Click, which this class does not define.
    /// </summary>
    public class controls_items_personinfoitemsuc_ascx : Com.SelveDex.Controls.Items.PersonInfoItemsUC {
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile, and the lookup fails if there is no HTTP
        /// context.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. Like Profile, the cast throws if the
        /// application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the caption cell for the Account row. Every caption builder follows the same
        /// order: create, store in the field, set ID, set a literal Text and Mandatory, then
        /// overwrite Text from resources.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltAccount() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            // The field is assigned before any property is set, so the field points at this
            // instance even if a later property setter throws.
            this.tAccount = __ctrl;
            __ctrl.ID = "tAccount";
            __ctrl.Text = "Účet";
            __ctrl.Mandatory = true;
            // This replaces the literal set above. If the resource lookup returns null,
            // Convert.ToString yields an empty string, so the literal does not survive as a
            // fallback.
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tAccount.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Account input. DataField "Account" links it to that record column, and MaxLength caps
        /// the entry at 50 characters.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlAccount() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Account = __ctrl;
            __ctrl.ID = "Account";
            __ctrl.DataField = "Account";
            __ctrl.MaxLength = 50;
            // Mandatory is true both here and on the tAccount caption. Changing one without the
            // other leaves the caption and the input disagreeing.
            __ctrl.Mandatory = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the Code row, mandatory like its input.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = __ctrl;
            __ctrl.ID = "tCode";
            __ctrl.Text = "Kód";
            __ctrl.Mandatory = true;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Code input bound to column "Code", at most 50 characters and required.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = __ctrl;
            __ctrl.ID = "Code";
            __ctrl.DataField = "Code";
            __ctrl.MaxLength = 50;
            __ctrl.Mandatory = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the full-name row, marked mandatory.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFullName() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFullName = __ctrl;
            __ctrl.ID = "tFullName";
            __ctrl.Text = "Celé jméno";
            __ctrl.Mandatory = true;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tFullName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// The field and ID are fFullName while DataField is "FullName", so the field name does not
        /// match the column name. This is the only text input here with a MaxLength of 100; the
        /// others use 50.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlfFullName() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.fFullName = __ctrl;
            __ctrl.ID = "fFullName";
            __ctrl.DataField = "FullName";
            __ctrl.MaxLength = 100;
            __ctrl.Mandatory = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the first-name row. Mandatory is false, matching its input.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFirstName() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFirstName = __ctrl;
            __ctrl.ID = "tFirstName";
            __ctrl.Text = "Jméno";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tFirstName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Optional first-name input bound to column "FirstName", at most 50 characters.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlFirstName() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.FirstName = __ctrl;
            __ctrl.ID = "FirstName";
            __ctrl.DataField = "FirstName";
            __ctrl.MaxLength = 50;
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the last-name row, not mandatory.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltLastName() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLastName = __ctrl;
            __ctrl.ID = "tLastName";
            __ctrl.Text = "Přijmení";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tLastName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Optional last-name input bound to column "LastName", at most 50 characters.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlLastName() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.LastName = __ctrl;
            __ctrl.ID = "LastName";
            __ctrl.DataField = "LastName";
            __ctrl.MaxLength = 50;
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the email row, mandatory.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEmail() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEmail = __ctrl;
            __ctrl.ID = "tEmail";
            __ctrl.Text = "Email";
            __ctrl.Mandatory = true;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tEmail.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Required email input bound to column "Email". It is limited to 50 characters, unlike
        /// full name at 100.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlEmail() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Email = __ctrl;
            __ctrl.ID = "Email";
            __ctrl.DataField = "Email";
            __ctrl.MaxLength = 50;
            __ctrl.Mandatory = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell for the password row. It is placed straight into the row's cell collection,
        /// not between literal markup.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltPassword() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tPassword = __ctrl;
            __ctrl.ID = "tPassword";
            __ctrl.Text = "Heslo";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tPassword.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Password input bound to column "Password". It is optional, which differs from the
        /// required Account and Email fields.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlPassword() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Password = __ctrl;
            __ctrl.ID = "Password";
            __ctrl.DataField = "Password";
            __ctrl.MaxLength = 50;
            __ctrl.Mandatory = false;
            // Password mode masks the typed characters. ASP.NET text boxes in this mode do not
            // echo their value back on postback.
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the password row. It wraps the input in whitespace literals
        /// that only keep the rendered HTML indented.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Children are added through IParserAccessor in the order they should render.
            // Reordering these three calls changes the output order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl1 = this.__BuildControlPassword();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the password row's cells: caption first, then the input cell.
        /// HtmlTableCellCollection.Add takes only HtmlTableCell, so TitleItem must be a table cell
        /// type. That is also why captions elsewhere need no &lt;td&gt; wrapper.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltPassword();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the password row as an HtmlTableRow held in trPassword. Code can then act on the
        /// whole row, caption included, by one reference.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPassword = __ctrl;
            __ctrl.ID = "trPassword";
            // Cells are filled after the ID is set. The row's own cell collection is passed in,
            // rather than the cells being added through the parser.
            this.__BuildControl__control2(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the confirm-password row, optional like the password caption.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltConfirmPassword() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tConfirmPassword = __ctrl;
            __ctrl.ID = "tConfirmPassword";
            __ctrl.Text = "Potvrzení hesla";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tConfirmPassword.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Confirm-password input bound to column "ConfirmPassword". It uses the same length cap
        /// and masking as Password.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlConfirmPassword() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.ConfirmPassword = __ctrl;
            __ctrl.ID = "ConfirmPassword";
            __ctrl.DataField = "ConfirmPassword";
            __ctrl.MaxLength = 50;
            __ctrl.Mandatory = false;
            // Masked like Password, so neither password box shows its entered text.
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the confirm-password row, built like the password cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl1 = this.__BuildControlConfirmPassword();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the caption and the input cell to the confirm-password row, in that order.
        /// </summary>
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltConfirmPassword();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Confirm-password row held in trConfirmPassword, so it can be handled as a unit alongside
        /// trPassword.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrConfirmPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trConfirmPassword = __ctrl;
            __ctrl.ID = "trConfirmPassword";
            this.__BuildControl__control4(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the login-enabled row.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltLoginEnable() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLoginEnable = __ctrl;
            __ctrl.ID = "tLoginEnable";
            __ctrl.Text = "Přihlášení je povoleno";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tLoginEnable.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Optional checkbox bound to column "LoginEnable".
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlLoginEnable() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.LoginEnable = __ctrl;
            __ctrl.ID = "LoginEnable";
            __ctrl.DataField = "LoginEnable";
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the locked-account row.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltIsLockAccount() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tIsLockAccount = __ctrl;
            __ctrl.ID = "tIsLockAccount";
            __ctrl.Text = "Zamknutý účet";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tIsLockAccount.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Lock-state checkbox. Unlike the other checkboxes it has no DataField and no Mandatory
        /// value, and ReadOnly keeps the user from changing it here.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlIsLockAccount() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.IsLockAccount = __ctrl;
            __ctrl.ID = "IsLockAccount";
            __ctrl.ReadOnly = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Unlock button, hidden by default. Code elsewhere must set Visible to true before it
        /// renders, and until then its Click cannot fire.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbUnLock() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.bUnLock = __ctrl;
            // The skin is applied first, so the ID, Text and Visible values assigned after it take
            // precedence over skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "bUnLock";
            __ctrl.Text = "Odemknout účet";
            __ctrl.Visible = false;
            // As with the captions, the resource text replaces the literal; a null lookup leaves
            // the button text empty.
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("bUnLock.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // builder runs twice on the same button.
            __ctrl.Click -= new System.EventHandler(this.bUnLock_Click);
            __ctrl.Click += new System.EventHandler(this.bUnLock_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the lock row. It holds the read-only checkbox followed by the unlock
        /// button, separated by whitespace literals.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl1 = this.__BuildControlIsLockAccount();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbUnLock();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the lock caption and the checkbox-plus-button cell to the lock row.
        /// </summary>
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltIsLockAccount();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Lock row held in trIsLockAccount, so the lock state and the unlock button can be shown
        /// or hidden together.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIsLockAccount() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trIsLockAccount = __ctrl;
            __ctrl.ID = "trIsLockAccount";
            this.__BuildControl__control6(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the notification-language row.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltNotificationLanguageId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tNotificationLanguageId = __ctrl;
            __ctrl.ID = "tNotificationLanguageId";
            __ctrl.Text = "Jazyk pro upozornění";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tNotificationLanguageId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Optional dropdown bound to column "NotificationLanguageId". No items are added here, so
        /// the list stays empty until other code binds data to it.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlNotificationLanguageId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.NotificationLanguageId = __ctrl;
            __ctrl.ID = "NotificationLanguageId";
            __ctrl.DataField = "NotificationLanguageId";
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the application-language row.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltAppLanguageId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tAppLanguageId = __ctrl;
            __ctrl.ID = "tAppLanguageId";
            __ctrl.Text = "Jazyk pro aplikaci";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tAppLanguageId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Optional dropdown bound to column "AppLanguageId". Like the notification dropdown, its
        /// items come from elsewhere.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlAppLanguageId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.AppLanguageId = __ctrl;
            __ctrl.ID = "AppLanguageId";
            __ctrl.DataField = "AppLanguageId";
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the send-email row.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnableSendEmail() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableSendEmail = __ctrl;
            __ctrl.ID = "tEnableSendEmail";
            __ctrl.Text = "Zasílat emaily";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tEnableSendEmail.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Optional checkbox bound to column "EnableSendEmail".
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnableSendEmail() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableSendEmail = __ctrl;
            __ctrl.ID = "EnableSendEmail";
            __ctrl.DataField = "EnableSendEmail";
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the send-SMS row.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnableSendSms() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableSendSms = __ctrl;
            __ctrl.ID = "tEnableSendSms";
            __ctrl.Text = "Zasílat SMS";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tEnableSendSms.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Optional checkbox bound to column "EnableSendSms".
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnableSendSms() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableSendSms = __ctrl;
            __ctrl.ID = "EnableSendSms";
            __ctrl.DataField = "EnableSendSms";
            __ctrl.Mandatory = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the default-page row. Mandatory is set before Text here, which has no effect
        /// because the two properties are independent.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDefaultPage() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDefaultPage = __ctrl;
            __ctrl.ID = "tDefaultPage";
            __ctrl.Mandatory = false;
            __ctrl.Text = "Zobrazit stránku po přihlášení";
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tDefaultPage.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Default-page dropdown. It sets DataTextField "ModelPageDisplayText" for item captions
        /// but no DataField, so it is not tied to a record column the way the other inputs are.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDefaultPage() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DefaultPage = __ctrl;
            __ctrl.ID = "DefaultPage";
            __ctrl.Mandatory = false;
            __ctrl.DataTextField = "ModelPageDisplayText";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the last-login row.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltLastLogin() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLastLogin = __ctrl;
            __ctrl.ID = "tLastLogin";
            __ctrl.Text = "Datum posledního přihlášení";
            __ctrl.Mandatory = false;
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tLastLogin.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Last-login display label. It sets only an ID, with no DataField or Mandatory, so its
        /// text must be assigned by other code.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.LabelItem __BuildControlLastLogin() {
            Com.SelveDex.Common.Controls.Items.LabelItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.LabelItem();
            this.LastLogin = __ctrl;
            __ctrl.ID = "LastLogin";
            return __ctrl;
        }
        
        /// <summary>
        /// Last-login row built as a TrItem held in trlast, skinned from the page. Because the
        /// caption is a cell but the label is not, the literals add the &lt;td&gt; around the
        /// label.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrlast() {
            Com.SelveDex.Common.Controls.Items.TrItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trlast = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trlast";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltLastLogin();
            __parser.AddParsedSubObject(__ctrl1);
            // This literal opens the cell for the label, and the literal two steps later closes
            // it. Both must stay paired with the label between them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.LabelItem __ctrl2 = this.__BuildControlLastLogin();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the group that holds every row of the form, in display order. Each row is a
        /// caption cell followed by a &lt;td&gt; holding the input. Rows are either raw &lt;tr&gt;
        /// literals or, for password, confirm-password, lock and last login, row controls.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgroupItem() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.groupItem = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // This literal title is overwritten from resources only at the end of this method,
            // after all children are built.
            __ctrl.Title = "Základní vlastnosti";
            __ctrl.ID = "groupItem";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literal text carries the table markup between controls. Every <tr> and <td> opened
            // in one literal is closed in a later one, so inserting a row means adding controls
            // and balanced literals together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltAccount();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl2 = this.__BuildControlAccount();
            __parser.AddParsedSubObject(__ctrl2);
            // The literal between inputs closes the previous row and opens the next, with <tr>
            // before each caption cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltCode();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl4 = this.__BuildControlCode();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl5 = this.__BuildControltFullName();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl6 = this.__BuildControlfFullName();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl7 = this.__BuildControltFirstName();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl8 = this.__BuildControlFirstName();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl9 = this.__BuildControltLastName();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl10 = this.__BuildControlLastName();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl11 = this.__BuildControltEmail();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl12 = this.__BuildControlEmail();
            __parser.AddParsedSubObject(__ctrl12);
            // The literal ends with no opening <tr> because the next row is an HtmlTableRow
            // control that renders its own tag.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl13 = this.__BuildControltrPassword();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl14 = this.__BuildControltrConfirmPassword();
            __parser.AddParsedSubObject(__ctrl14);
            // After the confirm-password row control, this literal reopens a raw <tr> for the
            // login-enabled row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl15 = this.__BuildControltLoginEnable();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl16 = this.__BuildControlLoginEnable();
            __parser.AddParsedSubObject(__ctrl16);
            // Closes the login-enabled row without opening a new one, since the lock row is also a
            // row control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl17 = this.__BuildControltrIsLockAccount();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl18 = this.__BuildControltNotificationLanguageId();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl19 = this.__BuildControlNotificationLanguageId();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl20 = this.__BuildControltAppLanguageId();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl21 = this.__BuildControlAppLanguageId();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl22 = this.__BuildControltEnableSendEmail();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl23 = this.__BuildControlEnableSendEmail();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl24 = this.__BuildControltEnableSendSms();
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl25 = this.__BuildControlEnableSendSms();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl26 = this.__BuildControltDefaultPage();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl27 = this.__BuildControlDefaultPage();
            __parser.AddParsedSubObject(__ctrl27);
            // Closes the default-page row. The last-login TrItem follows and supplies its own row
            // element.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TrItem __ctrl28 = this.__BuildControltrlast();
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The title is replaced last. If the lookup returns null, Convert.ToString gives an
            // empty string and the group ends up with no title.
            __ctrl.Title = System.Convert.ToString(GetLocalResourceObject("groupItem.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Roots the tree: the group becomes the user control's first child, followed by a newline
        /// literal.
        /// </summary>
        private void __BuildControlTree(controls_items_personinfoitemsuc_ascx __ctrl) {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl1 = this.__BuildControlgroupItem();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base initialisation runs first, then the tree is built. The child controls and the
        /// fields that point to them exist only after this call.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static flag shared by all instances. The constructor sets it to true the first time any
        /// instance is created.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_items_personinfoitemsuc_ascx() {
            // Records the control's markup path relative to the application root. It is set on
            // each construction, before the first-time flag check.
            this.AppRelativeVirtualPath = "~/Controls/Items/PersonInfoItemsUC.ascx";
            if ((controls_items_personinfoitemsuc_ascx.@__initialized == false)) {
                controls_items_personinfoitemsuc_ascx.@__initialized = true;
            }
        }
    }
}
