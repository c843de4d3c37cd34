/*
 * A single log message tied to a job run through JobRunId, with its date. It is a plain data
 * holder with no logic, declared partial and not marked Serializable.
 */
using System;
namespace Com.SelveDex.Common.Entities
{
    public sealed partial class JobLog : EntityBase
    {
        private int jobRunId;
        private string message;
        private DateTime date;

        public JobLog(){}

        public int JobRunId
        {
            get { return this.jobRunId; }
            set { this.jobRunId = value; }
        }
        public string Message 
        {
            get { return this.message; }
            set { this.message = value; }
        }
        public DateTime Date 
        {
            get { return this.date; }
            set { this.date = value; }
        }
    }
}
