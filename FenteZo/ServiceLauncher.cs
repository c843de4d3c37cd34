/// <summary>
/// Process entry point that hosts one ServiceWorker as a Windows service.
/// </summary>
internal static class ServiceLauncher
{
    private static void Main()
    {
        System.ServiceProcess.ServiceBase[] servicesToRun = new System.ServiceProcess.ServiceBase[1];
        servicesToRun[0] = new ServiceWorker();
        // Blocks while the service runs; Main returns after it stops.
        System.ServiceProcess.ServiceBase.Run(servicesToRun);
    }
}
