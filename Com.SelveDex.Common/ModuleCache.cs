/*
 * Holds the module list last passed to SaveModules and forwards writes to ModuleDataAccess.
 * GetModules returns that held list without querying, so it is null until SaveModules has run, and
 * Initialize leaves it as it is.
 */
using System.Data.SqlClient;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;

internal sealed class ModuleCache : IInitializable, IModuleDao
{
	private ModuleDataAccess parent;
	private ModuleList list;

	internal ModuleCache(ModuleDataAccess parent)
	{
		this.parent = parent;
	}

	#region IModuleDao Members

	public ModuleList GetModules()
	{
		return this.list;
	}

	public void SaveModules(ModuleList modules)
	{
		this.list = modules;
		this.parent.SaveModules(modules);
	}

	public void SaveModule(Module entity)
	{
		this.parent.Save(entity);
	}

	public void Initialize()
	{
	}

	#endregion
}
