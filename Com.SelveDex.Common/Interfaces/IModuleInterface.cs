/*
 * Contract for pluggable modules. The application is passed to the module through Initialization.
 * The module exposes typed properties looked up by code and a script object, and reports through
 * EnableSendSMS whether it offers SendSMS.
 */
using Com.SelveDex.Common.Interfaces.Contexts;

namespace Com.SelveDex.Common.Interfaces
{
    public interface IModuleInterface
    {
        string GetPropertyString(string code);
        int? GetPropertyInt(string code);
        System.DateTime? GetPropertyDateTime(string code);

        object GetScriptObject();

        void Initialization(IApplication application);

        bool EnableSendSMS { get; }
        void SendSMS(string phone, string message);
    }

    /// <summary>
    /// String constants whose values equal their own names.
    /// </summary>
    public static class ModuleInterfaceProperty
    {
        public const string Name = "Name";
        public const string Producer = "Producer";
        public const string ProducerUrl = "ProducerUrl";
        public const string Version = "Version";
        public const string Description = "Description";
        public const string Created = "Created";
        public const string SupportEmail = "SupportEmail";
    }
}
