/*
 * An ASP.NET Web Forms page that shows and edits one model entity through the entityForm control,
 * which calls the CreateFilter, CreateEntity, CreateBL, BeforeBinding, AfterBinding and AfterSave
 * handlers defined here. When the form binds an entity to its controls, three sub-sections are
 * filled: the model's roles, links from its class definitions to other models, and uploaded user
 * documentation files. Each grid is rebound after its own add, delete or enable-toggle action. The
 * default-show selector decides which of three dropdowns is filled and visible. The pre-render
 * stages show or hide controls and links depending on whether the form has an entity id, and page
 * script functions run at load, pre-render and after save.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
  public partial class ModelDetail : PageBase
  {
    //-------------------------------------------------------------------------
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);

      // The theme list is filled during Init, so its items exist before ASP.NET restores view
      // state and posted values into it.
      this.ModelTheme.FillItems(GetModelThemes());

      // The name field's length limit comes from a system setting rather than a fixed number.
      this.Name.MaxLength = BL.Instance.System.Model_Name;

      DefaultShowType.FillItems(BL.Instance.Model.GetAllDefaultShowType());
    }
    //-------------------------------------------------------------------------
    protected void Page_Load(object sender, EventArgs e)
    {
      // The id is null when the URL opens a new model. The access log entry is written even then.
      int? id = this.entityForm.GetIdFromUrl();
      PageBase.AddAccessLog(id);

      // Applied on every request, so the owner fields are editable only for admin users.
      bool ban = !BL.Instance.Right.IsUserAdmin();
      ITOwnerId1.ReadOnly = ban;
      ITOwnerId2.ReadOnly = ban;
      ITOwnerId3.ReadOnly = ban;
      
      if (!this.IsPostBack)
      {
        // On the first request no model type is known yet, so the Default type is bound.
        // BindDefaultShow never dereferences the null model id for that type.
        this.BindDefaultShow(ModelDefaultShowType.Default, null);
      }

      // Script_PageLoad runs only when InitScript returns true. The pre-render and after-save
      // script calls further down are not guarded this way.
      if (this.InitScript(SystemPageScript.Script_ModelDetail, ErrorLogSourceObjectType.SystemPageScriptModelDetail, id, 0, ScriptBlockType.ModelDetail))
      {
        this.RunScriptFunction("Script_PageLoad");
      }
    }
    //-------------------------------------------------------------------------
    private CodeTypeList GetModelThemes()
    {
      CodeTypeList list = new CodeTypeList();

      // MapPath resolves the site-root-relative folder to a physical path. Each subfolder becomes
      // one theme entry.
      string[] dirs = System.IO.Directory.GetDirectories(Server.MapPath("/App_Themes"));
      foreach (string dir in dirs)
      {
        // The path is split on backslashes and the last segment is used as both name and code,
        // e.g. "...\App_Themes\Blue" gives "Blue".
        string[] parts = dir.Split('\\');
        string name = parts[parts.Length - 1];
        list.Add(new CodeType { Name = name, Code = name });
      }
      return list;
    }
    //-------------------------------------------------------------------------
    protected FilterBase entityForm_CreateFilter()
    {
      ModelFilter filter = new ModelFilter();
      // Limits the entities the form can load to the models visible to the logged-in user.
      filter.Ids = this.GetLoginUserVisibleModelIds();

      return filter;
    }
    //-------------------------------------------------------------------------
    protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
    {
      // Any create type other than BindToNewEntity returns null instead of a fresh entity.
      if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
        return null;

      return new Com.SelveDex.Common.Entities.Model();
    }
    //-------------------------------------------------------------------------
    protected IBL entityForm_CreateBL()
    {
      return BL.Instance.Model;
    }
    //-------------------------------------------------------------------------
    protected override void OnPreRender(EventArgs e)
    {
      // The title uses the current text of the Name field, so after a postback it reflects the
      // typed value rather than the stored one. The same value is passed to dnModel below.
      String titleName = LocalizeString.GetActualLocalize(this.Name.GetDataAsString());
      this.SetPageTitle(Resources.HTML_BTITLE + "HTML_VIEW_LINK_SPLIT" + titleName);

      base.OnPreRender(e);

      int? modelId = this.entityForm.GetEntityId();

      this.giRoles.Visible = modelId != null;
      this.giMCDLink.Visible = modelId != null;

      // This id-based value is overwritten below, where the delete button follows the admin check.
      this.deleteButton.Visible = modelId != null;
      this.tdCode.Visible = modelId != null;
      this.giDefaultShow.Visible = modelId != null;

      this.tpRole.Visible = modelId != null;
      this.tpDopln.Visible = modelId != null;
      this.tpUserDoc.Visible = modelId != null;

      this.bArchive.ObjectId = modelId;

      this.mb.EntityId = modelId;

      if (modelId != null)
      {
        string mId = modelId.Value.ToString();
        // The same model id is passed twice, as MI and as RBox.
        this.codeChange.HRef = "/SetCodeModel.aspx?MI=" + mId + "&RBox=" + mId;
      }

      // The code can be typed only while creating a model. Once an id exists it is read-only.
      this.Code.ReadOnly = modelId != null;

      this.newButton.Visible = BL.Instance.Right.IsUserAdmin();
      // Final visibility of the delete button matches the new button, which is true for admins
      // only, whatever the entity id.
      this.deleteButton.Visible = this.newButton.Visible;

      this.dnModel.ModelId = modelId;
      this.dnModel.ModelName = titleName;

      dnClassDefs.Visible = modelId != null;
      if (modelId != null)
      {
        this.dnClassDefsA.HRef = "/ClassDefList.aspx?M=" + modelId.ToString();
        this.dnQueryA.HRef = "/QueryList.aspx?M=" + modelId.ToString();
        this.dnDataParameterA.HRef = "/DataParameterList.aspx?M=" + modelId.ToString();
      }

      RunScriptFunction("Script_PreRender");

      // Records the model as the last shown object. A null id is passed through for a new model.
      AppObject.SetLastShowObjectId(LastShowObjectType.Model, modelId);
    }
    //-------------------------------------------------------------------------
    protected void entityForm_AfterSave(object sender, EventArgs e)
    {
      // Read after saving, so a newly created model records its just-assigned id.
      AppObject.SetLastShowObjectId(LastShowObjectType.Model, this.entityForm.GetEntityId());

      RunScriptFunction("Script_AfterSave");
    }
    //-------------------------------------------------------------------------
    protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
    {
      // Only when binding entity data to the controls. BindRoleGrid and BindUserDocumentation read
      // GetEntityId().Value and so need an id here, while BindMCDLink checks for null itself.
      if (e.BindType == BindType.ToItems)
      {
        this.BindRoleGrid();
        this.BindMCDLink();
        this.BindUserDocumentation();
      }
    }
    //-------------------------------------------------------------------------
    protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
    {
      if (e.BindType == BindType.ToItems)
      {
        Model model = (Model)e.Entity;

        // Rebinds the dependent dropdowns for the stored default-show type before the form sets
        // control values. This lets the saved content page, class or query be selected.
        this.BindDefaultShow((ModelDefaultShowType)model.DefaultShowType, model.Id);
      }
    }
    //-------------------------------------------------------------------------
    private void BindDefaultShow(ModelDefaultShowType type, int? modelId)
    {
      // All three lists are cleared, but only the list matching the type is refilled. The rest
      // stay empty and are hidden below.
      this.DefaultShowContentPageId.ClearItems();
      this.DefaultShowClassDefId.ClearItems();
      this.DefaultShowQueryId.ClearItems();
      
      if (type == ModelDefaultShowType.ContentPage)
      {
        // For ContentPage, ClassDef and Query types, modelId.Value throws if no model id is
        // supplied. Callers pass the entity id for these types.
        this.DefaultShowContentPageId.FillItems(BL.Instance.ContentPage.GetByModelId(modelId.Value));
      }
      else if (type == ModelDefaultShowType.ClassDefList || type == ModelDefaultShowType.ClassDefNew)
      {
        ClassDefList classDefs = new ClassDefList();
        // The model's class definitions are copied into a new list and then sorted by name.
        classDefs.AddRange(BL.Instance.ClassDef.GetAll().GetByModelId(modelId.Value));
        classDefs.SortByName();

        this.DefaultShowClassDefId.FillItems(classDefs);
      }
      else if (type == ModelDefaultShowType.QueryList)
      {
        QueryList querys = new QueryList();
        querys.AddRange(BL.Instance.Query.GetAll().GetByModelId(modelId.Value));
        querys.SortByName();

        this.DefaultShowQueryId.FillItems(querys);
      }

      this.tDefaultShowContentPageId.Visible = type == ModelDefaultShowType.ContentPage;
      this.DefaultShowContentPageId.Visible = type == ModelDefaultShowType.ContentPage;

      this.tDefaultShowClassDefId.Visible = type == ModelDefaultShowType.ClassDefList ||
        type == ModelDefaultShowType.ClassDefNew;
      this.DefaultShowClassDefId.Visible = type == ModelDefaultShowType.ClassDefList ||
        type == ModelDefaultShowType.ClassDefNew;

      this.tDefaultShowQueryId.Visible = type == ModelDefaultShowType.QueryList;
      this.DefaultShowQueryId.Visible = type == ModelDefaultShowType.QueryList;
    }
    //-------------------------------------------------------------------------
    protected void DefaultShowType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // No selection counts as Default, which hides all three dependent dropdowns.
      ModelDefaultShowType type = this.DefaultShowType.SelectedId == null ?
        ModelDefaultShowType.Default : (ModelDefaultShowType)this.DefaultShowType.SelectedId;
      this.BindDefaultShow(type, this.entityForm.GetEntityId());
    }
    //-------------------------------------------------------------------------
    protected override void OnPreRenderComplete(EventArgs e)
    {
      base.OnPreRenderComplete(e);

      int? modelId = this.entityForm.GetEntityId();
      // Generate-documentation, system-check and system-info links appear only for a saved model.
      // Each link carries the model id in its query string.
      this.generateDoc.Visible = modelId != null;
      this.check.Visible = modelId != null;
      this.info.Visible = modelId != null;

      if (modelId != null)
      {
        this.generateDoc.NavigateUrl = "/ModelGenerateDoc.ashx?ModelId=" + modelId.Value;
        this.check.NavigateUrl = "/HelpForADD27/systemcheck.aspx?MI=" + modelId.Value;
        this.info.NavigateUrl = "/HelpForADD27/systeminfo.aspx?MI=" + modelId.Value;
      }
    }
    //-------------------------------------------------------------------------
    private void BindRoleGrid()
    {
      RoleList roleList = new RoleList();
      roleList.AddRange(BL.Instance.Role.GetAll());
      roleList.SortByName();

      // The add-role dropdown offers every role sorted by name, not only those missing from the
      // model.
      this.newRole.FillItems(roleList);

      this.BindModelRoleGrid();
    }
    //-------------------------------------------------------------------------
    private void BindModelRoleGrid()
    {
      // Requires an entity id. Rows are the model's role assignments, sorted by role name.
      int modelId = this.entityForm.GetEntityId().Value;
      ModelRoleList modelRoleList = new ModelRoleList();
      modelRoleList.AddRange(BL.Instance.ModelRole.GetAll().GetByModelId(modelId));

      modelRoleList.SortByRoleName();

      this.gvRoles.DataSource = modelRoleList;
      this.gvRoles.DataBind();
    }
    //-------------------------------------------------------------------------
    protected void addNewRole_Click(object sender, EventArgs e)
    {
      // With no role selected the click does nothing and shows no message.
      if (this.newRole.IsAnySelected)
      {
        try
        {
          int modelId = this.entityForm.GetEntityId().Value;
          // On success the grid is rebound and the selection cleared. An ApplicationException is
          // shown in the info panel, and other exceptions propagate.
          BL.Instance.ModelRole.AddRole(modelId, this.newRole.SelectedId.Value);

          this.BindModelRoleGrid();

          this.newRole.SetData(null);
        }
        catch (ApplicationException ex)
        {
          this.InfoPanel.SetError(ex);
        }
      }
    }
    //-------------------------------------------------------------------------
    protected void gvRoles_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
      // Header and footer rows are skipped. Data rows for disabled roles are shown in italics.
      if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow && !this.DesignMode)
      {
        ModelRole modelRole = (ModelRole)e.Row.DataItem;

        if (!modelRole.RoleEnabled)
        {
          e.Row.Style.Add(System.Web.UI.HtmlTextWriterStyle.FontStyle, "italic");
        }
      }
    }
    //-------------------------------------------------------------------------
    protected void gvRoles_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {
      try
      {
        // The grid's data key for the row is the ModelRole id passed to Delete.
        int id = (int)this.gvRoles.DataKeys[e.RowIndex].Value;
        BL.Instance.ModelRole.Delete(id);

        this.BindModelRoleGrid();
      }
      catch (ApplicationException ex)
      {
        this.InfoPanel.SetError(ex);
      }
    }
    //-------------------------------------------------------------------------
    protected void gvRoles_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e)
    {
      if (e.CommandName == "ChangeEnable")
      {
        try
        {
          // CommandArgument holds the row index as a string. A parse failure is not an
          // ApplicationException and is not caught here.
          int index = int.Parse((string)e.CommandArgument);
          int id = (int)this.gvRoles.DataKeys[index].Value;
          BL.Instance.ModelRole.ChangeEnabled(id);

          this.BindModelRoleGrid();
        }
        catch (ApplicationException ex)
        {
          this.InfoPanel.SetError(ex);
        }
      }
    }

    //==========================================================================
    private void BindMCDLink()
    {
      int? id = this.entityForm.GetEntityId();
      if (id != null)
      {
        // The current model is removed from the candidates, so a class can only be linked to a
        // different model.
        ModelList models = BL.Instance.Model.GetAll().SortByName();
        models.RemoveById(id.Value);

        this.ddlMCDModels.FillItems(models);

        ClassDefList cla = new ClassDefList();
        cla.AddRange(BL.Instance.ClassDef.GetAll().GetByModelId(id.Value));
        cla.SortByName();

        // Only this model's class definitions can be the source of a link.
        this.ddlMCDClassDef.FillItems(cla);

        this.BindMCDLinkGrid();
      }
    }
    //-------------------------------------------------------------------------
    private void BindMCDLinkGrid()
    {
      int modelId = this.entityForm.GetEntityId().Value;

      // The grid lists every link whose class definition belongs to this model, whichever model it
      // points to.
      List<int> claIds = BL.Instance.ClassDef.GetAll().GetByModelId(modelId).GetIds();

      this.gvMCD.DataSource = BL.Instance.ModelClassDefLink.GetAll().GetByClassDefId(claIds);
      this.gvMCD.DataBind();
    }
    //-------------------------------------------------------------------------
    protected void addNewMCDLink_Click(object sender, EventArgs e)
    {
      // The class must be chosen first, then the target model. Each missing choice stops the
      // handler with its own message.
      if (!this.ddlMCDClassDef.IsAnySelected)
      {
        this.InfoPanel.SetError(Resources.SelectClassDef);
        return;
      }
      if (!this.ddlMCDModels.IsAnySelected)
      {
        this.InfoPanel.SetError(Resources.SelectSubordinateModel);
        return;
      }

      try
      {
        ModelClassDefLink item = new ModelClassDefLink();
        // ModelId is the chosen subordinate model and ClassDefId is the class from this model.
        item.ModelId = this.ddlMCDModels.SelectedId.Value;
        item.ClassDefId = this.ddlMCDClassDef.SelectedId.Value;
        item.Enabled = this.chbMCDEnable.Checked;
        item.Description = this.tbMCDDescription.Text;

        BL.Instance.ModelClassDefLink.Save(item);

        this.BindMCDLinkGrid();

        // After a successful save the inputs are reset, with the enable checkbox back to checked.
        this.ddlMCDModels.SetData(null);
        this.ddlMCDClassDef.SetData(null);
        this.chbMCDEnable.Checked = true;
        this.tbMCDDescription.Text = string.Empty;
      }
      catch (ApplicationException ex)
      {
        this.InfoPanel.SetError(ex);
      }
    }
    //-------------------------------------------------------------------------
    protected void gvMCD_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {
      try
      {
        int id = (int)this.gvMCD.DataKeys[e.RowIndex].Value;
        BL.Instance.ModelClassDefLink.Delete(id);

        this.BindMCDLinkGrid();
      }
      catch (ApplicationException ex)
      {
        this.InfoPanel.SetError(ex);
      }
    }
    //-------------------------------------------------------------------------
    protected void gvMCD_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e)
    {
      if (e.CommandName == "ChangeEnable")
      {
        try
        {
          // As in the role grid, the command argument is the row index, used to look up the link
          // id from DataKeys.
          int index = int.Parse((string)e.CommandArgument);
          int id = (int)this.gvMCD.DataKeys[index].Value;
          BL.Instance.ModelClassDefLink.ChangeEnabled(id);

          this.BindMCDLinkGrid();
        }
        catch (ApplicationException ex)
        {
          this.InfoPanel.SetError(ex);
        }
      }
    }

    //==========================================================================    
    private void BindUserDocumentation()
    {
      // Requires an entity id. Lists the documentation files attached to this model.
      int id = this.entityForm.GetEntityId().Value;
      gvUserDocumentation.DataSource = BL.Instance.UserDocumentation.GetAll().GetByModelId(id);
      gvUserDocumentation.DataBind();
    }
    //-------------------------------------------------------------------------
    protected void gvUserDocumentation_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {
      try
      {
        int id = (int)this.gvUserDocumentation.DataKeys[e.RowIndex].Value;
        BL.Instance.UserDocumentation.Delete(id);

        this.BindUserDocumentation();
      }
      catch (ApplicationException ex)
      {
        this.InfoPanel.SetError(ex);
      }
    }
    //-------------------------------------------------------------------------
    protected void bSave_Click(object sender, EventArgs e)
    {
      if (this.File.HasFile)
      {
        // A file name longer than 150 characters is rejected before anything is saved. The message
        // is formatted with that limit.
        if (this.File.FileName.Length > 150)
        {
          this.InfoPanel.SetError(String.Format(Resources.StringIsTooLong, 150));
          return;
        }
        try
        {
          // FileInfo is used only to get the extension from the client-supplied file name.
          System.IO.FileInfo fi = new System.IO.FileInfo(this.File.FileName);

          UserDocumentation item = new UserDocumentation();
          item.ModelId = this.entityForm.GetEntityId().Value;
          item.FileName = this.File.FileName;
          item.FileContent = this.File.FileBytes;
          item.FileMimeType = this.File.PostedFile.ContentType;
          item.Extension = fi.Extension;
          // The leading dot is removed and the rest kept up to 50 characters, e.g. "report.pdf"
          // gives ".pdf" and then "pdf".
          if (!String.IsNullOrEmpty(item.Extension))
          {
            item.Extension = item.Extension.Substring(1);
            if (item.Extension.Length > 50)
            {
              item.Extension = item.Extension.Substring(0, 50);
            }
          }
          // The browser-reported MIME type is cut to at most 70 characters.
          if (!String.IsNullOrEmpty(item.FileMimeType) && item.FileMimeType.Length > 70)
          {
            item.FileMimeType = item.FileMimeType.Substring(0, 70);
          }

          BL.Instance.UserDocumentation.Save(item);

          this.BindUserDocumentation();
        }
        catch (Exception ex)
        {
          // Unlike the other handlers, this one catches every exception type and shows it in the
          // info panel.
          this.InfoPanel.SetError(ex);
        }
      }
      else
      {
        // Reached when the upload control holds no file.
        this.InfoPanel.SetError(Resources.SelectAttachmentFile);
      }
    }
    //-------------------------------------------------------------------------
  }
}
