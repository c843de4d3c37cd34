/*
 * Runs the application check on every request and shows its result. Found items go to a grid, or
 * an OK panel appears when there are none, with an error notice if any item is critical. The three
 * checkboxes choose which severities the check returns, and their captions show the counts.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using System;

namespace Com.SelveDex
{
    public partial class ApplicationCheck : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            PageBase.ProcessBehind();

            // LoadData is not guarded by IsPostBack, so any postback, such as the reload button
            // with its empty handler, reruns the check with the posted checkbox states.
            LoadData();
        }

        private void LoadData()
        {
            int countError;
            int countWarning;
            int countInfo;

            var infoItems = BL.Instance.Application.CheckApplication(chbError.Checked, chbWarning.Checked, chbInfo.Checked,
                out countError, out countWarning, out countInfo);

            // A null list and an empty list both show the OK panel.
            bool exist = infoItems != null && infoItems.Count > 0;

            gvData.Visible = exist;
            pOK.Visible = !exist;
            if (exist)
            {
                gvData.DataSource = infoItems;
                gvData.DataBind();
                if (infoItems.ExistError)
                {
                    InfoPanel.SetError(StringLoc.Lg.ApplicationCheckContainsCriticalErrors);
                }
            }
            // The counts come from the out parameters, so the captions are set even when the grid
            // is hidden.
            chbError.Text = string.Format(StringLoc.Lg.ErrorCountLabel, countError);
            chbWarning.Text = string.Format(StringLoc.Lg.WarningCountLabel, countWarning);
            chbInfo.Text = string.Format(StringLoc.Lg.InfoCountLabel, countInfo);
        }

        protected void reload_Click(object sender, EventArgs e)
        {
        }
    }
}
