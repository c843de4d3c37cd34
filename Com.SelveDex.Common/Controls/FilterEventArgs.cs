using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Event parameters for an event that filtered. 
    /// </summary>
    public class FilterEventArgs : EventArgs
    {
        private FilterBase filter;

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterEventArgs" /> class. 
        /// </summary>
        /// <param name="filter">The filter criteria.</param>
        public FilterEventArgs(FilterBase filter)
        {
            // The filter may be null and may be replaced by a handler through the setter.
            this.Filter = filter;
        }

        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        /// <value>The filter.</value>
        public FilterBase Filter
        {
            get { return filter; }
            set { filter = value; }
        }

    }
}
