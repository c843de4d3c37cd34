using System.Collections.Generic;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;


namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Object represents WebParts in RoleClassDefPage.
    /// </summary>
    public class JSWebParts
    {
        private List<WebPartBase> wps;

        /// <summary>
        /// The list is kept by reference, not copied, so changes made by scripts reach the page's
        /// own WebParts.
        /// </summary>
        public JSWebParts(List<WebPartBase> webParts)
        {
            wps = webParts;
        }//method

        /// <summary>
        /// Gets the count of WebParts.
        /// </summary>
        public int Count
        {
            get { return wps.Count; }
        }//property

        /// <summary>
        /// Make visible each WebPart in this RoleClassDefPage.
        /// </summary>
        public void ShowAll()
        {
            SetVisibleAll(true);
        }//method

        /// <summary>
        /// Make hidden each WebPart in this RoleClassDefPage.
        /// </summary>
        public void HideAll()
        {
            SetVisibleAll(false);
        }//method

        private void SetVisibleAll(bool visible)
        {
            for (int i = 0; i < wps.Count; i++)
            {
                // Sets Visible on each WebPart in list order and leaves other state untouched.
                wps[i].Visible = visible;
            }//for
        }//method

        /// <summary>
        /// Gets the WebPart at the specified index.
        /// </summary>
        public WebPartBase this[int index]
        {
            // An index out of range throws ArgumentOutOfRangeException from the list.
            get { return wps[index]; }
        }//property

        /// <summary>
        /// Gets the WebPart with the specified code, or null if there is none.
        /// </summary>
        public WebPartBase this[string code]
        {
            get
            {
                for (int i = 0; i < wps.Count; i++)
                {
                    WebPartBase w = wps[i];
                    // Code is compared case-sensitively, and the first match in list order wins.
                    if (w.WebPart.Code == code)
                        return w;
                }

                // An unknown code returns null instead of throwing, so scripts must check the
                // result.
                return null;
            }
        }//property
    }//class
}//namespace
