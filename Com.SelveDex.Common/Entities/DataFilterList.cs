/*
 * Collection type for DataFilter entries, with no behaviour beyond its base list.
 */
using System;
using System.Xml.Serialization;
using Com.SelveDex.Common.Constants;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
	[Serializable]
	public sealed class DataFilterList : EntityListBase<DataFilter>
    {
        public DataFilterList()
        { 
        }
    }
}
