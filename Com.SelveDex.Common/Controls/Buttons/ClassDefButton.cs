/*
 * Toolbar drop-down button for the class definition pages. FillItems clears the item list and then
 * adds ten fixed entries. Each entry pairs a localized caption with a target URL and an icon path.
 */
using System.Web;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
    /// <summary>
    /// This button contatin all buttons that work with ClassDefs page. It use for new ClassDef page too.
    /// </summary>
    public class ClassDefButton:ToolbarListButton
    {
        #region Public Properties
        #endregion
        #region Constructer and base class overrides
        /// <summary>
        /// Initialize new instance of buttons for ClassDefs page.
        /// </summary>
        public ClassDefButton()
            : base ()
        {
            // The button's own icon is the same image used by the two PageClassDef and
            // ProcedureClassDef editor entries below.
            this.ImageUrl = "../img/cTip_Read_ico.png";
            this.AlternateText = LocalizedStrings.GetResourceText004();
            this.Text = this.AlternateText;
        }
        /// <summary>
        /// Fill a drop down list in this button.
        /// </summary>
        protected override void FillItems()
        {
            // Clearing first means repeated calls rebuild the list instead of appending a second
            // copy of every entry.
            this.Items.Clear();
            // Entries are added in a fixed order: the first five open ProcedureClassDef targets
            // and the next five open PageClassDef targets. Each group pairs a refresh link, an
            // editor for the class, a link to myadmin.aspx, and editors for the Service and Helper
            // classes.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText164(), "classdef.aspx?refresh=1", "img/helper/ref_ico_w.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText165(), "codeEditor.aspx?class=ProcedureClassDef", "../img/cTip_Read_ico.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText166(), "../myadmin.aspx", "img/helper/help_ico.png"));
            // The class query value chooses which class codeEditor.aspx opens; this entry and the
            // next one differ only in the Service or Helper suffix and their icon.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText175(), "codeEditor.aspx?class=ProcedureClassDefService", "img/cTip_ClassDefS_16x16.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText177(), "codeEditor.aspx?class=ProcedureClassDefHelper", "img/cTip_ClassDefH_16x16.png"));
            // Uses the same URL and icon as the first entry, but a different caption resource.
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText148(), "classdef.aspx?refresh=1", "img/helper/ref_ico_w.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText189(), "codeEditor.aspx?class=PageClassDef", "../img/cTip_Read_ico.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText167(), "../myadmin.aspx", "img/helper/help_ico.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText168(), "codeEditor.aspx?class=PageClassDefService", "img/cTip_ClassDefS_16x16.png"));
            this.Items.Add(new ImageItem(LocalizedStrings.GetResourceText151(), "codeEditor.aspx?class=PageClassDefHelper", "img/cTip_ClassDefH_16x16.png"));
        }
        #endregion
    }
}
