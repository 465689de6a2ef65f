using System.Data.Common;
using System.Data.OracleClient;
using System.Data.SqlClient;

namespace Renlaza.AVS.WebConfigurator.Data.Objects
{
    /// <summary>
    /// Información de la conexión con la base de datos de la consola: arma la cadena de conexión
    /// de SQL Server u Oracle y la interpreta de vuelta según el proveedor.
    /// </summary>
    public class DataBaseConnectionInfo
    {
        private const string OracleProvider = "System.Data.OracleClient";

        public string Server { get; set; }

        public string DataBase { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public DBEngineType DBEngine { get; set; }

        public DataBaseConnectionInfo(string server, string dataBase, string user, string pass, DBEngineType dbEngine)
        {
            this.Server = server;
            this.DataBase = dataBase;
            this.UserName = user;
            this.Password = pass;
            this.DBEngine = dbEngine;
        }

        /// <summary>
        /// Interpreta una cadena de conexión; el proveedor System.Data.OracleClient indica Oracle,
        /// cualquier otro SQL Server.
        /// </summary>
        public DataBaseConnectionInfo(string connString, string providerName)
        {
            if (providerName == OracleProvider)
            {
                var builder = new OracleConnectionStringBuilder(connString);
                this.DBEngine = DBEngineType.ORACLE;
                this.Server = builder.DataSource;
                this.DataBase = string.Empty;
                this.UserName = builder.UserID;
                this.Password = builder.Password;
            }
            else
            {
                var builder = new SqlConnectionStringBuilder(connString);
                this.DBEngine = DBEngineType.SQLSERVER;
                this.Server = builder.DataSource;
                this.DataBase = builder.InitialCatalog;
                this.UserName = builder.UserID;
                this.Password = builder.Password;
            }
        }

        /// <summary>
        /// La cadena de conexión para el motor elegido; Oracle no lleva nombre de base de datos.
        /// </summary>
        public override string ToString()
        {
            if (this.DBEngine == DBEngineType.ORACLE)
            {
                // Built with the keys of System.Data.OracleClient: Mono's OracleConnectionStringBuilder
                // does not write the password it is given.
                var oracle = new DbConnectionStringBuilder();
                oracle["Data Source"] = this.Server;
                oracle["User ID"] = this.UserName;
                oracle["Password"] = this.Password;
                return oracle.ToString();
            }

            var sql = new SqlConnectionStringBuilder();
            sql.DataSource = this.Server;
            sql.InitialCatalog = this.DataBase;
            sql.UserID = this.UserName;
            sql.Password = this.Password;
            return sql.ToString();
        }
    }
}
