/*
 * Result of a parameter check that adds an IsEqual flag to the inherited status and error fields.
 */
using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public class OGCheckParameterResult : OGResultBase
    {
        public OGCheckParameterResult()
        {
        }

        /// <summary>
        /// Exist parameter.
        /// </summary>
        public bool IsEqual { get; set; }
    }
}
