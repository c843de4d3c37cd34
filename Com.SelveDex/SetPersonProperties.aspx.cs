using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Stránka pro výběr zobrazených sloupců u osoby.
    /// </summary>
    public class SetPersonProperties : PageBase
    {
        private List<int> vPersonProperties;
        private List<int> ePersonProperties;

        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnPerson dnPerson;
        protected Localize dnSetPersonProperties;
        protected GroupItem grItems;

        /// <summary>
        /// Nastavení zobrazených sloupců pro osobu.
        /// </summary>
        public SetPersonProperties()
        { }

        /// <summary>
        /// Load stránky.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            PageBase.CheckPageAccess();
            if (!AppObject.PersonClassDefId.HasValue)
            {
                // FillControls reads PersonClassDefId.Value, so the page must not go on without a
                // person class.
                PageBase.RedirectToErrorPage(MessageProvider.LoadPageRequiredDataPersonNotSet);
            }

            if (!IsPostBack)
            {
                // The stored lists are only loaded on the first request. On a postback they stay
                // null, and FillControls reads them only when IsPostBack is false.
                this.LoadSettings();
            }

            // The rows are created dynamically, so they must be rebuilt on every request,
            // postbacks included. Otherwise the posted checkbox states and saveButton_Click would
            // find no rows.
            this.FillControls();
        }

        /// <summary>
        /// Načtení aktuálních nastavení uživatele.
        /// </summary>
        private void LoadSettings()
        {
            this.vPersonProperties = BL.Instance.DataParameter.ShowPersonProperties;
            this.ePersonProperties = BL.Instance.DataParameter.EditPersonProperties;
        }

        /// <summary>
        /// Naplní seznam sloupců osoby.
        /// </summary>
        private void FillControls()
        {
            // Clearing first keeps the rows and the header from being added twice if the list is
            // filled again.
            this.grItems.Controls.Clear();

            // Id sloupce osoby, který se v seznamu nenabízí.
            int codeColumnId = AppObject.PersonColumnClassDefId ?? -1;
            ColumnClassDefList sourceList = BL.Instance.ColumnClassDef.GetAll().GetByParentId(AppObject.PersonClassDefId.Value);

            if (sourceList != null)
            {
                // The header is added once, just before the first offered column. If no column
                // qualifies, neither a header nor any row is rendered.
                bool headerAdded = false;
                foreach (ColumnClassDef columnClassDef in sourceList)
                {
                    // Odebrání systémových sloupců a sloupce Código.
                    // Osoba: Pokud se jedná o systémový prvek, nemůže ani uživatel vybírat jeho zobrazení.
                    if (!columnClassDef.IsSystemColumn && columnClassDef.Id != codeColumnId)
                    {
                        // Pokud se jedná o první pouklad do kolekec.
                        if (!headerAdded)
                        {
                            headerAdded = true;

                            // Do prvku s titulkem se přídají 3 sloupce (název sloupce, checkbox na zobrazení a checkbox na editovatelnost).
                            string headerLiteral = String.Format(MessageProvider.SetPersonPropertiesHeader1,
                                MessageProvider.SetPersonPropertiesHeader2_1, MessageProvider.SetPersonPropertiesHeader2_2,
                                MessageProvider.SetPersonPropertiesHeader2_3);
                            this.grItems.Controls.Add(new LiteralControl(headerLiteral));
                        }

                        // Načtu webovou část, nastavím její výchozí hodnoty - aby mohla vyřešit stav checkboxů.
                        CheckBoxRowItemUC splitter = (CheckBoxRowItemUC)this.Page.LoadControl(Urls.Controls.CheckBoxRowItemUC);
                        splitter.Title = columnClassDef.Name;
                        // The ID must be the same on every request so that the posted values bind
                        // to the rebuilt row. For example, column 42 gives "cbColumnClassDef42".
                        splitter.ID = "cbColumnClassDef" + columnClassDef.Id;
                        splitter.ColumnClassDefId = columnClassDef.Id;
                        splitter.Mandatory = columnClassDef.Mandatory;

                        this.grItems.Controls.Add(splitter);

                        // Pokud se jedná o první načtení stránky, tak se musí načíst data do formulářových komponent.
                        if (!this.IsPostBack)
                        {
                            // Načtu informaci o zobrazení sloupce.
                            splitter.Checked = this.vPersonProperties.Contains(columnClassDef.Id);
                            // Checked2 is the editable flag. The two flags are set independently
                            // of each other.
                            splitter.Checked2 = this.ePersonProperties.Contains(columnClassDef.Id);
                        }
                    } // if (!columnClassDef.IsSystemColumn && columnClassDef.Id != codeColumnId)
                } // foreach (ColumnClassDef columnClassDef in sourceList)
            } // if (sourceList != null)
        } // private void FillControls()

        /// <summary>
        /// Uloží nastavení zobrazených a editvatelných sloupců u osoby.
        /// </summary>
        protected void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Seznam na uložení configurace
                List<int> showProperties = new List<int>();
                List<int> editProperties = new List<int>();

                // Načtení řádků se zaškrtávátky.
                List<CheckBoxRowItemUC> controls = ControlHelper.FindControls<CheckBoxRowItemUC>(this.grItems.Controls);
                // If no rows are found, empty lists are stored below, which clears both settings.
                if (controls != null)
                {
                    // Projede se seznam řádků a zjistí se, které sloupce se mají zobrazit a editovat.
                    foreach (Control item in controls)
                    {
                        CheckBoxRowItemUC webPart = (CheckBoxRowItemUC)item;
                        if (webPart.Checked)
                        {
                            // The show list and the edit list are filled independently, so a
                            // column can end up in either one, in both, or in neither.
                            showProperties.Add(webPart.ColumnClassDefId);
                        }
                        if (webPart.Checked2)
                        {
                            editProperties.Add(webPart.ColumnClassDefId);
                        }
                    }
                }

                // Uložím nastavení zobrazení a editace.
                BL.Instance.DataParameter.ShowPersonProperties = showProperties;
                // If this assignment throws, the show list already stored on the line above is
                // kept.
                BL.Instance.DataParameter.EditPersonProperties = editProperties;

                // Uložíš nastavení o uložení.
                this.SetNextRequestInfo(MessageProvider.SetPersonPropertiesSavePropertiesResult);

                // Provede se přesměrování na stránku.
                PageBase.Redirect(this.saveButton.NavigateBackUrl);
            }
            catch (Exception ex)
            {
                // On any failure the page stays open and shows the error instead of redirecting.
                this.InfoPanel.SetError(ex);
            }
        }
    }
}
