using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public interface IInfoUsuario
    {
        /// <summary>
        /// Codigo del usuario
        /// </summary>
        int? Codigo { get; }

        /// <summary>
        /// Nombre del usuario
        /// </summary>
        string Nombre { get; }

        /// <summary>
        /// The user's business address record.
        /// </summary>
        RSOCDIR Direccion { get; }

        /// <summary>
        /// Login de usuario
        /// </summary>
        string Login { get; }

        /// <summary>
        /// Rol
        /// </summary>
        [Required]
        string Rol { get; }

        /// <summary>
        /// Indica si el usuario es Administrador
        /// </summary>
        bool EsAdministrador { get; }
    }
}
