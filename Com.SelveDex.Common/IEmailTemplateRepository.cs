/*
 * Declares storage for email templates: filtered listing, saving, deleting and renaming, plus a
 * reset inside a transaction.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IEmailTemplateRepository
{
    /// <summary>
    /// Returns a non-generic IList, so callers must cast each element.
    /// </summary>
    IList ListEmailTemplatesByFilter(EmailTemplateFilter filter);
    void SaveEmailTemplateEntity(EntityBase entity);
    void DeleteEmailTemplateById(int applicationId); void ResetEmailTemplate(SqlTransaction transaction, int applicationId);
    void RenameEmailTemplate(int applicationId, string name);
}
