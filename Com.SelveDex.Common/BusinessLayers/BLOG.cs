/*
 * Provides the business rules for reusable script blocks, script calls, the roles allowed to run
 * those calls, and numbered sequences, each working through the DAOs on DataLayer and reaching the
 * others through BusinessLayerRegistry.Instance. Script text can name blocks by code on
 * "og_scriptblock:" lines. ParseLinks turns those codes into ids, SaveLinks stores the ids per
 * object, and GetScriptByObject later joins the linked block scripts so RunScript can put them in
 * front of a call's own script. Saving a script call and syncing its roles share one transaction,
 * with the call stored first because AddRole reads it back in that transaction. Methods that take
 * a SqlTransaction leave it to the caller, while several others open their own through
 * EnvelopeToTransaction.
 */
namespace Com.SelveDex.Common.BusinessLayers
{
    using Com.SelveDex.Common.DataLayers;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Entities.WSs;
    using Com.SelveDex.Common.Helpers;
    using Com.SelveDex.Common.Scripts;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Text;

    public sealed partial class ScriptBlockBL : BLOGBase, IBL
    {
        public ScriptBlockBL()
        {
        }

        public ScriptBlockBL(DataLayers.DataLayer dl) : base(dl)
        {
        }

        /// <summary>
        /// Looks the id up in the full list from GetAll rather than querying a single row, so each
        /// call loads every block.
        /// </summary>
        public ScriptBlock GetById(int? id) => 
            this.GetAll().GetById(id);

        public ScriptBlockList GetAll() => 
            (ScriptBlockList) this.GetByFilter(null);

        public override IList GetByFilter(FilterBase filter)
        {
            // Gives the query a default sort on the block order number when the filter names no
            // sort.
            FilterBase.SetSortIsEmpty(filter, "ScriptBlock_OrderNo");
            return DataLayer.ScriptBlockDao.GetScriptBlocksByFilter((ScriptBlockFilter) filter);
        }

        public override void Save(EntityBase entity)
        {
            ScriptBlock block = (ScriptBlock) entity;
            // The syntax check runs before the save, so any error it raises leaves the stored
            // block unchanged.
            BusinessLayerRegistry.Instance.JSScript.CheckSyntax(block.Script, "Script");
            DataLayer.ScriptBlockDao.SaveScriptBlock(entity);
        }

        public override void Delete(int id)
        {
            // A null transaction lets the existence check and the delete run outside any caller
            // transaction.
            this.Delete(null, id);
        }

        public void Delete(SqlTransaction trans, int id)
        {
            // A block that HasScriptBlock reports as linked is refused with the link error rather
            // than deleted.
            if (DataLayer.ScriptBlockDL.HasScriptBlock(trans, id))
            {
                throw new ApplicationException(ResourceStrings2.CannotDeleteRelatedToScriptBlockLink());
            }
            DataLayer.ScriptBlockDL.Delete(trans, id);
        }

        public void DeleteByModelId(SqlTransaction trans, int modelId)
        {
            // Blocks are filtered by ModelId in memory, and each match goes through the checked
            // Delete, so the first linked block stops the loop with an exception.
            ScriptBlockList all = this.GetAll();
            if (all != null)
            {
                foreach (ScriptBlock block in all)
                {
                    if (block.ModelId == modelId)
                    {
                        this.Delete(trans, block.Id);
                    }
                }
            }
        }

        internal void DeleteAllByTransaction(SqlTransaction trans) => 
            DataLayer.ScriptBlockDao.InitializeScriptBlocks(trans);

        public void ChangeEnabled(int id)
        {
            DataLayer.ScriptBlockDL.DeleteScriptBlock(id);
        }

        public void ChangeCode(int id, string newCode)
        {
            DataLayer.ScriptBlockDao.RenameScriptBlock(id, newCode);
        }

        public void SaveLinks(SqlTransaction trans, int objectId, ScriptBlockType objectType, string script)
        {
            // ParseLinks returns null when the script names no block, and that null is passed on
            // to the list overload unchanged.
            List<int> scriptBlockIds = this.ParseLinks(script);
            this.SaveLinks(trans, objectId, objectType, scriptBlockIds);
        }

        public void SaveLinks(SqlTransaction trans, int objectId, ScriptBlockType objectType, List<int> scriptBlockIds)
        {
            DataLayer.ScriptBlockDao.SetScriptBlockTypeIds(trans, objectId, objectType, scriptBlockIds);
        }

        /// <summary>
        /// Builds the ids of the blocks named in a script, for example a line "// og_scriptblock:
        /// a, b" gives the ids of the blocks with codes "a" and "b". It returns null when the
        /// script is empty or no code is found, and it throws on the first code with no matching
        /// block.
        /// </summary>
        public List<int> ParseLinks(string script)
        {
            List<int> ids = null;
            if (!string.IsNullOrEmpty(script))
            {
                ScriptBlockList all = this.GetAll();
                // Splitting on each newline character separately gives empty pieces between CR and
                // LF, but those pieces hold no marker and are skipped.
                foreach (string line in script.ToLower().Split(Environment.NewLine.ToCharArray()))
                {
                    // The script is lower-cased above, so the marker is looked for in lower case.
                    int index = line.IndexOf("og_scriptblock:");
                    if (index >= 0)
                    {
                        // Everything after the marker up to the end of the line is read as a
                        // comma-separated list of codes.
                        string codeList = line.Substring(index + "og_scriptblock:".Length);
                        if (!string.IsNullOrEmpty(codeList))
                        {
                            string code;
                            foreach (string entry in codeList.Split(new char[] { ',' }))
                            {
                                if (string.IsNullOrEmpty(entry))
                                {
                                    continue;
                                }
                                // Trimming lets codes be written with spaces after the commas, and
                                // entries that are only blanks are skipped.
                                code = entry.Trim();
                                if (!string.IsNullOrEmpty(code))
                                {
                                    // The list is created only when the first real code appears,
                                    // so a script without codes keeps returning null.
                                    if (ids == null)
                                    {
                                        ids = new List<int>();
                                    }
                                    ScriptBlock block = all.GetByCode(code);
                                    if (block != null)
                                    {
                                        // The same code named twice adds its id twice.
                                        ids.Add(block.Id);
                                        continue;
                                    }
                                    throw new ApplicationException(string.Format(ResourceStrings2.ScriptBlockCannotBeFoundError(), code));
                                }
                            }
                        }
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// Gathers the scripts of the blocks linked to an object, one after another, each followed
        /// by a line break. Template parts, and objects with no links, get an empty string.
        /// </summary>
        public string GetScriptByObject(int objectId, ScriptBlockType objectType)
        {
            if (objectType != ScriptBlockType.TemplatePart)
            {
                List<int> ids = DataLayer.ScriptBlockDao.GetScriptBlockIds(objectId, objectType);
                if ((ids != null) && (ids.Count > 0))
                {
                    StringBuilder builder = new StringBuilder();
                    // GetByIds selects the linked ids out of the full list loaded by GetAll.
                    ScriptBlockList byIds = this.GetAll().GetByIds(ids);
                    for (int i = 0; i < byIds.Count; i++)
                    {
                        ScriptBlock block = byIds[i];
                        // A linked block that is deleted, disabled or marked as client script
                        // stops the whole build with an error naming that block, rather than being
                        // skipped.
                        if (block.IsDeleted)
                        {
                            throw new ApplicationException(string.Format(ResourceStrings2.ScriptBlockInActiveError(), block.Name));
                        }
                        if (!block.Enabled)
                        {
                            throw new ApplicationException(string.Format(ResourceStrings2.ScriptBlockDisabledError(), block.Name));
                        }
                        if (block.IsClientScript)
                        {
                            throw new ApplicationException(string.Format(ResourceStrings2.ClientScriptBlockError(), block.Name));
                        }
                        builder.Append(block.Script);
                        builder.AppendLine();
                    }
                    return builder.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The call's own script is placed after the block scripts, with a resource text and a line
        /// break between them, so the block code comes first when the combined text runs.
        /// </summary>
        public string AppendScript(string blockScript, string script) => 
            (Environment.NewLine + blockScript + ResourceStrings3.GetString(-607863650) + Environment.NewLine + script);
    }

    public sealed class ScriptCallBL : BLOGBase, IBL
    {
        public ScriptCallBL()
        {
        }

        public ScriptCallBL(DataLayers.DataLayer dl) : base(dl)
        {
        }

        public override IList GetByFilter(FilterBase filter) => 
            DataLayer.ScriptCallDao.GetScriptCallsByFilter((ScriptCallFilter) filter);

        public ScriptCall GetById(int? id) => 
            this.GetAll().GetById(id);

        public ScriptCallList GetAll() => 
            DataLayer.ScriptCallDao.GetScriptCalls();

        public ScriptCallList GetAll(SqlTransaction trans) => 
            DataLayer.ScriptCallDao.GetScriptCalls(trans);

        public override void Save(EntityBase entity)
        {
            this.Save(entity, null);
        }

        /// <summary>
        /// The code check applies only to new calls. A null roles list makes SyncRoles do nothing,
        /// so the existing roles are kept.
        /// </summary>
        public void Save(EntityBase entity, ScriptCallRoleList roles)
        {
            if (entity.IsNew)
            {
                CodeHelper.CheckCode((ICode) entity, false, false);
            }
            base.EnvelopeToTransaction(DataLayer.ConnectionString, new ActionInTransaction(call =>
            {
                // The call is stored first, so that a new one has its id for its roles.
                DataLayer.ScriptCallDao.SaveScriptCall(call, entity);
                // The id read here is the one on the entity after SaveScriptCall, which a new call
                // needs for its roles.
                BusinessLayerRegistry.Instance.ScriptCallRole.SyncRoles(call, ((ScriptCall) entity).Id, roles);
            }));
        }

        public override void Delete(int id)
        {
            // The role rows of the call are deleted inside the role layer's own transaction
            // wrapper, which runs within the outer transaction; the call itself follows them.
            base.EnvelopeToTransaction(DataLayer.ConnectionString, new ActionInTransaction(call =>
            {
                BusinessLayerRegistry.Instance.ScriptCallRole.ExecInTransactionOfScriptCallRole(call, roleTrans => BusinessLayerRegistry.Instance.ScriptCallRole.DeleteByScriptCallId(roleTrans, this.GetId(id)));
                DataLayer.ScriptCallDao.DeleteScriptCall(call, this.GetId(id));
            }));
        }

        public void DeleteByModelId(SqlTransaction trans, int modelId)
        {
            // Reads the calls through the caller's transaction and removes the role rows of each
            // call of the model before the model-wide call step.
            ScriptCallList list = this.GetAll(trans).GetByModelId(modelId);
            for (int i = 0; i < list.Count; i++)
            {
                BusinessLayerRegistry.Instance.ScriptCallRole.DeleteByScriptCallId(trans, list[i].Id);
            }
            DataLayer.ScriptCallDao.ActivateScriptCall(trans, modelId);
        }

        public void ChangeCode(int id, string newCode)
        {
            DataLayer.ScriptCallDao.RenameScriptCall(id, newCode);
        }

        /// <summary>
        /// Runs a stored script call after checking, in order, the code, that the call exists, that
        /// the model and the call are enabled, the user's Run right, the integration setting and
        /// whether the origin is allowed.
        /// </summary>
        public void RunScript(string code, Hashtable parameters, ScriptCallFrom runFrom, ResponseContent rc)
        {
            // The log entry is written before any check, so refused and unknown codes are logged
            // as well.
            BusinessLayerRegistry.Instance.Log.Write(("Run script '" + code + "' from: " + runFrom.ToString()), null, ErrorLogType.Info);
            if (string.IsNullOrEmpty(code))
            {
                throw new ApplicationException(ResourceStrings.GetResourceText245());
            }
            ScriptCall byCode = this.GetAll().GetByCode(code);
            if (byCode == null)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText246());
            }
            Model model = BusinessLayerRegistry.Instance.Model.GetById(new int?(byCode.ModelId));
            if (!model.Enabled || !byCode.Enabled)
            {
                // Several different refusals share this same message, so a caller cannot tell
                // which check failed.
                throw new ApplicationException(ResourceStrings.GetResourceText247());
            }
            if (!BusinessLayerRegistry.Instance.Right.HaveUserRightByScriptCall(byCode.Id, ScriptCallRoleOperation.Run))
            {
                throw new ApplicationException(ResourceStrings.GetResourceText247());
            }
            if (byCode.ForIntegration && !BusinessLayerRegistry.Instance.DataParameter.EnableIntegration)
            {
                throw new ApplicationException(ResourceStrings2.ScriptCallForIntegrationError());
            }
            if ((runFrom == ScriptCallFrom.HttpRequest) && !byCode.EnableCallByHttp)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText247());
            }
            if ((runFrom == ScriptCallFrom.WebService) && !byCode.EnableCallByWebService)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText247());
            }
            try
            {
                JSOG og = new JSOG(new int?(byCode.ModelId), null);
                JSScriptParameterList scriptParameters = new JSScriptParameterList();
                // A null parameter table becomes an empty one, so the script always sees a
                // "request" object.
                Hashtable request = parameters ?? new Hashtable();
                scriptParameters.Add("request", request);
                scriptParameters.Add("response", rc);
                string blockScript = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(byCode.Id, ScriptBlockType.ScriptCall);
                // The first argument is a header naming the call code. The script text is the
                // linked block scripts followed by the call's own script.
                BusinessLayerRegistry.Instance.JSScript.Run(string.Format("//OGScriptCall {0}", byCode.Code), BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(blockScript, byCode.Script), true, true, scriptParameters, og, null, ErrorLogSourceObjectType.ScriptCall, new int?(byCode.Id));
            }
            catch
            {
                // Any failure while running, including script errors, is replaced by one generic
                // message, and the first exception is not passed on.
                throw new ApplicationException(ResourceStrings.GetResourceText248());
            }
        }

        /// <summary>
        /// Converts the web service items into a request table and runs the call with no response
        /// object. Every exception, including the conversion's, is turned into an error on the
        /// returned result, which holds the code and the message.
        /// </summary>
        public OGScriptResult RunScriptWS(string code, OOItemList parameters)
        {
            OGScriptResult result = new OGScriptResult();
            try
            {
                Hashtable request = BusinessLayerRegistry.Instance.DataRow.FromWebServiceItems(parameters, null);
                this.RunScript(code, request, ScriptCallFrom.WebService, null);
            }
            catch (Exception exception)
            {
                result.SetError(string.Format(ResourceStrings.GetResourceText244(), code, exception.Message));
            }
            return result;
        }
    }

    public partial class ScriptCallRoleBL : BLOGBase, IBL
    {
        public ScriptCallRoleBL()
        {
        }

        public ScriptCallRoleBL(DataLayers.DataLayer dl) : base(dl)
        {
        }

        public override IList GetByFilter(FilterBase filter)
        {
            // Role rows are only read through GetAll with a transaction, so filtered reads are
            // refused.
            throw new NotSupportedException();
        }

        public override void Save(EntityBase entity)
        {
            base.Save(entity);
        }

        public override void Delete(int id)
        {
            base.EnvelopeToTransaction(DataLayer.ConnectionString, new ActionInTransaction(trans => BusinessLayerRegistry.Instance.ScriptCallRole.DeleteRoleInTransaction(trans, this.GetId(id))));
        }

        /// <summary>
        /// Runs the action on the role rows in the caller's transaction.
        /// </summary>
        internal void ExecInTransactionOfScriptCallRole(SqlTransaction trans, Action<SqlTransaction> action)
        {
            // Does nothing but invoke the action with the given transaction, so the action runs
            // inside whatever transaction the caller opened.
            action(trans);
        }

        internal void DeleteRoleInTransaction(SqlTransaction trans, int id)
        {
            DataLayer.ScriptCallRoleDao.DeleteScriptCallRole(trans, id);
        }

        public void DeleteByScriptCallId(SqlTransaction trans, int scriptCallId)
        {
            DataLayer.ScriptCallRoleDao.LockScriptCallRole(trans, scriptCallId);
        }

        public void DeleteByRoleId(SqlTransaction trans, int roleId)
        {
            DataLayer.ScriptCallRoleDao.UnlockScriptCallRole(trans, roleId);
        }

        public ScriptCallRoleList GetAll(SqlTransaction trans)
        {
            return DataLayer.ScriptCallRoleDao.GetScriptCallRoles(trans);
        }

        public void AddRole(SqlTransaction trans, int scriptCallId, int roleId, ScriptCallRoleOperation operation)
        {
            // The result of the overload is discarded, and duplicates are not ignored.
            this.AddRole(trans, scriptCallId, roleId, operation, false);
        }

        /// <summary>
        /// Builds a role row and copies the model id from its script call. The call is looked up
        /// through the same transaction, so a call saved earlier in that transaction is found. The
        /// return value is true when the entity is no longer marked new after the DAO call.
        /// </summary>
        public bool AddRole(SqlTransaction trans, int scriptCallId, int roleId, ScriptCallRoleOperation operation, bool ignoreDuplicate)
        {
            ScriptCallRole entity = new ScriptCallRole();
            entity.ScriptCallId = scriptCallId;
            entity.RoleId = roleId;
            entity.Operation = operation;
            ScriptCall call = BusinessLayerRegistry.Instance.ScriptCall.GetAll(trans).GetById(new int?(scriptCallId));
            entity.ModelId = new int?(call.ModelId);
            DataLayer.ScriptCallRoleDao.SetScriptCallRoleFlag(trans, entity, ignoreDuplicate);
            return (!entity.IsNew);
        }

        /// <summary>
        /// Makes the stored roles of a call match the given list. For example, with stored {R1 Run,
        /// R2 Run} and requested {R2 Run, R3 Run}, R2 is matched and dropped from both lists, R3 is
        /// added and R1 is deleted. The caller's list is changed in place.
        /// </summary>
        internal void SyncRoles(SqlTransaction trans, int id, ScriptCallRoleList roles)
        {
            if (roles != null)
            {
                int i;
                ScriptCallRoleList byScriptCallId = this.GetAll(trans).GetByScriptCallId(id);
                // The loop runs backwards so that RemoveAt does not shift entries that have not
                // been checked yet.
                for (i = roles.Count - 1; i >= 0; i--)
                {
                    ScriptCallRole existing = byScriptCallId.FindByScriptCallRole(id, roles[i].RoleId, roles[i].Operation);
                    if (existing != null)
                    {
                        roles.RemoveAt(i);
                        byScriptCallId.Remove(existing);
                    }
                }
                // Only requests that matched no stored row are left here, and each is inserted
                // through AddRole.
                for (i = 0; i < roles.Count; i++)
                {
                    ScriptCallRole role = roles[i];
                    this.AddRole(trans, id, role.RoleId, role.Operation);
                }
                for (i = 0; i < byScriptCallId.Count; i++)
                {
                    // Rows left in this list matched none of the requested roles, so each is
                    // deleted by its id as the last step of the sync.
                    DataLayer.ScriptCallRoleDao.DeleteScriptCallRole(trans, byScriptCallId[i].Id);
                }
            }
        }

        public TypeBaseList GetAllOperation()
        {
            TypeBaseList list = new TypeBaseList();
            // Run is the only operation offered, and it is listed under key 0.
            list.Add(0, ScriptCallRole.ConvertOperationToString(ScriptCallRoleOperation.Run));
            return list;
        }
    }

    public sealed class SequenceBL : BLOGBase
    {
        /// <summary>
        /// Fetches the next value of the sequence in a transaction of its own, with the lambda
        /// writing the result into the local variable. The value stays 0 if the action sets
        /// nothing.
        /// </summary>
        public int GetNextValue(int? columnClassDefId, string code)
        {
            int value = 0;
            base.EnvelopeToTransaction(DataLayer.ConnectionString, new ActionInTransaction(trans => value = DataLayer.SequenceDL.GetNextValue(trans, columnClassDefId, code)));
            return value;
        }

        public string GetNextValueWithFormat(int? columnClassDefId, string code, string format)
        {
            int nextValue = this.GetNextValue(columnClassDefId, code);
            if (!string.IsNullOrEmpty(format))
            {
                // One resource text in the format is replaced by another before formatting, and
                // the number is then put in as argument 0. A null or empty format gives the plain
                // decimal number.
                return string.Format(format.Replace(ResourceStrings3.GetString(-607864854), ResourceStrings3.GetString(-607864861)), nextValue);
            }
            return nextValue.ToString();
        }

        public void DeleteByColumnClassDefId(SqlTransaction trans, int columnClassDefId)
        {
            DataLayer.SequenceDL.DeleteByColumnClassDefId(trans, columnClassDefId);
        }
    }
}
