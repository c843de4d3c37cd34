/*
 * Edits the two application event scripts, one for application start and one for user login. On
 * first load the stored texts fill the two script items. On save, each text is syntax-checked and
 * parsed for links, then stored as a data parameter. Its links are then saved under the matching
 * script block type, and either a success message or the caught error goes to the info panel.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using System;
using System.Collections.Generic;

namespace Com.SelveDex
{
    public partial class AppEvents : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            PageBase.ProcessBehind();

            // Filling only on the first request keeps the user's edited texts on postback, so
            // saveButton_Click reads what was typed.
            if (!IsPostBack)
            {
                LoadData();
            }
        }

        private void LoadData()
        {
            aeStart.SetData(BL.Instance.DataParameter.ApplicationEventStart);
            aeUserLogin.SetData(BL.Instance.DataParameter.ApplicationEventUserLogin);
        }

        protected void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                string aeStartValue = aeStart.GetDataAsString();
                string aeUser = aeUserLogin.GetDataAsString();

                // The resource key is Str.Label joined with the control's ID. Both texts are
                // checked before anything is stored, and an exception from any step skips the
                // steps after it.
                BL.Instance.JSScript.CheckSyntax(aeStartValue, (string)GetLocalResourceObject(Str.Label + aeStart.ID)); // kontrola syntaxe pred ulozenim
                BL.Instance.JSScript.CheckSyntax(aeUser, (string)GetLocalResourceObject(Str.Label + aeUserLogin.ID)); // kontrola syntaxe pred ulozenim

                // Parsing both link lists before the first assignment means a parse error leaves
                // both stored scripts unchanged.
                List<int> linksStart = BL.Instance.ScriptBlock.ParseLinks(aeStartValue);
                List<int> linksUser = BL.Instance.ScriptBlock.ParseLinks(aeUser);

                BL.Instance.DataParameter.ApplicationEventStart = aeStartValue;
                BL.Instance.DataParameter.ApplicationEventUserLogin = aeUser;

                // Links are saved only after both texts are stored; a failure here leaves the
                // earlier writes in place.
                BL.Instance.ScriptBlock.SaveLinks(null, 0, ScriptBlockType.ApplicationEventStart, linksStart);
                BL.Instance.ScriptBlock.SaveLinks(null, 0, ScriptBlockType.ApplicationEventLogin, linksUser);

                InfoPanel.SetSuccess(Str.SaveSuccess);
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            }
        }
    }
}
