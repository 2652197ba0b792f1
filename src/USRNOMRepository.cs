using BCb2b;
using Dalrazo.B2B.ViewModels;
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Repositorio para acceso a datos del los usuarios de la APP
    /// </summary>
    public class USRNOMRepository : IUSRNOMRepository
    {
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        /// <summary>
        /// Contructor de la clase
        /// </summary>
        /// <param name="v_conexion"></param>
        /// <param name="v_datos"></param>
        public USRNOMRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Recupera información de un usuario de la app dado el código
        /// </summary>
        /// <param name="usrnomCod">Código del usuario a buscar</param>
        /// <returns>Datos del usuario dado</returns>
        public USRNOM getUsuario(string usrnomCod)
        {
            // A null or empty code returns an empty USRNOM instead of null, so callers must check
            // its fields, not null.
            USRNOM usuario = new USRNOM();

            if(!string.IsNullOrEmpty(usrnomCod))
            {
                usuario = Convertir(new CUsrnom(usrnomCod));
            }

            return usuario;
        }

        /// <summary>
        /// Recupera información de un usuario de la app dado el código y la password
        /// </summary>
        /// <param name="usrnomCod">Código del usuario a buscar</param>
        /// <param name="usrpass">Password del usuario a buscar</param>
        /// <returns>Datos del usuario dado</returns>
        public USRNOM getUsuario(string usrnomCod, string usrpass)
        {
            USRNOM usuario = new USRNOM();

            if (!string.IsNullOrEmpty(usrnomCod))
            {
                // Loading by code and password is done by the CUsrnom constructor; this method
                // only maps the result.
                usuario = Convertir(new CUsrnom(usrnomCod, usrpass));
            }

            return usuario;
        }

        private static USRNOM Convertir(CUsrnom usuario)
        {
            USRNOM model = new USRNOM();
            model.COD = usuario.PROP_COD;
            model.PASSWORD = usuario.PROP_PASSWORD;
            model.ADMIN_SN = usuario.PROP_ADMIN_SN;
            model.NOMBRE = usuario.PROP_NOMBRE;
            model.IDIOMAS_COD = usuario.PROP_IDIOMAS_COD;
            model.CIER_ADM = usuario.PROP_CIER_ADM;
            model.EMPGRUPO_COD = usuario.PROP_EMPGRUPO_COD;
            model.EMP_COD = usuario.PROP_EMP_COD;
            model.RECURSO_SN = usuario.PROP_RECURSO_SN;
            // Fields that CUsrnom does not supply are always set to null or an empty string here,
            // never loaded.
            model.F_BAJA = null;
            model.F_ULT_ACCESO_NOTICIAS = null;
            model.TIPO_UR = usuario.PROP_TIPO_UR;
            model.E_MAIL = usuario.PROP_E_MAIL;
            model.USRNOM_MAIL = "";
            model.PASSWORD_MAIL = "";
            model.TELEFONO = "";
            model.X_PASS_B2B = "";
            model.TIPO_USR_DALRAZO = "";
            model.FIRMA_PATH = "";
            model.PIE_MAIL = "";
            return model;
        }

        /// <summary>
        /// Informa si un usuario pertenece a un perfil
        /// </summary>
        /// <param name="usrnomCod">Código del usuario a buscar</param>
        /// <param name="usrrolCod">Código del rol a buscar</param>
        /// <returns>True, si pertenece el rol, falso, en caso contrario</returns>
        public bool usuarioPerteneceARol(string usrnomCod, string usrrolCod)
        {
            // Unlike the other methods, this one does not catch exceptions; database errors reach
            // the caller. Only an exact "S" counts as membership.
            bool pertenece = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_transaccion)
            {
                return Usrnom_pkg.USR_PERTENECE_A_ROL(p_transaccion, usrnomCod, usrrolCod) == "S";
            });

            return pertenece;
        }

        /// <summary>
        /// Updates only the password and language; errors are logged and then passed on to the
        /// caller. The password is left out of the log.
        /// </summary>
        public void actualizarCredencialesUsuario(string usrnomCod, string usrnomPass, string idiomasCod)
        {
            try
            {
                UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_transaccion)
                {
                    //Actualiza la password de la app en la tabla USRNOM
                    Usrnom_pkg.USRNOM_MODIFICAR(p_transaccion, usrnomCod, "~", usrnomPass, "~", "~", idiomasCod, "~", "~", "~", "~", null, "~", null, "~", "~", "~", "~", "~", "~", "~", "~", "~");
                });
            }
            catch (Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[USRNOMRepository.actualizarCredencialesUsuario] usrnomCod = {usrnomCod} idiomasCod = {idiomasCod}", usrnomCod, idiomasCod);
                throw;
            }
        }
    }
}
