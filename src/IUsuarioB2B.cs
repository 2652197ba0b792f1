/*
 * User context bundling InfoUsuario, InfoIdioma and an IDbConnection, each property marked
 * Required.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace Dalrazo.b2b.models
{
    public interface IUsuarioB2B
    {
        [Required]
        InfoUsuario InfoUsuario { get; }

        [Required]
        InfoIdioma InfoIdioma { get; }

        [Required]
        IDbConnection Conexion { get; }
    }
}
