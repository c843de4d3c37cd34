/*
 * Creates the first person account: a visitor who is not logged in is sent to the root. The person
 * editor has login enabled but read-only, and the password is shown only under forms
 * authentication. Saving stores the person with login enabled, sets ExistAnyUser and goes to the
 * application path.
 */
using System;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Items;

using IOPath = System.IO.Path;
using System.Web.Configuration;

namespace Com.SelveDex {
    public class CreateFirstPerson : PageBase {
        protected SaveButton saveButton;
        protected Localize firstPersonText;
        protected PersonInfoItemsUC PersonInfoItemsUC;

        protected void Page_Load( object sender, EventArgs e ) {
            if ( !this.IsUserLogged() ) {
                PageBase.ResponseToRoot();
            }

            this.PersonInfoItemsUC.SetLoginEnable( true );
            this.PersonInfoItemsUC.SetLoginEnableAsReadOnly();

            this.PersonInfoItemsUC.ShowPassword = BL.Instance.AppSettings.AuthenticationMode == AuthenticationMode.Forms;
        }

        protected void saveButton_Click( object sender, EventArgs e ) {
            // Checked again on the postback, so a save without a logged-in user does nothing.
            if ( this.IsUserLogged() ) {
                try {
                    Person person = this.PersonInfoItemsUC.GetPerson();
                    person.LoginEnable = true;

                    BL.Instance.Person.Save( person );

                    BL.Instance.AppSettings.ExistAnyUser = true;

                    PageBase.ResponseToApplicationPath();
                } catch ( ApplicationException ex ) {
                    this.InfoPanel.SetError( ex );
                }
            }
        }
    }
}
