/*
 * Loads, edits and saves the purge settings for eight fixed logs and for the archived classes of
 * one chosen model; each setting is a switch plus a day count. The eight log rows are declared
 * controls, each tied to a log name, and are loaded from their parameters on the first request
 * only. The class rows are built in code from the chosen model and kept in classDefRows, which the
 * save handler walks. Each setting gets its parameter code from a log name or a class id; DODParse
 * splits the stored text on load, and SaveDeleteOldData writes the pair back.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls;

namespace Com.SelveDex
{
    /// <summary>
    /// Sets how long the system logs and the old rows of the archived classes of a model are kept:
    /// for each kind whether old rows are deleted and after how many days (the system parameters
    /// that the weekly purge, SystemBL.DeleteOldData, reads).
    /// </summary>
    public class DeleteOldData : PageBase
    {
        protected SaveButton saveButton;
        protected Localize dnDeleteOldData;
        protected Localize dnAppEvents;
        protected Localize Localize1;
        protected Localize Localize2;
        protected DeleteOldDataRowUC rErrorLog;
        protected DeleteOldDataRowUC rPageAccess;
        protected DeleteOldDataRowUC rJobStartLogow;
        protected DeleteOldDataRowUC rEmailSend;
        protected DeleteOldDataRowUC rWorkflowRun;
        protected DeleteOldDataRowUC rExportRun;
        protected DeleteOldDataRowUC rImportRun;
        protected DeleteOldDataRowUC rDeleteOldData;
        protected GroupItem giAdmin;
        protected TitleItem tModelId;
        protected DropDownItem ModelId;
        protected GroupItem giModels;

        /// <summary>
        /// Each class row is a user control loaded from this path, so one can be created at run
        /// time for each archived class of the model.
        /// </summary>
        private const string RowControlPath = "~/Controls/DeleteOldDataRowUC.ascx";
        /// <summary>
        /// Joined with the class id to give each class row a fixed ID; class 12 gets rClassDef12 on
        /// every request.
        /// </summary>
        private const string ClassDefRowIdPrefix = "rClassDef";

        /// <summary>The rows of the classes of the chosen model, by class id.</summary>
        private readonly Dictionary<int, DeleteOldDataRowUC> classDefRows = new Dictionary<int, DeleteOldDataRowUC>();

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The list is filled in OnInit, before Page_Load reads ModelId.SelectedId to build the
            // class rows, and holds only the user's models, sorted by name.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The class rows belong to the chosen model and are made again on every request, so
            // they get their posted values back.
            CreateClassDefRows(false);

            // On postbacks the log rows keep what the user posted rather than being reloaded.
            if (!IsPostBack)
            {
                LoadRow(rErrorLog, "ErrorLog");
                LoadRow(rPageAccess, "PageAccess");
                LoadRow(rJobStartLogow, "JobStartLog");
                LoadRow(rEmailSend, "EmailSend");
                LoadRow(rWorkflowRun, "WorkflowRun");
                LoadRow(rExportRun, "ExportRun");
                LoadRow(rImportRun, "ImportRun");
                LoadRow(rDeleteOldData, "DeleteOldDataLog");
            }
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the rows Page_Load builds, these are loaded with the stored settings of the
            // newly chosen model.
            CreateClassDefRows(true);
        }

        protected void saveButton_Click(object sender, EventArgs e)
        {
            // Only ApplicationException is caught and shown; any other exception leaves the
            // handler. The saves run one after another, and nothing here undoes earlier ones when
            // a later one throws.
            try
            {
                SaveRow(rErrorLog, "ErrorLog");
                SaveRow(rPageAccess, "PageAccess");
                SaveRow(rJobStartLogow, "JobStartLog");
                SaveRow(rEmailSend, "EmailSend");
                SaveRow(rWorkflowRun, "WorkflowRun");
                SaveRow(rExportRun, "ExportRun");
                SaveRow(rImportRun, "ImportRun");
                SaveRow(rDeleteOldData, "DeleteOldDataLog");

                foreach (KeyValuePair<int, DeleteOldDataRowUC> row in classDefRows)
                {
                    BL.Instance.System.SaveDeleteOldData(row.Value.Checked, row.Value.Value, BL.Instance.System.GetDeleteOldDataClassDefParameterCode(row.Key));
                }

                SetNextRequestSuccess(Str.SaveSuccess);
                saveButton.NavigateBack();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        #region Private

        /// <summary>
        /// If DODParse returns (true, 30), the row is ticked and shows 30 days.
        /// </summary>
        private static void SetRow(DeleteOldDataRowUC row, string value)
        {
            Tuple<bool, int> enabledAndDays = BL.Instance.System.DODParse(value);
            row.Checked = enabledAndDays.Item1;
            row.Value = enabledAndDays.Item2;
        }

        private static void LoadRow(DeleteOldDataRowUC row, string logName)
        {
            SetRow(row, BL.Instance.DataParameter.GetParameterValue(BL.Instance.System.GetDeleteOldDataParameterCode(logName)));
        }

        private static void SaveRow(DeleteOldDataRowUC row, string logName)
        {
            BL.Instance.System.SaveDeleteOldData(row.Checked, row.Value, BL.Instance.System.GetDeleteOldDataParameterCode(logName));
        }

        /// <summary>
        /// Adds a row for each class of the chosen model whose old rows are archived (only those
        /// are purged). The stored settings are loaded on the first show of a model.
        /// </summary>
        private void CreateClassDefRows(bool loadValues)
        {
            // Rows from an earlier call in the same request are taken off the group first, so
            // calls from both Page_Load and the model change leave one set of rows.
            foreach (DeleteOldDataRowUC row in classDefRows.Values)
            {
                giModels.Controls.Remove(row);
            }
            classDefRows.Clear();

            // With no model chosen the group stays empty and the save writes no class settings.
            if (!ModelId.SelectedId.HasValue)
                return;

            foreach (ClassDef classDef in BL.Instance.ClassDef.GetAll().GetByModelId(ModelId.SelectedId))
            {
                if (!classDef.ArchEnable)
                    continue;

                DeleteOldDataRowUC row = (DeleteOldDataRowUC)LoadControl(RowControlPath);
                // The ID is set before the row joins the group so its posted values are matched to
                // it.
                row.ID = ClassDefRowIdPrefix + classDef.Id;
                giModels.Controls.Add(row);
                row.Title = classDef.Name;
                if (loadValues)
                {
                    // A class with no stored parameter hands null to DODParse.
                    DataParameter parameter = BL.Instance.DataParameter.GetSystemDataParameter(BL.Instance.System.GetDeleteOldDataClassDefParameterCode(classDef.Id));
                    SetRow(row, parameter != null ? parameter.Value : null);
                }
                classDefRows.Add(classDef.Id, row);
            }
        }

        #endregion Private
    }
}
