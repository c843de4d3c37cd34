using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Filter für ModelObjectRoleBL
    /// </summary>
	[Serializable]
    public class ModelObjectRoleFilter : FilterBase
    {
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public ModelObjectRoleFilter() { }

        /// <summary>
        /// ModelId
        /// </summary>
        public int? ModelId { get; set; }
        /// <summary>
        /// ObjectId
        /// </summary>
        public int? ObjectId { get; set; }
        /// <summary>
        /// RoleId
        /// </summary>
        public int? RoleId { get; set; }
        /// <summary>
        /// OperationId
        /// </summary>
        public int? OperationId { get; set; }

        /// <summary>
        /// Liste der Klassen
        /// Diese Liste ist notwendig für das Laden der Importe.
        /// </summary>
        public ClassDefList CList { get; set; }

        /// <summary>
        /// Liste der Abfragen.
        /// Diese Liste ist notwendig für das Laden der Exporte.
        /// </summary>
        public QueryList QList { get; set; }
    }
}
