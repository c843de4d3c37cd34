/*
 * Key/value pair whose members are typed object. The XmlInclude list tells XmlSerializer which
 * concrete types, including the person and info lists, may appear in Key or Value.
 */
using System;
using System.Xml.Serialization;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    [XmlInclude(typeof(bool))]
    [XmlInclude(typeof(double))]
    [XmlInclude(typeof(int))]
    [XmlInclude(typeof(decimal))]
    [XmlInclude(typeof(DateTime))]
    [XmlInclude(typeof(OOItemPersonList))]
    [XmlInclude(typeof(Guid))]
    [XmlInclude(typeof(OOItemPerson))]
    [XmlInclude(typeof(string))]
    [XmlInclude(typeof(OOItemInfo))]
    [XmlInclude(typeof(OOItemInfoList))]
    public sealed class OOItem
    {
        public OOItem()
        {

        }

        public object Key { get; set; }
        public object Value { get; set; }
    }
}
