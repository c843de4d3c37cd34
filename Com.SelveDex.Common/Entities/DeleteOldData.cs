/*
 * Holds a date plus eight integer counts, one for each named category of old data, from error logs
 * through to the class's own log. All counts start at zero and Date at DateTime.MinValue until
 * assigned. The class has no logic, so what each count measures is set by the code that fills it.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    public class DeleteOldData
    {
        private DateTime _Date;
        private int _ErrorLog;
        private int _PageAccess;
        private int _JobStartLog;
        private int _EmailSend;
        private int _WorkflowRun;
        private int _ExportRun;
        private int _ImportRun;
        private int _DeleteOldDataLog;

        public DeleteOldData() { }

        public DateTime Date { get { return _Date; } set { _Date = value; } }
        public int ErrorLog { get { return _ErrorLog; } set { _ErrorLog = value; } }
        public int PageAccess { get { return _PageAccess; } set { _PageAccess = value; } }
        public int JobStartLog { get { return _JobStartLog; } set { _JobStartLog = value; } }
        public int EmailSend { get { return _EmailSend; } set { _EmailSend = value; } }
        public int WorkflowRun { get { return _WorkflowRun; } set { _WorkflowRun = value; } }
        public int ExportRun { get { return _ExportRun; } set { _ExportRun = value; } }
        public int ImportRun { get { return _ImportRun; } set { _ImportRun = value; } }
        public int DeleteOldDataLog { get { return _DeleteOldDataLog; } set { _DeleteOldDataLog = value; } }
    }
}
