using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// The controls of LocalizeTexts.aspx that the compiled page assigns.
    /// </summary>
    public partial class LocalizeTexts
    {
        protected ToolbarButton bExport;
        protected ToolbarButton bImport;
        protected DnModel dnModel;
        protected Localize dn;
        protected TabControl t1;
        protected TabPage tp1;
        protected HtmlGenericControl panel;
        protected HtmlGenericControl pModel;
        protected Localize modelSelectText;
        protected DropDownItem ModelId;
        protected Localize locCode;
        protected DropDownItem EncodingCodePage;
        protected Localize Localize2;
        protected HtmlGenericControl pSprava;
        protected CheckBox chbA_role_descripton;
        protected CheckBox chbA_contentpage_title;
        protected CheckBox chbA_menu_name;
        protected CheckBox chbA_controloperation_name;
        protected CheckBox chbA_controloperation_alternatetext;
        protected CheckBox chbA_controloperation_confirmmesage;
        protected CheckBox chbM_model_name;
        protected CheckBox chbM_classdef_name;
        protected CheckBox chbM_query_name;
        protected CheckBox chbM_column_name;
        protected CheckBox chbM_column_description;
        protected CheckBox chbM_column_helptext;
        protected CheckBox chbM_contentpage_title;
        protected CheckBox chbM_menu_name;
        protected CheckBox chbM_import_name;
        protected CheckBox chbM_export_name;
        protected CheckBox chbM_controloperation_name;
        protected CheckBox chbM_controloperation_alternatetext;
        protected CheckBox chbM_controloperation_confirmmesage;
        protected CheckBox chbM_rule_errormessage;
        protected CheckBox chbM_masterdetail_tabname;
        protected CheckBox chbM_masterdetail_groupname;
        protected CheckBox chbM_masterdetail_description;
        protected CheckBox chbM_datascheme_name;
        protected TabPage TabPage1;
        protected Localize Localize1;
        protected Localize locFile;
        protected FileUpload fileUpload;
    }
}
