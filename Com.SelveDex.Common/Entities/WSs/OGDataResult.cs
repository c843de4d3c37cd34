/*
 * Result of a data request: returned rows, optional class metadata and per-row operation messages,
 * on top of the inherited status.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OGDataResult : OGResultBase
    {
        private OGDataOperationResultList _dataOperationResults;

        public OGDataResult()
        {
        }

        /// <summary>
        /// Null until AddData runs or a caller assigns it.
        /// </summary>
        public List<OGData> Datas { get; set; }

        public OGClassMetadata ClassMetadata { get; set; }

        /// <summary>
        /// Has no public setter and stays null until the first AddOperationResult call, so readers
        /// must check for null.
        /// </summary>
        public OGDataOperationResultList DataOperationResults
        {
            get { return _dataOperationResults; }
        }

        private void SetDataOperationResults(OGDataOperationResultList value)
        {
            _dataOperationResults = value;
        }

        public void AddData(OGData data)
        {
            if (Datas == null)
            {
                Datas = new List<OGData>();
            }

            Datas.Add(data);
        }

        /// <summary>
        /// Wraps the three values in a new OGDataOperationResult. For example, (10, 42, "saved")
        /// appends ParentId 10, Id 42 and Message "saved".
        /// </summary>
        public void AddOperationResult(int parentId, int id, string message)
        {
            if (DataOperationResults == null)
            {
                SetDataOperationResults(new OGDataOperationResultList());
            }

            DataOperationResults.Add(new OGDataOperationResult() { ParentId = parentId, Id = id, Message = message });
        }
    }
}
