/*
 * Toolbar drop-down for the model page. FillItems clears the list and adds a fixed sequence of
 * entries, each a localized caption, a target and an icon path. Targets are relative page URLs,
 * client-script calls that the hosting page must define, or "#" for entries that navigate nowhere.
 * Some URLs contain tokens in braces, such as {ModelId} and {RawUrl}, which this class stores as
 * literal text without replacing them.
 */
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// This button contatin all buttons that work with model page. It use for new model page too.
    /// </summary>
    public class ModelButton : ToolbarListButton
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelButton"/> class.
        /// </summary>
        public ModelButton()
        {
            this.ImageUrl = "../img/models_16x16.png";
            this.AlternateText = LocalizedStrings.GetResourceText193();
            this.Text = this.AlternateText;
        }
        #endregion
        #region Base class overrides and Publics
        /// <summary>
        /// Fills the items.
        /// </summary>
        protected override void FillItems()
        {
            // Clearing first means repeated calls rebuild the list instead of doubling it.
            this.Items.Clear();
            // A "#" target leaves the page in place when clicked; this entry and the one with the
            // AutoSolve icon are the only "#" entries that have an icon.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText154(), "#", "../img/cTip_Read_ico.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText155(), "javascript:Copy();", "../img/menu/menu_ico_copy.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText156(), "javascript:Merge();", "../img/Merge_ico.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText157(), "javascript:LaunchRules();", "../img/menu/menu_ico_impact.png"));
            // The import type is sent as the integer value of ImportType.Model, after the literal
            // {ModelId} token.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText158(), "../import.aspx?itemId={ModelId}&importType=" + ((int)ImportType.Model), "../img/import_ico.png"));
            // Built the same way as the import entry, but using ExportType.Model and export.aspx.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText159(), "../export.aspx?itemId={ModelId}&exportType=" + ((int)ExportType.Model), "../img/export_ico.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText190(), "javascript:MachineLearning();", "../img/MachineLearning_ico.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText160(), "../asolve.aspx?itemId={ModelId}", "../img/AutoSolve_ico.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText161(), "#", "../img/AutoSolve_ico.png"));
            // This entry and the five after it have "#" as the target and an empty image URL, so
            // they carry a caption only.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText192(), "#", ""));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText162(), "#", ""));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText163(), "#", ""));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText191(), "#", ""));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText145(), "#", ""));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText153(), "#", ""));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText146(), "javascript:Diagram();", "../img/menu/menu_ico_dataschema.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText147(), "modelLog.aspx?logmodelid={ModelId}", "../img/mon_16x16.png"));
            // The "{0}{RawUrl}" target is kept as written; this class does not format or
            // substitute it.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText150(), "{0}{RawUrl}", "../img/helper/ref_ico_w.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText151(), "../myadmin.aspx", "../img/helper/help_ico.png"));
            // Unlike the other script entries, this target returns the result of CheckLocked.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText152(), "javascript: return CheckLocked();", "../img/helper/src_ico.png"));
            // Added last, so it is the final entry in the list, with no target and no icon.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText149(), "#", ""));
        }
        #endregion

    }
}
