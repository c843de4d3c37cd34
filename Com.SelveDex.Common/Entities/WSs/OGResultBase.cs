/*
 * Shared status for web-service results. Every result starts with IsOk true, and SetError turns it
 * false while storing the message.
 */
using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public class OGResultBase
    {
        public OGResultBase()
        {
            IsOk = true;
        }

        /// <summary>
        /// Operation status.
        /// </summary>
        public bool IsOk { get; set; }

        /// <summary>
        /// Error message.
        /// </summary>
        public string ErrorMessage { get; set; }

        public void SetError(string errorMessage)
        {
            IsOk = false;
            ErrorMessage = errorMessage;
        }
    }

}
