using System.Web.Configuration;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls.Items
{
    public partial class PersonInfoItemsUC
    {
        /// <summary>
        /// Called by the page on its first request, before the person is bound: the lock-account
        /// row is for an administrator only (forms authentication), so the lock state of the
        /// account is read at binding only when the signed-in user is one.
        /// </summary>
        public void AreYouAdmin()
        {
            trIsLockAccount.Visible = BL.Instance.AppSettings.AuthenticationMode == AuthenticationMode.Forms && BL.Instance.Right.IsUserAdmin();
        }
    }
}
