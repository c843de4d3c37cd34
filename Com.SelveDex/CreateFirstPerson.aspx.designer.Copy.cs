/*
 * Declares the page's controls; the click handler gets the new person from PersonInfoItemsUC.
 */
namespace Com.SelveDex
{
    public partial class CreateFirstPerson
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected global::System.Web.UI.WebControls.Localize firstPersonText;
        protected global::Com.SelveDex.Controls.Items.PersonInfoItemsUC PersonInfoItemsUC;
    }
}
