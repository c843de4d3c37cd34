/*
 * Stores WPEditFiles settings: a Files string, a row count, a read-only flag and a code page
 * number. Each is behind a plain get/set property with no checks.
 */
namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Defines WPEditFiles.
    /// </summary>
    public sealed class WPEditFiles : WPBase
    {
        #region - Members -
        private string files;
        /// <summary>
        /// Starts at 0, and negative values are accepted.
        /// </summary>
        private int showTextRows;
        /// <summary>
        /// The ReadOnly property reads and writes this field, which starts false.
        /// </summary>
        private bool readOnly1;
        /// <summary>
        /// Starts at 0 until set. It is stored only as a number and is not checked against any
        /// encoding here.
        /// </summary>
        private int encodingCodePage;
        #endregion //Members

        #region - Constructors -

        /// <summary>
        /// Creates a new instance of WPEditFiles.
        /// </summary>
        public WPEditFiles()
            : base() { }

        #endregion //Constructors

        #region - Properties -

        public string Files
        {
            get { return this.files; }
            set { this.files = value; }
        }
        public int ShowTextRows
        {
            get { return this.showTextRows; }
            set { this.showTextRows = value; }
        }
        public bool ReadOnly
        {
            get { return this.readOnly1; }
            set { this.readOnly1 = value; }
        }
        public int EncodingCodePage
        {
            get { return this.encodingCodePage; }
            set { this.encodingCodePage = value; }
        }
        #endregion //Properties
    }
}
