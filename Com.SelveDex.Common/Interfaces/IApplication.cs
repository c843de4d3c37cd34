/*
 * Application services for modules: the OG script object and configuration readers. One reader
 * pair takes a key and the other a subkey, and each pair has a string reader and a nullable-int
 * reader.
 */
using Com.SelveDex.Common.Interfaces.Contexts;
using Com.SelveDex.Common.Scripts;

namespace Com.SelveDex.Common.Interfaces
{        
    #region Helpers
   
    #endregion
    
    #region application 
    
    public interface IApplication
    {
        JSOG OG { get; }

        string GetAppConfigParameterString(string key);
        int? GetAppConfigParameterInt(string key);        

        string GetConfigParameterString(string subKey);
        int? GetConfigParameterInt(string subKey);
    }

    #endregion
    
    #region common result messages

    #endregion
}
