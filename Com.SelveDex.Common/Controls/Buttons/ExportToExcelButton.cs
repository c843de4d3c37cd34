using System.Web.UI;
using Com.SelveDex.Common.Resources;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// Export to Excel button.
    /// </summary>
    public class ExportToExcelButton : ToolbarButton
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportToExcelButton"/> class.
        /// </summary>
        public ExportToExcelButton()
        {
            this.ID = "btnExportExcel";
            this.Css = "gbtn_n";
            this.Text = LocalizedStrings.GetResourceText115();
            this.ImageUrl = "../img/ToolbarButtons/Export.png";
            // The script's return value decides whether the click also posts back.
            this.OnClientClick = "return ToExcelButton.DoExport(" + ((int)ExportType.Excel).ToString() + ");";
        }
        #endregion
    }
}
