/*
 * Carries the flags used when a data row is saved. The constructor turns CheckForChangeData and
 * CheckRight on, while TempCode stays null and the other three flags stay false until a caller
 * sets them.
 */
using System;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class DataRowSaveOptions
    {
        /// <summary>
        /// Only these two flags default to true, so a caller must clear them explicitly to skip
        /// those checks.
        /// </summary>
        public DataRowSaveOptions()
        {
			this.CheckForChangeData = true;
			CheckRight = true;
        }

        private String _TempCode;
        private Boolean _IgnoreMandatoryAttribute;
        private Boolean _IgnoreTaskInsert;
        private Boolean _FinishTask;
        private Boolean _CheckForChangeData;
		private Boolean _CheckRight;

        public String TempCode
        {
            get { return _TempCode; }
            set { _TempCode = value; }
        }

        public Boolean IgnoreMandatoryAttribute
        {
            get { return _IgnoreMandatoryAttribute; }
            set { _IgnoreMandatoryAttribute = value; }
        }

        public Boolean IgnoreTaskInsert
        {
            get { return _IgnoreTaskInsert; }
            set { _IgnoreTaskInsert = value; }
        }

        public Boolean FinishTask
        {
            get { return _FinishTask; }
            set { _FinishTask = value; }
        }

        public Boolean CheckForChangeData
        {
            get { return _CheckForChangeData; }
            set { _CheckForChangeData = value; }
        }

		public Boolean CheckRight
		{
			get { return _CheckRight; }
			set { _CheckRight = value; }
		}
    }
}
