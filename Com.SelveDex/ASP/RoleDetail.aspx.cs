/*
 * Builds the role detail page's control tree in code instead of from markup. During framework
 * initialization it sets the title, master page, theme and culture, then registers four content
 * templates. Their builder methods create the toolbar buttons, the navigation control, the quick
 * links and the main entity form. The form holds two group items, laid out as HTML table rows from
 * literal markup placed between controls, followed by an audit item, and its CreateBL,
 * CreateEntity, CreateFilter, AfterBinding and AfterSave events are wired to the entityForm_*
 * handlers. Every created control is kept in a protected field of the partial class, and those
 * fields are set only once the matching builder has run.
 */
using System;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    public partial class roledetail_aspx : Com.SelveDex.RoleDetail, IRequiresSessionState
    {
        /// <summary>
        /// Setting AppRelativeVirtualPath ties this instance to ~/RoleDetail.aspx, which is the
        /// path page-local resources and relative URLs are resolved against.
        /// </summary>
        public roledetail_aspx()
        {
            AppRelativeVirtualPath = "~/RoleDetail.aspx";
        }

        #region -------------------------- PAGE LAYOUT ---------------------

        /// <summary>
        /// The base initialization runs first, then BuildPage. BuildPage must run here, before
        /// PreInit has finished, because ASP.NET accepts MasterPageFile and Theme changes only up
        /// to that point.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
        }

        private void BuildPage()
        {
            Title = "Detail role";
            HelpPageUrl = "RoleDetail";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // InitializeCulture runs before any Localized call in this method, so the resource
            // lookups below use the culture it sets.
            InitializeCulture();

            // Each key must match a ContentPlaceHolder ID in Site.Master. The delegate is called
            // only when the master page instantiates that content, so the fields it fills stay
            // null until then.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigationContent));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQuickNavigationContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));

            // This replaces the literal title set at the start with the localized resource, so the
            // resource value is what the page shows.
            Title = Localized("pageTitle.Title");
        }

        /// <summary>
        /// Reads a page-local resource for the current culture. Convert.ToString turns a null
        /// resource object into an empty string instead of returning null.
        /// </summary>
        private string Localized(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps the text in a LiteralControl and adds it as the next child of the parent. Literals
        /// and controls render in the exact order they are added, which is how the table markup in
        /// this file is put together.
        /// </summary>
        private static void AddLiteral(IParserAccessor parent, string text)
        {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Each button gets this page as TemplateControl, so its URLs and resources resolve against
        /// this page. AddIdToUrl is switched off only for the new button, and only save and delete
        /// get a NavigateBackUrl back to the role list.
        /// </summary>
        private void BuildToolbarContent(Control container)
        {
            IParserAccessor parser = container;

            backToListButton = new BackToListButton();
            backToListButton.TemplateControl = this;
            backToListButton.ID = "backToListButton";
            backToListButton.NavigateUrl = "Roles.aspx";

            newButton = new NewButton();
            newButton.TemplateControl = this;
            newButton.ID = "newButton";
            newButton.NavigateUrl = "RoleDetail.aspx";
            newButton.AddIdToUrl = false;

            saveButton = new SaveButton();
            saveButton.TemplateControl = this;
            saveButton.ID = "saveButton";
            saveButton.NavigateBackUrl = "Roles.aspx";

            deleteButton = new DeleteButton();
            deleteButton.TemplateControl = this;
            deleteButton.ID = "deleteButton";
            deleteButton.NavigateBackUrl = "Roles.aspx";

            documentationButton = new DocumentationButton();
            documentationButton.TemplateControl = this;
            documentationButton.ID = "documentationButton";
            documentationButton.DocumentationType = DocumentationType.Role;

            // The order of the AddParsedSubObject calls sets the left-to-right order of the
            // toolbar buttons.
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(backToListButton);
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(newButton);
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(saveButton);
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(deleteButton);
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(documentationButton);
            AddLiteral(parser, "\r\n");
        }

        private void BuildNavigationContent(Control container)
        {
            IParserAccessor parser = container;

            // The navigation control is configured with both ShowSeznam and ShowDetail enabled.
            dnRole = new DnRole();
            dnRole.TemplateControl = this;
            dnRole.ID = "dnRole";
            dnRole.ShowSeznam = true;
            dnRole.ShowDetail = true;

            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(dnRole);
            AddLiteral(parser, "\r\n");
        }

        private void BuildQuickNavigationContent(Control container)
        {
            IParserAccessor parser = container;

            // Text and AlternateText are first given literals and then overwritten by the
            // localized resources, so the resources decide what is rendered.
            modelroles = new HyperLinkButton();
            modelroles.TemplateControl = this;
            modelroles.ID = "modelroles";
            modelroles.Text = "Správa rolí";
            modelroles.ImageUrl = "Images/system/role.png";
            modelroles.AlternateText = "Správa rolí";
            modelroles.NavigateUrl = "ModelObjectRoles.aspx";
            modelroles.Text = Localized("modelroles.Text");
            modelroles.AlternateText = Localized("modelroles.AlternateText");

            tbObjRef = new ObjectReferenceButton();
            tbObjRef.TemplateControl = this;
            tbObjRef.ID = "tbObjRef";
            tbObjRef.ObjectType = AllObjectType.Role;

            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(modelroles);
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(tbObjRef);
            AddLiteral(parser, "\r\n");
        }

        private void BuildMainContent(Control container)
        {
            IParserAccessor parser = container;

            AddLiteral(parser, "\r\n\r\n    ");
            parser.AddParsedSubObject(CreateEntityForm());
            AddLiteral(parser, "\r\n\r\n");
        }

        /// <summary>
        /// The skin is applied before the ID and before any children are added. Children go in this
        /// order: the basic-properties group, the role-usage group, then the audit item. The event
        /// handlers are attached only after the form is fully built.
        /// </summary>
        private EntityForm CreateEntityForm()
        {
            entityForm = new EntityForm();
            entityForm.TemplateControl = this;
            entityForm.ApplyStyleSheetSkin(this);
            entityForm.ID = "entityForm";

            IParserAccessor parser = entityForm;
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(CreateBasicPropertiesGroup());
            AddLiteral(parser, "\r\n\r\n        ");
            parser.AddParsedSubObject(CreateRoleUsageGroup());
            AddLiteral(parser, "\r\n\r\n        ");

            // The audit item is added with ShowDeleteRow off. Unlike the form and the groups, it
            // is given neither a TemplateControl nor a skin.
            AuditItemUC1 = new AuditItem();
            AuditItemUC1.ID = "AuditItemUC1";
            AuditItemUC1.ShowDeleteRow = false;
            parser.AddParsedSubObject(AuditItemUC1);
            AddLiteral(parser, "\r\n    ");

            entityForm.CreateBL += entityForm_CreateBL;
            entityForm.CreateEntity += entityForm_CreateEntity;
            entityForm.CreateFilter += entityForm_CreateFilter;
            entityForm.AfterBinding += entityForm_AfterBinding;
            entityForm.AfterSave += entityForm_AfterSave;

            return entityForm;
        }

        /// <summary>
        /// Each row pairs a title cell with its editor. The Code row nests an inner table so the
        /// edit link cell sits beside the code box. Code, Name and ADName have mandatory titles to
        /// match their mandatory text items. Description binds to the Description_Loc field through
        /// a LocalizeTextItem linked to its title by TitleItemId, while Note is a plain five-row
        /// TextItem.
        /// </summary>
        private GroupItem CreateBasicPropertiesGroup()
        {
            GroupItem1 = new GroupItem();
            GroupItem1.ApplyStyleSheetSkin(this);
            GroupItem1.ID = "GroupItem1";
            GroupItem1.Title = "Základní vlastnosti";

            tCode = CreateTitleItem("tCode", "Kód", true, null);
            Code = CreateMandatoryTextItem("Code");
            tdCode = CreateCodeChangeCell();
            tName = CreateTitleItem("tName", "Název", true,
                "Nápověda|Pod tímto názvem se role bude zobrazovat v systému SelveDex.");
            Name = CreateMandatoryTextItem("Name");
            tADName = CreateTitleItem("tADName", "Název v systému", true,
                "Nápověda|Tento název se používá pro porovnání rolí uživatele s rolemi přiřazenými systémem SelveDex nebo externími systémy (např: ActiveDirectory).");
            ADName = CreateMandatoryTextItem("ADName");
            tEnabled = CreateTitleItem("tEnabled", "Povoleno", false, null);
            Enabled = CreateCheckboxItem("Enabled");
            tDefaultAssigned = CreateTitleItem("tDefaultAssigned", "Ihned přiřadit uživateli", false, null);
            DefaultAssigned = CreateCheckboxItem("DefaultAssigned");
            tDescription = CreateTitleItem("tDescription", "Popis", false, null);

            Description = new LocalizeTextItem();
            Description.ID = "Description";
            Description.DataField = "Description_Loc";
            Description.Rows = 5;
            Description.TitleItemId = "tDescription";

            tNote = CreateTitleItem("tNote", "Poznámka", false, null);

            Note = new TextItem();
            Note.ID = "Note";
            Note.DataField = "Note";
            Note.Rows = 5;

            IParserAccessor parser = GroupItem1;
            AddLiteral(parser, "\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(tCode);
            AddLiteral(parser, "\r\n                <td>\r\n                    <table class=\"item\">\r\n                        <tr>\r\n                            <td>");
            parser.AddParsedSubObject(Code);
            AddLiteral(parser, "</td>\r\n                            ");
            parser.AddParsedSubObject(tdCode);
            AddLiteral(parser, "\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(tName);
            AddLiteral(parser, "\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(Name);
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(tADName);
            AddLiteral(parser, "\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(ADName);
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(tEnabled);
            AddLiteral(parser, "\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(Enabled);
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(tDefaultAssigned);
            AddLiteral(parser, "\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(DefaultAssigned);
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(tDescription);
            AddLiteral(parser, "\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(Description);
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(tNote);
            AddLiteral(parser, "\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(Note);
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n        ");

            // As with the page title, the localized group title replaces the literal one.
            GroupItem1.Title = Localized("GroupItem1.Title");
            return GroupItem1;
        }

        /// <summary>
        /// Builds a td with class r25 that holds an anchor wrapping the edit image. The anchor gets
        /// no href here. The cell's ID, tdCode, is the same one stored in the tdCode field, so the
        /// cell can be reached as a server control.
        /// </summary>
        private HtmlTableCell CreateCodeChangeCell()
        {
            codeChangeImg = new HtmlImage();
            codeChangeImg.Border = 0;
            codeChangeImg.Src = "Images/edit.png";
            codeChangeImg.ID = "codeChangeImg";
            codeChangeImg.Alt = "Změna kódu";
            codeChangeImg.Alt = Localized("codeChangeImg.alt");

            codeChange = new HtmlAnchor();
            codeChange.ID = "codeChange";
            ((IParserAccessor)codeChange).AddParsedSubObject(codeChangeImg);

            // The string argument is the tag name, so this renders as a td element.
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "r25";
            cell.ID = "tdCode";
            ((IParserAccessor)cell).AddParsedSubObject(codeChange);
            return cell;
        }

        /// <summary>
        /// The Models row is made of literal markup around a title and a label, while the Users row
        /// is added as a server-side table row built by CreateUserUsageRow.
        /// </summary>
        private GroupItem CreateRoleUsageGroup()
        {
            GroupItem2 = new GroupItem();
            GroupItem2.ApplyStyleSheetSkin(this);
            GroupItem2.ID = "GroupItem2";
            GroupItem2.Title = "Použití role";

            TitleItem1 = CreateTitleItem("TitleItem1", "Modely", false, null);

            lUseModul = new LabelItem();
            lUseModul.ID = "lUseModul";

            IParserAccessor parser = GroupItem2;
            AddLiteral(parser, "\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(TitleItem1);
            AddLiteral(parser, "\r\n                <td>\r\n                    ");
            parser.AddParsedSubObject(lUseModul);
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n            ");
            parser.AddParsedSubObject(CreateUserUsageRow());
            AddLiteral(parser, "\r\n        ");

            GroupItem2.Title = Localized("GroupItem2.Title");
            return GroupItem2;
        }

        /// <summary>
        /// The row is a server control with its own ID rather than literal markup, so code can
        /// reach the whole Users row through the trUseUser field. HtmlTableRow.Cells.Add accepts
        /// only HtmlTableCell, so TitleItem must derive from it and renders as the row's first
        /// cell.
        /// </summary>
        private HtmlTableRow CreateUserUsageRow()
        {
            trUseUser = new HtmlTableRow();
            trUseUser.ID = "trUseUser";

            TitleItem2 = CreateTitleItem("TitleItem2", "Uživatelé", false, null);
            trUseUser.Cells.Add(TitleItem2);

            lUseuser = new LabelItem();
            lUseuser.ID = "lUseuser";

            HtmlTableCell userCell = new HtmlTableCell("td");
            IParserAccessor parser = userCell;
            AddLiteral(parser, "\r\n                    ");
            parser.AddParsedSubObject(lUseuser);
            AddLiteral(parser, "\r\n                ");
            trUseUser.Cells.Add(userCell);

            return trUseUser;
        }

        /// <summary>
        /// The literal text and help are placeholders that the page-local resources id + ".Text"
        /// and id + ".Help" then replace. For example, ("tName", …, true, help) sets Mandatory,
        /// then reads "tName.Text" and "tName.Help". A null help argument skips the help lookup
        /// entirely, even if a resource exists for it. When mandatory is false, Mandatory is not
        /// set at all and keeps the control's default.
        /// </summary>
        private TitleItem CreateTitleItem(string id, string text, bool mandatory, string help)
        {
            TitleItem item = new TitleItem("og:TitleItem");
            item.ID = id;
            item.Text = text;
            if (mandatory)
                item.Mandatory = true;
            if (help != null)
                item.Help = help;

            item.Text = Localized(id + ".Text");
            if (help != null)
                item.Help = Localized(id + ".Help");
            return item;
        }

        /// <summary>
        /// The ID and DataField share the field name, every such item is limited to 50 characters,
        /// and every such item is flagged as mandatory.
        /// </summary>
        private static TextItem CreateMandatoryTextItem(string field)
        {
            TextItem item = new TextItem();
            item.ID = field;
            item.DataField = field;
            item.MaxLength = 50;
            item.Mandatory = true;
            return item;
        }

        /// <summary>
        /// The ID and DataField share the field name. No other checkbox properties are set, so all
        /// the rest keep their control defaults.
        /// </summary>
        private static CheckboxItem CreateCheckboxItem(string field)
        {
            CheckboxItem item = new CheckboxItem();
            item.ID = field;
            item.DataField = field;
            return item;
        }

        #endregion
    }
}
