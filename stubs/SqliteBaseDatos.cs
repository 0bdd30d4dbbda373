// Stand-in: SQLite in place of the back end's SQL Server, which can't be had here.
// Registers SQLite's EF6 provider and makes a database file from schema.sql.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;

namespace BellaRel.Stubs
{
    public static class SqliteBaseDatos
    {
        private class Configuracion : DbConfiguration
        {
            public Configuracion()
            {
                SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
                SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
                SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            }
        }

        static SqliteBaseDatos()
        {
            DbConfiguration.SetConfiguration(new Configuracion());
        }

        /// <summary>
        /// Creates the database file at ruta, replacing any there, and returns its connection.
        /// </summary>
        public static DbConnection Crear(string ruta)
        {
            File.Delete(ruta);
            var conexion = Abrir(ruta);
            conexion.Open();
            using (var comando = conexion.CreateCommand())
            {
                comando.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"));
                comando.ExecuteNonQuery();
            }
            conexion.Close();
            return conexion;
        }

        /// <summary>
        /// A new connection to the database file at ruta, for a new context.
        /// </summary>
        public static DbConnection Abrir(string ruta)
        {
            return new SQLiteConnection("Data Source=" + ruta + ";Foreign Keys=True");
        }
    }
}
