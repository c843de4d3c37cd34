using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Scripts
{
    public class JSWFSeqActivityEvent
    {
        private string eventCode;

        /// <summary>
        /// Plain holder for a workflow activity event code set by scripts.
        /// </summary>
        public JSWFSeqActivityEvent()
        {
        }

        /// <summary>
        /// Event code for this event.
        /// </summary>
        public string EventCode
        {
            get { return eventCode; }

            set { eventCode = value; }
        } //property
    }//class
}//namespace
