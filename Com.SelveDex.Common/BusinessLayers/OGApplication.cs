#region using

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Interfaces;
using Com.SelveDex.Common.Scripts;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// The application services handed to a loaded module in its Initialization: the script object
    /// and the application settings. A module's own setting is the application setting named by
    /// the module code, an underscore and the sub key.
    /// </summary>
    internal sealed class OGApplication : IApplication
    {
        private readonly Module module;
        private JSOG og;

        internal OGApplication(Module module)
        {
            this.module = module;
        }

        public JSOG OG
        {
            get
            {
                if (this.og == null)
                    this.og = new JSOG(null, null);
                return this.og;
            }
        }

        public string GetAppConfigParameterString(string key)
        {
            return BusinessLayerRegistry.Instance.Application.GetAppConfigParameterString(key);
        }

        public int? GetAppConfigParameterInt(string key)
        {
            return BusinessLayerRegistry.Instance.Application.GetAppConfigParameterInt(key);
        }

        public string GetConfigParameterString(string subKey)
        {
            return this.GetAppConfigParameterString(this.GetModuleKey(subKey));
        }

        public int? GetConfigParameterInt(string subKey)
        {
            return this.GetAppConfigParameterInt(this.GetModuleKey(subKey));
        }

        private string GetModuleKey(string subKey)
        {
            return this.module.Code + "_" + subKey;
        }
    }
}
