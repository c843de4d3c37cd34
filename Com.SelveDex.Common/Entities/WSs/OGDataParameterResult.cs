/*
 * Result that carries only the inherited status and error message.
 */
using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OGDataParameterResult : OGResultBase
    {
        public OGDataParameterResult()
        {

        }
    }
}
