/*
 * Reads and writes business-entity contacts through database package calls and maps the rows to
 * RSOCCONTAC. Each public method passes a delegate to UtilidadesBd.Ejecutar with the constructor's
 * connection, and makes all its calls on the IDbTransaction that delegate receives. The three list
 * methods share one shape: ListaParametros.Ejecutar takes named parameters, a callback reads rows
 * by the list id it is handed, and each row is mapped with a per-row translation of its contact
 * type. Read methods log failures and return null, while crearContacto and modificarContacto log
 * them and return false.
 */
using BCb2b;
using Dalrazo.B2B.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Dalrazo.b2b.models
{
    public class RSOCCONTACRepository : IRSOCCONTACRepository
    {
        /// <summary>
        /// Every public method hands this connection to UtilidadesBd.Ejecutar. Only the constructor
        /// sets it, and nothing here checks it for null.
        /// </summary>
        private IDbConnection gConexion = null;
        /// <summary>
        /// Application data read on each call. GRUPO fills P_EMPGRUPO_COD and the group in
        /// GGCLICONTDEF_ACTUALIZA, and TIPO_VC fills P_TIP_VC in both client lists and the type in
        /// that update.
        /// </summary>
        private DatosAplicacion gDatos = null;

        public RSOCCONTACRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Recupera la lista de contactos de un cliente teniendo en cuenta su tipo y su clasificación
        /// </summary>
        /// <param name="codCliente">Código del cliente</param>
        /// <param name="ggclatip">Tipo del cliente</param>
        /// <param name="ggclasif">Clasificación del cliente</param>
        /// <param name="tipoVC">Tipo de comprador</param>
        /// <param name="idioma">Idioma</param>
        /// <returns>Lista de contactos de un cliente teniendo en cuenta su tipo y su clasificación</returns>
        public List<RSOCCONTAC> getContactosCliente(int? codCliente, string ggclatip, string ggclasif, string tipoVC, string idioma)
        {
            List<RSOCCONTAC> lContactos = null;

            try
            {
                lContactos = new List<RSOCCONTAC>();

                // The list query and every per-row translation run inside this one delegate, so
                // they all share p_tran.
                lContactos = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    // The callback reads LISTA_RSOCCONTAC_CLI with the list id it is handed, and
                    // each row keeps only its code, name and e-mail, with seleccionado false.
                    // CONTACTIP_COD is replaced by its text in idioma; for a row with type code X,
                    // that is X's translation, or X itself if the translation throws.
                    return ListaParametros.Ejecutar(p_tran,
                        new ListaParametros.FuncListaParametros<List<Cs_b2b_alb_pkg.ILISTA_RSOCCONTAC_CLI>>(
                            (p, id_lisparam) => Cs_b2b_alb_pkg.LISTA_RSOCCONTAC_CLI(p_tran, id_lisparam.Value).ToList()
                            ),
                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                            new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                            new ParamNum("P_GGCLIPR_COD", codCliente),
                            new ParamCar("P_GGCLATIP_COD", ggclatip),
                            new ParamCar("P_GGCLASIF_COD", ggclasif)
                            ).ConvertAll(contac => new RSOCCONTAC()
                            {
                                RSOCIAL_COD = contac.RSOCIAL_COD,
                                CONTACTIP_COD = traduccirTipoContacto(p_tran, contac.RSOCIAL_COD, contac.CONTACTIP_COD, contac.NOMBRE, idioma),
                                NOMBRE = contac.NOMBRE,
                                E_MAIL = contac.E_MAIL,
                                seleccionado = false
                            }
                        );
                });
            }
            catch (Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[RSOCCONTACRepository.getContactosCliente] codCliente = {codCliente} ggclatip = {ggclatip} ggclasif = {ggclasif} tipoVC = {tipoVC} idioma = {idioma}", codCliente, ggclatip, ggclasif, tipoVC, idioma);
                // Any exception from the query or the mapping ends up as null rather than an empty
                // list, so callers must check for null.
                lContactos = null;
            }

            return lContactos;
        }

        /// <summary>
        /// Lists the client's contacts like getContactosCliente, but without filtering by
        /// classification. Each contact is marked selected when its RSOCCONTACLA entry for tipoVC
        /// and ggclatip is flagged S.
        /// </summary>
        public List<RSOCCONTAC> getContactosClienteTodos(int? codCliente, string ggclatip, string ggclasif, string tipoVC, string idioma)
        {
            List<RSOCCONTAC> lContactos = null;

            try
            {
                lContactos = new List<RSOCCONTAC>();

                lContactos = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    // Both classification parameters are sent as null, so ggclatip only feeds the
                    // selection check. That check gets the row's raw CONTACTIP_COD, not the
                    // translated text stored in the result.
                    return ListaParametros.Ejecutar(p_tran,
                        new ListaParametros.FuncListaParametros<List<Cs_b2b_alb_pkg.ILISTA_RSOCCONTAC_CLI>>(
                            (p, id_lisparam) => Cs_b2b_alb_pkg.LISTA_RSOCCONTAC_CLI(p_tran, id_lisparam.Value).ToList()
                            ),
                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                            new ParamCar("P_TIP_VC", gDatos.TIPO_VC),
                            new ParamNum("P_GGCLIPR_COD", codCliente),
                            new ParamCar("P_GGCLATIP_COD", null),
                            new ParamCar("P_GGCLASIF_COD", null)
                            ).ConvertAll(contac => new RSOCCONTAC()
                            {
                                RSOCIAL_COD = contac.RSOCIAL_COD,
                                CONTACTIP_COD = traduccirTipoContacto(p_tran, contac.RSOCIAL_COD, contac.CONTACTIP_COD, contac.NOMBRE, idioma),
                                NOMBRE = contac.NOMBRE,
                                E_MAIL = contac.E_MAIL,
                                seleccionado = tieneRSOCCONTACLA(p_tran, contac.RSOCIAL_COD, contac.CONTACTIP_COD, contac.NOMBRE, tipoVC, ggclatip),
                            }
                        );
                });
            }
            catch (Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[RSOCCONTACRepository.getContactosClienteTodos] codCliente = {codCliente} ggclatip = {ggclatip} ggclasif = {ggclasif} tipoVC = {tipoVC} idioma = {idioma}", codCliente, ggclatip, ggclasif, tipoVC, idioma);
                // Failures give null here too, as in getContactosCliente.
                lContactos = null;
            }

            return lContactos;
        }

        /// <summary>
        /// Recupera la lista de contactos de un agente teniendo en cuenta su clasificación de envío de mails y su clasificación de SI
        /// </summary>
        /// <param name="codAgente">Código de agente</param>
        /// <param name="clasiEnvioMails">Clasificación de envío de mails</param>
        /// <param name="clasiSI">Clasificación de Sequence Intelligence</param>
        /// <param name="idioma">Idioma</param>
        /// <returns>Lista de contactos de un agente</returns>
        public List<RSOCCONTAC> getContactosAgente(string tipVC, int? codAgente, string clasiEnvioMails, string clasiSI, string idioma)
        {
            List<RSOCCONTAC> lContactos = null;

            try
            {
                lContactos = new List<RSOCCONTAC>();

                lContactos = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    // Reads LISTA_RSOCCONTAC_AGE through the client-named parameter slots. tipVC
                    // goes to P_TIP_VC instead of gDatos.TIPO_VC, codAgente to P_GGCLIPR_COD,
                    // clasiEnvioMails to P_GGCLATIP_COD and clasiSI to P_GGCLASIF_COD. Every
                    // returned contact is marked selected.
                    return ListaParametros.Ejecutar(p_tran,
                        new ListaParametros.FuncListaParametros<List<Cs_b2b_alb_pkg.ILISTA_RSOCCONTAC_AGE>>(
                            (p, id_lisparam) => Cs_b2b_alb_pkg.LISTA_RSOCCONTAC_AGE(p_tran, id_lisparam.Value).ToList()
                            ),
                            new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                            new ParamCar("P_TIP_VC", tipVC),
                            new ParamNum("P_GGCLIPR_COD", codAgente),
                            new ParamCar("P_GGCLATIP_COD", clasiEnvioMails),
                            new ParamCar("P_GGCLASIF_COD", clasiSI)
                            ).ConvertAll(contac => new RSOCCONTAC()
                            {
                                RSOCIAL_COD = contac.RSOCIAL_COD,
                                CONTACTIP_COD = traduccirTipoContacto(p_tran, contac.RSOCIAL_COD, contac.CONTACTIP_COD, contac.NOMBRE, idioma),
                                NOMBRE = contac.NOMBRE,
                                E_MAIL = contac.E_MAIL,
                                seleccionado = true
                            }
                        );
                });
            }
            catch (Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[RSOCCONTACRepository.getContactosAgente] codAgente = {codAgente} clasiEnvioMails = {clasiEnvioMails} clasiSI = {clasiSI} idioma = {idioma}", codAgente, clasiEnvioMails, clasiSI, idioma);
                lContactos = null;
            }

            return lContactos;
        }

        /// <summary>
        /// Devuelve el contacto de un cliente
        /// </summary>
        /// <param name="rsocialCod">Código del cliente</param>
        /// <param name="tipoContacto">Tipo del contacto</param>
        /// <param name="nombre">Descripción del contacto</param>
        /// <returns>Datos del contacto</returns>
        public RSOCCONTAC getContacto(string rsocialCod, string tipoContacto, string nombre)
        {
            RSOCCONTAC contacto = null;
            // These out targets are written inside the anonymous delegate, so the compiler cannot
            // see them assigned once UtilidadesBd.Ejecutar returns. Starting them as empty strings
            // lets the code below read them.
            string rsocial = "";
            string contatip = "";
            string nombreContacto = "";
            string telefonos = "";
            string telefax = "";
            string email = "";
            string comentario = "";
            string telefMovi = "";
            string rsocdirCod = "";

            try
            {
                // The object is created before the lookup. When no entity code comes back, the
                // caller gets an object with every property unset, not null; null is returned only
                // after an exception.
                contacto = new RSOCCONTAC();

                UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    // Llamamos a la función DAME_RSOCCONTAC del paquete Cs_b2b_alb_pkg que devuelve un moote con los datos del contacto a buscar ( entre muchos campos nos quedamos con los marcados
                    // como NOT NULL y aquellos que nos interesan).
                    Cs_b2b_alb_pkg.DAME_RSOCCONTAC(p_tran, rsocialCod, tipoContacto, nombre, out rsocial, out contatip, out nombreContacto, out telefonos, out telefax, out email, out comentario, out telefMovi, out rsocdirCod);
                });



                // The entity code alone decides whether anything is copied. If it comes back null
                // or empty, the other out values are ignored even when they hold data.
                if (!string.IsNullOrEmpty(rsocial))
                {
                    contacto.RSOCIAL_COD = rsocial;
                    contacto.CONTACTIP_COD = contatip;
                    contacto.NOMBRE = nombreContacto;
                    contacto.TELEFONOS = telefonos;
                    contacto.TELEFAX = telefax;
                    contacto.E_MAIL = email;
                    contacto.COMENTARIO = comentario;
                    contacto.TELEFMOVIL = telefMovi;
                    contacto.RSOCDIR_COD = rsocdirCod;
                    contacto.seleccionado = false;
                }
            }
            catch (Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[RSOCCONTACRepository.getContacto] rsocialCod = {rsocialCod} tipoContacto = {tipoContacto} nombre = {nombre}", rsocialCod, tipoContacto, nombre);
                contacto = null;
            }

            return contacto;
        }

        /// <summary>
        /// Crea un nuevo contacto en el RSOCCONTAC (aquellos que no existen en el maestro de contactos y se introducen en la ficha del pedido/oferta)
        /// </summary>
        /// <param name="contacto">Datos del contacto a crear</param>
        /// <param name="opcionInsertar">Opción del contacto por defecto del cliente</param>
        /// <returns></returns>
        public bool crearContacto(RSOCCONTAC contacto, int? codCliente, string opcionInsertar, bool porDefecto, string rs, string emailP, bool valor)
        {
            bool resultado = false;

            try
            {
                // The insert, the GGCLICONTDEF link and the optional RSOCCONTACLA update run in
                // this order on one transaction. If any call throws, the later ones are skipped
                // and the method returns false.
                resultado = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_transaccion)
                {
                    // This call takes TELEFMOVIL before TELEFAX, while RSOCCONTAC_ACTUALIZA in
                    // modificarContacto takes TELEFMOVIL last. Keep each call's own argument order
                    // when editing.
                    Global.RSOCCONTAC_INSERTAR(p_transaccion, contacto.RSOCIAL_COD, contacto.CONTACTIP_COD, contacto.NOMBRE, contacto.RSOCDIR_COD, contacto.TELEFONOS,
                                                contacto.TELEFMOVIL, contacto.TELEFAX, contacto.E_MAIL, contacto.COMENTARIO);

                    // Links the contact to codCliente under gDatos.GRUPO and gDatos.TIPO_VC, with
                    // the fixed value * and opcionInsertar.
                    Ggclicontdef_pkg.GGCLICONTDEF_ACTUALIZA(p_transaccion, gDatos.GRUPO, gDatos.TIPO_VC, codCliente, "*", contacto.RSOCIAL_COD, contacto.CONTACTIP_COD,
                                                                   contacto.NOMBRE, opcionInsertar);

                    // Stays N unless both porDefecto and valor are true.
                    string porDefectoDef = "N";
                    string p_error_id = "";
                    string p_excepcion_log = "";
                    string p_linea = "";
                    string p_mensaje = "";

                    //Si está marcado por defecto se inserta o modif. un registro en RSOCCONTACLA con el campo POR_DEFECTO_SN = S
                    if (porDefecto)
                    {
                        // Worked cases: porDefecto and valor both true writes S, and porDefecto
                        // true with valor false writes N. With porDefecto false, RSOCCONTACLA is
                        // not touched at all.
                        if (valor) porDefectoDef = "S";
                        // rs and emailP go with the contact's three identifying values. The other
                        // slots get empty strings or null.
                        Rsoccontacla_pkg.ACTUALIZAR(p_transaccion, "", contacto.RSOCIAL_COD, contacto.CONTACTIP_COD, contacto.NOMBRE, rs, emailP,
                                                    null, null, null, "", porDefectoDef, null, out p_error_id, out p_excepcion_log, out p_linea, out p_mensaje);
                    }

                    // The delegate reaches this only when every call above finished without
                    // throwing.
                    return true;
                });
            }
            catch (Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[RSOCCONTACRepository.crearContacto] contacto = {@contacto} codCliente {codCliente} opcionInsertar {opcionInsertar}", contacto, codCliente, opcionInsertar);
                // Any exception is logged and turned into false.
                resultado = false;
            }

            return resultado;
        }

        /// <summary>
        /// Follows the same three steps as crearContacto, with three differences. It updates the
        /// existing RSOCCONTAC row using opcionContac instead of inserting, links GGCLICONTDEF with
        /// opcionContDef, and passes fechaVigencia to RSOCCONTACLA.
        /// </summary>
        public bool modificarContacto(RSOCCONTAC contacto, int? codCliente, string opcionContac, string opcionContDef, bool porDefecto, string rs, DateTime? fechaVigencia, string emailP, bool valor)
        {
            bool resultado = false;

            try
            {
                resultado = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_transaccion)
                {
                    //Actualiza los datos del contacto marcado en RSOCCONTAC
                    Global.RSOCCONTAC_ACTUALIZA(p_transaccion, contacto.RSOCIAL_COD, contacto.CONTACTIP_COD, contacto.NOMBRE, contacto.RSOCDIR_COD, contacto.TELEFONOS,
                                                contacto.TELEFAX, contacto.E_MAIL, contacto.COMENTARIO, contacto.TELEFMOVIL, opcionContac);

                    Ggclicontdef_pkg.GGCLICONTDEF_ACTUALIZA(p_transaccion, gDatos.GRUPO, gDatos.TIPO_VC, codCliente, "*", contacto.RSOCIAL_COD, contacto.CONTACTIP_COD,
                                                                   contacto.NOMBRE, opcionContDef);

                    string porDefectoDef = "N";
                    string p_error_id = "";
                    string p_excepcion_log = "";
                    string p_linea = "";
                    string p_mensaje = "";

                    //Si está marcado por defecto se inserta o modif. un registro en RSOCCONTACLA con el campo POR_DEFECTO_SN = S
                    if (porDefecto)
                    {
                        if (valor) porDefectoDef = "S";
                        // fechaVigencia fills the slot that crearContacto leaves null.
                        Rsoccontacla_pkg.ACTUALIZAR(p_transaccion, "", contacto.RSOCIAL_COD, contacto.CONTACTIP_COD, contacto.NOMBRE, rs, emailP,
                                                    null, fechaVigencia, null, "", porDefectoDef, null, out p_error_id, out p_excepcion_log, out p_linea, out p_mensaje);
                    }

                    return true;
                });
            }
            catch (Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[RSOCCONTACRepository.modificarContacto] contacto = {@contacto} codCliente {codCliente} opcionContac {opcionContac} opcionContDef = {opcionContDef}", contacto, codCliente, opcionContac, opcionContDef);
                resultado = false;
            }

            return resultado;
        }

        /// <summary>
        /// Looks up the text of a contact type in idioma for the RSOCCONTAC.CONTACTIP_COD field of
        /// the row identified by entity code, type and name. It runs on the caller's transaction.
        /// Exceptions are logged and the untranslated code is returned, so one failing row does not
        /// abort a whole list.
        /// </summary>
        private string traduccirTipoContacto(IDbTransaction transaccion, string rsocialCod, string tipoContacto, string nombre, string idioma)
        {
            string tipoContactoTraducido = "";

            try
            {
                tipoContactoTraducido = Sptraddatos_pkg.DAME_TRADUC_CAMPO_B2B(transaccion, "RSOCCONTAC", "CONTACTIP_COD", idioma, "N", rsocialCod, tipoContacto, nombre,
                    null, null, null, null, null, null, null, null);
            }
            catch(Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[RSOCCONTACRepository.traduccirTipoContacto] rsocialCod = {rsocialCod} tipoContacto = {tipoContacto} nombre = {nombre} idioma = {idioma}", rsocialCod, tipoContacto, nombre, idioma);
                tipoContactoTraducido = tipoContacto;
            }

            return tipoContactoTraducido;
        }

        /// <summary>
        /// Reports whether the contact's RSOCCONTACLA entry for tipoVC and clasi is flagged
        /// default. Only the exact value S gives true; s, N, empty, null or an exception all give
        /// false. Errors are swallowed so the calling list still completes.
        /// </summary>
        private bool tieneRSOCCONTACLA(IDbTransaction transaccion, string rsocialCod, string tipoContacto, string nombre, string tipoVC, string clasi)
        {
            bool porDefecto = false;
            string porDefectoCamp = "";
            try
            {
                Cs_b2b_alb_pkg.DAME_RSOCCONTACLA(transaccion, rsocialCod, tipoContacto, nombre, tipoVC, clasi, out porDefectoCamp);

                if (porDefectoCamp == "S")
                    porDefecto = true;
            }
            catch (Exception ex)
            {
                CTI.Utilities.Log.Log.Error(ex, "[RSOCCONTACRepository.tieneRSOCCONTACLA] rsocialCod = {rsocialCod} tipoContacto = {tipoContacto} nombre = {nombre} tipoVC = {tipoVC} clasi = {clasi}", rsocialCod, tipoContacto, nombre, tipoVC, clasi);
                porDefecto = false;
            }

            return porDefecto;
        }
    }
}
