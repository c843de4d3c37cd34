/*
 * Carries figures for one class definition: its id, its name and counts of rows and of deleted
 * rows, each a plain get/set property over a private field with no checks.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class ClassModelInfo : EntityBase
    {
        private int classDefId;
        private string className;
        private int rowCount;
        /// <summary>
        /// There is no range check, so negative counts are stored as given.
        /// </summary>
        private int deletedRowCount;

        public ClassModelInfo ()
        {
        }
        public int ClassDefId
        {
            get {
                return this.classDefId;
            }
            set {
                this.classDefId = value;
            }
        }
        /// <summary>
        /// Exposed as ClassDefName but stored in the field className.
        /// </summary>
        public string ClassDefName
        {
            get {
                return this.className;
            }
            set {
                this.className = value;
            }
        }
        public int RowCount
        {
            get {
                return this.rowCount;
            }
            set {
                this.rowCount = value;
            }
        }
        public int DeletedRowCount
        {
            get {
                return this.deletedRowCount;
            }
            set {
                this.deletedRowCount = value;
            }
        }
    }
}
