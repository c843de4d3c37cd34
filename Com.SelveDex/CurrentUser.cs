using System.Collections.Generic;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    /// <summary>
    /// What the signed-in user may see on the administration lists.
    /// </summary>
    internal static class CurrentUser
    {
        /// <summary>
        /// Ids of the models the user works with: null (every model) for an administrator, the
        /// models the user is IT owner of otherwise, none without a login.
        /// </summary>
        public static List<int> GetReaderModelIds()
        {
            if (BL.Instance.Right.IsUserAdmin())
            {
                return null;
            }
            int? loginUserId = AppObject.LoginUserId;
            if (loginUserId == null)
            {
                return new List<int>();
            }
            return BL.Instance.Right.GetModelsIdForITOwner(loginUserId.Value);
        }
    }
}
