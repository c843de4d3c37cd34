using System;
using System.Collections;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Event data in which the handler returns the files a file item shows.
    /// </summary>
    public class LoadFilesEventArgs : EventArgs
    {
        private IList files;

        public IList Files { get { return this.files; } set { this.files = value; } }
    }
}
