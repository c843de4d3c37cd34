/*
 * Exposes two string properties on a user control, each passing its value straight through to the
 * Text of a Literal, so page code can set or read what the control shows.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Controls.Dg;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Db;
using Com.SelveDex.Common.Generic;

namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Uživatelský ovládací prvek pro používání lokalizovaných polí.
    /// </summary>
    public partial class LengthLocalizePropertyUC : UserControlBase
    {

        #region properties
        /// <summary>
        /// No conversion or validation happens here: whatever is assigned, null or empty included,
        /// goes to tbProperty unchanged.
        /// </summary>
        public string Property
        {
            get { return (tbProperty.Text); }
            set { tbProperty.Text = value; }
        }

        /// <summary>
        /// Same pass-through as Property, but over the tbObject Literal.
        /// </summary>
        public string Object
        {
            get { return (tbObject.Text); }
            set { tbObject.Text = value; }
        }
        #endregion

} // LengthLocalizePropertyUC

} // namespace Com.SelveDex.Controls
