/*
 * Implements a role picker on top of EntitySelect. It sets the select method name, the error
 * message and the add image, and supplies plain EntityInfo objects and EntityInfoList lists. In
 * single-select mode it also adds an opening hidden div with the class "role".
 */
using System.Collections;
using Com.SelveDex.Common.Entities;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    public class RoleItem : EntitySelect
    {
        #region Construct

        public RoleItem()
            : base()
        {
            SelectMethod = "NotifyRoleXml_Get";
            ErrorMessage = LocalizedStrings.GetResourceText222();
            AddImageUrl = "/Images/add.gif";
        }

        #endregion

        #region Public Methods

        protected override EntityInfo CreateEntity()
        {
            return new EntityInfo();
        }

        protected override System.Collections.IList CreateEntityList()
        {
            return new EntityInfoList<EntityInfo>();
        }

        /// <summary>
        /// Vrátí data jako EntityInfo
        /// </summary>
        public EntityInfo GetDataAsEntityInfo()
        {
            return (EntityInfo)GetData();
        }

        #endregion

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            if (!MultiSelect)
            {
                // The div is inserted just before the last child the base added, so the base must
                // have added at least one control.
                Controls.AddAt(Controls.Count - 1, new Literal() { Text = "<div class=\"role\" style=\"display:none;\">", EnableViewState = false });
            }
        }
    }
}
