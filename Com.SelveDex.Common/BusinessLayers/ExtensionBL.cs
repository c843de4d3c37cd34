/*
 * Loads every .dll file in a directory and creates one instance of each public type that
 * implements IExtension. The results go into two static lists that all ExtensionBL objects share.
 * Every file goes into Extensions, and a file whose instance implements IMailboxExtension also
 * goes into EmailServerExtensions. Each call replaces both lists. Any load or creation failure, or
 * a file with no public extension type, throws ApplicationException naming the file and stops the
 * scan, so the lists keep only the files handled so far.
 */
using System;
using System.IO;
using System.Reflection;
using System.Linq;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Extensions;
using Com.SelveDex.Common.Extensions.Mailboxes;

namespace Com.SelveDex.Common.BusinessLayers
{
  public class ExtensionBL
  {

    #region Static Members
    private static ExtensionList extensions;
    public static ExtensionList Extensions
    {
      get { return ExtensionBL.extensions; }
    }

    private static ExtensionList emailServerExtensions;
    public static ExtensionList EmailServerExtensions
    {
      get { return ExtensionBL.emailServerExtensions; }
    }
    #endregion

    #region Methods
    public void LoadExtensions(string dir)
    {
      Type extensionType = typeof(IExtension);

      // Fresh lists are created here, so extensions from an earlier call are dropped.
      ExtensionBL.extensions = new ExtensionList();
      ExtensionBL.emailServerExtensions = new ExtensionList();
      foreach (string fileName in Directory.GetFiles(dir, "*.dll")) // Only dll files are extensions
      {
        Extension extension = new Extension();
        extension.FileName = Path.GetFileName(fileName);

        // The entry is added before its assembly loads, so a file that then fails still appears in
        // Extensions.
        Extensions.Add(extension);

        #region Load Assembly
        Assembly assembly = null;
        try
        {
          assembly = Assembly.LoadFile(fileName);
        }
        catch (Exception e)
        {
          throw new ApplicationException(String.Format(ResourceStrings.GetResourceText303(), fileName, e.Message));
        }

        if (assembly == null)
        {
          throw new ApplicationException(String.Format(ResourceStrings.GetResourceText304(), fileName));
        }
        #endregion

        #region Initialize Instances
        Type[] types = assembly.GetTypes();
        // Only public types are taken, and the query runs lazily when the loop below enumerates
        // it.
        var exportTypes = from t in types
                          where extensionType.IsAssignableFrom(t) && t.IsPublic
                          select t;

        if (exportTypes == null)
        {
          throw new ApplicationException(String.Format(ResourceStrings.GetResourceText305(), fileName));
        }

        // The flag records whether the loop ran at all, which is how a file with no matching type
        // is detected.
        bool foundAtLeastOneExtension = false;
        foreach (var type in exportTypes)
        {
          foundAtLeastOneExtension = true;
          IExtension instance = null;
          try
          {
            instance = (IExtension)Activator.CreateInstance(type);
          }
          catch (Exception e)
          {
            throw new ApplicationException(String.Format(ResourceStrings.GetResourceText306(), fileName) + Environment.NewLine + e.Message);
          }

          if (instance == null)
          {
            throw new ApplicationException(String.Format(ResourceStrings.GetResourceText307(), fileName));
          }

          // Each created type's instance is stored on the same Extension entry for this file.
          extension.Instance = instance;
          if (instance is IMailboxExtension)
            EmailServerExtensions.Add(extension);
        }

        if (!foundAtLeastOneExtension)
        {
          throw new ApplicationException(String.Format(ResourceStrings.GetResourceText308(), fileName));
        }
        #endregion
      }
    }
    #endregion

  }
}
