/*
 * Optional criteria, each nullable, for selecting control operation role links by model, control
 * operation or role.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class ControlOperationRoleFilter : FilterBase
    {
        public ControlOperationRoleFilter()
        {
        }

        public int? ModelId { get; set; }
        public int? ControlOperationId { get; set; }
        public int? RoleId { get; set; }

    }
}
