/*
 * Named list of OGDataOperationResult entries, filled by OGDataResult.AddOperationResult.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public class OGDataOperationResultList : List<OGDataOperationResult>
    {
        public OGDataOperationResultList()
            : base()
        {

        }
    }
}
