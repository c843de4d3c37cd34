/*
 * Records error and info entries in the error log store and, when recipients are set, queues an
 * HTML notification mail linked to the stored entry. Every Write overload ends in the
 * nine-parameter Write. That method gathers request details from HttpContext, inserts the entry,
 * and then builds and queues the mail. It returns the stored entry's id, or 0 when nothing was
 * stored. Exceptions are unwrapped and filtered before they reach it. The class also reads error
 * and user-access logs through filters, counts access logs for paging, and maps log types to icon
 * file names.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;


namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class LogBL : BLOGBase
    {
        /// <summary>
        /// Recipients for error mails; while this is null or empty, the main Write stores the entry
        /// but sends no mail.
        /// </summary>
        string errorToEmails;

        public LogBL()
        { }

        public LogBL(Com.SelveDex.Common.DataLayers.DataLayer dl)
            : base(dl)
        { }

        public string ErrorToEmails
        {
            get { return errorToEmails; }
            set { errorToEmails = value; }
        }


        public override System.Collections.IList GetByFilter(FilterBase filter)
        {
            // A null filter casts to null and is replaced by an empty ErrorLogFilter; a filter of
            // another type throws InvalidCastException here.
            ErrorLogFilter logFilter = (ErrorLogFilter)filter;
            if (logFilter == null)
                logFilter = new ErrorLogFilter();

            // The row limit is forced to 300, whatever the caller set.
            logFilter.Filter_MaximumRows = 300;
            FilterBase.SetSortIsEmpty(logFilter, ResourceStrings3.GetString(-607869087));

            // A creator is turned into that person's account name, which is set as LoginUser; if
            // the person is not found, LoginUser keeps its previous value.
            if (logFilter.Creator != null)
            {
                Person p = BusinessLayerRegistry.Instance.Person.GetById(logFilter.Creator.Id);
                if (p != null)
                    logFilter.LoginUser = p.Account;
            }

            return DataLayer.GetLogData().GetErrorLogs(logFilter);
        }


        /// <summary>
        /// Napíše logovací hlášku, niekedy pri chybe, vráti chybovací ID pre vzťah napr. s e-mailom
        /// </summary>
        internal int WriteFromObject(object ex, string stackTrace)
        {
            // Any object is logged through its ToString text; null gives a null message, and the
            // stack trace passed in is kept as is.
            string errorMessage = ex == null ? null : ex.ToString();

            return Write(errorMessage, stackTrace);
        }


        public int Write(string errorMessage, string stackTrace)
        {
            return Write(errorMessage, stackTrace, ErrorLogType.Error, null, null, true, true);
        }


        public int Write(string errorMessage)
        {
            return Write(errorMessage, (string)null);
        }


        public int Write(string errorMessage, string stackTrace, ErrorLogType logType)
        {
            return Write(errorMessage, stackTrace, logType, null, null, true, true);
        }


        /// <summary>
        /// Napíše logovací hlášku, niekedy pri chybe, vráti chybovací ID pre vzťah napr. s e-mailom
        /// </summary>
        public int Write(string errorMessage, string stackTrace, ErrorLogType logType, int? moduleId, string moduleEvent, bool witchContext, bool sendEmail = true ,ErrorLogSourceObjectType sourceObjectType = ErrorLogSourceObjectType.None, int? sourceObjectId = null)
        {
            // When moduleEvent is given, it is put before the stack trace behind a resource text
            // and a blank line; the mail below shows only the bare stackTrace.
            string fullStackTrace = (string.IsNullOrEmpty(moduleEvent) ? string.Empty : ResourceStrings3.GetString(-607872859) + moduleEvent + Environment.NewLine + Environment.NewLine) + stackTrace;
            string account = null, url = null, urlFrom = null;
            string creatorInfo = null;
            string httpMethodName = null;
            string browserInfo = null;
            try
            {
                // Nothing is read during application start. Account, URL, referrer and client
                // address are read only when witchContext is true; HTTP method and browser are
                // read whenever this block runs. An exception here is swallowed, so values not yet
                // read stay null and the entry is still written.
                if (!AppObject.IsApplicationStart)
                {
                    account = witchContext && HttpContext.Current != null && HttpContext.Current.User != null ? HttpContext.Current.User.Identity.Name : null;
                    url = witchContext && HttpContext.Current != null && !AppObject.IsApplicationStart && HttpContext.Current.Request != null ? HttpContext.Current.Request.Url.AbsoluteUri : null;
                    urlFrom = witchContext && HttpContext.Current != null && !AppObject.IsApplicationStart && HttpContext.Current.Request != null && HttpContext.Current.Request.UrlReferrer != null ? HttpContext.Current.Request.UrlReferrer.AbsoluteUri : null;
                    creatorInfo = witchContext && HttpContext.Current != null && HttpContext.Current.Request != null ? HttpContext.Current.Request.UserHostAddress + " / " + HttpContext.Current.Request.UserHostName : string.Empty;
                    httpMethodName = HttpContext.Current.Request.HttpMethod;
                    browserInfo = HttpContext.Current.Request.Browser.Browser;
                }
            }
            catch
            { }
            int id = 0;
            try
            {
                // The insert's id becomes the return value; if the insert throws, the exception is
                // swallowed and id stays 0.
                id = DataLayer.GetLogData().InsertErrorLog(DateTime.Now, account, errorMessage, fullStackTrace, url, BusinessLayerRegistry.Instance.AppSettings.WebAssemblyVersion, logType, moduleId, sourceObjectType, sourceObjectId, null);
            }
            catch
            {

            }

            if (sendEmail && !string.IsNullOrEmpty(ErrorToEmails))
            {
                string msgHtml;
                // The link to the log list is added only for a stored entry (id not 0) and when
                // witchContext is true; UrlResolver supplies the base address.
                string sourceObjInfo = id == 0 || !witchContext ? string.Empty : string.Format("<p><a href=\"{0}/Private/LogList.aspx?filter={1}\" target=\"_blank\">Chyba v aplikácii (log {1})</a></p>", UrlResolver.GetBaseUrl(), id);

                string sourceObjectText = string.Empty;

                if (sourceObjectType != ErrorLogSourceObjectType.None)
                    sourceObjectText = sourceObjectType.ToString() + ", Id = " + (sourceObjectId.HasValue ? sourceObjectId.Value.ToString() : string.Empty);

                // stepMarker is set to a new marker before each step, so the fallback mail shows which
                // step failed.
                string stepMarker = "EW76EjD8CG";

                try
                {
                    stepMarker = ResourceStrings3.GetString(-607872785);
                    // The subject starts with the instance name, or "_" when none is set.
                    string subjectMessage = (string.IsNullOrEmpty(BusinessLayerRegistry.Instance.AppSettings.InstanceName) ? "_" : BusinessLayerRegistry.Instance.AppSettings.InstanceName) + "_ Error: " + errorMessage;


                    stepMarker = "547fm4UGq5";
                    // Line breaks become '_' and the subject is cut to 200 characters: a
                    // 260-character subject keeps its first 200, a 90-character one stays whole.
                    subjectMessage = subjectMessage.Replace('\n', '_').Replace('\r', '_').Substring(0, Math.Min(subjectMessage.Length, 200));

                    stepMarker = "q68B7Dk9ZR";
                    // Texts from the request and the error are HTML-encoded before going into the
                    // body; the source object link and text are inserted as they are.
                    msgHtml = String.Format("<p>Zadaný čas: {0}<br />Užívateľ: {1}<br />Hlásenie chyby: {2}<br />Strata hlásenia chyby: {3}<br />Adresa: {4}<br />Verzia aplikácie: {5}<br />Referencia z internetovej stránky: {6}</p><p>Užívateľ počítača: {7}</p>{8}<p>{9}</p><p>http method: {10}<br />Browser: {11}</p>", DateTime.Now, HttpUtility.HtmlEncode(account), HttpUtility.HtmlEncode(errorMessage), HttpUtility.HtmlEncode(stackTrace), HttpUtility.HtmlEncode(url), BusinessLayerRegistry.Instance.AppSettings.WebAssemblyVersion, HttpUtility.HtmlEncode(urlFrom), HttpUtility.HtmlEncode(creatorInfo), sourceObjInfo, sourceObjectText, HttpUtility.HtmlEncode(httpMethodName), HttpUtility.HtmlEncode(browserInfo));

                    // The mail is queued and linked only when the insert gave a positive id; with
                    // id 0 no mail is queued.
                    if (id > 0)
                    {
                        stepMarker = "cEJDzvFhAL";
                        Guid emailId = DataLayer.EmailMessageRepository.Create(true, ErrorToEmails, subjectMessage, msgHtml, NotificationPriority.Normal, false, EmailOwnerType.None, null, null);

                        stepMarker = "Hdjkg4Ep6k";
                        // Records the queued mail's id against the stored log entry.
                        DataLayer.GetLogData().LinkErrorLogEmail(id, emailId);
                    }


                    stepMarker = "ULbEDDZ8q4";
                }
                catch (Exception exSEND)
                {
                    try
                    {
                        // If any step above throws, a short mail is sent directly with a default
                        // SmtpClient, naming the last step marker and the exception message. A
                        // failure there is swallowed too.
                        System.Net.Mail.SmtpClient ca = new System.Net.Mail.SmtpClient();

                        ca.Send(BusinessLayerRegistry.Instance.Email.EmailFrom, ErrorToEmails, "Log error", "Log error: " + stepMarker + "<br />Log error data: " + exSEND.Message);
                    }
                    catch
                    {
                    }
                }
            }
            // 0 when the insert failed.
            return id;
        }


        public int Write(Exception ex)
        {
            return Write(ex, null, null, true, true);
        }


        /// <summary>
        /// Napíše logovací hlášenie, niekedy pri chybe
        /// </summary>
        public int Write(Exception ex, int? moduleId, string moduleEvent)
        {
            return Write(ex, moduleId, moduleEvent, true, true);
        }


        public int Write(Exception ex, ErrorLogSourceObjectType sourceObjectType, int? sourceObjectId)
        {
            return Write(ex, null, null, true, true, sourceObjectType, sourceObjectId);
        }



        public int Write(Exception ex, int? moduleId, string moduleEvent, bool witchContext, bool sendEmail = true, ErrorLogSourceObjectType sourceObjectType = ErrorLogSourceObjectType.None, int? sourceObjectId = null)
        {
            // Thread aborts, and any exception whose message contains "was being aborted", are not
            // logged and give 0.
            if (!ex.Message.Contains("was being aborted") && !(ex is System.Threading.ThreadAbortException))
            {
                // One level of TargetInvocationException is unwrapped, so the message and trace
                // logged are those of the exception the invoked code threw.
                if (ex.InnerException != null && ex is System.Reflection.TargetInvocationException)
                    ex = ex.InnerException;

                return Write(ex.Message, ex.StackTrace, ErrorLogType.Error, moduleId, moduleEvent, witchContext, sendEmail, sourceObjectType, sourceObjectId);
            }
            return 0;
        }


        public void WritePageAccess(string account, string url, string operation, string userHostAddress, string userHostName, long requestSize, int requestLength)
        {
            // Passed straight to the log data layer; no request context is read here.
            DataLayer.GetLogData().InsertPageAccess(account, url, operation, userHostAddress, userHostName, requestSize, requestLength);
        }


        #region UserAccessLog

        public UserAccessLogList GetUserAccessLogs(FilterBase filter, string sort, int maximumRows, int startRowIndex)
        {
            // A null filter becomes an empty UserAccessLogFilter; any filter must be a
            // UserAccessLogFilter, or the cast at the end throws.
            if (filter == null)
                filter = new UserAccessLogFilter();


            // An empty sort falls back to a default sort text from resources.
            if (string.IsNullOrEmpty(sort))
                filter.Filter_Sort = ResourceStrings3.GetString(-607873088);
            else
                filter.Filter_Sort = sort;

            filter.Filter_MaximumRows = maximumRows;
            filter.Filter_StartRowIndex = startRowIndex;

            return DataLayer.GetLogData().GetUserAccessLogs((UserAccessLogFilter)filter);
        }


        public int GetUserAccessLogCount(FilterBase filter)
        {
            // Paging, sub-entity and count settings are saved, changed for a count query, and put
            // back afterwards. The sort set by GetUserAccessLogs is not put back, and if the query
            // throws, the changed settings remain.
            int? startRowIndex = filter.Filter_StartRowIndex;
            int? count = filter.Filter_MaximumRows;
            bool loadSubEntity = filter.Filter_LoadSubEntity;
            bool regimeCount = filter.Filter_RegimeCount;

            filter.Filter_StartRowIndex = null;
            filter.Filter_LoadSubEntity = false;
            filter.Filter_MaximumRows = null;
            filter.Filter_RegimeCount = true;

            // GetUserAccessLogs then sets maximum rows and start index to 0, and the default sort,
            // over the values cleared above.
            System.Collections.IList allItems = GetUserAccessLogs(filter, string.Empty, 0, 0);

            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_LoadSubEntity = loadSubEntity;
            filter.Filter_MaximumRows = count;
            filter.Filter_RegimeCount = regimeCount;

            int total = allItems == null ? 0 : allItems.Count;
            // The total is also stored in the current request's items under "totalEntityCount".
            HttpContext.Current.Items["totalEntityCount"] = total;
            return total;
        }

        #endregion


        #region ErrorLog

        public string ConvertLogTypeToIconUrl(ErrorLogType logType)
        {
            // Info, Error and StartApplication have their own icons; every other type gets
            // log.gif.
            switch (logType)
            {
                case ErrorLogType.Info:
                    return "info.gif";
                case ErrorLogType.Error:
                    return "err.gif";
                case ErrorLogType.StartApplication:
                    return "start_app.gif";
                default:
                    return "log.gif";
            }
        } 
        
        #endregion

    }
}
