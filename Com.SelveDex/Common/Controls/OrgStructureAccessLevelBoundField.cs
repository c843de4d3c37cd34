/*
 * A grid column that shows an OrgStructureAccessLevel value as the display name from the business
 * layer, and falls back to base formatting for null.
 */
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls
{
	public sealed class OrgStructureAccessLevelBoundField : BoundField
	{
		public OrgStructureAccessLevelBoundField()
			: base()
		{
		}

		protected override string FormatDataValue(object dataValue, bool encode)
		{
			if (dataValue != null)
			{
				// A non-null value of any other type fails this cast and throws.
				OrgStructureAccessLevel mAccessLevel = (OrgStructureAccessLevel)dataValue;
				return BL.Instance.OrgStructure.GetAccessLevelDisplayName(mAccessLevel);
			}
			return base.FormatDataValue(dataValue, encode);
		}
	}
}
