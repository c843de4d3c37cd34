using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    /// <summary>
    /// One row of the quick filter setup of a class: for one column whether it is shown, its
    /// title, whether it starts a new row, its column span and its default value. The editor of
    /// the default value follows the column's type.
    /// </summary>
    public class QuickFilterRowUC : UserControlBaseUC
    {
        protected Literal lName;
        protected CheckBox chbShow;
        protected TextBox tbTitle;
        protected CheckBox chbNewRow;
        protected IntegerItem iiColSpan;
        protected TextBox tbQF;
        protected CheckBox chbQF;
        protected DateTimeItem dtiQF;
        protected UserItem uiQF;
        protected ClassLinkSelectItem clsQF;

        private const string ColumnClassDefIdKey = "QuickFilterRowUC_ColumnClassDefId";
        private const string ControlTypeKey = "QuickFilterRowUC_ControlType";
        private const string OrderKey = "QuickFilterRowUC_Order";

        /// <summary>
        /// Id of the column the row sets up; kept in view state across postbacks.
        /// </summary>
        public int ColumnClassDefId
        {
            get { return (int)(ViewState[ColumnClassDefIdKey] ?? 0); }
            private set { ViewState[ColumnClassDefIdKey] = value; }
        }

        private QuickFilterControlType ControlType
        {
            get { return (QuickFilterControlType)(ViewState[ControlTypeKey] ?? QuickFilterControlType.Column); }
            set { ViewState[ControlTypeKey] = value; }
        }

        private int Order
        {
            get { return (int)(ViewState[OrderKey] ?? 0); }
            set { ViewState[OrderKey] = value; }
        }

        /// <summary>
        /// Fills the row for the column from its stored quick filter (null when the column has
        /// none). In a derived class (isSub) the column name carries the name of the class that
        /// owns the column.
        /// </summary>
        public void InitData(QuickFilter quickFilter, ColumnClassDef column, bool isSub)
        {
            ColumnClassDefId = column.Id;
            lName.Text = isSub ? column.NameWithParent : column.Name;

            // The editor of the default value follows the column type; the other editors stay
            // hidden.
            switch (column.ColumnType)
            {
                case ColumnType.SmallText:
                case ColumnType.MiddleText:
                case ColumnType.LongText:
                case ColumnType.Integer:
                case ColumnType.Double:
                case ColumnType.Guid:
                    ControlType = QuickFilterControlType.TextBox;
                    tbQF.Visible = true;
                    break;
                case ColumnType.Boolean:
                    ControlType = QuickFilterControlType.CheckBox;
                    chbQF.Visible = true;
                    break;
                case ColumnType.DateTime:
                    ControlType = QuickFilterControlType.Date;
                    dtiQF.DateTimeType = (DateTimeType)column.DateTimeType;
                    dtiQF.Visible = true;
                    break;
                case ColumnType.ClassLink:
                    ControlType = QuickFilterControlType.Column;
                    if (column.ClassLinkIsPerson == true)
                    {
                        uiQF.Visible = true;
                    }
                    else
                    {
                        clsQF.SetLinkColumnClassDefId(column.Id);
                        clsQF.Visible = true;
                    }
                    break;
                default:
                    ControlType = QuickFilterControlType.Column;
                    break;
            }

            if (quickFilter == null)
                return;

            Order = quickFilter.Order;
            chbShow.Checked = quickFilter.Show;
            tbTitle.Text = quickFilter.Title;
            chbNewRow.Checked = quickFilter.NewRow;
            iiColSpan.SetData(quickFilter.ColSpan);

            if (tbQF.Visible)
            {
                tbQF.Text = quickFilter.DefaultValueString;
            }
            else if (chbQF.Visible)
            {
                chbQF.Checked = quickFilter.DefaultValueInteger == 1;
            }
            else if (dtiQF.Visible)
            {
                // The date is kept as text in the format the quick filter reads it back with.
                if (!string.IsNullOrEmpty(quickFilter.DefaultValueString))
                    dtiQF.SetData(DateTime.ParseExact(quickFilter.DefaultValueString, af.arn(-232228317), null));
            }
            else if (uiQF.Visible)
            {
                if (quickFilter.DefaultValueInteger.HasValue)
                    uiQF.SetData(PersonInfo.Create(BL.Instance.Person.GetById(quickFilter.DefaultValueInteger.Value)));
            }
            else if (clsQF.Visible)
            {
                if (quickFilter.DefaultValueInteger.HasValue)
                {
                    EntityInfo info = new EntityInfo();
                    info.Id = quickFilter.DefaultValueInteger.Value;
                    info.DisplayName = quickFilter.DefaultValueInteger.Value.ToString();
                    clsQF.SetData(info);
                }
            }
        }

        /// <summary>
        /// The quick filter of the column as the row sets it up now.
        /// </summary>
        public QuickFilter GetInfo()
        {
            QuickFilter quickFilter = new QuickFilter();
            quickFilter.ColumnClassDefId = ColumnClassDefId;
            quickFilter.ControlType = ControlType;
            quickFilter.Order = Order;
            quickFilter.Show = chbShow.Checked;
            quickFilter.Title = tbTitle.Text;
            quickFilter.NewRow = chbNewRow.Checked;
            quickFilter.ColSpan = iiColSpan.GetDataAsInteger();

            if (tbQF.Visible)
            {
                quickFilter.DefaultValueString = tbQF.Text;
            }
            else if (chbQF.Visible)
            {
                quickFilter.DefaultValueInteger = chbQF.Checked ? 1 : 0;
            }
            else if (dtiQF.Visible)
            {
                DateTime? date = dtiQF.GetData() as DateTime?;
                if (date.HasValue)
                    quickFilter.DefaultValueString = date.Value.ToString(af.arn(-232228317));
            }
            else if (uiQF.Visible)
            {
                PersonInfo person = uiQF.GetDataAsUser();
                if (person != null)
                    quickFilter.DefaultValueInteger = person.Id;
            }
            else if (clsQF.Visible)
            {
                EntityInfo info = clsQF.GetData() as EntityInfo;
                if (info != null)
                    quickFilter.DefaultValueInteger = info.Id;
            }

            return quickFilter;
        }
    }
}
