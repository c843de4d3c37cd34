/*
 * Lists the deputies of one person in a grid and links to the detail page where they are added or
 * edited. The person is resolved on each load: an admin may name one through the PersonId query
 * value, and the logged-in user is used otherwise or when that lookup gives null. The person is
 * kept in a private field and feeds the grid filter, the first column's link format, the
 * new-deputy links and the navigation control. The checkbox sets the active-only flag on both the
 * filter and the data source.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public class PersonDeputies : PageBase
    {
        protected Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
        protected Com.SelveDex.Common.Controls.Buttons.ReloadGridButton rel;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnPerQui;
        protected System.Web.UI.WebControls.Localize dnPerQuiLoc;
        protected Com.SelveDex.Controls.Dns.DnPersonDeputy dnPersonDeputy;
        protected System.Web.UI.WebControls.Localize person;
        protected Com.SelveDex.Common.Controls.Items.TextItem lPerson;
        protected System.Web.UI.WebControls.CheckBox chbOnlyActive;
        protected Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;

        /// <summary>
        /// Only Page_Load sets this field, and the filter callback and OnPreRender read it, so both
        /// depend on Page_Load having run first.
        /// </summary>
        private Person _person;
        private Person _getPerson()
        {
            return this._person;
        }
        private void _setPerson(Person person)
        {
            this._person = person;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!AppObject.EnablePersonDeputies)
            {
                this.RedirectToDefaultPage();
            }
            //Admin
            if (BL.Instance.Right.IsUserAdmin())
            {
                int? personId = this.Request.QueryString.GetInt("PersonId");
                this._setPerson(BL.Instance.Person.GetById(personId));
            }

            // This branch covers non-admins, and also admins whose PersonId lookup found nobody.
            if (this._getPerson() == null)
            {
                this._setPerson(AppObject.LoginUser);
            }
            if (this._getPerson() == null)
            {
                this.RedirectToDefaultPage();
            }



            // The next line casts the first grid column to HyperLinkField, so that column must be
            // one or an InvalidCastException is thrown.
            this.lPerson.Text = this._getPerson().FullName;
            ((HyperLinkField)this.gvData.Columns[0]).DataNavigateUrlFormatString = "PersonDeputyDetail.aspx?PersonId=" + this._getPerson().Id;
        }

        protected FilterBase odsData_CreateFilter()
        {
            PersonDeputyFilter filter = new PersonDeputyFilter();
            filter.PersonId = this._getPerson().Id;
            return filter;
        }

        protected void odsData_AfterCreateFilter(object sender, Common.Controls.FilterEventArgs e)
        {
            PersonDeputyFilter filter = (PersonDeputyFilter)e.Filter;
            // The flag is the inverse of the checkbox: when the box is unchecked, both the filter
            // and the data source get true; when it is checked, both get false.
            filter.Filter_OnlyActive = !this.chbOnlyActive.Checked;

            this.odsData.OnlyActive = !this.chbOnlyActive.Checked;
        }

        protected void chbOnlyActive_CheckedChanged(object sender, EventArgs e)
        {
            // The existing filter is dropped and the flag set again before rebinding, so the grid
            // reloads with the new checkbox state.
            this.odsData.DeleteFilter();
            this.odsData.OnlyActive = !this.chbOnlyActive.Checked;

            this.gvData.DataBind();
        }

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                PersonDeputy pd = (PersonDeputy)e.Row.DataItem;

                if (pd.DateTo != null)
                {
                    DateTime dt = pd.DateTo.Value;
                    // Only the date parts are compared. A deputy whose end date was yesterday is
                    // styled inactive, one ending today is not, and one with no end date never is.
                    if(dt.Date < DateTime.Now.Date)
                    {
                        e.Row.CssClass = "cinactive";
                    }
                }

                

            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            this.dnPerQui.HRef = "PersonDeputyDetail.aspx?PersonId=" + this._getPerson().Id;

            this.newButton2.NavigateUrl = "PersonDeputyDetail.aspx?PersonId=" + this._getPerson().Id;
            this.dnPersonDeputy.PersonId = this._getPerson().Id;
        }

        
    }
}
