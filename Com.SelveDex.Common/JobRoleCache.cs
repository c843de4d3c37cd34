/*
 * Wraps a JobRoleRepository with one cached, read-only list of all job roles, and uses it only for
 * reads made outside a transaction. Each write method forwards to the repository and then calls
 * Initialize to drop the cached list. The next untransacted ListJobRoles then reloads it.
 */
using System.Data.SqlClient;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class JobRoleCache : IInitializable, IJobRoleRepository
{
	private JobRoleRepository parent;
	private JobRoleList list;

	public JobRoleCache(JobRoleRepository parent)
	{
		this.parent = parent;
	}

	#region IJobRoleRepository Members

	/// <summary>
	/// A transaction makes the method re-query and never store the result, so rows read inside a
	/// transaction that may still roll back stay out of the shared cache. Example: two calls with a
	/// null tran query once and return the same instance, while a call with a tran queries again
	/// and leaves the cache as it was.
	/// </summary>
	public JobRoleList ListJobRoles(SqlTransaction tran)
	{
		JobRoleList result = this.list;

		if (result == null || tran != null)
		{
			result = ListJobRolesByFilter(tran, null);

			if (tran == null)
			{
				this.list = result;
				// Marked read-only because every later untransacted caller receives this same
				// instance.
				this.list.IsReadOnly = true;
			}
		}

		return result;
	}

	public void Initialize()
	{
		this.list = null;
	}

	public void DeleteJobRoleById(SqlTransaction tran, int id)
	{
		this.parent.DeleteById(tran, id);
		Initialize();
	}

	public JobRoleList ListJobRolesByFilter(SqlTransaction tran, JobRoleFilter filter)
	{
		return this.parent.GetList(tran, filter);
	}

	public void SaveJobRoleEntity(SqlTransaction tran, EntityBase entity)
	{
		this.parent.Save(tran, entity);
		Initialize();
	}

	public void SaveJobRoleWithoutTransaction(EntityBase entity)
	{
		this.parent.Save(entity);
		Initialize();
	}

    public void SaveJobRole(SqlTransaction tran, JobRole role, bool isAdd)
    {
        this.parent.Save(tran, role, isAdd);
        Initialize();
    }

    public void ResetJobRole(SqlTransaction tran, int jobRoleId)
    {
        this.parent.DeleteByJobId(tran, jobRoleId);
        Initialize();
    }

    public void ClearJobRoles(SqlTransaction tran, int jobRoleId)
    {
        this.parent.DeleteByRoleId(tran, jobRoleId);
        Initialize();
    }
	#endregion
}
