/*
 * Imports and exports localized texts for one selected model or, for administrators, for the web
 * interface, which the model list represents by the id -1. GetSelectedModelId turns that -1 into
 * null, and that null model id is what the import, the export and the model lookup receive for the
 * web interface. OnPreRender shows the panels and buttons only when something is selected and
 * picks the checkbox panel for the selected kind. The selected encoding both decodes an uploaded
 * file and encodes the exported CSV.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Collections.Generic;

namespace Com.SelveDex
{
    public partial class LocalizeTexts : PageBase
    {
        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            // With nothing selected the parameter is removed rather than left with an old value.
            if (this.ModelId.SelectedId.HasValue) { parameters[ModelAlias] = this.ModelId.SelectedId.ToString(); }
            else { parameters.Remove(ModelAlias); }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            bool isAdmin = BL.Instance.Right.IsUserAdmin();
            // Only models whose ids the user has are offered, sorted by name.
            this.ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(this.GetUserModelIds(), true).SortByName());
            this.EncodingCodePage.FillItems(BL.Instance.Export.GetAllEncodingCodePage());

            // The web-interface entry is placed at position 1, after the list's first item, and
            // only for administrators.
            if (isAdmin) { this.ModelId.Items.Insert(1, new System.Web.UI.WebControls.ListItem(Resources.Language.Web_interface, "-1")); }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // On the first request a model id in the query string preselects the model, and
                // UTF-8 (code page 65001) becomes the default encoding.
                int? id = Request.QueryString.GetInt(ModelAlias);
                if (id.HasValue)
                {
                    this.ModelId.TrySetData(id.Value);
                }

                this.EncodingCodePage.TrySetData(Encoding.UTF8.CodePage);
            }

            PageBase.ByDesignPage(this.ModelId.SelectedId);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            bool isAnyItem = this.ModelId.IsAnySelected;
            int? modelId = this.GetSelectedModelId();

            panel.Visible = isAnyItem;
            bExport.Visible = isAnyItem;
            bImport.Visible = isAnyItem;

            Model m = BL.Instance.Model.GetById(modelId);
            dnModel.Model = m;

            // The && checks run first, so SelectedId.Value is read only when an item is selected;
            // -1 shows the web-interface checkboxes, any other id the model ones.
            pSprava.Visible = (isAnyItem && this.ModelId.SelectedId.Value == -1);
            pModel.Visible = (isAnyItem && !(this.ModelId.SelectedId.Value == -1));
        }

        private int? GetSelectedModelId()
        {
            // Maps the web-interface entry -1 and an empty selection to null.
            if (this.ModelId.IsAnySelected && this.ModelId.SelectedId.Value != -1)
            {
                return this.ModelId.SelectedId;
            }
            else
            { return null; }
        }

        protected void bImport_Click(object sender, EventArgs e)
        {
            if (this.fileUpload.HasFile)
            {
                try
                {
                    // The upload is decoded with the chosen code page, so a file saved in another
                    // encoding needs that encoding selected.
                    string fileContent =
                        Encoding.GetEncoding(this.EncodingCodePage.SelectedId.Value).GetString(fileUpload.FileBytes);

                    BL.Instance.Language.ImportLocalizeText(this.GetSelectedModelId(), fileContent);
                    this.InfoPanel.SetInfo(Resources.Language.LocalizeTexts_import_ok);
                }
                catch (Exception ex)
                { this.InfoPanel.SetError(ex); }
            }
            else { this.InfoPanel.SetError(Resources.Language.LocalizeTexts_file_is_not_selected); }
        }

        protected void bExport_Click(object sender, EventArgs e)
        {
            LocalizeTextData filter;
            ExportToCSV csv = null;

            try
            {
                filter = new LocalizeTextData();

                filter.ModelId = this.GetSelectedModelId();

                // A model export reads the chbM_ checkboxes, a web-interface export the smaller
                // chbA_ set; flags of the other set are left unset here.
                if(filter.ModelId.HasValue)
                {
                    filter.model_name = this.chbM_model_name.Checked;
                    filter.classdef_name = this.chbM_classdef_name.Checked;
                    filter.query_name = this.chbM_query_name.Checked;
                    filter.column_name = this.chbM_column_name.Checked;
                    filter.column_description = this.chbM_column_description.Checked;
                    filter.column_helptext = this.chbM_column_helptext.Checked;
                    filter.contentpage_title = this.chbM_contentpage_title.Checked;
                    filter.menu_name = this.chbM_menu_name.Checked;
                    filter.import_name = this.chbM_import_name.Checked;
                    filter.export_name = this.chbM_export_name.Checked;
                    filter.controloperation_name = this.chbM_controloperation_name.Checked;
                    filter.controloperation_alternatetext = this.chbM_controloperation_alternatetext.Checked;
                    filter.controloperation_confirmmesage = this.chbM_controloperation_confirmmesage.Checked;
                    filter.rule_errormessage = this.chbM_rule_errormessage.Checked;
                    filter.masterdetail_tabname = this.chbM_masterdetail_tabname.Checked;
                    filter.masterdetail_groupname = this.chbM_masterdetail_groupname.Checked;
                    filter.masterdetail_description = this.chbM_masterdetail_description.Checked;
                    filter.datascheme_name = this.chbM_datascheme_name.Checked;
                }
                else
                {
                    filter.role_descripton = this.chbA_role_descripton.Checked;
                    filter.contentpage_title = this.chbA_contentpage_title.Checked;
                    filter.menu_name = this.chbA_menu_name.Checked;
                    filter.controloperation_name = this.chbA_controloperation_name.Checked;
                    filter.controloperation_alternatetext = this.chbA_controloperation_alternatetext.Checked;
                    filter.controloperation_confirmmesage = this.chbA_controloperation_confirmmesage.Checked;
                }


                csv = BL.Instance.Language.GetLocalizeTextExport(filter);
            }
            catch (Exception ex)
            {
                // A failure is only logged and the method returns, so no file is sent and the user
                // sees the normal page.
                BL.Instance.Log.Write(ex);
                return;
            }

            // The same encoding produces the bytes and is declared on the response.
            Encoding encoding = Encoding.GetEncoding(this.EncodingCodePage.SelectedId.Value);

            string csvString = csv.GetCSV();
            byte[] byteArray = encoding.GetBytes(csvString);

            Page.Response.Clear();
            // The file name is given as data.exp; Response.End then stops page processing so no
            // page markup follows the file.
            Page.Response.AddHeader("Content-Disposition", "filename=data.exp");
            Page.Response.ContentEncoding = encoding;
            Page.Response.OutputStream.Write(byteArray, 0, byteArray.Length);
            Page.Response.End();
        }
    }
}
