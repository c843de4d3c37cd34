/*
 * Edit form for a click-map web part. LoadWebPart fetches the part into wp, and Page_Load copies
 * its values into the form fields on the first request. On save, the URL, size, code and title are
 * validated. A new WPClickMap is then built from the form, tied to the base page's id and cp,
 * saved through the business layer, and the page navigates back to the list. Exceptions during
 * save are shown in the info panel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
  public partial class ClickMapSourceData : WebPartSourceDataPageBase
  {
    /// <summary>
    /// Set by LoadWebPart. Page_Load reads it on the first request, so LoadWebPart must have run
    /// before then.
    /// </summary>
    private WPClickMap wp;

    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
      // Dns and Buttons
      base.InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, backToListButton, saveButton);
      // Default data
      if (!IsPostBack)
      {
        this.Code.SetData(wp.Code);
        this.cTitle.SetData(wp.Title);
        this.MapImageUrl.SetData(wp.MapImageUrl);
        this.iiWidth.SetData(wp.Width);
        this.iiHeight.SetData(wp.Height);
        this.Definition.SetData(wp.Definition);
      }
    }
    #endregion

    #region LoadWebPart
    protected override WPBase LoadWebPart(Int32 id)
    {
      return wp = BL.Instance.WebPart.GetWPClickMap(id);
    }
    #endregion

    #region bSave_Click
    protected void bSave_Click(object sender, EventArgs e)
    {
      try
      {
        if (MapImageUrl.Validate() && iiWidth.Validate() && iiWidth.Validate() && iiHeight.Validate())
        {
          Int32? width = (Int32?)iiWidth.GetData();
          Int32? height = (Int32?)iiHeight.GetData();
          // Saving needs both width and height to be non-null. If any check fails, nothing is
          // saved and the page stays open.
          if (Code.Validate() && cTitle.Validate() && width != null && height != null)
          {
            WPClickMap _wp = new WPClickMap();
            // The id and content page come from the base page, so the save targets the same web
            // part that was loaded.
            _wp.Id = id.Value;
            _wp.ContentPageId = cp.Id;
            _wp.Code = Code.GetDataAsString();
            _wp.Title = cTitle.GetDataAsString();
            _wp.MapImageUrl = (String)MapImageUrl.GetData();
            _wp.Width = iiWidth.GetDataAsInteger();
            _wp.Height = iiHeight.GetDataAsInteger();
            _wp.Definition = this.Definition.GetDataAsString();
            BL.Instance.WebPart.SaveWPClickMaph(_wp);
            // Navigation happens only after a successful save; an exception skips it and shows the
            // error instead.
            NavigateTo(backToListButton.NavigateUrl);
          }
        }
      }
      catch (Exception exc)
      {
        InfoPanel.SetError(exc);
      }
    }
    #endregion
  }
}
