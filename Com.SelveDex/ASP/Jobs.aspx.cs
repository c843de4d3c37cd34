/*
 * Builds the control tree of a page that lists jobs in a sortable grid. Before the Init phase it
 * sets the master page, theme, title and help key, and registers five content templates for named
 * placeholders. Each template builder creates its controls, stores them in the page's fields and
 * attaches this page's event handlers. The grid finds its data source by ID, and the data source
 * calls select, count and delete methods on a business type given by name. The filter checkbox and
 * the grid's row buttons post back to handlers on this page.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;

namespace ASP
{
    public class jobs_aspx : Com.SelveDex.Jobs, IRequiresSessionState, IHttpHandler
    {
        public jobs_aspx()
        {
            AppRelativeVirtualPath = "~/Jobs.aspx";
        }

        protected override void FrameworkInitialize()
        {
            // Base initialization runs first, then the tree is built, which is still before
            // PreInit ends, the last point at which ASP.NET accepts Theme and MasterPageFile.
            base.FrameworkInitialize();
            BuildControlTree();
        }

        #region STRANKA

        private void BuildControlTree()
        {
            HelpPageUrl = "Jobs";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            InitializeCulture();

            // Each key must match the ID of a content placeholder in the master page. The builder
            // methods run only when the master instantiates these templates, so fields such as
            // gvData stay null until then.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigationContent));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQuickNavigationContent));
            AddContentTemplate("cpF", new CompiledTemplateBuilder(BuildFilterContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));

            // The title is looked up in this page's local resources once the templates have been
            // registered.
            Title = GetResourceText("pageTitle.Title");
        }

        private string GetResourceText(string key)
        {
            // Convert.ToString turns a null resource object into an empty string, so a missing
            // value gives a blank label rather than a null.
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private static void AddLiteral(Control container, string text)
        {
            // Static whitespace and markup go in as literal controls, which render their text
            // verbatim between the real controls.
            container.Controls.Add(new LiteralControl(text));
        }

        #endregion

        #region TOOLBAR (cpTb)

        private void BuildToolbarContent(Control container)
        {
            AddLiteral(container, "\r\n        ");

            newButton2 = new NewButton();
            // Setting TemplateControl to the page makes relative URLs and resources resolve
            // against this page.
            newButton2.TemplateControl = this;
            newButton2.ID = "newButton2";
            // No Id query is given here, unlike the links in the Id column, which carry each job's
            // Id.
            newButton2.NavigateUrl = "JobDetail.aspx";
            container.Controls.Add(newButton2);

            AddLiteral(container, "\r\n        ");

            ReloadGridButton1 = new ReloadGridButton();
            ReloadGridButton1.TemplateControl = this;
            ReloadGridButton1.ID = "ReloadGridButton1";
            container.Controls.Add(ReloadGridButton1);

            AddLiteral(container, "\r\n");
        }

        #endregion

        #region NAVIGACE (cpDn, cpQn)

        private void BuildNavigationContent(Control container)
        {
            AddLiteral(container, "\r\n    ");

            dnJob = new DnJob();
            dnJob.TemplateControl = this;
            dnJob.ID = "dnJob";
            dnJob.ShowSeznam = true;
            container.Controls.Add(dnJob);

            AddLiteral(container, "\r\n");
        }

        private void BuildQuickNavigationContent(Control container)
        {
            AddLiteral(container, "\r\n    ");

            hist = new HyperLinkButton();
            hist.TemplateControl = this;
            hist.ID = "hist";
            hist.NavigateUrl = "JobStartLogs.aspx";
            hist.ImageUrl = "Images/system/history.png";
            hist.AlternateText = GetResourceText("hist.AlternateText");
            hist.Text = GetResourceText("hist.Text");
            container.Controls.Add(hist);

            // The anchor opens in this literal and closes in the one at the end, so the image and
            // the Localize added between them render inside the link; changing the order of these
            // Controls.Add calls would move them out of it.
            AddLiteral(container, "\r\n    <li>\r\n        <a href=\"JobsTimePlan.aspx\">");

            HtmlImage timePlanImage = new HtmlImage();
            timePlanImage.TemplateControl = this;
            timePlanImage.Src = "Images/system/job.png";
            timePlanImage.Border = 0;
            timePlanImage.Attributes["title"] = GetResourceText("dnTimePlan.Title");
            container.Controls.Add(timePlanImage);

            dnTimePlan = new Localize();
            dnTimePlan.TemplateControl = this;
            dnTimePlan.ID = "dnTimePlan";
            dnTimePlan.Text = GetResourceText("dnTimePlan2.Text");
            container.Controls.Add(dnTimePlan);

            AddLiteral(container, "</a>\r\n    </li>\r\n");
        }

        #endregion

        #region FILTR (cpF)

        private void BuildFilterContent(Control container)
        {
            AddLiteral(container, "\r\n\t<div class=\"block\">\r\n        ");

            chbOnlyActive = new CheckBox();
            chbOnlyActive.TemplateControl = this;
            // The theme skin is applied before the explicit settings below, so any value also set
            // here overrides the skin.
            chbOnlyActive.ApplyStyleSheetSkin(this);
            chbOnlyActive.ID = "chbOnlyActive";
            chbOnlyActive.Checked = false;
            // AutoPostBack submits the form as soon as the box is toggled, and the postback raises
            // CheckedChanged on the handler attached below.
            chbOnlyActive.AutoPostBack = true;
            chbOnlyActive.Attributes["class"] = "checkbox";
            chbOnlyActive.Text = GetResourceText("chbOnlyActive.Text");
            chbOnlyActive.CheckedChanged += chbOnlyActive_CheckedChanged;
            container.Controls.Add(chbOnlyActive);

            AddLiteral(container, "\r\n\t</div>\r\n");
        }

        #endregion

        #region OBSAH (cpC)

        private void BuildMainContent(Control container)
        {
            AddLiteral(container, "\r\n\r\n    ");
            // The grid is added before its data source. Its DataSourceID is resolved by ID when it
            // binds, so both only need to share this container.
            container.Controls.Add(CreateDataGrid());
            AddLiteral(container, "\r\n\r\n    ");
            container.Controls.Add(CreateDataSource());
            AddLiteral(container, "\r\n\r\n");
        }

        #region GridView

        private GridViewFce CreateDataGrid()
        {
            gvData = new GridViewFce();
            gvData.TemplateControl = this;
            gvData.ApplyStyleSheetSkin(this);
            gvData.ID = "gvData";
            gvData.DataSourceID = "odsData";
            gvData.AllowSorting = true;
            // Each row's Id value is kept as its data key. This is the value a delete needs,
            // matching the Int32 id parameter declared on odsData.
            gvData.DataKeyNames = new string[] { "Id" };
            gvData.DeleteColumnIndex = 999;
            gvData.SelectColumnIndex = 0;
            // With view state off, the grid keeps no rows between requests and is refilled from
            // odsData on every request, postbacks included.
            gvData.EnableViewState = false;
            AddGridColumns(gvData.Columns);
            gvData.EmptyDataText = GetResourceText("gvData.EmptyDataText");
            gvData.RowCommand += gvData_RowCommand;
            gvData.RowDeleting += gvData_RowDeleting;
            gvData.RowDataBound += gvData_RowDataBound;
            return gvData;
        }

        private void AddGridColumns(DataControlFieldCollection columns)
        {
            // The order of these calls sets the column order: Id is column 0 and the delete button
            // is the last column.
            columns.Add(CreateIdField());
            columns.Add(CreateCodeField());
            columns.Add(CreateNameField());
            columns.Add(CreateDescriptionField());
            columns.Add(CreateEnabledField());
            columns.Add(CreateFrequencyTypeField());
            columns.Add(CreateLastStartField());
            columns.Add(CreateLastResultStatusField());
            columns.Add(CreateNextRunField());
            columns.Add(CreateDeleteField());
        }

        private HyperLinkField CreateIdField()
        {
            HyperLinkField field = new HyperLinkField();
            field.DataNavigateUrlFields = new string[] { "Id" };
            // For a job whose Id is 42, the link points to JobDetail.aspx?Id=42.
            field.DataNavigateUrlFormatString = "JobDetail.aspx?Id={0}";
            field.DataTextField = "Id";
            field.HeaderText = "Id";
            field.SortExpression = "Id";
            field.ItemStyle.Width = Unit.Pixel(40);
            return field;
        }

        private BoundField CreateCodeField()
        {
            BoundField field = new BoundField();
            field.DataField = "Code";
            field.SortExpression = "Code";
            field.HeaderText = GetResourceText("dfCode.HeaderText");
            return field;
        }

        private BoundField CreateNameField()
        {
            BoundField field = new BoundField();
            field.DataField = "Name";
            field.SortExpression = "Name";
            field.HeaderText = GetResourceText("dfName.HeaderText");
            return field;
        }

        private MaxTextBoundField CreateDescriptionField()
        {
            MaxTextBoundField field = new MaxTextBoundField();
            field.DataField = "Description";
            field.SortExpression = "Description";
            field.MaxTextLength = 100;
            field.HeaderText = GetResourceText("dfDescription.HeaderText");
            return field;
        }

        private BoolButtonField CreateEnabledField()
        {
            BoolButtonField field = new BoolButtonField();
            // Clicking this field's link raises the grid's RowCommand with the command name
            // Enabled, which reaches gvData_RowCommand.
            field.CommandName = "Enabled";
            field.ButtonType = ButtonType.Link;
            field.DataTextField = "Enabled";
            field.SortExpression = "Enabled";
            field.HeaderText = GetResourceText("dfEnabled.HeaderText");
            return field;
        }

        private JobFrequencyTypeBoundField CreateFrequencyTypeField()
        {
            JobFrequencyTypeBoundField field = new JobFrequencyTypeBoundField();
            field.DataField = "FrequencyType";
            field.SortExpression = "FrequencyType";
            field.HeaderText = GetResourceText("dfJobFrequencyType.HeaderText");
            return field;
        }

        private BoundField CreateLastStartField()
        {
            BoundField field = new BoundField();
            field.DataField = "LastDateTimeStart";
            // Dates render as day.month.year with a 24-hour clock, zero-padded, and seconds
            // included. This column has no SortExpression, so its header is not sortable even
            // though AllowSorting is on.
            field.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            field.ItemStyle.Width = Unit.Pixel(150);
            field.HeaderText = GetResourceText("dfLastDateTimeStart.HeaderText");
            return field;
        }

        private JobResultStatusBoundField CreateLastResultStatusField()
        {
            // No SortExpression is set on this column either, so it cannot be sorted from its
            // header.
            JobResultStatusBoundField field = new JobResultStatusBoundField();
            field.DataField = "LastResultStatus";
            field.HeaderText = GetResourceText("dfLastResultStatus.HeaderText");
            return field;
        }

        private BoundField CreateNextRunField()
        {
            BoundField field = new BoundField();
            field.DataField = "NextRun";
            field.SortExpression = "NextRun";
            field.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            field.ItemStyle.Width = Unit.Pixel(150);
            field.HeaderText = GetResourceText("dfNextRun.HeaderText");
            return field;
        }

        private CommandField CreateDeleteField()
        {
            CommandField field = new CommandField();
            field.ButtonType = ButtonType.Image;
            // The ~ prefix resolves to the application root, so the image path does not depend on
            // the page's folder.
            field.DeleteImageUrl = "~/Images/del.png";
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            field.ItemStyle.Width = Unit.Pixel(20);
            field.ShowDeleteButton = true;
            // With image buttons, this text is used as the image's alternate text instead of
            // visible text. Clicking the button raises RowDeleting, handled by gvData_RowDeleting,
            // before the data source's Delete runs.
            field.DeleteText = GetResourceText("dfDelete.DeleteText");
            return field;
        }

        #endregion

        #region ObjectDataSource

        private EntityObjectDataSource CreateDataSource()
        {
            odsData = new EntityObjectDataSource();
            odsData.TemplateControl = this;
            odsData.ID = "odsData";
            // The business type and the filter type are given as assembly-qualified names, so they
            // are loaded by name at run time rather than referenced at compile time.
            odsData.TypeName = "Com.SelveDex.Common.BusinessLayers.JobBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            odsData.FilterTypeName = "Com.SelveDex.Common.Entities.JobFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            odsData.IsFiltered = false;
            // The count method is named separately from the select method, so the row total comes
            // from its own call rather than from the loaded rows.
            odsData.SelectCountMethod = "GetByFilterCount";
            odsData.SelectMethod = "GetByFilter";
            // The grid's current sort expression is passed to the select method's parameter named
            // sort. For example, clicking the Name header gives Name, and clicking it again gives
            // Name DESC.
            odsData.SortParameterName = "sort";
            odsData.DeleteMethod = "Delete";
            odsData.DeleteParameters.Add(new Parameter("id", TypeCode.Int32));
            // The handler is attached before the control is returned, so it is in place before any
            // select runs on this data source.
            odsData.AfterCreateFilter += odsData_AfterCreateFilter;
            return odsData;
        }

        #endregion

        #endregion
    }
}
