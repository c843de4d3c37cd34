/*
 * List of job-role grants with the same lookups as ImportRoleList, keyed by job instead of import
 * and with no model filter or sorting. The Get methods return new lists that share the original
 * instances. Add skips a grant when the list already holds one with the same role and operation,
 * whatever the job. HasEnabledRole checks a job and operation against lowercased role names, and
 * FindJobRole finds a record by job, role and operation.
 */
using System;
using System.Linq;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class JobRoleList : EntityListBase<JobRole>
    {
        public JobRoleList() { }

        public JobRoleList GetByJobId(int jobId)
        {
            var result = new JobRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                JobRole dr = this[i];
                if (dr.JobId == jobId)
                {
                    result.Add(dr);
                }
            }
            return result;
        }

        /// <summary>
        /// Pouze pro cache prototypu
        /// </summary>
        internal bool HasEnabledRole(int jobId, JobRoleOperation operation, string[] roles)
        {
            for (int i = 0; i < this.Count; i++)
            {
                JobRole dr = this[i];
                // Returns true at the first enabled grant for this job and operation whose
                // RoleADNameLower exactly equals an entry in roles; an empty list or empty roles
                // array gives false.
                if (dr.Enabled && dr.JobId == jobId && dr.Operation == operation && roles.Contains(dr.RoleADNameLower))
                {
                    return true;
                }
            }
            return false;
        }

        public JobRoleList GetByRoleId(int roleId)
        {
            var result = new JobRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                JobRole dr = this[i];
                if (dr.RoleId == roleId)
                {
                    result.Add(dr);
                }
            }
            return result;
        }

        /// <summary>
        /// Because Exists ignores jobId, adding role 3/ShowLog for job 9 after role 3/ShowLog for
        /// job 4 changes nothing.
        /// </summary>
        public void Add(int jobId, int roleId, string roleName, JobRoleOperation operation, bool enabled)
        {
            //nepridavat userum duplikatne, protoze se pak dela kontrola async delkou, atd. Je to zbytecne zatizuje.
            if (this.Exists(roleId, operation) == false)
            {
                var record = new JobRole();
                // The Id is GetMaxId() + 1, computed before the record is added.
                record.Id = this.GetMaxId() + 1;
                record.JobId = jobId;
                record.RoleId = roleId;
                record.RoleName = roleName;
                record.Operation = operation;
                record.Enabled = enabled;
                // A single JobRole argument resolves to the inherited single-item Add, not to this
                // overload.
                this.Add(record);
            }
        }

        public bool Exists(int roleId, JobRoleOperation operation)
        {
            for (int i = 0; i < this.Count; i++)
            {
                JobRole record = this[i];
                if (record.RoleId == roleId && record.Operation == operation)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pouze pro cache prototypu
        /// </summary>
        internal JobRole FindJobRole(int jobId, int roleId, JobRoleOperation operation)
        {
            // Returns the first record matching job, role and operation together, or null.
            for (int i = 0; i < this.Count; i++)
            {
                JobRole dr = this[i];
                if (dr.JobId == jobId && dr.RoleId == roleId && dr.Operation == operation)
                {
                    return dr;
                }
            }
            return null;
        }

        public JobRoleList GetByOperation(JobRoleOperation operation)
        {
            var result = new JobRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                JobRole dr = this[i];
                if (dr.Operation == operation)
                {
                    result.Add(dr);
                }
            }
            return result;
        }
    }
}
