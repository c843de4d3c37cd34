using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Maps a SQL Server error number to a message: the error matches when its number is Number
    /// and its text holds both sub-texts (an empty sub-text matches any text).
    /// ResourceErrorMessage names the message to show.
    /// </summary>
    [Serializable]
    public sealed class ExceptionInfo : EntityBase
    {
        public ExceptionInfo()
        {
        }

        public ExceptionInfo(int number, string resourceErrorMessage, string errorSubText1, string errorSubText2)
        {
            Number = number;
            ResourceErrorMessage = resourceErrorMessage;
            ErrorSubText1 = errorSubText1;
            ErrorSubText2 = errorSubText2;
        }

        #region Generic
        public int Number
        {
            get;
            set;
        }
        public string ResourceErrorMessage
        {
            get;
            set;
        }
        public string ErrorSubText1
        {
            get;
            set;
        }
        public string ErrorSubText2
        {
            get;
            set;
        }
        #endregion
    }
}
