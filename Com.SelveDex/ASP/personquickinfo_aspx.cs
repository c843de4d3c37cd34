/*
 * Builds the control tree of the person quick-info page in code. The page first sets its master
 * page, theme, help key and culture, and then registers four content templates. The builder
 * methods behind those templates create the toolbar buttons, the quick-navigation link, the
 * breadcrumb anchor and the main content. The main content holds a group of title/value rows, an
 * entity form and a hidden roles grid. Most created controls are also stored in same-named fields,
 * and their texts come from the page's local resources through LocalText.
 */
using System;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;

using System.Globalization;
using System.Web.Security;
using System.Web;
using System.Web.SessionState;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// Stránka "Informace o uživateli"
    /// </summary>
    public class personquickinfo_aspx : PersonQuickInfo, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Setting AppRelativeVirtualPath ties the instance to ~/PersonQuickInfo.aspx, so local
        /// resource lookups and "~" URLs resolve against that page path.
        /// </summary>
        public personquickinfo_aspx()
        {
            AppRelativeVirtualPath = "~/PersonQuickInfo.aspx";
        }

        /// <summary>
        /// The base initialization runs first; the page's own tree is built only after that.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // MasterPageFile and Theme are assigned here, during framework initialization, because
            // ASP.NET rejects changes to them after PreInit.
            HelpPageUrl = "PersonQuickInfo";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // The culture is initialized before any LocalText call, so the title and every
            // resource text resolve in the request's culture.
            InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in Site.Master. The builder delegates
            // run only when the templates are instantiated, so the fields they assign stay null
            // until then.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQuickNavigationContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigationContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));
            Title = LocalText("pageTitle.Title");
        }

        /// <summary>
        /// Looks a key up in the page's local resources. A null resource value comes back as an
        /// empty string, because Convert.ToString maps null to empty.
        /// </summary>
        private string LocalText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Raw markup and whitespace are added as LiteralControl children, so they render verbatim
        /// between the real controls.
        /// </summary>
        private static void AddLiteral(IParserAccessor parent, string text)
        {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Only the values are wrapped in a literal &lt;td&gt;; the title control is added bare.
        /// Several values share one cell: for example, the Active row passes a checkbox, a space
        /// literal and a Localize.
        /// </summary>
        private static void AddCells(IParserAccessor parent, Control title, params Control[] values)
        {
            AddLiteral(parent, "\r\n                ");
            parent.AddParsedSubObject(title);
            AddLiteral(parent, "\r\n                <td>\r\n                    ");
            foreach (Control value in values)
            {
                parent.AddParsedSubObject(value);
            }
            AddLiteral(parent, "\r\n                </td>\r\n            ");
        }

        /// <summary>
        /// For example, AddRow(group, tAccount, Account) emits "&lt;tr&gt;", tAccount,
        /// "&lt;td&gt;", Account, "&lt;/td&gt;" and "&lt;/tr&gt;" in that order. Rows that need
        /// their own ID use a TrItem with AddCells instead.
        /// </summary>
        private static void AddRow(IParserAccessor parent, Control title, params Control[] values)
        {
            AddLiteral(parent, "\r\n            <tr>");
            AddCells(parent, title, values);
            AddLiteral(parent, "</tr>");
        }

        #region Toolbar and navigation

        /// <summary>
        /// The toolbar controls are added in display order: save, access log, used report,
        /// deputies. Each link button is stored in its field before it is added.
        /// </summary>
        private void BuildToolbarContent(Control container)
        {
            IParserAccessor parent = container;
            AddLiteral(parent, "\r\n        ");
            parent.AddParsedSubObject(BuildSaveButton());
            AddLiteral(parent, "\r\n        ");
            userAccessLogButton = CreateLinkButton("userAccessLogButton", "Images/system/personLog.png", "UserAccessLog.aspx", "userAccessLog.Text");
            parent.AddParsedSubObject(userAccessLogButton);
            AddLiteral(parent, "\r\n        ");
            userUsedReportButton = CreateLinkButton("userUsedReportButton", "Images/system/user_use.png", null, "userUsedReport.Text");
            parent.AddParsedSubObject(userUsedReportButton);
            AddLiteral(parent, "\r\n        ");
            personDeputiesButton = CreateLinkButton("personDeputiesButton", "Images/system/user_use.png", "PersonDeputies.aspx", "personDeputies.Text");
            parent.AddParsedSubObject(personDeputiesButton);
            AddLiteral(parent, "\r\n");
        }

        /// <summary>
        /// The button is stored in saveButton and its Click is wired to saveButton_Click before it
        /// joins the tree.
        /// </summary>
        private SaveButton BuildSaveButton()
        {
            SaveButton button = new SaveButton();
            saveButton = button;
            button.TemplateControl = this;
            button.ID = "saveButton";
            button.Click += saveButton_Click;
            return button;
        }

        /// <summary>
        /// A null navigateUrl skips the assignment and leaves the control's own default, as for
        /// userUsedReportButton and personDetail. The button text comes from the given resource
        /// key, not from the ID.
        /// </summary>
        private HyperLinkButton CreateLinkButton(string id, string imageUrl, string navigateUrl, string textKey)
        {
            HyperLinkButton button = new HyperLinkButton();
            button.TemplateControl = this;
            button.ID = id;
            button.ImageUrl = imageUrl;
            if (navigateUrl != null)
            {
                button.NavigateUrl = navigateUrl;
            }
            button.Text = LocalText(textKey);
            return button;
        }

        private void BuildQuickNavigationContent(Control container)
        {
            IParserAccessor parent = container;
            AddLiteral(parent, "\r\n    ");
            personDetail = CreateLinkButton("personDetail", "Images/system/user.png", null, "personDetail.Text");
            parent.AddParsedSubObject(personDetail);
            AddLiteral(parent, "\r\n");
        }

        /// <summary>
        /// Renders the breadcrumb as "&gt; " followed by a link back to this same page. The link
        /// text is the localized dnPerQuiLoc control placed inside the anchor.
        /// </summary>
        private void BuildNavigationContent(Control container)
        {
            IParserAccessor parent = container;
            AddLiteral(parent, "\r\n    > ");
            HtmlAnchor anchor = new HtmlAnchor();
            dnPerQui = anchor;
            anchor.TemplateControl = this;
            anchor.HRef = "PersonQuickInfo.aspx";
            anchor.ID = "dnPerQui";
            dnPerQuiLoc = CreateLocalize("dnPerQuiLoc");
            ((IParserAccessor)anchor).AddParsedSubObject(dnPerQuiLoc);
            parent.AddParsedSubObject(anchor);
            AddLiteral(parent, "\r\n");
        }

        #endregion

        #region Main content

        private void BuildMainContent(Control container)
        {
            IParserAccessor parent = container;
            AddLiteral(parent, "\r\n\r\n        ");
            parent.AddParsedSubObject(BuildGroupItem());
            AddLiteral(parent, "\r\n\r\n        ");
            parent.AddParsedSubObject(BuildEntityForm());
            AddLiteral(parent, "\r\n\r\n        ");
            parent.AddParsedSubObject(BuildRolesGroup());
            AddLiteral(parent, "\r\n\r\n");
        }

        /// <summary>
        /// The resource key is the ID plus ".Text", so "roleTip" reads "roleTip.Text".
        /// </summary>
        private Localize CreateLocalize(string id)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = LocalText(id + ".Text");
            return localize;
        }

        /// <summary>
        /// The text key is built the same way, so "tAccount" reads "tAccount.Text". The mandatory
        /// flag is passed in per row.
        /// </summary>
        private TitleItem CreateTitleItem(string id, bool mandatory)
        {
            TitleItem item = new TitleItem("og:TitleItem");
            item.ID = id;
            item.Mandatory = mandatory;
            item.Text = LocalText(id + ".Text");
            return item;
        }

        private static LabelItem CreateLabelItem(string id)
        {
            LabelItem item = new LabelItem();
            item.ID = id;
            return item;
        }

        private static CheckboxItem CreateCheckboxItem(string id)
        {
            CheckboxItem item = new CheckboxItem();
            item.ID = id;
            return item;
        }

        /// <summary>
        /// Mandatory is set to false explicitly on every drop-down this page creates.
        /// </summary>
        private static DropDownItem CreateDropDownItem(string id)
        {
            DropDownItem item = new DropDownItem();
            item.ID = id;
            item.Mandatory = false;
            return item;
        }

        /// <summary>
        /// The rows appear in the order added here. The first five title items (account, code, full
        /// name, first name, last name) are marked mandatory and the rest are not. Their values are
        /// LabelItems, so they are shown as labels rather than edit boxes.
        /// </summary>
        private GroupItem BuildGroupItem()
        {
            GroupItem group = new GroupItem();
            groupItem = group;
            group.TemplateControl = this;
            group.ApplyStyleSheetSkin(this);
            group.ID = "groupItem";

            tAccount = CreateTitleItem("tAccount", true);
            Account = CreateLabelItem("Account");
            AddRow(group, tAccount, Account);

            tCode = CreateTitleItem("tCode", true);
            Code = CreateLabelItem("Code");
            AddRow(group, tCode, Code);

            tFullName = CreateTitleItem("tFullName", true);
            FullName = CreateLabelItem("FullName");
            AddRow(group, tFullName, FullName);

            tFirstName = CreateTitleItem("tFirstName", true);
            FirstName = CreateLabelItem("FirstName");
            AddRow(group, tFirstName, FirstName);

            tLastName = CreateTitleItem("tLastName", true);
            LastName = CreateLabelItem("LastName");
            AddRow(group, tLastName, LastName);

            tEmail = CreateTitleItem("tEmail", false);
            LabelItem emailItem = CreateLabelItem("Email");
            // Marks the label as holding an email address, unlike the other plain labels.
            emailItem.LabelType = LabelItemType.Email;
            Email = emailItem;
            AddRow(group, tEmail, Email);

            // The change-password row is a separate TrItem with the ID trChange, so the whole row
            // can be addressed as one control. It sits between the Email row and the LoginEnable
            // row.
            AddLiteral(group, "\r\n            ");
            ((IParserAccessor)group).AddParsedSubObject(BuildChangePasswordRow());

            tLoginEnable = CreateTitleItem("tLoginEnable", false);
            CheckboxItem loginEnable = CreateCheckboxItem("LoginEnable");
            // LoginEnable and Active are set read-only; the two send-notification checkboxes
            // further down are not.
            loginEnable.ReadOnly = true;
            LoginEnable = loginEnable;
            AddRow(group, tLoginEnable, LoginEnable);

            tActive = CreateTitleItem("tActive", false);
            CheckboxItem active = CreateCheckboxItem("Active");
            active.ReadOnly = true;
            Active = active;
            ActiveLink = CreateLocalize("ActiveLink");
            AddRow(group, tActive, Active, new LiteralControl(" "), ActiveLink);

            tNotificationLanguageId = CreateTitleItem("tNotificationLanguageId", false);
            DropDownItem notificationLanguage = CreateDropDownItem("NotificationLanguageId");
            notificationLanguage.Width = Unit.Pixel(200);
            NotificationLanguageId = notificationLanguage;
            AddRow(group, tNotificationLanguageId, NotificationLanguageId);

            tAppLanguageId = CreateTitleItem("tAppLanguageId", false);
            DropDownItem appLanguage = CreateDropDownItem("AppLanguageId");
            appLanguage.Width = Unit.Pixel(200);
            AppLanguageId = appLanguage;
            AddRow(group, tAppLanguageId, AppLanguageId);

            tEnableSendEmail = CreateTitleItem("tEnableSendEmail", false);
            CheckboxItem enableSendEmail = CreateCheckboxItem("EnableSendEmail");
            enableSendEmail.Mandatory = false;
            EnableSendEmail = enableSendEmail;
            AddRow(group, tEnableSendEmail, EnableSendEmail);

            tEnableSendSms = CreateTitleItem("tEnableSendSms", false);
            CheckboxItem enableSendSms = CreateCheckboxItem("EnableSendSms");
            enableSendSms.Mandatory = false;
            EnableSendSms = enableSendSms;
            AddRow(group, tEnableSendSms, EnableSendSms);

            tDefaultPage = CreateTitleItem("tDefaultPage", false);
            DropDownItem defaultPage = CreateDropDownItem("DefaultPage");
            // The default-page list shows the ModelPageDisplayText field of whatever items are
            // bound to it.
            defaultPage.DataTextField = "ModelPageDisplayText";
            DefaultPage = defaultPage;
            AddRow(group, tDefaultPage, DefaultPage);

            AddLiteral(group, "\r\n            ");
            ((IParserAccessor)group).AddParsedSubObject(BuildLastLoginRow());
            AddLiteral(group, "\r\n        ");

            // The group title is read from "groupItem.Title" only after all rows are added.
            group.Title = LocalText("groupItem.Title");
            return group;
        }

        private TrItem BuildChangePasswordRow()
        {
            TrItem row = new TrItem();
            trChange = row;
            row.ApplyStyleSheetSkin(this);
            row.ID = "trChange";
            tChangePass = CreateTitleItem("tChangePass", false);
            AddCells(row, tChangePass, BuildChangePasswordLink());
            return row;
        }

        /// <summary>
        /// The link body is a bold localized text, built as "&lt;b&gt;", then a Localize, then
        /// "&lt;/b&gt;". The "~" target resolves against the application root.
        /// </summary>
        private HyperLink BuildChangePasswordLink()
        {
            HyperLink link = new HyperLink();
            ChangePassHyperLink = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "ChangePassHyperLink";
            link.NavigateUrl = "~/PasswordChange.aspx";
            IParserAccessor parent = link;
            AddLiteral(parent, "<b>");
            ChangePassHyperLinkLink = CreateLocalize("ChangePassHyperLinkLink");
            parent.AddParsedSubObject(ChangePassHyperLinkLink);
            AddLiteral(parent, "</b>");
            return link;
        }

        private TrItem BuildLastLoginRow()
        {
            TrItem row = new TrItem();
            trlast = row;
            row.ApplyStyleSheetSkin(this);
            row.ID = "trlast";
            tLastLogin = CreateTitleItem("tLastLogin", false);
            LastLogin = CreateLabelItem("LastLogin");
            AddCells(row, tLastLogin, LastLogin);
            return row;
        }

        /// <summary>
        /// The entity form is created with audit display off and has three handlers attached:
        /// SaveEntity, BeforeOnInit and AfterLoadColumns.
        /// </summary>
        private DataRowEntityForm BuildEntityForm()
        {
            DataRowEntityForm form = new DataRowEntityForm();
            ep = form;
            form.TemplateControl = this;
            form.ApplyStyleSheetSkin(this);
            form.ID = "ep";
            form.EnableShowAudit = false;
            form.SaveEntity += ep_SaveEntity;
            form.BeforeOnInit += efExtendProperties_BeforeOnInit;
            form.AfterLoadColumns += ep_AfterLoadColumns;
            return form;
        }

        #endregion

        #region Roles

        /// <summary>
        /// The roles group starts with Visible false, and nothing in this file sets it visible. Its
        /// single row holds a tip div above a div that wraps the roles grid.
        /// </summary>
        private GroupItem BuildRolesGroup()
        {
            GroupItem group = new GroupItem();
            giRoles = group;
            group.TemplateControl = this;
            group.ApplyStyleSheetSkin(this);
            group.ID = "giRoles";
            group.Visible = false;
            IParserAccessor parent = group;
            AddLiteral(parent, "\r\n            <tr>\r\n                <td>\r\n                    <div class=\"tip\">");
            roleTip = CreateLocalize("roleTip");
            parent.AddParsedSubObject(roleTip);
            AddLiteral(parent, "</div>\r\n                    <div>\r\n                        ");
            parent.AddParsedSubObject(BuildRolesGrid());
            AddLiteral(parent, "\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n        ");
            group.Title = LocalText("giRoles.Title");
            return group;
        }

        /// <summary>
        /// DataKeyNames keeps each row's Id and Selected values as keys. SelectColumnIndex 0 points
        /// at the checkbox column because that column is added first. Reordering the columns
        /// (Selected 0, RoleName 1, RoleDescription 2) therefore requires updating that index.
        /// </summary>
        private GridViewFce BuildRolesGrid()
        {
            GridViewFce grid = new GridViewFce();
            gvRoles = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gvRoles";
            grid.DataKeyNames = new string[] { "Id", "Selected" };
            grid.SelectColumnIndex = 0;
            grid.ShowRowCount = false;

            CheckBoxField selectedField = new CheckBoxField();
            selectedField.DataField = "Selected";
            selectedField.HeaderText = "";
            selectedField.ItemStyle.Width = Unit.Pixel(20);
            grid.Columns.Add(selectedField);

            BoundField nameField = new BoundField();
            nameField.DataField = "RoleName";
            nameField.HeaderText = LocalText("roleName.HeaderText");
            grid.Columns.Add(nameField);

            // Unlike RoleName, the description goes through a LocalizeStringBoundField instead of
            // a plain BoundField.
            LocalizeStringBoundField descriptionField = new LocalizeStringBoundField();
            descriptionField.DataField = "RoleDescription";
            descriptionField.HeaderText = LocalText("roleDescription.HeaderText");
            grid.Columns.Add(descriptionField);

            // GridView shows EmptyDataText when it is bound to a source with no rows. The
            // RowDataBound handler is attached after all columns are defined.
            grid.EmptyDataText = LocalText("gvRoles.EmptyDataText");
            grid.RowDataBound += gvRoles_RowDataBound;
            return grid;
        }

        #endregion
    }
}
