using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Položka pro krátký popis s odkazem na nadřazenou stránku
    /// </summary>
    public class ShortDescriptionItem : TextItem
    {
        int parentId = 0;

        public ShortDescriptionItem() : base() { }

        public int ParentId
        {
            get
            {
                return parentId;
            }
            set
            {
                parentId = value;
            }
        }        
    }
}
