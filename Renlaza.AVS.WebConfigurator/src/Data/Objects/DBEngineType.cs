namespace Renlaza.AVS.WebConfigurator.Data.Objects
{
    /// <summary>
    /// Motores de base de datos soportados por la consola.
    /// </summary>
    public enum DBEngineType
    {
        SQLSERVER,
        ORACLE
    }
}
