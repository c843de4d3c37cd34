/*
 * Event arguments that carry one DatasContainerFilter. The filter is set once in the constructor
 * and exposed read-only, so handlers can read it but cannot replace it.
 */
using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public class FilteringEventArgs : EventArgs
    {
        private DatasContainerFilter filter;
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="filter"></param>
        public FilteringEventArgs(DatasContainerFilter filter)
        {
            SetFilter(filter);
        }

        public DatasContainerFilter Filter
        {
            get { return this.filter; }
        }

        private void SetFilter(DatasContainerFilter value)
        {
            this.filter = value;
        }
    }
}
