using System;
using System.Text;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Text produced by an export with the file name it is saved or sent under and the encoding
    /// the export declared.
    /// </summary>
    public sealed class ExportContent
    {
        public ExportContent()
        {
        }

        #region Generic
        public string Content
        {
            get;
            set;
        }
        public string FileName
        {
            get;
            set;
        }
        public EncodingInfo Encoding
        {
            get;
            set;
        }
        #endregion
    }
}
