namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Definice entity ktere zajistuje vraceni textu identifikace pro ruzne ucely ve spravne podobe
    /// </summary>
    public interface IIdentificationEntity
    {
        /// <summary>
        /// vraci popisek entity
        /// </summary>
        /// <returns></returns>
        string GetTextIdentitication();
    }
}
