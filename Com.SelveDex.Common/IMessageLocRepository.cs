/*
 * Declares storage for localized messages: filtered listing, saving and deleting without a
 * transaction, and a reset inside one.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IMessageLocRepository
{
    MessageLocList ListMessageLocsByFilter(MessageLocFilter filter);
    void SaveMessageLocEntity(EntityBase entity);
    void DeleteMessageLocById(int applicationId);
    void ResetMessageLoc(SqlTransaction transaction, int applicationId);
}
