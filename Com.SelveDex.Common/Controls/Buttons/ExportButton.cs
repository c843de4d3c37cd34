/*
 * Toolbar drop-down for exporting data. Its item list is rebuilt in FillItems, where the EnableRun
 * flag decides whether a script item that starts an export is put first.
 */
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Exports data.
    /// </summary>
    public class ExportButton : ToolbarListButton
    {
        #region Fields
        /// <summary>
        /// Defaults to false, so the run item appears only when a page sets EnableRun to true
        /// before FillItems runs.
        /// </summary>
        bool enableRun;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportButton"/> class.
        /// </summary>
        public ExportButton()
        {
            this.ImageUrl = "../img/export_ico.png";
            this.AlternateText = LocalizedStrings.GetResourceText114();
            this.Text = this.AlternateText;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Run export button enabled.
        /// </summary>
        public bool EnableRun
        {
            get { return this.enableRun; }
            set{this.enableRun = value;}
        }
        #endregion
        #region Base class overrides and publics
        /// <summary>
        /// Fills the items.
        /// </summary>
        protected override void FillItems()
        {
            // Clearing first stops repeated fills from duplicating the entries.
            this.Items.Clear();
            if(this.EnableRun == true)
            {
                // This link calls a client-side RunExport function, which the page must define.
                this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText171(), "javascript:RunExport();", "../img/helper/update_ico.png"));
            }
            // The export type is passed as the integer value of ExportType.Excel.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText172(), "export.aspx?exporttype=" + ((int)ExportType.Excel).ToString(), "../img/export_ico_excel.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText151(), "../myadmin.aspx", "../img/helper/help_ico.png"));
        }
        #endregion
    }
}
