/*
 * Describes how one column link is drawn in a data scheme: the start column it leaves from, the
 * end parent and object it reaches, whether it is shown, and its line and arrow styling. The
 * numeric styling values are nullable, so null means the value is not set on this entity.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    //nazory class pro ulozeni origin. sloupcu za ucelem rychleho navratu zpet
    [Serializable]
    public sealed class DataSchemeColumn : EntityBase
    {
        public DataSchemeColumn() { }

        //StartColumnClassDefId
        public int StartColumnClassDefId { get; set; }
        //EndClassId
        public int EndParentId { get; set; }
        //EndObjectId
        public string EndObjectId { get; set; }
        /// <summary>
        /// probehne normalni redirect na class link sloupce
        /// </summary>
        public bool IsNormalClassLink { get; set; }
        public bool Show { get; set; }
        public string Label { get; set; }
        public Nullable<int> LineColor { get; set; }
        public Nullable<int> LineWidth { get; set; }
        public Nullable<int> ArrowLength { get; set; }
        public Nullable<int> ArrowWidth { get; set; }
        public DataSchemeColumnLineStyle LineStyle { get; set; }
        public DataSchemeColumnArrowOrientation ArrowOrientation { get; set; }
        public DataSchemeColumnLineType LineType { get; set; }
        public string StartPoints { get; set; }
        public string EndPoints { get; set; }

        /// <summary>
        /// Start 5, shown, end parent 3 and end object "3_2" give "StartClassDefId:5, visible =&gt;
        /// EndClassId:3, EndObjectId:3_2"; when the column is hidden the text after the comma is
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return string.Format("StartClassDefId:{0},{1} => EndClassId:{2}, EndObjectId:{3}", this.StartColumnClassDefId, Show ? " visible" : string.Empty, this.EndParentId, this.EndObjectId);
        }
    }
}
