/*
 * Grants one job operation, run or show log, to a role. It works like ImportRole but is keyed by
 * job and has no model scope or localized names. ConvertOperationToString throws
 * ApplicationException for any operation other than the two handled, and ConvertOperationString
 * fails the same way through it. Clone returns a new instance with each shown property copied, so
 * the copy can be edited apart from the original, and JobName is copied as a plain string.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class JobRole : EntityBase, ICloneable
    {
        public JobRole() { }
        

        public int JobId { get; set; }
        public int RoleId { get; set; }
        public JobRoleOperation Operation { get; set; }
        public string RoleName { get; set; }
        public string JobName { get; set; }

        /// <summary>Pouze do cache prototypu</summary>
        public string RoleADNameLower { get; set; }
        public bool Enabled { get; set; }

        public string ConvertOperationString 
        { 
            get 
            {
                return JobRole.ConvertOperationToString(this.Operation);
            }
        }

        public static string ConvertOperationToString(JobRoleOperation operation)
        {
            switch (operation)
            {
                case JobRoleOperation.Run:
                    return "run";
                case JobRoleOperation.ShowLog:
                    return "show log";
                default:
                    throw new ApplicationException("Not defined.");
            }
        }

        public object Clone()
        {
            var result = new JobRole();

            result.Id = this.Id;
            result.IdTemp = this.IdTemp;
            result.JobId = this.JobId;
            result.RoleId = this.RoleId;
            result.Operation = this.Operation;
            result.JobName = this.JobName;
            result.RoleName = this.RoleName;
            result.RoleADNameLower = this.RoleADNameLower;
            result.Enabled = this.Enabled;

            return result;
        }
    }
}
