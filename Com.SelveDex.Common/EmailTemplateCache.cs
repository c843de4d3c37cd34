using System.Collections;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

/// <summary>
/// Methods for work with entity EmailTemplate, keeps the unfiltered list in memory.
/// </summary>
internal sealed class EmailTemplateCache :
  IEmailTemplateRepository, IInitializable
{
  private EmailTemplateService _service;
  private EmailTemplateList _list;

  /// <summary>
  /// Creates the cache over the given e-mail template service.
  /// </summary>
  /// <param name="service">
  ///   <seealso cref="EmailTemplateService"/>
  /// </param>
  public EmailTemplateCache(EmailTemplateService service)
  {
    _service = service;
  }

  #region Events

  /// <summary>
  /// Drops the cached list.
  /// </summary>
  public void Initialize()
  {
    // Clearing the list is enough; the next unfiltered call rebuilds it.
    _list = null;
  }
  #endregion

  #region Public methods

  /// <summary>
  /// Returns list of e-mail templates.
  /// </summary>
  /// <param name="filter">
  ///   <seealso cref="EmailTemplateFilter"/>
  /// </param>
  public IList ListEmailTemplatesByFilter(EmailTemplateFilter filter)
  {
    // The field is copied to a local once, so a reset by another thread between the check and the
    // return cannot cause a null to be returned.
    EmailTemplateList list = _list;
    // A filtered call always goes to the service, and its result is never cached.
    if (list == null || filter != null)
    {
      list = _service.Search(filter);

      // Nacitat do cache jen, pokud neni dodany filtr
      if (filter == null)
      {
        _list = list;
        // The shared list is marked read-only because every caller receives the same instance.
        _list.IsReadOnly = true;
      }
    }
    return list;
  }

  /// <summary>
  /// Saves the e-mail template.
  /// </summary>
  /// <param name="o">
  ///   <seealso cref="EmailTemplate"/>
  /// </param>
  public void SaveEmailTemplateEntity(EntityBase o)
  {
    // The cache is dropped only after the service call returns; if the call throws, the old list
    // stays cached.
    _service.Save(o);
    Initialize();
  }

  /// <summary>
  /// Deletes the e-mail template.
  /// </summary>
  /// <param name="id">Id of e-mail template.</param>
  public void DeleteEmailTemplateById(int id)
  {
    _service.DeleteTemplate(id);
    Initialize();
  }

  /// <summary>
  /// Deletes the e-mail template within the transaction.
  /// </summary>
  /// <param name="trans">
  ///   <seealso cref="SqlTransaction"/>
  /// </param>
  /// <param name="id">Id of e-mail template.</param>
  public void ResetEmailTemplate(SqlTransaction trans, int id)
  {
    // The cache is dropped even though the transaction may still roll back; the next read then
    // just reloads the committed state.
    _service.DeleteTemplateInTransaction(trans, id);
    Initialize();
  }

  /// <summary>
  /// Saves the new name of the e-mail template.
  /// </summary>
  /// <param name="id">Id of e-mail template.</param>
  /// <param name="newName">New name.</param>
  public void RenameEmailTemplate(int id, string newName)
  {
    _service.UpdateModifier(id, newName);
    Initialize();
  }
  #endregion
}
