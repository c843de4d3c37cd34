/*
 * Base class for user controls that display a report. CreateUCControl picks a concrete control
 * from the report's ShowType, loads it from its .ascx file, and hands it the report. Run then
 * checks the report through the business layer and calls the subclass's RenderReport. Report must
 * be set before Run is called, either by the factory or directly.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Controls
{
    public abstract class ReportBaseUC : UserControl
    {
        #region Properties

        /// <summary>
        /// Stays null until assigned; Run throws if it is still null.
        /// </summary>
        private Report _report;

        public Report Report
        {
            get { return _report; }
            set { _report = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The checks run first, so RenderReport is never reached for a missing or refused report;
        /// their exceptions pass to the caller.
        /// </summary>
        public void Run()
        {
            CheckLoginUserCanRunReport();
            RenderReport();
        }

        private void CheckLoginUserCanRunReport()
        {
            if (Report != null)
            {
                if (!BL.Instance.Report.CanLoginUserRunReport(Report))
                {
                    throw new ApplicationException("FMT_Report_LoginUserANotRightRunReport");
                }

                // Called only after the permission check passes, so a refused user never reaches
                // the report validation.
                BL.Instance.Report.CheckReport(Report);
            }
            else
            {
                throw new ApplicationException("FMT_Report_ReportIsEmpty");
            }
        }

        /// <summary>
        /// Does nothing by default; subclasses that support export override it.
        /// </summary>
        public virtual void ExportToExcel()
        {

        }

        /// <summary>
        /// Called by Run only after the checks succeed.
        /// </summary>
        protected abstract void RenderReport();
        
        #endregion

        #region Static Methods

        /// <summary>
        /// Factory: the page loads the control so it gets its markup and child controls, and the
        /// result is returned already holding the report.
        /// </summary>
        public static ReportBaseUC CreateUCControl(Report r, Page page)
        {
            ReportBaseUC ucc = null;

            // Any ShowType value not listed falls to the default case, which throws with the raw
            // number in the message.
            switch ((ReportShowType)r.ShowType)
            {
                case ReportShowType.List:
                    // LoadControl returns a Control; the cast throws if the loaded .ascx does not
                    // inherit the named class.
                    ucc = (ReportGridUC)page.LoadControl("~/Controls/ReportGridUC.ascx");
                    break;
                case ReportShowType.Pivot:
                    ucc = (ReportPivotUC)page.LoadControl("~/Controls/ReportPivotUC.ascx");
                    break;
                // All eight chart kinds share one graph control.
                case ReportShowType.BarVertical:
                case ReportShowType.Bubble:
                case ReportShowType.Line:
                case ReportShowType.BarHorizontal:
                case ReportShowType.Pie:
                case ReportShowType.BarStacked:
                case ReportShowType.Radar:
                case ReportShowType.PieDataInRow:
                    ucc = (ReportGraphUC)page.LoadControl("~/Controls/ReportGraphUC.ascx");
                    break;
                default:
                    throw new ApplicationException("UnknowReportType:" + r.ShowType);
            }

            // Fixed ID, so the report control gets the same ID on every request.
            ucc.ID = "ReportUCID";
            ucc.Report = r;
            return ucc;
        }

        #endregion
    }
}
