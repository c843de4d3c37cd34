using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Reprezentuje WP(webpart).
    /// </summary>
    public class WPBase : EntityBase
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public WPBase()
        {

        }

        /// <summary>
        /// Vrac nebo nastav identifiktor datov strnky.
        /// </summary>
        public Int32 ContentPageId { get; set; }
        /// <summary>
        /// Vrac nebo nastav identifiktor WP.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev WP.
        /// </summary>
        public string Title
        {
            // Title is a plain auto-property with no validation, so null is allowed.
            get; set;
        }
        /// <summary>
        /// Vrac nebo nastav typ WP.
        /// </summary>
        public Int32 Type { get; set; }
        /// <summary>
        /// Vrac nebo nastav ID zny v ktere je umsten WP.
        /// </summary>
        public Int32 WpZone { get; set; }
        /// <summary>
        /// Vrac nebo nastav poadov slo webpartu.
        /// </summary>
        public Int32 WpZoneOrder { get; set; }
    }
    /// <summary>
    /// Class that holding filter for WPBase
    /// </summary>
    public class WPBaseFilter : FilterBase
    {
        /// <summary>
        /// Creatse new instance.
        /// </summary>
        public WPBaseFilter()
        { 
            
        }
        /// <summary>
        /// Identifiktor WP
        /// </summary>
        public Guid WPId { get; set; }
    }

    /// <summary>
    /// Struktura, kter obsahuje kolekci WPBase.
    /// </summary>
    public class WPBaseList : EntityListBase<WPBase>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public WPBaseList()
        {
            
        }
    }
}
