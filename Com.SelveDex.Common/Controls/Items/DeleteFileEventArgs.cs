/*
 * Event data carrying one integer id, set in the constructor and exposed read-only through Id.
 */
using System;

namespace Com.SelveDex.Common.Controls.Items
{
    public class DeleteFileEventArgs : EventArgs
    {
        private int id;
        public DeleteFileEventArgs(int id) { this.SetId(id); }

        public int Id { get { return this.id; } }
        private void SetId(int id) { this.id = id; }
    }
}
