/*
 * Registers the executable as a Windows service when run by an installer tool such as InstallUtil.
 * One process installer sets the account, and one service installer sets the name, description and
 * automatic start; both are added to Installers.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.ServiceProcess;

[RunInstaller(true)]
[System.ComponentModel.DesignerCategory("")]
public sealed class ProjectInstaller : Installer
{
    public ProjectInstaller()
    {
        FileInfo info = new FileInfo(Assembly.GetExecutingAssembly().Location);
        // The service name is the assembly file name minus its extension, so FenteZo.exe installs
        // as FenteZo.
        string servicename = info.Name.Substring(0, info.Name.Length - info.Extension.Length);

        ServiceProcessInstaller SelveDexProcessInstaller = new ServiceProcessInstaller();
        ServiceInstaller FenteZoInstaller = new ServiceInstaller();

        SelveDexProcessInstaller.Account = ServiceAccount.LocalSystem;
        SelveDexProcessInstaller.Username = null;
        SelveDexProcessInstaller.Password = null;
        FenteZoInstaller.ServiceName = servicename;
        FenteZoInstaller.DisplayName = servicename;
        FenteZoInstaller.Description =
            "This service provides run of the jobs, mailbox and other operations of SelveDex application";
        FenteZoInstaller.StartType = ServiceStartMode.Automatic;
        Installers.Add(SelveDexProcessInstaller);
        Installers.Add(FenteZoInstaller);
    }

}
