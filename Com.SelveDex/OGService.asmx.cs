/*
 * Exposes the business layer as ASMX web methods for checking parameters, running imports,
 * exports, workflow sequences and scripts, and reading, inserting, updating and deleting data
 * rows. Each method first checks the EnableWebServices setting. When it is off, ErrorResult
 * returns an empty result of the matching type with IsOk false and a fixed message, so no fault is
 * raised. Otherwise the call is passed straight to the business-layer singleton. A few overloads
 * only build arguments and delegate to a method that carries the check. Session state is enabled
 * on every web method.
 */
using System.Web.Services;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    [WebService(Namespace = "http://www.selvedex.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class OGService : System.Web.Services.WebService
    {
        /// <summary>
        /// Creates an OGResult object, and mark it an an error
        /// </summary>
        private T ErrorResult<T>() where T : Common.Entities.WSs.OGResultBase, new()
        {
            // The new() constraint lets one helper create any of the result types, and all of them
            // share IsOk and ErrorMessage through OGResultBase.
            T result = new T();
            result.IsOk = false;
            result.ErrorMessage = ResourceText.MSG_ERROR_DISABLE_WS;
            return result;
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGCheckParameterResult CheckParameter(string code, string value)
        {
            // The switch is read on every call, so a change to the setting applies to the next
            // request.
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGCheckParameterResult>();

            return BL.Instance.Application.CheckParameterFromWS(code, value);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGImportResult RunImportById(int id)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGImportResult>();

            // The id form passes null for both codes, and RunImport below does the reverse, so the
            // business layer gets exactly one way to find the import.
            return BL.Instance.Import.RunImportFromWS(id, null, null);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGImportResult RunImport(string modelCode, string importCode)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGImportResult>();

            // Passes a null id so the import is looked up by model code and import code.
            return BL.Instance.Import.RunImportFromWS(null, modelCode, importCode);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGExportResult RunExportById(int id)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGExportResult>();

            // Exports follow the same id-or-codes pattern as imports.
            return BL.Instance.Export.RunExportFromWS(id, null, null);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGExportResult RunExport(string modelCode, string importCode)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGExportResult>();

            return BL.Instance.Export.RunExportFromWS(null, modelCode, importCode);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult GetDataById(int parentId, int id)
        {
            // Only ParentId and Id are set, and the other filter fields keep their defaults. The
            // filter goes through GetDataByFilter, so the web-service switch still applies.
            Common.Entities.WSs.OGData filter = new Common.Entities.WSs.OGData();
            filter.ParentId = parentId;
            filter.Id = id;
            return GetDataByFilter(filter);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult GetData(string modelCode, string parentCode, int parentType, int id)
        {
            // Identifies the parent by model code, parent code and parent type instead of by id,
            // then uses the same path as GetDataById.
            Common.Entities.WSs.OGData filter = new Common.Entities.WSs.OGData();
            filter.ModelCode = modelCode;
            filter.ParentCode = parentCode;
            filter.ParentType = parentType;
            filter.Id = id;
            return GetDataByFilter(filter);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult GetDataByFilter(Common.Entities.WSs.OGData filter)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGDataResult>();

            // Single-row read through GetData1FromWS, while GetDatas below uses GetDatasFromWS
            // with the same filter type.
            return BL.Instance.DataRow.GetData1FromWS(filter);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult GetDatas(Common.Entities.WSs.OGData filter)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGDataResult>();

            return BL.Instance.DataRow.GetDatasFromWS(filter);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult InsertData(Common.Entities.WSs.OGData data)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGDataResult>();

            // The single-row write methods and their array forms each map to their own
            // business-layer method and return one OGDataResult for the whole call.
            return BL.Instance.DataRow.InsertDataWS(data);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult InsertDatas(Common.Entities.WSs.OGData[] datas)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGDataResult>();

            // The whole array goes to the business layer in one call, and no per-item loop happens
            // here.
            return BL.Instance.DataRow.InsertDatasWS(datas);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult UpdateData(Common.Entities.WSs.OGData data)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGDataResult>();

            return BL.Instance.DataRow.UpdateDataWS(data);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult UpdateDatas(Common.Entities.WSs.OGData[] datas)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGDataResult>();

            return BL.Instance.DataRow.UpdateDatasWS(datas);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult DeleteData(Common.Entities.WSs.OGData data)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGDataResult>();

            return BL.Instance.DataRow.DeleteDataWS(data);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGDataResult DeleteDatas(Common.Entities.WSs.OGData[] datas)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGDataResult>();

            return BL.Instance.DataRow.DeleteDatasWS(datas);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGWorkflowSeqResult RunWorkflowSeq2(string modelCode, string workflowCode, Common.Entities.WSs.OOItemList startProperties, string startClassDefCode, int? startDataRowId)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGWorkflowSeqResult>();

            // The business-layer method takes the start class code and row id before the start
            // properties, which is a different order from this method's parameters.
            return BL.Instance.WorkFlowSeq.RunWS(modelCode, workflowCode, startClassDefCode, startDataRowId, startProperties);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGWorkflowSeqResult RunWorkflowSeq(string modelCode, string workflowCode, Common.Entities.WSs.OOItemList startProperties)
        {
            // Passes null for the start class code and row id. Because the call goes through
            // RunWorkflowSeq2, its switch check covers this method too.
            return RunWorkflowSeq2(modelCode, workflowCode, startProperties, null, null);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGWorkflowSeqResult FailedWorkflowSeq(int workflowSeqRunId)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGWorkflowSeqResult>();

            // Like the cancel, pause, continue and state methods below, this takes only the id of
            // a workflow sequence run and returns the same result type.
            return BL.Instance.WorkFlowSeq.FailedWorkflowSeqWS(workflowSeqRunId);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGWorkflowSeqResult CancelWorkflowSeq(int workflowSeqRunId)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGWorkflowSeqResult>();

            return BL.Instance.WorkFlowSeq.CancelWorkflowSeqWS(workflowSeqRunId);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGWorkflowSeqResult PauseWorkflowSeq(int workflowSeqRunId)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGWorkflowSeqResult>();

            return BL.Instance.WorkFlowSeq.PauseWorkflowSeqWS(workflowSeqRunId);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGWorkflowSeqResult ContinueWorkflowSeq(int workflowSeqRunId)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGWorkflowSeqResult>();

            return BL.Instance.WorkFlowSeq.ContinueWorkflowSeqWS(workflowSeqRunId);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGWorkflowSeqResult GetWorkflowSeqState(int workflowSeqRunId)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGWorkflowSeqResult>();

            return BL.Instance.WorkFlowSeq.GetWorkflowSeqStateWS(workflowSeqRunId);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGWorkflowSeqResult CallEvent(string eventCode, int? typeCall, int? id)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGWorkflowSeqResult>();

            // The nullable typeCall and id are passed on unchanged, so null means no value for the
            // business layer.
            return BL.Instance.WorkFlowSeq.CallEventWS(eventCode, typeCall, id);
        }

        [WebMethod(EnableSession = true)]
        public Common.Entities.WSs.OGScriptResult RunScript(string code, Common.Entities.WSs.OOItemList parameters)
        {
            if (!BL.Instance.AppSettings.EnableWebServices)
                return ErrorResult<Common.Entities.WSs.OGScriptResult>();

            // The script is chosen by code, and its parameters are passed as the same item list
            // type the workflow methods use.
            return BL.Instance.ScriptCall.RunScriptWS(code, parameters);
        }
    }
}
