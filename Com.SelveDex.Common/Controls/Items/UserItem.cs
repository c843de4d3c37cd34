/*
 * Specializes EntitySelect for choosing people. The constructor sets the dialog width, the
 * selection page, the error text and the add icon. CreateEntity and CreateEntityList supply the
 * PersonInfo types that the base class fills. GetDataAsUser and GetDataAsUsers cast the base
 * result for single-select or multi-select use. In editable single-select mode, PreRender wires
 * the list box's onchange to a client function that receives the logged-in user's id and name.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Items
{
    public class UserItem : EntitySelect
    {
        #region Constructor

        public UserItem()
        {
            this.WindowWidth = 880;
            this.SelectMethod = "UserSelect.aspx";
            this.ErrorMessage = LocalizedStrings.GetResourceText238();
            this.AddImageUrl = "~/Images/icons/home-bw.png";
        }

        #endregion Constructor

        #region Method/Event

        protected override EntityInfo CreateEntity()
        {
            return new PersonInfo();
        }

        protected override System.Collections.IList CreateEntityList()
        {
            return new PersonInfoList();
        }

        public PersonInfo GetDataAsUser()
        {
            // Both casts assume the base returned the matching type, a single PersonInfo here and
            // a PersonInfoList below.
            return (PersonInfo)base.GetData();
        }

        public PersonInfoList GetDataAsUsers()
        {
            return (PersonInfoList)base.GetData();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            if (!this.MultiSelect)
            {
                // Only in single-select mode, a non-breaking space is inserted just before the
                // last child the base created.
                this.Controls.AddAt(this.Controls.Count - 1, new Literal() { Text = "&nbsp;", EnableViewState = false });
            }
        }

        protected void ibMe_Click(object sender, ImageClickEventArgs e)
        {
            // Selects the currently logged-in user.
            this.SetData(PersonInfo.Create(AppObject.LoginUser));
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (!this.MultiSelect && !this.ReadOnly)
            {
                // Single quotes in the full name are escaped with a backslash so the JavaScript
                // string literal stays intact, e.g. A'B becomes A\'B.
                string s = @"showDialogAddUser('" + this.ID
                    + @"', '" + AppObject.LoginUserId.Value
                    + @"', '" + AppObject.LoginUser.FullName.Replace(@"'", @"\'")
                    + @"')";

                this.ListBox.Attributes.Add("onchange", s);
            }
        }

        #endregion Method/Event
    }
}
