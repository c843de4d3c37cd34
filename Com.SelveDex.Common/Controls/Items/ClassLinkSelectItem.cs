/*
 * Sets up the base entity selector for choosing classes: an 880-pixel window, the
 * CommonData.SelectClasses method, an error message and an add image, with EntityInfo items in an
 * EntityInfoList.
 */
using Com.SelveDex.Common.Entities;
using System.Collections;
namespace Com.SelveDex.Common.Controls.Items
{
	public class ClassLinkSelectItem : EntitySelect
	{
		public ClassLinkSelectItem()
		{
			base.WindowWidth = new int?(880);
			base.SelectMethod = "CommonData.SelectClasses";
			base.ErrorMessage = LocalizedStrings.GetResourceText242();
			base.AddImageUrl = "Images/Add.gif";
		}
		protected override EntityInfo CreateEntity()
		{
			return new EntityInfo();
		}
		protected override IList CreateEntityList()
		{
			return new EntityInfoList<EntityInfo>();
		}
		public void SetLinkColumnClassDefId(int linkColumnClassDefId)
		{
			// For example, an id of 40 gives "Parameter: 40".
			base.SelectParameters = "Parameter: " + linkColumnClassDefId;
		}
	}
}
