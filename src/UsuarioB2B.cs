/*
 * Bundles a user's details, language settings and a database connection into one object.
 */
using CTI.Utilities.Log;
using System.Data;

namespace Dalrazo.b2b.models
{
    public class UsuarioB2B : IUsuarioB2B
	{
        public InfoUsuario InfoUsuario { get; set; }
        public InfoIdioma InfoIdioma { get; set; }

        public IDbConnection Conexion {get; set;}

        /// <summary>
        /// Leaves all three members null until set.
        /// </summary>
        public UsuarioB2B()
        {
            this.InfoUsuario = null;
            this.InfoIdioma = null;
            this.Conexion = null;
        }

        /// <summary>
        /// Stores the references passed in, including the connection.
        /// </summary>
        public UsuarioB2B(InfoUsuario infoUsuario, InfoIdioma infoIdioma, IDbConnection conexion)
        {
            this.InfoUsuario = infoUsuario;
            this.InfoIdioma = infoIdioma;
            this.Conexion = conexion;
        }
    
    }
}
