/*
 * Builds the class-definition list page's whole control tree in code, on top of the ClassDefs base
 * class that declares the control fields and handles their events. ASP.NET calls
 * FrameworkInitialize, which sets page-level properties and registers one builder delegate per
 * master-page placeholder. The master page calls each delegate later, and the delegate creates,
 * configures and appends its controls. The content builder wires a sortable grid to an object data
 * source whose filter is completed in the base class's AfterCreateFilter handler. The filter
 * form's buttons post back to base-class click handlers. Most visible texts are first set to a
 * literal and then replaced by a value from the page's local resources.
 */
using System;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState is a marker interface that makes ASP.NET give the page read-write
    /// session state for the request.
    /// </summary>
    public class classdefs_aspx : ClassDefs, IRequiresSessionState
    {
        public classdefs_aspx()
        {
            // Local resource lookups through GetLocalResourceObject are resolved against this
            // virtual path, so it must match the page's real location.
            AppRelativeVirtualPath = "~/ClassDefs.aspx";
        }

        protected override void FrameworkInitialize()
        {
            // The base call runs first, and BuildPage then adds the content templates that make up
            // the page's control tree.
            base.FrameworkInitialize();
            BuildPage();
        }

        /// <summary>
        /// Convert.ToString turns a null from a missing resource key into an empty string, so a
        /// missing key blanks the text instead of keeping the literal assigned before it.
        /// </summary>
        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private void BuildPage()
        {
            Title = "Seznam tříd";
            HelpPageUrl = "ClassDefs";
            // The master page and theme are set here because ASP.NET accepts them only up to
            // PreInit, and FrameworkInitialize runs before that.
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // Runs before the resource lookup below and before any template builder, so those
            // lookups use whatever culture it sets.
            InitializeCulture();

            // Each key must match a ContentPlaceHolder ID in Site.Master. The delegates are not
            // run now but when the master page instantiates its content.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbar));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigation));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQueryNavigation));
            AddContentTemplate("cpF", new CompiledTemplateBuilder(BuildFilter));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildContent));

            Title = LocalText("pageTitle.Title");
        }

        /// <summary>
        /// Fills the toolbar placeholder and stores each button in a base-class field so base code
        /// can reach it after the template runs.
        /// </summary>
        private void BuildToolbar(Control container)
        {
            newButton2 = new NewButton();
            newButton2.TemplateControl = this;
            newButton2.ID = "newButton2";
            // No Id is passed, which sets this link apart from the per-row links built in
            // BuildIdCell.
            newButton2.NavigateUrl = "ClassDefDetail.aspx";

            ReloadGridButton1 = new ReloadGridButton();
            ReloadGridButton1.TemplateControl = this;
            ReloadGridButton1.ID = "ReloadGridButton1";

            createTypes = new HyperLinkButton();
            createTypes.TemplateControl = this;
            createTypes.ID = "createTypes";
            createTypes.Text = "Vytvořit číselníky";
            createTypes.ImageUrl = "Images/system/typeList.png";
            // The resource value replaces the literal Text set above. ImageUrl stays as given.
            createTypes.Text = LocalText("createTypes.Text");

            // The whitespace literals only reproduce the spacing between the controls in the
            // rendered HTML.
            container.Controls.Add(new LiteralControl("\r\n        "));
            container.Controls.Add(newButton2);
            container.Controls.Add(new LiteralControl("\r\n        "));
            container.Controls.Add(ReloadGridButton1);
            container.Controls.Add(new LiteralControl("\r\n        "));
            container.Controls.Add(createTypes);
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        private void BuildNavigation(Control container)
        {
            dnModel = new DnModel();
            dnModel.TemplateControl = this;
            dnModel.ID = "dnModel";
            // dnModel shows the list and detail entries but hides the new-detail one, while
            // dnClassDef sets only its list entry.
            dnModel.ShowSeznam = true;
            dnModel.ShowDetail = true;
            dnModel.ShowDetailNew = false;

            dnClassDef = new DnClassDef();
            dnClassDef.TemplateControl = this;
            dnClassDef.ID = "dnClassDef";
            dnClassDef.ShowSeznam = true;

            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(dnModel);
            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(dnClassDef);
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Nests the image and text inside an anchor, and the anchor inside an li element. The
        /// order of the Add calls sets the render order, so the icon comes before the label.
        /// </summary>
        private void BuildQueryNavigation(Control container)
        {
            dnQuerysImg = new HtmlImage();
            dnQuerysImg.Src = "Images/system/query.png";
            dnQuerysImg.ID = "dnQuerysImg";
            dnQuerysImg.Attributes["title"] = "Dotazy";
            dnQuerysImg.Border = 0;
            // Overwrites the title attribute set above with the localized tooltip.
            dnQuerysImg.Attributes["title"] = LocalText("dnQuerysImg.Title");

            dnQuerysText = new Localize();
            dnQuerysText.ID = "dnQuerysText";
            dnQuerysText.Text = "Dotazy";
            dnQuerysText.Text = LocalText("dnQuerysText.Text");

            dnQuerys = new HtmlAnchor();
            dnQuerys.HRef = "Queries.aspx";
            dnQuerys.ID = "dnQuerys";
            dnQuerys.Controls.Add(dnQuerysImg);
            dnQuerys.Controls.Add(dnQuerysText);

            dnNext = new HtmlGenericControl("li");
            dnNext.TemplateControl = this;
            dnNext.ID = "dnNext";
            dnNext.Controls.Add(new LiteralControl("\r\n        "));
            dnNext.Controls.Add(dnQuerys);
            dnNext.Controls.Add(new LiteralControl("\r\n    "));

            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(dnNext);
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Lays out the filter form as a two-row table. The labels sit in the first row and their
        /// inputs in the second, and the button cell spans both rows.
        /// </summary>
        private void BuildFilter(Control container)
        {
            modelSelectText = new Localize();
            modelSelectText.TemplateControl = this;
            modelSelectText.ID = "modelSelectText";
            modelSelectText.Text = "Zobrazit třídy pro model";
            modelSelectText.Text = LocalText("modelSelectText.Text");

            Localize1 = new Localize();
            Localize1.TemplateControl = this;
            Localize1.ID = "Localize1";
            Localize1.Text = "Kód nebo název třídy";
            Localize1.Text = LocalText("codename.Text");

            filter = new Button();
            filter.TemplateControl = this;
            // ApplyStyleSheetSkin applies the skin from the theme set in BuildPage, because
            // controls created in code get no skin unless asked.
            filter.ApplyStyleSheetSkin(this);
            filter.ID = "filter";
            filter.Text = "Filtrovat";
            filter.CssClass = "gofilter button";
            // filter_Click and clear_Click are handled in the base class, where the model dropdown
            // and name box are read or reset.
            filter.Click += filter_Click;

            clear = new Button();
            clear.TemplateControl = this;
            clear.ApplyStyleSheetSkin(this);
            clear.ID = "clear";
            clear.Text = "Vymazat filtr";
            clear.CssClass = "gofilter button";
            clear.Click += clear_Click;

            ModelId = new DropDownItem();
            ModelId.TemplateControl = this;
            ModelId.ID = "ModelId";
            ModelId.NullText = "--- Vyberte model ---";
            // NullText is the dropdown's text for "no model chosen", replaced here by its
            // localized form.
            ModelId.NullText = LocalText("ModelId.NullText");

            tbName = new TextBox();
            tbName.TemplateControl = this;
            tbName.ApplyStyleSheetSkin(this);
            tbName.ID = "tbName";
            tbName.CssClass = "tx";

            container.Controls.Add(new LiteralControl("\r\n    <div class=\"block\">\r\n        <table>\r\n            <tr>\r\n                <th class=\"qFilterBox\">"));
            container.Controls.Add(modelSelectText);
            container.Controls.Add(new LiteralControl("</th>\r\n                <th class=\"qFilterBox\">"));
            container.Controls.Add(Localize1);
            container.Controls.Add(new LiteralControl("</th>\r\n                <td style=\"text-align: right; vertical-align: bottom;\" rowspan=\"2\">\r\n                    "));
            container.Controls.Add(filter);
            container.Controls.Add(new LiteralControl("\r\n                    "));
            container.Controls.Add(clear);
            container.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"qFilterBox\">"));
            container.Controls.Add(ModelId);
            container.Controls.Add(new LiteralControl("</td>\r\n                <td class=\"qFilterBox\">"));
            container.Controls.Add(tbName);
            container.Controls.Add(new LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n"));
        }

        /// <summary>
        /// Builds the Id cell template for each grid row. DataBoundLiteralControl(4, 3) interleaves
        /// four fixed strings with three bound ones: static0, bound0, static1, bound1, static2,
        /// bound2, static3.
        /// </summary>
        private void BuildIdCell(Control container)
        {
            DataBoundLiteralControl idLiteral = new DataBoundLiteralControl(4, 3);
            idLiteral.TemplateControl = this;
            idLiteral.SetStaticString(0, "\r\n                    <table><tr><td>\r\n                        <a href=\"ClassDefDetail.aspx?Id=");
            idLiteral.SetStaticString(1, "\">");
            idLiteral.SetStaticString(2, "</a></td><td style=\"width:20px\">&nbsp;<a href=\"javascript: return false;\" class=\"nsp\"><img src=\"Images/ar.png\" class=\"MCB\" id=\"");
            idLiteral.SetStaticString(3, "\" alt=\"\" /></a>\r\n                    </td></tr></table>\r\n                ");
            // The bound strings are filled only when the row is data-bound, through this handler.
            idLiteral.DataBinding += IdLiteral_DataBinding;
            container.Controls.Add(idLiteral);
        }

        /// <summary>
        /// Eval reads Id from the current row's data item, and the same value fills all three
        /// slots. For Id 42 the cell renders a link to ClassDefDetail.aspx?Id=42 with the text 42,
        /// followed by an image whose id attribute is 42.
        /// </summary>
        private void IdLiteral_DataBinding(object sender, EventArgs e)
        {
            DataBoundLiteralControl idLiteral = (DataBoundLiteralControl)sender;
            string id = Convert.ToString(Eval("Id"), CultureInfo.CurrentCulture);
            idLiteral.SetDataBoundString(0, id);
            idLiteral.SetDataBoundString(1, id);
            idLiteral.SetDataBoundString(2, id);
        }

        /// <summary>
        /// The order of the Add calls is the grid's column order. Each SortExpression is the value
        /// the grid passes to the data source's sort parameter when its header is clicked.
        /// </summary>
        private void BuildColumns(DataControlFieldCollection columns)
        {
            TemplateField idField = new TemplateField();
            // The second argument is null because this template only displays values and has no
            // two-way binding to extract.
            idField.ItemTemplate = new CompiledBindableTemplateBuilder(BuildIdCell, null);
            idField.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            idField.HeaderText = "Id";
            idField.SortExpression = "Id";
            idField.ItemStyle.Width = new Unit(60d, UnitType.Pixel);
            idField.ItemStyle.CssClass = "id";
            columns.Add(idField);

            ImageField iconField = new ImageField();
            iconField.HeaderText = "Ikona";
            iconField.DataImageUrlField = "ImageUrl";
            iconField.DataAlternateTextFormatString = "~/{0}";
            iconField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            iconField.ItemStyle.Width = new Unit(30d, UnitType.Pixel);
            iconField.HeaderText = LocalText("dfIcon.HeaderText");
            columns.Add(iconField);

            BoundField codeField = new BoundField();
            codeField.DataField = "Code";
            codeField.HeaderText = "Kód";
            codeField.SortExpression = "Code";
            codeField.HeaderText = LocalText("dfCode.HeaderText");
            columns.Add(codeField);

            BoundField nameField = new BoundField();
            nameField.DataField = "Name";
            nameField.HeaderText = "Název";
            // The column shows Name but sorts by Name_Sort, so sorting can follow a different key
            // than the displayed text.
            nameField.SortExpression = "Name_Sort";
            nameField.HeaderText = LocalText("dfName.HeaderText");
            columns.Add(nameField);

            ClassDefDeleteTypeBoundField deleteTypeField = new ClassDefDeleteTypeBoundField();
            deleteTypeField.DataField = "DeleteType";
            deleteTypeField.HeaderText = "Mazání záznamů";
            deleteTypeField.SortExpression = "DeleteType";
            deleteTypeField.HeaderText = LocalText("dfDeleteType.HeaderText");
            columns.Add(deleteTypeField);

            BoolBoundField archiveField = new BoolBoundField();
            archiveField.DataField = "ArchEnable";
            archiveField.HeaderText = "Archivovat";
            archiveField.SortExpression = "ArchEnable";
            archiveField.HeaderText = LocalText("dfArchEnable.HeaderText");
            columns.Add(archiveField);

            CommandField deleteField = new CommandField();
            deleteField.ButtonType = ButtonType.Image;
            deleteField.DeleteImageUrl = "~/Images/del.png";
            deleteField.DeleteText = "Smazat";
            deleteField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            deleteField.ItemStyle.Width = new Unit(20d, UnitType.Pixel);
            // The delete button raises the grid's delete command for its row. The row's key comes
            // from DataKeyNames, which is set to Id in BuildContent.
            deleteField.ShowDeleteButton = true;
            deleteField.DeleteText = LocalText("dfDelete.DeleteText");
            columns.Add(deleteField);
        }

        /// <summary>
        /// The grid and its data source are created together, and the grid finds the data source by
        /// ID when it binds, so the grid can be added first.
        /// </summary>
        private void BuildContent(Control container)
        {
            gvData = new GridViewFce();
            gvData.TemplateControl = this;
            gvData.ApplyStyleSheetSkin(this);
            gvData.ID = "gvData";
            gvData.AllowSorting = true;
            // This value must equal odsData.ID below.
            gvData.DataSourceID = "odsData";
            gvData.DataKeyNames = new string[] { "Id" };
            gvData.EmptyDataText = "Nebyla nalezena žádná třída.";
            gvData.DeleteColumnIndex = 999;
            gvData.SelectColumnIndex = 0;
            // With view state off, the grid does not restore rows from the previous request and
            // must be bound again from the data source.
            gvData.EnableViewState = false;
            // Columns are added after the grid's own settings and before the localized empty-data
            // text replaces the literal.
            BuildColumns(gvData.Columns);
            gvData.EmptyDataText = LocalText("gvData.EmptyDataText");

            odsData = new EntityObjectDataSource();
            odsData.TemplateControl = this;
            odsData.ID = "odsData";
            odsData.TypeName = "Com.SelveDex.Common.BusinessLayers.ClassDefBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            odsData.FilterTypeName = "Com.SelveDex.Common.Entities.ClassDefFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            odsData.DeleteMethod = "Delete";
            odsData.IsFiltered = false;
            odsData.OnlyActive = true;
            // GetByFilterCount supplies the total row count, and GetByFilter returns the rows for
            // the current sort value passed through "sort".
            odsData.SelectCountMethod = "GetByFilterCount";
            odsData.SelectMethod = "GetByFilter";
            odsData.SortParameterName = "sort";
            // The delete method receives the row key as an Int32 parameter named id.
            odsData.DeleteParameters.Add(new System.Web.UI.WebControls.Parameter("id", TypeCode.Int32));
            // The base-class handler completes the filter object of FilterTypeName before the
            // select runs.
            odsData.AfterCreateFilter += odsData_AfterCreateFilter;

            container.Controls.Add(new LiteralControl("\r\n    \r\n    "));
            container.Controls.Add(gvData);
            container.Controls.Add(new LiteralControl("\r\n\r\n    "));
            container.Controls.Add(odsData);
            // The inline script comes after the grid's markup, so the grid's rendered elements
            // already exist in the document when CMClassDefs runs.
            container.Controls.Add(new LiteralControl("\r\n\r\n<script type=\"text/javascript\">\r\n    CMClassDefs();\r\n</script>\r\n\r\n"));
        }
    }
}
