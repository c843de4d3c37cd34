/*
 * Builds a toolbar drop-down of creation links, all pointing at EditModel.aspx for the model in
 * ModelId, each with its own query string and icon. The base ToolbarListButton calls FillItems
 * whenever it rebuilds the menu. It renders the list only while EntityId has a value, so ModelId
 * sets the link target but not whether the button shows.
 */
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
  public class NewMenuButton : ToolbarListButton
  {
    public NewMenuButton()
    {
      ImageUrl = "~/App_Design/icons/actionNew.gif";
      AlternateText = LocalizedStrings.GetResourceText200();
      Text = AlternateText;
    }

    private int? _modelId;
    
    public int? ModelId
    {
      get { return _modelId; }
      set { _modelId = value; }
    }

    private bool _addFolder;

    public bool AddFolder
    {
      get { return _addFolder; }
      set { _addFolder = value; }
    }

    private bool _addModel;

    public bool AddModel
    {
      get { return _addModel; }
      set { _addModel = value; }
    }
    
    /// <summary>
    /// Rebuilds the list from scratch. The two optional entries come first, then eight fixed ones
    /// whose query-string suffix and icon come from ResourceStrings3.
    /// </summary>
    protected override void FillItems()
    {
      // DataBindMenu can run more than once per request, from the EntityId setter and again in
      // OnPreRender, so clearing stops entries from being added twice.
      Items.Clear();
      if (AddFolder)
      {
        // A null ModelId concatenates as an empty string, giving a link ending in Model=&Folder=1;
        // with ModelId 7 it ends in Model=7&Folder=1.
        Items.Add(new ImageItem(LocalizedStrings.GetResourceText179(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + "&Folder=1", "~/App_Design/icons/inserterModels.gif"));
      }
      if (AddModel)
      {
        Items.Add(new ImageItem(LocalizedStrings.GetResourceText180(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + "&IsModel=1", "~/App_Design/icons/inserterModel.gif"));
      }

      Items.Add(new ImageItem(LocalizedStrings.GetResourceText181(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + ResourceStrings3.GetString(-607851523), ResourceStrings3.GetString(-607851583)));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText182(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + ResourceStrings3.GetString(-607851730), ResourceStrings3.GetString(-607849714)));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText183(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + ResourceStrings3.GetString(-607851726), ResourceStrings3.GetString(-607851770)));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText184(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + ResourceStrings3.GetString(-607851673), ResourceStrings3.GetString(-607848866)));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText185(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + ResourceStrings3.GetString(-607851701), ResourceStrings3.GetString(-607851681)));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText186(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + ResourceStrings3.GetString(-607851843), ResourceStrings3.GetString(-607848866)));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText187(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + ResourceStrings3.GetString(-607851902), ResourceStrings3.GetString(-607851881)));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText188(), "~/Common/DataAdmin/EditModel.aspx?Model=" + ModelId + ResourceStrings3.GetString(-607851786), ResourceStrings3.GetString(-607851813)));
    } 
  }
}
