using System;
using System.Web.UI.WebControls;
namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Delete record button.
    /// </summary>
    public class DeleteButton : ToolbarButton
    {
        #region Fields
        string navigateBackUrl;
        bool enablePageBack;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteButton"/> class.
        /// </summary>
        public DeleteButton()
            : base()
        {
            this.EnablePageBack = false;
            this.ImageUrl = "../img/ToolbarButtons/Delete.png";
            this.AlternateText = LocalizedStrings.GetResourceText019();
            this.Text = this.AlternateText;
            this.Click += new EventHandler(DeleteButton_Click);
            // If the user cancels the confirm dialog, the postback is stopped and
            // DeleteButton_Click never runs.
            this.OnClientClick = "return (confirm('" + Resources.Strings.ConfirmDeletation + "'));";
            this.Css = "gbtn_d";
        }
        #endregion constructor

        #region Properties

        /// <summary>
        /// Return to grid URL.
        /// </summary>
        public string NavigateBackUrl
        {
            get { return this.navigateBackUrl; }
            set { this.navigateBackUrl = value; }
        }
        /// <summary>
        /// Indicates if need to change page to back page.
        /// </summary>
        public bool EnablePageBack
        {
            get { return this.enablePageBack; }
            set { this.enablePageBack = value; }
        }

        #endregion Properties
        
        #region Events Handlers
        /// <summary>
        /// Handles <see cref="Button.Click"/> event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void DeleteButton_Click(Object sender, EventArgs e)
        {
            EntityForm entityForm = this.GetEntityForm();
            if (entityForm != null)
            {
                try
                {
                    // Navigates away only when Delete reports success. A false result keeps the
                    // user on the form.
                    if (entityForm.Delete() == true)
                    {
                        this.NavigateBack();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is shown in the info panel instead of being passed up, and the
                    // page stays as it is.
                    this.InfoPanel.SetError(ex);
                }
            }
        }
        #endregion

        #region Publics
        /// <summary>
        /// Redirect user on <see cref="DeleteButton.NavigateBackUrl"/>.
        /// </summary>
        public void NavigateBack()
        {
            // With no URL set, the user stays on the current page after a successful delete.
            if (!string.IsNullOrEmpty(this.NavigateBackUrl))
            {
                this.Page.Response.Redirect(this.NavigateBackUrl);
            }
        }
        #endregion
    }
}
