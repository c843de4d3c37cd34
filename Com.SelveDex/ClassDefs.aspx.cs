/*
 * Lists class definitions filtered by a model dropdown and a name text box. OnInit fills the
 * dropdown with the models the current user may read, sorted by name. Page_Load applies the model
 * and filter from the query string only on the first request. On each bind, AfterCreateFilter
 * copies the control values into the filter and hides the grid while no model is selected.
 * GetPageQueryUrl writes the same two values back as query parameters. OnPreRender builds links
 * that depend on the selected model.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Specialized;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
  public partial class ClassDefs : PageBase
  {
    /// <summary>
    /// Holds the models readable by the current user. It is filled in OnInit, before posted values
    /// are applied, so the dropdown can restore a posted selection.
    /// </summary>
    private ModelList mList;

    #region Construktor
    public ClassDefs() { }
    #endregion

    #region IRepeaterPage Members

    #region GetPageQueryUrl
    public override void GetPageQueryUrl(NameValueCollection parameters)
    {
      parameters[QueryAttr.Filter] = tbName.Text;
      // With no model selected the key is removed, so no earlier model id is left in the query.
      if (ModelId.SelectedId != null)
        parameters[QueryAttr.ModelId] = ModelId.SelectedId.ToString();
      else
        parameters.Remove(QueryAttr.ModelId);
    }
    #endregion

    #region OnInit
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      mList = BL.Instance.Model.GetAll().GetByIds(CurrentUser.GetReaderModelIds(), true).SortByName();
      ModelId.FillItems(mList);
    }
    #endregion

    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
      int? modelId = Request.QueryString.GetInt(QueryAttr.ModelId);
      // Query values are applied only on the first request; on postback the controls keep their
      // posted values.
      if (!IsPostBack)
      {
        if (modelId != null)
          ModelId.TrySetData(modelId.Value);
        tbName.Text = Request.QueryString[QueryAttr.Filter];
      }
      base.LoadParentDnModelData(ModelId.SelectedId);
      // Seznam zobrazenych vysledku, ktere se maji zvyraznit
      gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.ClassDef);
      AppObject.SetLastShowObjectId(LastShowObjectType.ClassDef, null, null);
    }
    #endregion

    #region odsData_AfterCreateFilter
    protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
    {
      ClassDefFilter f = (ClassDefFilter)e.Filter;
      f.ModelId = ModelId.SelectedId;
      f.CodeName = tbName.Text;
      // With no model selected the grid is hidden rather than showing an unfiltered list.
      gvData.Visible = ModelId.SelectedId != null;
    }
    #endregion

    #region Filter
    private void Filter()
    {
      base.LoadParentDnModelData(ModelId.SelectedId);
      // The filter is deleted before binding so the next bind creates it again and
      // AfterCreateFilter picks up the current control values.
      odsData.DeleteFilter();
      gvData.DataBind();
    }
    #endregion

    #region filter_Click
    protected void filter_Click(object sender, System.EventArgs e)
    {
      Filter();
    }
    #endregion

    #region clear_Click
    protected void clear_Click(object sender, System.EventArgs e)
    {
      // Clearing both controls and refiltering leaves no model selected, so the grid ends up
      // hidden.
      ModelId.SelectedId = null;
      tbName.Text = null;
      Filter();
    }
    #endregion

    #region OnPreRender
    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);
      // Aktivace Button
      String selId = ModelId.SelectedId != null ? ModelId.SelectedId.Value.ToString() : String.Empty;
      newButton2.NavigateUrl = WP.PagesPath + WP.ClassDefPage + "?" + WP.ModelIdAttr + "=" + selId;
      createTypes.NavigateUrl = WP.PagesPath + WP.ClassDefsCreateTypesPage + "?" + WP.ModelIdAttr + "=" + selId;
      createTypes.Visible = ModelId.SelectedId != null;
      // DN
      Model m = BL.Instance.Model.GetById(ModelId.SelectedId);
      dnModel.Model = m;
      dnClassDef.Model = m;
      // When m is null, the link gets an empty model id.
      dnQuerys.HRef = WP.PagesPath + WP.ModelQuerysPage + "?" + WP.ModelIdAttr + "=" + (m == null ? String.Empty : m.Id.ToString());
    }
    #endregion

    #endregion
  }
}
