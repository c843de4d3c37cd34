/*
 * Manages the links between jobs and roles, each pairing a job id, a role id and a
 * JobRoleOperation, by passing the work to DL.JobRoleRepository. Most methods take a
 * SqlTransaction from the caller so they can join a larger unit of work, while Delete opens its
 * own through EnvelopeToTransaction. SyncRoles makes a job's stored links match a given list by
 * matching, then adding, then deleting. GetAllOperation supplies the selectable operations with
 * their labels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class JobRoleBL : BLOGBase, IBL
    {
        #region Constructor

        public JobRoleBL()
        {
        }
        public JobRoleBL(Com.SelveDex.Common.DataLayers.DataLayer dl)
            : base(dl)
        {
        }

        #endregion


        #region Methods

        #region Main function used to process business

        /// <summary>
        /// Can't implement this function
        /// </summary>
        public override IList GetByFilter(Com.SelveDex.Common.Entities.FilterBase filter)
        {
            // Lookup by filter is not offered for job roles, so any call throws; SyncRoles reads
            // links through GetAll instead.
            throw new NotSupportedException();
        }
        public override void Save(EntityBase entity)
        {
            base.Save(entity);
        }
        public override void Delete(int id)
        {
            // The delete runs inside the delegate given to EnvelopeToTransaction, which supplies
            // the SqlTransaction that the repository call uses.
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
            {
                DL.JobRoleRepository.DeleteJobRoleById(trans, id);
            });
        }

        #endregion


        public void DeleteByJobId(SqlTransaction trans, int jobId)
        {
            DL.JobRoleRepository.ResetJobRole(trans, jobId);
        }
        public void DeleteByRoleId(SqlTransaction trans, int roleId)
        {
            DL.JobRoleRepository.ClearJobRoles(trans, roleId);
        }
        public JobRoleList GetAll(SqlTransaction trans)
        {
            return DL.JobRoleRepository.ListJobRoles(trans);
        }
        public void AddRole(SqlTransaction trans, int jobId, int roleId, JobRoleOperation operation)
        {
            AddRole(trans, jobId, roleId, operation, false);
        }
        /// <summary>
        /// Returns true when the new JobRole is no longer marked new after SaveJobRole. With
        /// ignoreDuplicate set, a skipped duplicate leaves it new and the result false. The
        /// four-argument overload passes false and drops the result.
        /// </summary>
        public bool AddRole(SqlTransaction trans, int jobId, int roleId, JobRoleOperation operation, bool ignoreDuplicate)
        {
            JobRole jobRole = new JobRole();
            jobRole.JobId = jobId;
            jobRole.RoleId = roleId;
            jobRole.Operation = operation;
            DL.JobRoleRepository.SaveJobRole(trans, jobRole, ignoreDuplicate);
            return !jobRole.IsNew; //if duplicate ignored, ID won't be updated
        }
        internal void SyncRoles(SqlTransaction trans, int jobId, JobRoleList jobRoleList)
        {
            // A null list leaves the stored links untouched, while an empty list deletes every
            // stored link of the job.
            if (jobRoleList != null)
            {
                // Get Existing
                JobRoleList existingList = GetAll(trans).GetByJobId(jobId);

                // Walking backwards keeps RemoveAt from shifting entries not yet visited. Each
                // match is removed from both lists, so the caller's list loses the entries that
                // already exist. Example, where FindJobRole finds the stored entry with the same
                // role and operation: stored (role 1, Run), (role 2, ShowLog) and wanted (role 1,
                // Run), (role 3, Run) leave (role 3, Run) to add and (role 2, ShowLog) to delete.
                for (int i = jobRoleList.Count - 1; i >= 0; i--)
                {
                    JobRole jr = existingList.FindJobRole(jobId, jobRoleList[i].RoleId, jobRoleList[i].Operation);
                    if (jr != null)
                    {
                        jobRoleList.RemoveAt(i);
                        existingList.Remove(jr);
                    }
                }

                // Add New
                foreach (JobRole jr in jobRoleList)
                {
                    // Adds run before deletes, and all of them use the caller's transaction.
                    AddRole(trans, jobId, jr.RoleId, jr.Operation);
                }

                // Delete
                foreach (JobRole jr in existingList)
                {
                    DL.JobRoleRepository.DeleteJobRoleById(trans, jr.Id);
                }
            }
        }

        /// <summary>
        /// Get all Operation in JobRole
        /// </summary>
        public TypeBaseList GetAllOperation()
        {
            // The list holds Run and then ShowLog, each with its label from
            // JobRole.ConvertOperationToString.
            TypeBaseList typeBaseList = new TypeBaseList();
            typeBaseList.Add((int)JobRoleOperation.Run, JobRole.ConvertOperationToString(JobRoleOperation.Run));
            typeBaseList.Add((int)JobRoleOperation.ShowLog, JobRole.ConvertOperationToString(JobRoleOperation.ShowLog));
            return typeBaseList;
        }

        #endregion
    }
}
