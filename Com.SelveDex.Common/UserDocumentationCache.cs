using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

/// <summary>
/// Caches the UserDocumentation records.
/// </summary>
internal sealed class UserDocumentationCache : IInitializable, IUserDocumentationDao
{
	private UserDocumentationDataLayer _dataLayer;

	/// <summary>
	/// Creates the cache over the given data layer.
	/// </summary>
	/// <param name="dataLayer">Data layer used to read and write the records.</param>
	public UserDocumentationCache( UserDocumentationDataLayer dataLayer )
	{
		_dataLayer = dataLayer;
	}

	/// <summary>
	/// Gets all UserDocumentation records.
	/// </summary>
	/// <returns></returns>
	public UserDocumentationList GetUserDocumentations()
	{
		// The list is built lazily on the first call and reused until Initialize clears it; no
		// locking guards this check, so concurrent first calls may each load the list.
		if ( _userDocumentationList == null )
		{
			_userDocumentationList = this.GetUserDocumentationsByFilter( null );
			// A null filter is taken as "all records", so the result is flagged as complete.
			_userDocumentationList.AllRecordsLoaded = true;
		}
		return _userDocumentationList;
	}

	/// <summary>
	/// Forces a re-read of the tables the next time they are accessed.
	/// </summary>
	public void Initialize()
	{
		_userDocumentationList = null;
	}

	/// <summary>
	/// Delete a UserDocumentation.
	/// </summary>
	/// <param name="ID">UserDocumentationID.</param>
	public void DeleteUserDocumentation( int ID )
	{
		_dataLayer.DeleteById( ID );
		// Clears the cached list only after the delete returns; if the delete throws, the cached
		// list is kept.
		Initialize();
	}

	/// <summary>
	/// Delete a UserDocumentation using a transaction.
	/// </summary>
	/// <param name="transaction">SqlTransaction</param>
	/// <param name="ID">UserDocumentationID.</param>
	public void DeleteUserDocumentation( SqlTransaction transaction, int ID )
	{
		_dataLayer.DeleteByModelId( transaction, ID );
		Initialize();
	}

	/// <summary>
	/// Get the records matching the given filter.
	/// </summary>
	/// <param name="filter">Filter to apply.</param>
	public UserDocumentationList GetUserDocumentationsByFilter( UserDocumentationFilter filter )
	{
		// Filtered lookups always go to the data layer and never read or fill the cached list.
		return _dataLayer.FindDocuments( filter );
	}

	/// <summary>
	/// Save an entity.
	/// </summary>
	/// <param name="entity">Entity to save.</param>
	public void SaveUserDocumentation( EntityBase entity )
	{
		_dataLayer.Save( entity );
		// Saving clears the cached list so the next read reloads it with the saved entity.
		Initialize();
	}

#pragma warning disable 1591

	private UserDocumentationList _userDocumentationList;

#pragma warning restore 1591
}
