using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Opens Oracle connections through the MSDAORA OLE DB provider and returns null on any
    /// failure, after calling p_error.
    /// </summary>
    public static class ConexionOleDb
    {
        /// <summary>
        /// Establece una comunicación con una base de datos ORACLÈ.
        /// </summary>
        /// <param name="p_usuario">Usuario válido en el SGBD.</param>
        /// <param name="p_password">Contraseña correspondiente al usuario.</param>
        /// <param name="p_bd">Base de datos a la que se debe conectar.</param>
        /// <param name="p_error">Delegado al método que gestiona los mensajes de error.</param>
        /// <returns>Conexión con la BD.</returns>
        public static IDbConnection Conectar(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null) p_error = Console.WriteLine;

            Trace.WriteLine("Conectando a la base de datos");

            // A missing data source is rejected before any provider call.
            if (String.IsNullOrEmpty(p_bd))
            {
                Trace.WriteLine("No se indicó base de datos");
                p_error("No se indicó base de datos");
                return null;
            }

            // The builder quotes values, so a password containing ';' or '=' cannot add extra
            // connection keywords.
            OleDbConnectionStringBuilder constructor = new OleDbConnectionStringBuilder();
            constructor.Provider = "MSDAORA.1";
            constructor["user id"] = p_usuario;
            constructor["password"] = p_password;
            constructor.DataSource = p_bd;
            return Conectar(constructor.ConnectionString, p_error);
        }

        /// <summary>
        /// Establece una comunicación con una base de datos ORACLÈ.
        /// </summary>
        /// <param name="p_cadenaConexion">Cadena de conexión.</param>
        /// <param name="p_usuario">Usuario válido en el SGBD.</param>
        /// <param name="p_password">Contraseña correspondiente al usuario.</param>
        /// <param name="p_bd">Base de datos a la que se debe conectar.</param>
        /// <param name="p_error">Delegado al método que gestiona los mensajes de error.</param>
        /// <returns>Conexión con la BD.</returns>
        public static IDbConnection Conectar(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null) p_error = Console.WriteLine;

            Trace.WriteLine("Conectando a la base de datos");

            // p_cadenaConexion is a format template: {0} user, {1} password, {2} database. Values
            // are quoted by the builder, and a stray brace in the template makes String.Format
            // throw FormatException.
            string[] marcas = { Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString("N") };
            OleDbConnectionStringBuilder constructor = new OleDbConnectionStringBuilder(String.Format(p_cadenaConexion, marcas[0], marcas[1], marcas[2]));
            string[] claves = new string[constructor.Keys.Count];
            constructor.Keys.CopyTo(claves, 0);
            foreach (string clave in claves)
            {
                string valor = Convert.ToString(constructor[clave]);
                if (valor.Contains(marcas[0]) || valor.Contains(marcas[1]) || valor.Contains(marcas[2]))
                    constructor[clave] = valor.Replace(marcas[0], p_usuario).Replace(marcas[1], p_password).Replace(marcas[2], p_bd);
            }
            string s = constructor.ConnectionString;
            return Conectar(s, p_error);
        }

        public static IDbConnection ConectarOSalir(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null) p_error = Console.WriteLine;

            // Inicializa la conexión con la base de datos. Si no se puede abrir, termina la aplicación.
            IDbConnection conexion = Conectar(p_usuario, p_password, p_bd, p_error);
            if (conexion == null)
            {
                Trace.WriteLine("Imposible conectar con la base de datos.");
                // Exit code 2 matches ConexionBd.ConectarOSalir, so both paths report the same
                // failure code.
                Environment.Exit(2);
                return null;
            }
            return conexion;
        }

        public static IDbConnection ConectarOSalir(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null) p_error = Console.WriteLine;

            // Inicializa la conexión con la base de datos. Si no se puede abrir, termina la aplicación.
            IDbConnection conexion = Conectar(p_cadenaConexion, p_usuario, p_password, p_bd, p_error);
            if (conexion == null)
            {
                Trace.WriteLine("Imposible conectar con la base de datos.");
                Environment.Exit(2);
                return null;
            }
            return conexion;
        }

        /// <summary>
        /// Establece una comunicación con una base de datos.
        /// </summary>
        /// <param name="p_cadenaConexion">Cadena de conexión.</param>
        /// <param name="p_error">Delegado al método que gestiona los mensajes de error.</param>
        /// <returns>Conexión con la BD.</returns>
        private static IDbConnection Conectar(string p_cadenaConexion, Action<string> p_error)
        {
            // Opened once only to check the credentials and data source are valid.
            OleDbConnection conexion = new OleDbConnection(p_cadenaConexion);

            try
            {
                conexion.Open();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(String.Format("[{0}] {1}", ex.GetType().Name, ex.Message));
                // Disposed on failure so the unopened connection does not keep native resources.
                conexion.Dispose();
                p_error(ex.Message);
                return null;
            }

            // Returned closed; callers must call Open before use, and with pooling the reopen is
            // cheap.
            conexion.Close();

            return conexion;
        }
    }
}
