/*
 * Describes a database column by name, type text and the view it belongs to; DbColumnList groups
 * these columns by DbViewName.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    public sealed class DbColumn: EntityBase
    {
        private string _Name;
        private string _Type;
        private string _DbViewName;

        public DbColumn() { }

        public string Name { get { return _Name; } set { _Name = value; } }
        public string Type { get { return _Type; } set { _Type = value; } }
        public string DbViewName { get { return _DbViewName; } set { _DbViewName = value; } }
    }
}
