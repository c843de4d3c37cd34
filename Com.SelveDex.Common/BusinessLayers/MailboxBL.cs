/*
 * Manages mailbox definitions and runs the job that reads mailbox e-mail into data rows. Reads go
 * through the repository's filter search, with GetAll and GetById wrapping it, and saves run
 * inside a transaction. Run walks the enabled, non-deleted mailboxes and hands each to every
 * e-mail server extension. For each e-mail the extension passes back, it creates, fills and saves
 * a data row. Last, it stores a job log with the collected text, the processed count and the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Extensions.Mailboxes;
using Com.SelveDex.Common.Helpers;
using Microsoft.ApplicationBlocks.Data;


namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class MailboxBL : BLOGBase, IBL
    {
        public MailboxBL()
        { }

        public MailboxBL(Com.SelveDex.Common.DataLayers.DataLayer dl)
            : base(dl)
        { }


        public override System.Collections.IList GetByFilter(FilterBase filter)
        {
            // A null filter is passed through to the search; GetAll relies on this.
            return DataLayer.MailboxRepository.SearchMailboxes((MailboxFilter)filter);
        }

        public MailboxList GetAll()
        {
            return (MailboxList)GetByFilter(null);
        }


        public override void Save(EntityBase entity)
        {
            Mailbox m = (Mailbox)entity;

            //pretože sa na viacerých miestach generujú contentpage a iné automaticky generované záznamy, zastavíme to pri kóde a aplikácia sa hrabe v generickej chybe
            if (m.IsNew)
                CodeHelper.CheckCode(m, false, false);

            // Only new mailboxes have their code checked; the save itself runs in a transaction
            // opened on the data layer's connection string.
            EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans) { DataLayer.MailboxRepository.Save(trans, m); });
        }

        /// <summary>
        /// Zmaže záznam
        /// </summary>
        /// <param name="id">Id záznamu, ktorý sa maže</param>
        public override void Delete(int id)
        {
            DataLayer.MailboxRepository.DeleteMailbox(id);
        }


        public void DeleteByClassDefId(SqlTransaction trans, int classDefId)
        {
            // Runs in the caller's transaction, so it commits or rolls back with the caller's
            // other work.
            DataLayer.MailboxRepository.DeleteMailboxInTransaction(trans, classDefId);
        }


        public void ChangeCode(int id, string newCode)
        {
            DataLayer.MailboxRepository.UpdateMailboxCredentials(id, newCode);
        }



        #region Internal

        public Mailbox GetById(int? id)
        {
            MailboxFilter filter = new MailboxFilter();
            filter.Id = id;

            // Filters by id and returns the first match through the base class GetFirst.
            return GetFirst<Mailbox>(GetByFilter(filter));
        }

        #endregion //Internal



        #region AfterSucceess

        public TypeBaseList GetAllOperationAfter()
        {
            TypeBaseList types = new TypeBaseList();

            // Lists the two after-processing options, each with its resource text.
            types.Add((int)OperationAfterType.None, ResourceStrings.GetResourceText280());
            types.Add((int)OperationAfterType.MoveMessage, ResourceStrings.GetResourceText281());
            
            return types;
        }

        #endregion



        #region Job

        public void Run(int repeatIntervalInMinute, int saveEmailToDBPauseInMilisecond)
        {
            int totalProcessedEmail = 0;
            StringBuilder sbOperationInfo = new StringBuilder();

            JobStartLog log = new JobStartLog();
            log.ProcessType = JobStartProcessType.Mailbox;
            log.StartDate = DateTime.Now;
            // The latest expected end is the start plus one repeat interval: a start at 10:00 with
            // 15 minutes gives 10:15.
            log.EndDateMax = log.StartDate.Value.AddMinutes(repeatIntervalInMinute);
            log.Result = JobStartResult.OK;
            try
            {
                MailboxList mailBoxs = GetAll();
                ExtensionList extensions = ExtensionBL.EmailServerExtensions;
                // Mailboxes are processed only when there is at least one mailbox and at least one
                // e-mail server extension; otherwise a single resource message is recorded.
                if (mailBoxs != null && mailBoxs.Count > 0 && extensions.Count > 0)
                {
                    bool isEnabled = false;
                    foreach (Mailbox mb in mailBoxs)
                    {
                        // Deleted or disabled mailboxes are skipped and leave nothing in the text.
                        if (mb.IsDeleted == false && mb.Enabled)
                        {
                            int processed = 0;
                            isEnabled = true;

                            sbOperationInfo.AppendLine("Name: " + mb.Name);
                            sbOperationInfo.AppendLine("Code: " + mb.Code);
                            sbOperationInfo.AppendLine("Url: " + mb.Url);
                            sbOperationInfo.AppendLine("LoginDomain: " + mb.LoginDomain);
                            sbOperationInfo.AppendLine("LoginUserName: " + mb.LoginUserName);
                            sbOperationInfo.AppendLine("Email: " + mb.Email);
                            // -99 stands in the text for an unset batch limit.
                            sbOperationInfo.AppendLine("ReadMaxEmailsInBatch: " + (mb.ReadMaxEmailsInBatch ?? -99));
                            sbOperationInfo.AppendLine();

                            foreach (Extension extension in extensions)
                            {
                                IMailboxExtension currentExtension = (IMailboxExtension)extension.Instance;

                                // The target class definition and the optional subject column are
                                // looked up again for each extension; the delegate below uses
                                // both.
                                ClassDef c = BusinessLayerRegistry.Instance.ClassDef.GetById(mb.ClassDefId);
                                ColumnClassDef subjectColumnDef = mb.ColumnIdSubject == null ? null : BusinessLayerRegistry.Instance.ColumnClassDef.GetById(mb.ColumnIdSubject.Value);
                                
                                sbOperationInfo.AppendFormat("Extensions: {0}", currentExtension.Name);
                                sbOperationInfo.AppendLine();
                                // The delegate runs inside the job's try block, so unless the
                                // extension catches it, an exception from any e-mail ends the
                                // whole run.
                                currentExtension.ReadEmails(mb, sbOperationInfo, delegate(Email email)
                                {
                                    DataRow row = null;
                                    // Only class definitions of data rows can take e-mail rows; any other
                                    // type throws, the exception travels up through the extension,
                                    // and the whole run is marked Error.
                                    if (c != null && c.EntityType == ClassDefEntityType.ClassDef)
                                    {
                                        row = CreateEmailRow(c);
                                    }
                                    else
                                        throw new ArgumentNullException("ClassDef type 'DT' hasn't been found!");


                                    // The attachments wait as temporary files under this code until
                                    // the row is saved and binds them.
                                    string tempCode = Guid.NewGuid().ToString();

                                    // The row goes through the before-save data rules before it is
                                    // saved, as with a normal edit (DataRowBL.Save runs them).
                                    if (subjectColumnDef != null)
                                        row.SetColumnData(subjectColumnDef.Id, subjectColumnDef.ColumnType, email.Subject);
                                    // SetEmailData fills the row from the mailbox and the e-mail
                                    // after the subject set above.
                                    SetEmailData(mb, c, row, email, tempCode);

                                    // Saved without a caller transaction, with the temporary code
                                    // in the options. processed counts this mailbox across all
                                    // extensions, and totalProcessedEmail counts the whole run.
                                    BusinessLayerRegistry.Instance.DataRow.Save(null, row, new DataRowSaveOptions() { TempCode = tempCode });
                                    processed++;
                                    totalProcessedEmail++;

                                    // An optional pause after each saved e-mail spaces out
                                    // database writes; 0 or less means no pause.
                                    if (saveEmailToDBPauseInMilisecond > 0)
                                        System.Threading.Thread.Sleep(saveEmailToDBPauseInMilisecond);
                                });
                            }

                            sbOperationInfo.AppendFormat(ResourceStrings.GetResourceText351(), mb.Name, processed);
                            sbOperationInfo.AppendLine();
                        }
                    }

                    // Recorded when every mailbox was deleted or disabled.
                    if(!isEnabled)
                        sbOperationInfo.AppendLine(ResourceStrings.GetResourceText350());
                }
                else
                    sbOperationInfo.AppendLine(ResourceStrings.GetResourceText349());
            }
            catch (Exception ex)
            {
                // Any exception ends the run: later mailboxes are not processed, and the job is
                // marked Error and keeps the id of its log entry.
                log.Result = JobStartResult.Error;
                log.ResultErrorId = BusinessLayerRegistry.Instance.Log.Write(ex);
            }

            // The job log is saved even after a failed run, with the text and count gathered so
            // far; a failure while saving is only logged.
            try
            {
                log.ResultInfo = sbOperationInfo.ToString();
                log.ProcessedJobs = totalProcessedEmail;
                log.EndDateOperations = DateTime.Now;
                DataLayer.JobRepository.SaveJobStartLog(log);
            }
            catch (Exception ex)
            {
                BusinessLayerRegistry.Instance.Log.Write(ex);
            }
        }

        #endregion //Job

    }
}
