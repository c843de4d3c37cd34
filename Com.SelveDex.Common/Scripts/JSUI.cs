using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Class provides methods and properties to acces UI elements.
    /// </summary>
    public sealed class JSUI
    {
        /// <summary>
        /// Factory for display widgets, so scripts can create them without constructing .NET types
        /// directly.
        /// </summary>
        public JSUI()
        {
        }//constructor

        /// <summary>
        /// Creates new UICalendar instance.
        /// </summary>
        public UICalendar CreateUICalendar()
        {
            // Each call returns a new, unconfigured calendar widget.
            return new UICalendar();
        }

        /// <summary>
        /// Creates new UICircle instance.
        /// </summary>
        public UICircle CreateUICircle()
        {
            // The parameterless overload leaves every setting at the widget's own defaults.
            return new UICircle();
        }

        /// <summary>
        /// Creates new UIClock instance.
        /// </summary>
        public UIClock CreateUIClock()
        {
            return new UIClock();
        }

        /// <summary>
        /// Creates new UICircle instance.
        /// </summary>
        public UICircle CreateUICircle(string title, string description, int? value,
            bool roundOff, bool fromStart, int? colorWP, int? startMove,
            bool showPercent, int? width, int? colorDr)
        {
            // Arguments are passed in the same order to the UICircle constructor; the nullable
            // ones may be left null.
            return new UICircle(title, description, value, roundOff, fromStart,
                colorWP, startMove, showPercent, width, colorDr);
        }

        /// <summary>
        /// Creates new UICountDown instance.
        /// </summary>
        public UICountDown CreateUICountDown()
        {
            return new UICountDown();
        }

        /// <summary>
        /// Creates new UICountDown instance.
        /// </summary>
        public UICountDown CreateUICountDown(string title, string description,
            System.Nullable<System.DateTime> date, bool ascending,
            UICountDownShowType showType)
        {
            // date may be null; ascending and showType are passed to UICountDown unchanged.
            return new UICountDown(title, description, date, ascending, showType);
        }

        /// <summary>
        /// Creates new UIDictionary instance.
        /// </summary>
        public UIDictionary CreateUIDictionary()
        {
            return new UIDictionary();
        }

        /// <summary>
        /// Creates new UITable instance.
        /// </summary>
        public UITable CreateUITable()
        {
            return new UITable();
        }

        /// <summary>
        /// Creates new UITable instance.
        /// </summary>
        public UITable CreateUITable(int maxColumn)
        {
            // maxColumn is handed directly to the UITable constructor.
            return new UITable(maxColumn);
        }

        /// <summary>
        /// Creates new UITimeLine instance.
        /// </summary>
        public UITimeLine CreateUITimeLine()
        {
            return new UITimeLine();
        }

        /// <summary>
        /// Creates new UITimeLine instance.
        /// </summary>
        public UITimeLine CreateUITimeLine(WPTimeLine wp, DataRowList drList)
        {
            // Builds the timeline from the given WPTimeLine settings and the supplied data rows.
            return new UITimeLine(wp, drList);
        }
    }//class
}//namespace
