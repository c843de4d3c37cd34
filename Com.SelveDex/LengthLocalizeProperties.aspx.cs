/*
 * Shows length localization property controls and saves them. Load makes the item panel visible
 * and has each control directly inside pItems load its value. Saving sums the counts returned by
 * those controls.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Controls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public partial class LengthLocalizeProperties : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            PageBase.InitPage();
        }

        protected void loadLength_Click(object sender, EventArgs e)
        {
            Load();
        }

        private void Load()
        {
            this.dTip.Visible = false;
            this.pItems.Visible = true;
            this.saveButton.Visible = true;

            foreach (Control control in this.pItems.Controls)
            {
                // Only direct children of pItems are checked; an error in one control is reported
                // and the rest still load.
                if (control is LengthLocalizePropertyUC)
                {
                    try
                    {
                        ((LengthLocalizePropertyUC)control).LoadValue();
                    }
                    catch (Exception ex)
                    {
                        this.InfoPanel.SetError(ex);
                    }                    
                }
            }
        }

        protected void saveButton_Click(object sender, EventArgs e)
        {
            int count = 0;

            foreach (Control control in this.pItems.Controls)
            {
                if (control is LengthLocalizePropertyUC)
                {
                    try
                    {
                        // Each control returns how many items it changed; a failing control adds
                        // nothing and the loop goes on.
                        count += ((LengthLocalizePropertyUC)control).Save();
                    }
                    catch (Exception ex)
                    {
                        this.InfoPanel.SetError(ex);
                    }
                }
            }

            // Values are reloaded only after a change, and the count is formatted into the success
            // message.
            if (count > 0)
            {
                Load();
                this.InfoPanel.SetSuccess(string.Format(Resources.Language.Items_updated, count));
            }
            else
            { this.InfoPanel.SetSuccess(Resources.Language.Nothing_to_update); }
        }
    }
}
