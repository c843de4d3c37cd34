internal static class ServiceLauncher
{
    private static void Main()
    {
        System.ServiceProcess.ServiceBase[] servicesToRun;
        // Only one service is hosted in this process.
        System.ServiceProcess.ServiceBase[] services = new System.ServiceProcess.ServiceBase[1];
        services[0] = new ServiceWorker();
        servicesToRun = services;
        // Run blocks until the service control manager stops every listed service.
        System.ServiceProcess.ServiceBase.Run(servicesToRun);
    }
}
