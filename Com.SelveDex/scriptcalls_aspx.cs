/*
 * Builds the control tree of the script-call list page. FrameworkInitialize sets the title, help
 * key, master page and theme, then registers four content templates: toolbar, navigation, model
 * filter and main grid. Each template method adds literal markup and newly built controls to its
 * container in order. Each builder also stores its control in an inherited field, so base-class
 * code and the handlers ModelId_SelectedIndexChanged and odsData_AfterCreateFilter can reach it.
 * The grid binds by ID to an object data source that calls ScriptCallBL to select, count and
 * delete rows.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;

/// <summary>
/// IRequiresSessionState tells the ASP.NET pipeline to load read/write session state before this
/// handler runs.
/// </summary>
public class scriptcalls_aspx : Com.SelveDex.ScriptCalls, System.Web.SessionState.IRequiresSessionState
{
    public scriptcalls_aspx()
    {
        // Local resources read by LocalText are resolved against this app-relative path.
        AppRelativeVirtualPath = "~/ScriptCalls.aspx";
    }

    /// <summary>
    /// Convert.ToString turns a null resource object into an empty string, so a missing key gives
    /// "" rather than an exception.
    /// </summary>
    private string LocalText(string key)
    {
        return Convert.ToString(GetLocalResourceObject(key), System.Globalization.CultureInfo.CurrentCulture);
    }

    private NewButton BuildNewButton()
    {
        NewButton button = new NewButton();
        // The button is stored in the inherited field before it is configured, so the page can
        // reach it after the template is instantiated.
        newButton2 = button;
        button.TemplateControl = this;
        button.ID = "newButton2";
        button.NavigateUrl = "ScriptCallDetail.aspx";
        return button;
    }

    private ReloadGridButton BuildReloadGridButton()
    {
        ReloadGridButton button = new ReloadGridButton();
        ReloadGridButton1 = button;
        button.TemplateControl = this;
        button.ID = "ReloadGridButton1";
        return button;
    }

    private void BuildToolbarContent(Control container)
    {
        // AddParsedSubObject appends children in call order, so the whitespace literals and
        // buttons render exactly in this sequence.
        IParserAccessor parser = container;
        parser.AddParsedSubObject(new LiteralControl("\r\n        "));
        parser.AddParsedSubObject(BuildNewButton());
        parser.AddParsedSubObject(new LiteralControl("\r\n        "));
        parser.AddParsedSubObject(BuildReloadGridButton());
        parser.AddParsedSubObject(new LiteralControl("\r\n"));
    }

    private DnModel BuildDnModel()
    {
        DnModel navigation = new DnModel();
        dnModel = navigation;
        navigation.TemplateControl = this;
        navigation.ID = "dnModel";
        navigation.ShowSeznam = true;
        navigation.ShowDetail = true;
        navigation.ShowDetailNew = false;
        return navigation;
    }

    private DnScriptCall BuildDnScriptCall()
    {
        DnScriptCall navigation = new DnScriptCall();
        dnScriptCall = navigation;
        navigation.TemplateControl = this;
        navigation.ID = "dnScriptCall";
        navigation.ShowSeznam = true;
        return navigation;
    }

    private void BuildNavigationContent(Control container)
    {
        IParserAccessor parser = container;
        parser.AddParsedSubObject(new LiteralControl("\r\n    "));
        parser.AddParsedSubObject(BuildDnModel());
        parser.AddParsedSubObject(new LiteralControl("\r\n    "));
        parser.AddParsedSubObject(BuildDnScriptCall());
        parser.AddParsedSubObject(new LiteralControl("\r\n"));
    }

    private Localize BuildModelText()
    {
        Localize text = new Localize();
        mText = text;
        text.TemplateControl = this;
        text.ID = "mText";
        text.Text = "Zobrazit spouštěné skripty pro model:";
        // The hard-coded text above is always overwritten here, even when the resource lookup
        // returns an empty string.
        text.Text = LocalText("modelText.Text");
        return text;
    }

    private Com.SelveDex.Common.Controls.Items.DropDownItem BuildModelId()
    {
        Com.SelveDex.Common.Controls.Items.DropDownItem dropDown = new Com.SelveDex.Common.Controls.Items.DropDownItem();
        ModelId = dropDown;
        dropDown.TemplateControl = this;
        dropDown.ID = "ModelId";
        dropDown.NullText = "--- Vyberte model ---";
        // AutoPostBack submits the form as soon as the selection changes, so SelectedIndexChanged
        // is raised on the server without a separate button.
        dropDown.AutoPostBack = true;
        dropDown.NullText = LocalText("ModelId.NullText");
        // Removing the handler before adding it keeps a single subscription to
        // ModelId_SelectedIndexChanged.
        dropDown.SelectedIndexChanged -= new EventHandler(ModelId_SelectedIndexChanged);
        dropDown.SelectedIndexChanged += new EventHandler(ModelId_SelectedIndexChanged);
        return dropDown;
    }

    private void BuildFilterContent(Control container)
    {
        IParserAccessor parser = container;
        // The label sits in a 260px cell of a 460px table, which leaves the remaining width for
        // the dropdown cell.
        parser.AddParsedSubObject(new LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 460px\">\r\n            <tr>\r\n                <td style=\"width: 260px\">"));
        parser.AddParsedSubObject(BuildModelText());
        parser.AddParsedSubObject(new LiteralControl("</td>\r\n                <td>"));
        parser.AddParsedSubObject(BuildModelId());
        parser.AddParsedSubObject(new LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n"));
    }

    private HyperLinkField BuildIdField()
    {
        HyperLinkField field = new HyperLinkField();
        field.DataNavigateUrlFields = new string[] { "Id" };
        // Each row's Id fills {0}. For example, Id 15 links to ScriptCallDetail.aspx?Id=15.
        field.DataNavigateUrlFormatString = "ScriptCallDetail.aspx?Id={0}";
        field.DataTextField = "Id";
        field.HeaderText = "Id";
        field.SortExpression = "Id";
        field.ItemStyle.Width = new Unit(40d, UnitType.Pixel);
        return field;
    }

    private BoundField BuildCodeField()
    {
        BoundField field = new BoundField();
        field.DataField = "Code";
        field.HeaderText = "Kód";
        field.SortExpression = "Code";
        field.HeaderText = LocalText("dfCode.HeaderText");
        return field;
    }

    private Com.SelveDex.Controls.BoolBoundField BuildEnabledField()
    {
        Com.SelveDex.Controls.BoolBoundField field = new Com.SelveDex.Controls.BoolBoundField();
        field.DataField = "Enabled";
        field.HeaderText = "Povoleno";
        field.SortExpression = "Enabled";
        field.HeaderText = LocalText("dfEnabled.HeaderText");
        return field;
    }

    private CommandField BuildDeleteField()
    {
        CommandField field = new CommandField();
        // With image buttons, the DeleteText set below is used as the image's alternate text.
        field.ButtonType = ButtonType.Image;
        field.DeleteImageUrl = "~/Images/del.png";
        field.DeleteText = "Smazat";
        field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        field.ItemStyle.Width = new Unit(20d, UnitType.Pixel);
        field.ShowDeleteButton = true;
        field.DeleteText = LocalText("dfDelete.DeleteText");
        return field;
    }

    /// <summary>
    /// Adding order fixes the column indices: Id 0, Code 1, Enabled 2, Delete 3.
    /// </summary>
    private void BuildGridColumns(DataControlFieldCollection columns)
    {
        columns.Add(BuildIdField());
        columns.Add(BuildCodeField());
        columns.Add(BuildEnabledField());
        columns.Add(BuildDeleteField());
    }

    private GridViewFce BuildGvData()
    {
        GridViewFce grid = new GridViewFce();
        gvData = grid;
        grid.TemplateControl = this;
        // The skin is applied before the properties below, so each explicit setting here overrides
        // what the skin sets.
        grid.ApplyStyleSheetSkin(this);
        grid.ID = "gvData";
        grid.AllowSorting = true;
        // The data source is looked up by ID when the grid binds, so it can be added to the
        // container after the grid in BuildMainContent.
        grid.DataSourceID = "odsData";
        // Each row's Id becomes the data key, which supplies the key value for delete commands.
        grid.DataKeyNames = new string[] { "Id" };
        grid.EmptyDataText = "Není vytvořen žádný spouštěný skript.";
        grid.DeleteColumnIndex = 999;
        grid.SelectColumnIndex = 0;
        // With view state off, the grid does not restore its rows from view state and rebinds from
        // odsData on each request.
        grid.EnableViewState = false;
        BuildGridColumns(grid.Columns);
        grid.EmptyDataText = LocalText("gvData.EmptyDataText");
        return grid;
    }

    private void BuildDeleteParameters(ParameterCollection parameters)
    {
        Parameter idParameter = new Parameter();
        idParameter.Name = "id";
        // The delete method receives a single Int32 argument named id.
        idParameter.Type = TypeCode.Int32;
        parameters.Add(idParameter);
    }

    private EntityObjectDataSource BuildOdsData()
    {
        EntityObjectDataSource dataSource = new EntityObjectDataSource();
        odsData = dataSource;
        dataSource.TemplateControl = this;
        dataSource.ID = "odsData";
        // The business type is given by assembly-qualified name, so the Com.SelveDex.Common
        // assembly must be resolvable with that identity at run time.
        dataSource.TypeName = "Com.SelveDex.Common.BusinessLayers.ScriptCallBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
        dataSource.FilterTypeName = "Com.SelveDex.Common.Entities.ScriptCallFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
        dataSource.DeleteMethod = "Delete";
        dataSource.IsFiltered = false;
        dataSource.OnlyActive = true;
        // These method names are resolved on ScriptCallBL: GetByFilter returns rows,
        // GetByFilterCount the total, and the sort expression is passed in the parameter named
        // sort.
        dataSource.SelectCountMethod = "GetByFilterCount";
        dataSource.SelectMethod = "GetByFilter";
        dataSource.SortParameterName = "sort";
        BuildDeleteParameters(dataSource.DeleteParameters);
        // The inherited odsData_AfterCreateFilter handler runs after the filter object of
        // FilterTypeName is created and before the select uses it.
        dataSource.AfterCreateFilter -= new AfterCreateFilterEventHandler(odsData_AfterCreateFilter);
        dataSource.AfterCreateFilter += new AfterCreateFilterEventHandler(odsData_AfterCreateFilter);
        return dataSource;
    }

    private void BuildMainContent(Control container)
    {
        IParserAccessor parser = container;
        parser.AddParsedSubObject(new LiteralControl("\r\n    \r\n    "));
        parser.AddParsedSubObject(BuildGvData());
        parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
        parser.AddParsedSubObject(BuildOdsData());
        parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
    }

    private void BuildControlTree()
    {
        // This title is only a default. It is replaced by the resource value at the end of the
        // method, once the culture is set.
        Title = "Seznam skriptů ke spuštění";
        HelpPageUrl = "ScriptCalls";
        MasterPageFile = "~/Site.Master";
        Theme = "Theme_Black";
        // The culture is initialized before any LocalText call in this page, so resource lookups
        // use the request's culture.
        InitializeCulture();
        // The keys must match ContentPlaceHolder IDs in Site.Master; each builder runs when its
        // placeholder instantiates the template.
        AddContentTemplate("cpTb", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildToolbarContent)));
        AddContentTemplate("cpDn", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildNavigationContent)));
        AddContentTemplate("cpF", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildFilterContent)));
        AddContentTemplate("cpC", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainContent)));
        IParserAccessor parser = this;
        parser.AddParsedSubObject(new LiteralControl("\r\n"));
        parser.AddParsedSubObject(new LiteralControl("\r\n"));
        parser.AddParsedSubObject(new LiteralControl("\r\n"));
        // The resource value always replaces the default title, even when it is an empty string.
        Title = LocalText("pageTitle.Title");
    }

    protected override void FrameworkInitialize()
    {
        // The base initialization runs first, then the page adds its own controls and templates.
        base.FrameworkInitialize();
        BuildControlTree();
    }
}
