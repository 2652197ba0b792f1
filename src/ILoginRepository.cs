/*
 * Repository contract for sign-in, user access maintenance and access logging. The list queries
 * come with nullable Decimal count methods that take the same filter view model. Most members hand
 * back an error message through an out mensajeError string rather than a return value.
 */
using Dalrazo.B2B.ViewModels;
using System;
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface ILoginRepository {
        Acceso IniciarSesion(String login, String password);
        List<Cs_b2b_login_pkg.ILISTA_MANTENIMIENTO_USUARIOS> getMantenimientoUsuarios(MantUsuariosFiltroViewModel filtroViewModel, out string mensajeError);
        Decimal? getMantenimientoUsuariosTotales(MantUsuariosFiltroViewModel filtroViewModel, out string mensajeError);
        /// <summary>
        /// Every flag and choice is passed as a string, including configUsuariosSN and opcion; only
        /// ggcliprCod is typed, as a nullable int.
        /// </summary>
        void actualizarAccesoContacto(
            String empgrupoCod, 
            String tipVC, 
            int? ggcliprCod, 
            String rsocialCod,
            String contactipCod,
            String nombre,
            String email,
            String idiomasCod,
            String usrnomCod,
            String usrnomPassNuevo,
            String configUsuariosSN,
            String rolContacto,
            String opcion,
            out String mensajeError);
        /// <summary>
        /// Unlike most members, takes a DatosAplicacion and has no out error message.
        /// </summary>
        List<Cs_b2b_login_pkg.IDAME_CONTACTO_DE_LOGIN> getContactosConEmail(DatosAplicacion pDatos, String email);
        void altaBajaAccesoContacto(
            String rsocialCod,
            String contactipCod,
            String nombre,
            String opcion,
            out String mensajeError);
        /// <summary>
        /// The date travels as a nullable DateTime, while hora is a separate string.
        /// </summary>
        void insertarAcceso(
        String login,
        String empresa,
        DateTime? fecha,
        String hora,
        String ip,
        String acierto,
        String tipoUsuario,
        out string mensajeError);
        List<Cs_b2b_login_pkg.ILISTA_ACCESOS> getAccesos(AccesosFiltroViewModel filtroViewModel, out string mensajeError);
        Decimal? getAccesosTotales(AccesosFiltroViewModel filtroViewModel, out string mensajeError);
        /// <summary>
        /// Takes the same filter as getAccesos and getAccesosTotales and also returns a nullable
        /// Decimal.
        /// </summary>
        Decimal? getAccesosCorrectos(AccesosFiltroViewModel filtroViewModel, out string mensajeError);

        string getRolesPermitidosVentas();

        string getRolesPermitidosCompras();

        /// <summary>
        /// Takes the whole IUsuarioB2B rather than a login string, unlike IniciarSesion.
        /// </summary>
        bool getTieneQueActualizarPassword(IUsuarioB2B usuarioB2B);
    }
}
