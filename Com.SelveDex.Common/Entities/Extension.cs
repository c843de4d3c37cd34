using System;
using Com.SelveDex.Common.Extensions;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// An extension assembly found in the extension folder: its file name and the instance of the
    /// extension type it holds (null until the type is created).
    /// </summary>
    [Serializable]
    public sealed class Extension : EntityBase
    {
        public Extension()
        {
        }

        #region Generic
        public string FileName
        {
            get;
            set;
        }
        [NonSerialized]
        private IExtension instance;
        public IExtension Instance
        {
            get { return instance; }
            set { instance = value; }
        }
        /// <summary>
        /// Name of the extension instance; null while no instance is loaded.
        /// </summary>
        public string Name
        {
            get { return instance != null ? instance.Name : null; }
        }
        #endregion
    }
}
