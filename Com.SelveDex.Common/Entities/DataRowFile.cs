/*
 * Describes one file attached to a data row column and builds the links used to fetch it. Both
 * forms of GetUrl without a guid call GetFileId, so their file id always combines the column
 * definition id with the entity Id.
 */
using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    public sealed class DataRowFile : EntityBase
    {
        private Nullable<int> _DataRowId;
        private int _ColumnClassDefId;
        private string _Name;
        private string _TmpCode;
        private string _FileMimeType;
        private int _FileLength;
        private bool _IsFile;

        public DataRowFile()
        {
        }

        public Nullable<int> DataRowId { get { return _DataRowId; } set { _DataRowId = value; } }
        public int ColumnClassDefId { get { return _ColumnClassDefId; } set { _ColumnClassDefId = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string TmpCode { get { return _TmpCode; } set { _TmpCode = value; } }
        public string FileMimeType { get { return _FileMimeType; } set { _FileMimeType = value; } }
        public int FileLength { get { return _FileLength; } set { _FileLength = value; } }
        public bool IsFile { get { return _IsFile; } set { _IsFile = value; } }

        /// <summary>
        /// Joins the column definition id and the entity Id with an underscore, so 4 and 17 give
        /// "4_17"; this is the id placed in download links.
        /// </summary>
        public string GetFileId()
        { return ColumnClassDefId + "_" + Id; }


        public string GetUrl()
        {
            // With no temporary code, the code parameter is still written but left empty, which
            // keeps the link the same shape.
            if (!String.IsNullOrEmpty(TmpCode))
                return String.Format("getFile.aspx?{0}={1}&{2}={3}", QueryString.Session.SESSION_FILE_ID, GetFileId(), QueryString.Session.SESSION_FILE_CODE, TmpCode);
            else
                return String.Format("getFile.aspx?{0}={1}&{2}=", QueryString.Session.SESSION_FILE_ID, GetFileId(), QueryString.Session.SESSION_FILE_CODE);
        }

        /// <summary>
        /// vrac url pro jedinecny soubor
        /// </summary>
        public string GetUrl(Guid g)
        {
            // Here the guid alone serves as the file id and no code parameter is added.
            return String.Format("getFile.aspx?{0}={1}", QueryString.Session.SESSION_FILE_ID, g);
        }



        
    }
}
