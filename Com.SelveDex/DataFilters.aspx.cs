/*
 * Sets the state of the filter controls from the user's rights. Page_Load records whether the user
 * is an admin and which models they have. OnPreRender then makes the user field read-only and
 * shows only one of the class-definition and query dropdowns at a time.
 */
#region using

using System;
using System.Collections.Generic;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;

#endregion

namespace Com.SelveDex
{
  public partial class DataFilters : PageBase
  {
    #region Fields

    private bool isUserAdmin;
    private List<int> userModels;

    #endregion

    #region Constructors

    public DataFilters()
    {

    }

    #endregion

    #region Methods

    protected void Page_Load(object sender, EventArgs e)
    {
      // These are recomputed on every request, postbacks included, because page fields do not
      // survive between requests. OnPreRender relies on them being set here first.
      isUserAdmin = BL.Instance.Right.IsUserAdmin();
      userModels = GetUserModels();
    }

    protected void modelId_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);

      // A non-admin whose model list is null or empty cannot change the user field. An admin can
      // always change it, whatever the model list holds.
      user.ReadOnly = !isUserAdmin && (userModels == null || userModels.Count == 0);
      // The two dropdowns exclude each other: with a model chosen and neither dropdown selected,
      // both show, and picking a value in one hides the other on the next render.
      classDefId.Visible = modelId.IsAnySelected && !queryId.IsAnySelected;
      queryId.Visible = modelId.IsAnySelected && !classDefId.IsAnySelected;
    }

    #endregion
  }
}
