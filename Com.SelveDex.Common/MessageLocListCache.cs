/// <summary>
/// Keeps the unfiltered message location list in memory and sends filtered queries straight to the
/// repository. Save, delete and reset pass through to the repository, then clear the cache so the
/// next unfiltered call reloads it.
/// </summary>
internal sealed class MessageLocListCache : IMessageLocRepository, IInitializable
{
  public MessageLocListCache(MessageLocRepository repository)
  {
    _repository = repository;
  }
  private MessageLocRepository _repository;
  private Com.SelveDex.Common.Entities.MessageLocList _cache;
  public void Initialize()
  {
    _cache = null;
  }
  public Com.SelveDex.Common.Entities.MessageLocList ListMessageLocsByFilter(Com.SelveDex.Common.Entities.MessageLocFilter msgLocFltr)
  {
    var result = _cache;
    // Only a null filter can be answered from the cache.
    if (result == null || msgLocFltr != null)
      {
        result = _repository.GetMessageLocs(msgLocFltr);
        if (msgLocFltr == null)
          {
            _cache = result;
            // Marked read-only because every unfiltered caller receives this same instance.
            _cache.SetReadOnly(true);
          }
      }
    return result;
  }
  public void SaveMessageLocEntity(Com.SelveDex.Common.Entities.EntityBase Entity)
  {
    _repository.Save(Entity);
    Initialize();
  }
  public void DeleteMessageLocById(int MsgLocID)
  {
    _repository.DeleteMessageLoc(MsgLocID);
    Initialize();
  }
  public void ResetMessageLoc(System.Data.SqlClient.SqlTransaction trans, int MsgLocID)
  {
    _repository.DeleteMessageLocInTransaction(trans, MsgLocID);
    Initialize();
  }
}
