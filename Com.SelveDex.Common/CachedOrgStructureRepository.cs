/*
 * Wraps an OrgStructureRepository and keeps a lazily loaded, read-only copy of the unfiltered
 * list. Each write method passes through to the repository and then calls Initialize, so the next
 * read reloads. Filtered queries bypass the cache.
 */
using Com.SelveDex.Common.Entities;

internal sealed class CachedOrgStructureRepository : IOrgStructureDao, IInitializable
{
	private OrgStructureRepository mRepository;
	private OrgStructureList mItems;

	public CachedOrgStructureRepository(OrgStructureRepository repository)
	{
		mRepository = repository;
	}
	public void Initialize()
	{
		// Clearing the list makes the next GetOrgStructures call reload it; the class-def role
		// cache is re-initialized too.
		mItems = null;

		((ClassDefRoleCache) mRepository.GetDataLayer().GetClassDefRoleRepository()).Initialize();
	}
	public OrgStructureList GetOrgStructuresByFilter(OrgStructureFilter filter)
	{
		return mRepository.GetList(filter);
	}
	public OrgStructureList GetOrgStructures()
	{
		if (mItems == null)
		{
			mItems = GetOrgStructuresByFilter(null);

			// The same instance is returned to every caller until the next write, so it is marked
			// read-only.
			mItems.SetReadOnly(true);
		}
		return mItems;
	}
	public void SaveOrgStructure(EntityBase entity)
	{
		mRepository.Save(entity);

		Initialize();
	}
	public void DeleteOrgStructure(int id)
	{
		mRepository.Delete(id);

		Initialize();
	}
	public void RenameOrgStructure(int id, string code)
	{
		mRepository.SetCode(id, code);

		Initialize();
	}
	public void ActivateOrgStructure(int id)
	{
		mRepository.Deactivate(id);

		Initialize();
	}
}
