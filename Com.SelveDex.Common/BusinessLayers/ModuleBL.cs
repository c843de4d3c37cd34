/*
 * Discovers extension modules. Each DLL in a directory is loaded, scanned for concrete classes
 * implementing IModuleInterface and instantiated. The resulting ModuleList is saved through
 * ModuleDao, and then each module is initialised with an OGApplication wrapper. A failure with one
 * file or one module is written to that Module's Error text and processing moves on; only a
 * failure outside the per-file handling is rethrown. Administration can re-run initialisation for
 * one or all stored modules, and GetSmsModuleInstance picks the first stored module flagged for
 * sending SMS.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Configuration;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Interfaces;
using Module = Com.SelveDex.Common.Entities.Module;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class ModuleBL : BLOGBase, IBL
    {
        private ApplicationSettingsBase _PropertiesSetting = null;
        /// <summary>
        /// Aktuelle Einstellungen von Selvedex
        /// </summary>
        public ApplicationSettingsBase PropertiesSetting
        {
            get { return _PropertiesSetting; }
            set { _PropertiesSetting = value; }
        }


        /// <summary>
        /// Laden aller Erweiterungen
        /// </summary>
        /// <param name="dir">Verzeichnis</param>
        public bool LoadModules(string dir)
        {
            ModuleList tempList = LoadModulesInternal(dir);

            // Saving happens between discovery and initialisation, so Error texts set by
            // Initialization failures are applied to the Module objects only after SaveModules has
            // run.
            DataLayer.ModuleDao.SaveModules(tempList);

            return this.LoadModules(tempList);
        }

        private bool LoadModules(ModuleList aList)
        {
            // Every module is tried even after one fails; the result is false if any of them
            // failed.
            bool result = true;
            foreach (Module m in aList)
                if (!this.LoadModules(m))
                    result = false;
            return result;
        }

        private bool LoadModules(Module m)
        {
            bool result = true;
            // Modules that are null, already carry an error or have no instance are skipped and
            // count as success.
            if (m != null && !m.IsError && m.Instance != null)
            {
                try
                {
                    // Any exception from the module's own Initialization is logged with the module
                    // id and turned into an Error text and a false result instead of propagating.
                    IApplication aApplication = new OGApplication(m);
                    m.Instance.Initialization(aApplication);
                }
                catch (Exception ex)
                {
                    BusinessLayerRegistry.Instance.Log.Write(ex, m.Id, null);
                    m.Error = LocalizedResources.LocalizedText364();
                    result = false;
                }
            }
            return result;
        }


        /// <summary>
        /// This method is called from Administration
        /// </summary>
        /// <param name="m"></param>
		public bool ReInicializeModule(Module m)
        {
            bool result = true;

            if (m != null && !m.IsError && m.Instance != null)
            {
                // Writes an info entry for the module before re-running the same initialisation
                // that LoadModules uses.
                BusinessLayerRegistry.Instance.Log.Write(LocalizedResources.LocalizedText365(), null, ErrorLogType.Info, m.Id, null, true, false);

                result = this.LoadModules(m);

                if (!result && !m.IsError)
                    m.Error = LocalizedResources.LocalizedText366();
            }

            return result;
        }
 

        /// <summary>
        ///  This method is called from Administration
        /// </summary>
        public void ReInicializeAllModules()
        {
            // Works on the stored list from GetAll, so only entries that come back with an
            // Instance and no Error are initialised again. The individual results are not
            // collected.
            foreach (Module m in this.GetAll())
            {
                this.ReInicializeModule(m);
            }
        }


        /// <summary>
        /// Laden der Erweiterungen
        /// </summary>
        /// <param name="dir">The dir.</param>
        /// <returns>ModuleList</returns>
        public ModuleList LoadModulesInternal(string dir)
        {
            // ol holds one Module per DLL file, including files that failed, which are marked by
            // their Error text.
            ModuleList ol = new ModuleList();

            // A missing directory yields an empty list rather than an error.
            if (Directory.Exists(dir))
            {

                try
                {
                    foreach (string s in Directory.GetFiles(dir, "*.dll"))
                    {
                        Module m = new Module();

                        // Keeps just the file name by dropping the directory plus one separator
                        // character. Example: dir "plugins" and path "plugins\Ext.dll" give
                        // "Ext.dll". This needs dir without a trailing separator.
                        m.FileName = s.Substring(dir.Length + 1);//Without Path
                        // The module is added before loading, so files that fail still appear in
                        // the result.
                        ol.Add(m);

                       
                        Assembly assm = null;
                        try
                        {
                            assm = Assembly.LoadFile(s);
                        }
                        catch (Exception ex)
                        {
                            ShowLoaderExceptions(ex);
                            m.Error = LocalizedResources.LocalizedText367() + '\n' + ex.Message;
                            continue;
                        }

                        if (assm == null)
                        {
                            m.Error = LocalizedResources.LocalizedText368();
                            continue;
                        }
                        
                        // GetTypes can throw ReflectionTypeLoadException. That is caught per
                        // file: the module is marked with an error and the scan continues with
                        // the remaining files.
                        Type[] ta = null;
                        try
                        {
                            ta = assm.GetTypes();
                        }
                        catch (Exception ex)
                        {
                            ShowLoaderExceptions(ex);
                            m.Error = LocalizedResources.LocalizedText367() + '\n' + ex.Message;
                            continue;
                        }
                        var tInterface = typeof(IModuleInterface);

                        // Only concrete classes assignable to IModuleInterface are candidates.
                        // Where is lazy, so the filter runs while the foreach below enumerates it.
                        var i = ta.Where(t => t.IsClass &&
                                       !t.IsAbstract &&
                                       !t.IsInterface &&
                                       tInterface.IsAssignableFrom(t)).AsEnumerable();
                        if (i == null) //Kein entsprechendes Interface gefunden
                        {
                            m.Error = LocalizedResources.LocalizedText369();
                            continue;
                        }

                        // isFound records whether any candidate type was seen, since an empty
                        // sequence never enters the loop.
                        bool isFound = false;

                        foreach (var item in i)
                        {
                            isFound = true;

                            IModuleInterface oModule = null;
                            try
                            {
                                // Each candidate is created through its public parameterless
                                // constructor. When a file has several candidates, each successful
                                // one overwrites Instance and the properties, so the last one
                                // wins.
                                oModule = (IModuleInterface)Activator.CreateInstance(item);
                            }
                            catch (Exception ex)
                            {
                                ShowLoaderExceptions(ex);
                                m.Error = LocalizedResources.LocalizedText370() + '\n' + ex.Message;
                                continue;
                            }
                            if (oModule == null)
                            {
                                m.Error = LocalizedResources.LocalizedText371();
                                continue;
                            }
                            else
                            {
                                //Laden der Eigenschaften
                                m.Instance = oModule;
                                // Property names are taken from ResourceStrings3 and read through
                                // the module's own GetPropertyString.
                                m.Name = oModule.GetPropertyString(ResourceStrings3.GetString(-607873437));
                                m.ModuleVersion = oModule.GetPropertyString(ResourceStrings3.GetString(-607873410));
                                m.Description = oModule.GetPropertyString(ResourceStrings3.GetString(-607873460));
                                m.Producer = oModule.GetPropertyString(ResourceStrings3.GetString(-607873442));
                                m.ProducerUrl = oModule.GetPropertyString(ResourceStrings3.GetString(-607873619));
                                m.SupportEmail = oModule.GetPropertyString(ResourceStrings3.GetString(-607873601));
                                m.EnableSendSMS = oModule.EnableSendSMS;
                            }
                        }
                        if (!isFound)//Kein entsprechendes Interface gefunden
                            m.Error = LocalizedResources.LocalizedText372();

                    }
                }
                catch (Exception ex)
                {
                    // Anything thrown outside the per-file handling, such as by
                    // Directory.GetFiles, ends the scan: loader details are logged and the
                    // exception is rethrown.
                    ShowLoaderExceptions(ex);
                    throw;
                }
            }
            return ol;
        }

        /// <summary>
        /// Only a ReflectionTypeLoadException gets detailed logging, with each of its
        /// LoaderExceptions written to the log; other exception types are not logged here.
        /// </summary>
        private static void ShowLoaderExceptions(Exception ex)
        {
            var reflectionException = ex as ReflectionTypeLoadException;
            if (reflectionException != null)
            {
                Exception[] ae = reflectionException.LoaderExceptions;
                if (ae != null)
                {
                    foreach (Exception e in ae)
                    {
                        BusinessLayerRegistry.Instance.Log.Write(e);
                    }
                }
            }
        }

        /// <summary>
        /// Liefert eine Liste aller Erweiterung
        /// </summary>
        /// <returns>ModuleList - Liste</returns>
        public ModuleList GetAll()
        {
            return DataLayer.ModuleDao.GetModules();
        }

        public override void Save(EntityBase entity)
        {
            DataLayer.ModuleDao.SaveModule((Module)entity);
        }

		/// <summary>
		/// Returns the Instance of the first stored module whose EnableSendSMS is set, or null when
		/// there is none. That Instance is whatever the stored entry carries, so it may itself be
		/// null.
		/// </summary>
		internal IModuleInterface GetSmsModuleInstance()
		{
			ModuleList modules = this.GetAll();
			if (modules != null)
			{
				foreach(Module m in modules)
					if (m.EnableSendSMS)
						return m.Instance;
			}
			
			return null;
		}
    }
}
