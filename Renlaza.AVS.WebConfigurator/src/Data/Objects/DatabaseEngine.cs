namespace Renlaza.AVS.WebConfigurator.Data.Objects
{
    /// <summary>
    /// Motores de base de datos con los que se compara la información de conexión.
    /// </summary>
    public static class DatabaseEngine
    {
        public const DBEngineType SqlServer = DBEngineType.SQLSERVER;
    }
}
