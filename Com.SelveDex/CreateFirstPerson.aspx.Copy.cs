/*
 * Creates the first person: the save click takes the person built by the info control, keeps it in
 * session and redirects to the configured return URL.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Com.SelveDex.Common.Pages;
using Com.SelveDex.Util;
using Com.SelveDex.DataStore.BusinessObjects.Persons;

namespace Com.SelveDex
{
    public partial class CreateFirstPerson : RootPage
    {
        /// <summary>
        /// Akce na tlačítku pro vytvoření prvního uživatele.
        /// </summary>
        protected void saveButton_Click(object sender, EventArgs e)
        {
            Person person = PersonInfoItemsUC.EditFirstPerson();
            // On a null result nothing is stored and no redirect happens.
            if (person != null)
            {
                Session["PersonInTimeAdd_Person"] = person;
                Response.Redirect(Config.ReturnUrl);
            }
        }
    }
}
