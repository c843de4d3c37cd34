using System.Diagnostics;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Class provides utilities
    /// </summary>
    public sealed class JSUtils
    {
        /// <summary>
        /// Utility factory for scripts: work-time calculators, their shared cache, stopwatches and
        /// file generators.
        /// </summary>
        public JSUtils()
        {
        }

        /// <summary>
        /// Creates CalculateWorkTime.
        /// </summary>
        /// <param name="calendarCode">Code of the assicoated calendar.</param>
        public CalculateWorkTime CreateCalculateWorkTime(string calendarCode)
        {
            // Calculators are created per calendar code through CalculateWorkTime.Create rather
            // than a constructor, so calls go through its shared cache.
            return CalculateWorkTime.Create(calendarCode);
        }//method

        /// <summary>
        /// Gets the default SLA instance of CalculateWorkTime. Default SLA is defined with SLACalendarCode in configuration file.
        /// This calnedar must have one period of work times. For example any Monday - Friday work time period,
        /// without holidays. And if it is it will be not considered for making SLA calculations.
        /// </summary>
        public CalculateWorkTime GetSLACalculateWorkTime()
        {
            return CalculateWorkTime.GetDefaultSLA();
        }//method

        /// <summary>
        /// Code of the default CalculateWorkTime.
        /// </summary>
        public string SLACode
        {
            // Constant code "SLA" for the default calendar, matching what GetSLACalculateWorkTime
            // looks up.
            get { return "SLA"; }
        } //property

        /// <summary>
        /// Gets or sets init script block code for CalculateWorkTime-s.
        /// Default it's empty.
        /// </summary>
        public string InitScriptBlockCode
        {
            get { return CalculateWorkTime.InitScriptBlockCode; }
            // This sets a static value, so the change affects every CalculateWorkTime in the
            // process, not only this script's.
            set { CalculateWorkTime.InitScriptBlockCode = value; }
        }//property

        /// <summary>
        /// Gets or sets init script function name for CalculateWorkTime-s.
        /// Default it's empty.
        /// </summary>
        public string InitScriptFunctionName
        {
            get { return CalculateWorkTime.InitScriptFunctionName; }
            // Also static and process-wide, like InitScriptBlockCode.
            set { CalculateWorkTime.InitScriptFunctionName = value; }
        }//property

        /// <summary>
        /// Clear all CalculateWorkTime-s from global cache.
        /// </summary>
        public void ClearAllCalculateWorkTime()
        {
            // Empties the whole shared cache, so the next request for any calendar builds it
            // again.
            CalculateWorkTime.ClearAll();
        }//method

        /// <summary>
        /// Clear CalculateWorkTime from global cache.
        /// </summary>
        /// <param name="calendarCode">Code of the calendar</param>
        public void ClearCalculateWorkTime(string calendarCode)
        {
            // Removes only the entry for calendarCode; other cached calendars remain.
            CalculateWorkTime.Clear(calendarCode);
        }//method

        /// <summary>
        /// Gets new WorkTimeConfiguration
        /// </summary>
        public WorkTimeConfiguration CreateCalculateWorkTimeConfiguration()
        {
            return new WorkTimeConfiguration();
        }//method

        /// <summary>
        /// Gets new Stopwatch.
        /// </summary>
        public Stopwatch CreateStopwatch()
        {
            // The Stopwatch is returned unstarted; the script must call Start itself.
            return new Stopwatch();
        }//method

        /// <summary>
        /// Creates new FileGenerator
        /// </summary>
        public FileGenerator CreateFileGenerator()
        {
            return new FileGenerator();
        }
    }//class
}//namespace
