/*
 * Carries an uploaded file's bytes, name and MIME type to event handlers. These three values are
 * fixed at construction. Cancel starts false and is the only value a handler can change, so the
 * code that raised the event can read it back afterwards.
 */
using System;

namespace Com.SelveDex.Common.Controls.Items
{
    public class UploadFileEventArgs : EventArgs
    {
        #region Variabel

        private byte[] _file;
        private string _fileName;
        private string _fileMimeType;
        private bool _cancel;

        #endregion Variabel

        #region Constructor

        public UploadFileEventArgs(byte[] file, string fileName, string fileMimeType)
            : base()
        {
            this.Cancel = false;
            this.File = file;
            this.FileName = fileName;
            this.FileMimeType = fileMimeType;
        }

        #endregion Constructor

        #region Property

        public byte[] File
        {
            get { return this._file; }
            private set { this._file = value; }
        }

        public string FileName
        {
            get { return this._fileName; }
            private set { this._fileName = value; }
        }

        public string FileMimeType
        {
            get { return this._fileMimeType; }
            private set { this._fileMimeType = value; }
        }

        /// <summary>
        /// The only writable member; the constructor sets it to false.
        /// </summary>
        public bool Cancel
        {
            get { return this._cancel; }
            set { this._cancel = value; }
        }

        #endregion Property
    }
}
