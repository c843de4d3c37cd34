/*
 * Edit form for a clock web part. LoadWebPart fetches the part into wp. On the first request,
 * Page_Load fills the time zone dropdown and copies wp's values into the form. Save validates code
 * and title, builds a new WPClock from the form tied to the base page's id and cp, stores it
 * through the business layer and navigates back. Exceptions during save are shown in the info
 * panel.
 */
using System;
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
  public partial class ClockSourceData : WebPartSourceDataPageBase
  {
    /// <summary>
    /// Set by LoadWebPart and read by Page_Load on the first request.
    /// </summary>
    private WPClock wp;

    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
      // Dns and Buttons
      base.InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, backToListButton, saveButton);
      // Default data
      if (!IsPostBack)
      {
        // The dropdown is filled before its value is set, so the stored time zone can be matched
        // against existing items.
        LoadTimeZonesToDropDown();
        this.Code.SetData(wp.Code);
        this.cTitle.SetData(wp.Title);
        this.TimeZone.SetData(wp.TimeZone);
        this.TitleClock.SetData(wp.ClockTitle);
      }
    }
    #endregion

    #region LoadWebPart
    protected override WPBase LoadWebPart(Int32 id)
    {
      return wp = BL.Instance.WebPart.GetWPClock(id);
    }
    #endregion

    #region bSave_Click
    protected void bSave_Click(object sender, EventArgs e)
    {
      try
      {
        // Only code and title are validated; the time zone and clock title are saved as entered.
        if (Code.Validate() && cTitle.Validate())
        {
          WPClock _wp = new WPClock();
          _wp.Id = id.Value;
          _wp.ContentPageId = cp.Id;
          _wp.Code = Code.GetDataAsString();
          _wp.Title = cTitle.GetDataAsString();
          // The dropdown's selected value is stored as the part's time zone.
          _wp.TimeZone = this.TimeZone.SelectedValue;
          _wp.ClockTitle = this.TitleClock.GetDataAsString();
          BL.Instance.WebPart.SaveWPClock(_wp);
          NavigateTo(backToListButton.NavigateUrl);
        }
      }
      catch (Exception exc)
      {
        InfoPanel.SetError(exc);
      }
    }
    #endregion

    #region LoadTimeZonesToDropDown
    private void LoadTimeZonesToDropDown()
    {
      EntityInfoList<EntityInfo> tzInfoList = new EntityInfoList<EntityInfo>();
      // Each system time zone becomes one entry, holding its display name and, in DisplayName2,
      // its Id, in the order the system returns them.
      foreach (TimeZoneInfo tzInfo in TimeZoneInfo.GetSystemTimeZones())
      {
        tzInfoList.Add(new EntityInfo() { DisplayName = tzInfo.DisplayName, DisplayName2 = tzInfo.Id });
      }
      TimeZone.FillItems(tzInfoList);
    }
    #endregion
  }
}
