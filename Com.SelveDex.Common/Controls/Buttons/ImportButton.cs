using System.Web;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Imports data.
    /// </summary>
    public class ImportButton : ToolbarListButton
    {
        #region Fields
        /// <summary>
        /// Is run button is enabled.
        /// </summary>
        private bool enableRun;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportButton"/> class.
        /// </summary>
        public ImportButton()
        {
            this.ImageUrl = "../img/import_ico.png";
            this.AlternateText = LocalizedStrings.GetResourceText137();
            this.Text = this.AlternateText;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether run button is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled run button; otherwise, <c>false</c>.</value>
        public bool EnabledRun
        {
            get { return this.enableRun; }
            set { this.enableRun = value; }
        }
        #endregion

        #region Base class overrides and Publics
        /// <summary>
        /// Fills the items.
        /// </summary>
        protected override void FillItems()
        {
            this.Items.Clear();
            // The run entry is added only when EnabledRun is true, and it then comes first.
            if (this.EnabledRun == true)
            {
                this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText173(), "javascript:RunImport();", "../img/helper/update_ico.png"));
            }
            // The import type is passed as its integer value.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText174(), "import.aspx?importtype=" + ((int)ImportType.Excel), "../img/import_ico_excel.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText151(), "../myadmin.aspx", "../img/helper/help_ico.png"));
        }
        #endregion
    }
}
