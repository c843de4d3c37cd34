using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Short reference to a workflow activity: its id, code (DisplayName2) and name (DisplayName).
    /// </summary>
    [Serializable]
    public sealed class WorkFlowActivityInfo : EntityInfo
    {
        public WorkFlowActivityInfo()
        {
        }

        public string Code
        {
            get { return DisplayName2; }
            set { DisplayName2 = value; }
        }

        public string Name
        {
            get { return DisplayName; }
            set { DisplayName = value; }
        }

        /// <summary>
        /// Returns null when id has no value, so a missing activity gives no reference.
        /// </summary>
        public static WorkFlowActivityInfo Create(int? id, string code, string name)
        {
            if (!id.HasValue)
                return null;

            WorkFlowActivityInfo info = new WorkFlowActivityInfo();
            info.Id = id.Value;
            info.Code = code;
            info.Name = name;
            return info;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
