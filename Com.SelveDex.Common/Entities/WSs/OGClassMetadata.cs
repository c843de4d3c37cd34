/*
 * Describes a class and its columns for web-service callers. OGClassMetadata holds an id, code and
 * name, and owns an OGColumnClassMetaList of OGColumnClassMetadata entries. The column list is
 * created by the constructor and exposed without a setter, so callers fill it through Columns.Add
 * instead of replacing it.
 */
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.WSs
{
    public sealed class OGClassMetadata
    {
        private int _id;
        private string _code;
        private string _name;
        /// <summary>
        /// Assigned only through SetColumns, which the constructor calls once, so it is an empty
        /// list right after construction.
        /// </summary>
        private OGColumnClassMetaList _columns;

        public OGClassMetadata()
        {
            SetColumns(new OGColumnClassMetaList());
        }

        /// <summary>
        /// Primary key.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Primary code.
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Collection.
        /// </summary>
        public OGColumnClassMetaList Columns
        {
            // Read-only, so outside code cannot swap the list instance and can only change its
            // contents.
            get { return _columns; }
        }

        private void SetColumns(OGColumnClassMetaList columns)
        {
            _columns = columns;
        }
    }

    /// <summary>
    /// Named list type for the columns, with no behavior beyond List.
    /// </summary>
    public class OGColumnClassMetaList : List<OGColumnClassMetadata>
    {
        public OGColumnClassMetaList()
            : base()
        {
        }
    }

    public sealed class OGColumnClassMetadata
    {
        private int _id;
        private string _code;
        private string _name;
        private string _helpText;
        private string _description;

        public OGColumnClassMetadata()
        {
        }

        /// <summary>
        /// Primary key.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Primary code.
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// HelpText.
        /// </summary>
        public string HelpText
        {
            get { return _helpText; }
            set { _helpText = value; }
        }

        /// <summary>
        /// Description.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Pipe-separated text in the order Id, Code, Name, Description, HelpText. For example, 5,
        /// "AMT", "Amount", "Total" and a null help text give "5 | AMT | Amount | Total | ",
        /// because null arguments format as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} | {1} | {2} | {3} | {4}", Id, Code, Name, Description, HelpText);
        }
    }
}
