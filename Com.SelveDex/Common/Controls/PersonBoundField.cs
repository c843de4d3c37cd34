/*
 * A grid column that renders a PersonInfo as formatted markup from its Id, HTML-encoded display
 * name and a CSS class, and uses base formatting for null.
 */
using System.Web;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls
{
	public sealed class PersonBoundField : BoundField
	{
		public PersonBoundField()
			: base()
		{
		}

		protected override string FormatDataValue(object dataValue, bool encode)
		{
			if (dataValue != null)
			{
				PersonInfo mPerson = (PersonInfo)dataValue;
				if (mPerson != null)
				{
					// The extra class text is added only when State holds the value 2; otherwise
					// it is empty.
					string cssClass = mPerson.State == null || mPerson.State.Value != 2 ? string.Empty : af.arn(-232237005) + mPerson.State.Value + af.arn(-232237022);
					return string.Format(af.arn(-232236966), mPerson.Id, HttpUtility.HtmlEncode(mPerson.DisplayName), cssClass);
				}
			}
			return base.FormatDataValue(dataValue, encode);
		}
	}
}
