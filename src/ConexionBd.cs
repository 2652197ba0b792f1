using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Chooses the connection factory from the "controlador" app setting and reports failures
    /// through a callback instead of throwing.
    /// </summary>
    public static class ConexionBd
    {
        /// <summary>
        /// Keys are compared ignoring case, so "msdaora.1" in the configuration matches; both keys
        /// map to the same OLE DB factory.
        /// </summary>
        private static Dictionary<string, Func<string, string, string, Action<string>, IDbConnection>> controladores =
            new Dictionary<string, Func<string, string, string, Action<string>, IDbConnection>>(StringComparer.OrdinalIgnoreCase)
            {
                // OleDb, controlador Microsoft, para todos los sistemas operativos
                { "MSDAORA.1", ConexionOleDb.Conectar },
                { "MSDAORA", ConexionOleDb.Conectar }
            };

        /// <summary>
        /// Conecta a una base de datos utilizando el driver indicado en el
        /// fichero de configuración.
        /// </summary>
        /// <param name="p_usuario">Usuario de base de datos.</param>
        /// <param name="p_password">Contraseña del usuario de base de datos.</param>
        /// <param name="p_bd">Identificador de la instancia de la base de datos</param>
        /// <param name="p_error">Delegado del método que gestiona los errores.</param>
        /// <returns>Conexión con la base de datos.</returns>
        public static IDbConnection Conectar(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            // Without a handler, error messages go to the console.
            if (p_error == null) p_error = Console.WriteLine;

            // Driver de conexión especificado en el fichero de configuración.
            string driver = ConfigurationManager.AppSettings["controlador"];

            // Si no hay controlador especificado, elijo MSDAORA.
            Func<string, string, string, Action<string>, IDbConnection> dba;
            // An empty or absent setting falls back to "MSDAORA.1"; the indexer would throw
            // KeyNotFoundException if that key were removed, not return null.
            if (String.IsNullOrEmpty(driver))
            {
                // Elijo MSDAORA.1.
                dba = controladores["MSDAORA.1"];

                // Si no hay conector para acceder a Oracle, salgo.
                if (dba == null)
                {
                    Trace.WriteLine("Ningún controlador disponible");
                    p_error("Ningún controlador disponible");
                    return null;
                }
            }
            else
            {
                // Intenta utilizar el driver especificado en el fichero de configuración.
                if (!controladores.TryGetValue(driver, out dba))
                {
                    // An unknown driver name is logged and reported, and null is returned rather
                    // than an exception thrown.
                    Trace.WriteLine(String.Format("\"{0}\" no disponible. Comprueba que esté instalado en tu proyecto.", driver));
                    p_error(String.Format("\"{0}\" no disponible. Comprueba que esté instalado en tu proyecto.", driver));
                    return null;
                }
            }

            // Abre la conexión con la BD.
            var conexion = dba(p_usuario, p_password, p_bd, p_error);
            // Logs only when a connection came back; the password is never written to the trace.
            Trace.WriteLineIf(conexion != null, String.Format("Conectado a {0}@{1}", p_usuario, p_bd));

            // May be null; callers must check, or use ConectarOSalir.
            return conexion;
        }

        /// <summary>
        /// Conecta a una base de datos utilizando el driver indicado en el
        /// fichero de configuración.
        /// </summary>
        /// <param name="p_usuario">Usuario de base de datos.</param>
        /// <param name="p_password">Contraseña del usuario de base de datos.</param>
        /// <param name="p_bd">Identificador de la instancia de la base de datos</param>
        /// <param name="p_error">Delegado del método que gestiona los errores.</param>
        /// <returns>Conexión con la base de datos.</returns>
        public static IDbConnection ConectarOSalir(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            // Set here too, so the handler passed on to Conectar is never null.
            if (p_error == null) p_error = Console.WriteLine;

            // Inicializa la conexión con la base de datos. Si no se puede abrir, termina la aplicación.
            IDbConnection conexion = Conectar(p_usuario, p_password, p_bd, p_error);
            if (conexion == null)
            {
                Trace.WriteLine("Imposible conectar con la base de datos.");
                // Ends the whole process with exit code 2; the return after it is only reached if
                // Exit does not terminate.
                Environment.Exit(2);
                return null;
            }
            return conexion;
        }

        /// <summary>
        /// Calls to this method are removed at compile time unless LLAMADAS_BD is defined.
        /// </summary>
        [Conditional("LLAMADAS_BD")]
        public static void ComprobarConfiguracionConexion(IDbConnection p_conexion)
        {
        }

        /// <summary>
        /// Cambia la sesión actual estableciendo un nuevo valor para un parámetro.
        /// </summary>
        /// <param name="p_transaccion">Transacción que debe comprometerse o anularse.</param>
        /// <param name="p_param">Nuevo parámetro.</param>
        /// <param name="p_value">Nuevo valor del parámetro.</param>
        [Conditional("LLAMADAS_BD")]
        [DebuggerStepThrough]
        private static void DBMS_SESSION__SET_NLS(IDbTransaction p_transaccion, string p_param, string p_value)
        {
            if (p_transaccion == null) throw new ArgumentNullException("p_transaccion", "La transacción no puede ser nula");
            using (var comando = p_transaccion.Connection.CreateCommand())
            {
                comando.Connection = p_transaccion.Connection;
                comando.Transaction = p_transaccion;
                comando.CommandType = CommandType.Text;
                // Single quotes in the value are doubled to keep it inside the SQL literal;
                // p_param is inserted as given, so it must come from code, not input.
                comando.CommandText = string.Format("ALTER SESSION SET {0}='{1}'", p_param, (p_value ?? String.Empty).Replace("'", "''"));
                Trace.WriteLine(String.Format(">>> ALTER SESSION SET {0}='{1}'", p_param, p_value));

                Stopwatch instante = Stopwatch.StartNew();

                try
                {
                    // Runs inside the caller's transaction on the same connection.
                    comando.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(String.Format("Se ha producido el siguiente error: {0}{1}{2}",
                        Environment.NewLine, ex.Message, ex.StackTrace));
                    // Rethrows with the original stack after logging, so the caller still sees the
                    // failure.
                    throw;
                }

                instante.Stop();
                // Elapsed time is only logged on success; a failing command leaves the catch block
                // before this.
                Trace.WriteLine(String.Format("<<< ALTER SESSION SET {0}='{1}'   // Tiempo transcurrido: {2}",
                    p_param, p_value, instante.Elapsed.ToString()));
            }
        }
    }
}
