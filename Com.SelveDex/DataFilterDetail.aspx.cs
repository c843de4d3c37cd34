/*
 * Code-behind for a page derived from PageBase whose constructor and Page_Load are empty, so it
 * adds no logic of its own.
 */
#region using
using System;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
#endregion

namespace Com.SelveDex
{
  public partial class DataFilterDetail : PageBase
  {
    #region Constructors

    public DataFilterDetail()
    {

    }

    #endregion

    #region Methods

    protected void Page_Load(object sender, EventArgs e)
    {

    }



    #endregion
  }
}
