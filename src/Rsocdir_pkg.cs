/*
 * Turns each routine of the RSOCDIR_PKG database package into a static C# method that runs inside
 * a transaction the caller already holds. Each wrapper reads the connection from that transaction
 * and asks Funcion.Crear for a delegate of the matching type from the Delegates region. It then
 * calls that delegate with the transaction and its own arguments in the same order, and hands the
 * out parameters and return value straight back. The delegate types at the end carry the
 * package-qualified routine name in a Nombre attribute, and the database type and size of each
 * parameter in attributes such as VARCHAR2(20) or NUMBER(30, 20). The class has no fields, so
 * Funcion.Crear is called again on every call, and nothing is shared between calls except the
 * caller's transaction. Every method needs a non-null transaction.
 */
using System;
using System.Data;
using System.Linq;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static facade over the stored routines of the RSOCDIR_PKG database package. Every public
    /// method has the same shape: it builds a typed delegate bound to the routine through
    /// Funcion.Crear, then invokes it inside the caller's transaction. Any exception from either
    /// step is rethrown as DalrazoException. The second argument of that exception is the
    /// package-qualified routine name, so the caller can tell which routine failed.
    /// </summary>
    public static class Rsocdir_pkg
    {
        /// <summary>
        /// Borra las tablas que colgan del select rsocial.cod, rsocial.rsocial_base from rsocial where cod = :cod of table rsocdir
        /// </summary>
        public static void BORRAR_TABLAS_HIJAS(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, String p_rsocdir_ori)
        {
            IDbConnection cnn;
            // Typed with __BORRAR_TABLAS_HIJAS, so the argument count and order are checked
            // against the delegate. Both inputs are strings, though, so swapping p_rsocial_cod and
            // p_rsocdir_ori would still compile and send each value to the other routine
            // parameter.
            __BORRAR_TABLAS_HIJAS funcion;

            // Reading Connection from the transaction means the routine runs on the same session
            // and inside the same unit of work as the caller's other statements. A null
            // transaction fails here with a plain NullReferenceException, not a DalrazoException,
            // because this line sits outside both try blocks.
            cnn = p_transaccion.Connection;
            try
            {
                // The connection comes from the transaction, and the second argument is null, as
                // in every wrapper of this class.
                funcion = Funcion.Crear<__BORRAR_TABLAS_HIJAS>(cnn, null);
            }
            catch (Exception exc)
            {
                // Only exc.Message is carried over; the original exception object is not passed to
                // DalrazoException. The routine name in the second argument is therefore the main
                // clue to where the failure arose.
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.BORRAR_TABLAS_HIJAS");
            }

            // Kept as a separate try block from the binding step, but both blocks throw the same
            // exception type with the same routine name. A caller can only tell a binding failure
            // from a failure while running the routine by the message text.
            try
            {
                // The routine runs inside p_transaccion, and this method itself neither commits
                // nor rolls back. Whatever the routine changes stays pending until the caller ends
                // the transaction.
                funcion(p_transaccion, p_rsocial_cod, p_rsocdir_ori);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.BORRAR_TABLAS_HIJAS");
            }
        }

        /// <summary>
        /// Da las coordenadas de una direccion ò poblacion ò codigo postal ò provincia ò pais informados
        /// @since = "6.13"
        /// </summary>
        public static void DAME_COORDENADAS(System.Data.IDbTransaction p_transaccion, String p_dir, String p_poblac_nom, String p_cod_postal, String p_provi_cod, String p_paises_cod, out Decimal? p_latitud, out Decimal? p_longitud, out String p_mensaje_error)
        {
            IDbConnection cnn;
            // The delegate has three out parameters, which C# requires the call below to assign
            // before this method can return normally.
            __DAME_COORDENADAS funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__DAME_COORDENADAS>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_COORDENADAS");
            }

            try
            {
                // p_latitud and p_longitud are Decimal?, so a null result is possible. NUMBER(30,
                // 20) on the delegate allows 30 digits with 20 after the point, which leaves 10
                // digits before it. This overload passes p_mensaje_error through without looking
                // at it.
                funcion(p_transaccion, p_dir, p_poblac_nom, p_cod_postal, p_provi_cod, p_paises_cod, out p_latitud, out p_longitud, out p_mensaje_error);
            }
            catch (Exception exc)
            {
                // When this throws, the method ends by exception, so no out value reaches the
                // caller.
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_COORDENADAS");
            }
        }


        /// <summary>
        /// Da las coordenadas de una direccion ò poblacion ò codigo postal ò provincia ò pais informados
        /// @since = "6.13"
        /// </summary>
    public static void DAME_COORDENADAS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(80)]  String p_dir, [VARCHAR2(40)]  String p_poblac_nom, [VARCHAR2(10)]  String p_cod_postal, [VARCHAR2(4)]  String p_provi_cod, [VARCHAR2(4)]  String p_paises_cod, [NUMBER(30,20)] out Decimal? p_latitud, [NUMBER(30,20)] out Decimal? p_longitud)
    {
         // This overload keeps the signature of the routine but turns a non-empty error message
         // from the routine into a DalrazoException. A caller that wants the exception behaviour
         // uses this overload instead of checking the message.
         Decimal? r_latitud;
         // Locals are used instead of the method's own out parameters, so p_latitud and p_longitud
         // are assigned only after the message check passes. On an error the method leaves by
         // exception and the caller receives neither coordinate.
         Decimal? r_longitud;
         // Used only for the check below and never returned, since this overload has no message
         // parameter.
         String p_mensaje_error2;

        // Calls the nine-argument overload, so binding and execution failures still arrive as
        // DalrazoException tagged RSOCDIR_PKG.DAME_COORDENADAS. That is the same name used when
        // the message check below throws.
        DAME_COORDENADAS(p_transaccion, p_dir, p_poblac_nom, p_cod_postal, p_provi_cod, p_paises_cod, out r_latitud, out r_longitud, out p_mensaje_error2 );
             

        // IsNullOrEmpty treats both null and "" as success. A message of a single space counts as
        // an error and is thrown with that text. A null message lets the coordinates through even
        // if they are themselves null.
        if (!String.IsNullOrEmpty(p_mensaje_error2))
            throw new DalrazoException(p_mensaje_error2, "RSOCDIR_PKG.DAME_COORDENADAS");
        // Reached only when no message came back, and either coordinate may still be null here.
        p_latitud=r_latitud;
        p_longitud=r_longitud;
    }



        /// <summary>
        /// Da los datos de una direccion
        /// </summary>
        public static void DAME_DATOS_RSOCDIR(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, String p_rsocdir_cod, out String p_nombre, out String p_dir, out String p_cod_postal, out String p_paises_cod, out String p_paises_nom, out String p_provi_cod, out String p_provi_nom, out String p_poblac_cod, out String p_poblac_nom, out String p_apartado, out String p_telefonos, out String p_telefax, out String p_e_mail)
        {
            IDbConnection cnn;
            // The call below must follow the parameter order of __DAME_DATOS_RSOCDIR exactly. All
            // thirteen outputs are strings, so a shifted argument would still compile and land in
            // the wrong variable.
            __DAME_DATOS_RSOCDIR funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__DAME_DATOS_RSOCDIR>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_DATOS_RSOCDIR");
            }

            try
            {
                // The thirteen out strings come back in the delegate's order. Their declared sizes
                // run from VARCHAR2(4) for p_paises_cod and p_provi_cod up to VARCHAR2(100) for
                // p_e_mail.
                funcion(p_transaccion, p_rsocial_cod, p_rsocdir_cod, out p_nombre, out p_dir, out p_cod_postal, out p_paises_cod, out p_paises_nom, out p_provi_cod, out p_provi_nom, out p_poblac_cod, out p_poblac_nom, out p_apartado, out p_telefonos, out p_telefax, out p_e_mail);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_DATOS_RSOCDIR");
            }
        }


        /// <summary>
        /// Da la dirección detallada de la dirección de una cuenta
        /// </summary>
        public static void DAME_DIRECCION_CFCTA_RSOCIAL(System.Data.IDbTransaction p_transaccion, String p_grupo, String p_emp, String p_cfcta, String p_rsoccta, out String p_dircta, out String p_poblcta, out String p_cpostalcta, out String p_provicta, out String p_telefonos, out String p_telefax, out String p_pais, out String p_email)
        {
            IDbConnection cnn;
            // The delegate takes four string inputs and fills eight out strings, all assigned by
            // the single call below.
            __DAME_DIRECCION_CFCTA_RSOCIAL funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__DAME_DIRECCION_CFCTA_RSOCIAL>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_DIRECCION_CFCTA_RSOCIAL");
            }

            try
            {
                // Per the delegate attributes, p_grupo and p_emp take at most four characters,
                // p_cfcta fifteen and p_rsoccta twenty. The eight outputs are passed straight
                // through to the caller.
                funcion(p_transaccion, p_grupo, p_emp, p_cfcta, p_rsoccta, out p_dircta, out p_poblcta, out p_cpostalcta, out p_provicta, out p_telefonos, out p_telefax, out p_pais, out p_email);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_DIRECCION_CFCTA_RSOCIAL");
            }
        }


        /// <summary>
        /// Da la direccion completa de una direccion de la razon social
        /// </summary>
        public static String DAME_DIRECCION_COMPLETA(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, String p_rsocdir_cod)
        {
            // Assigned only inside the second try block. The return at the end still compiles
            // because every path that skips the assignment throws.
            String v_result;
            IDbConnection cnn;
            __DAME_DIRECCION_COMPLETA funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__DAME_DIRECCION_COMPLETA>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_DIRECCION_COMPLETA");
            }

            try
            {
                // The result is declared VARCHAR2(4000) by the delegate's return attribute and
                // comes back as the routine produced it, null included.
                v_result = funcion(p_transaccion, p_rsocial_cod, p_rsocdir_cod);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_DIRECCION_COMPLETA");
            }
            return v_result;
        }


        /// <summary>
        /// Da la direccion separando via y direccion.
        /// - DIRECCION: Cadena correspondiente a la direccion
        /// - VIA_SN:    Si se quiere concatenar o no la via
        ///              al final de la direeccion.
        /// </summary>
        public static String DAME_DOMICILIO_DIRECCION(System.Data.IDbTransaction p_transaccion, String p_dir, String p_via_sn)
        {
            String v_result;
            IDbConnection cnn;
            __DAME_DOMICILIO_DIRECCION funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__DAME_DOMICILIO_DIRECCION>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_DOMICILIO_DIRECCION");
            }

            try
            {
                // p_via_sn is forwarded without any check against a fixed set of values, and the
                // delegate sizes it VARCHAR2(4000). p_dir is limited to VARCHAR2(80), the same
                // size it has in the other wrappers that take a p_dir.
                v_result = funcion(p_transaccion, p_dir, p_via_sn);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_DOMICILIO_DIRECCION");
            }
            return v_result;
        }


        /// <summary>
        /// Devuelve el tipo de albaran a utilizar para una
        /// direccion y tipo de pedido concreto.
        /// </summary>
        public static String DAME_GGALBTIP(System.Data.IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Nullable<Int32> p_n_pedido, Nullable<Int32> p_ggclipr_cod, String p_rsocial_condi, String p_rsocdir_env)
        {
            String v_result;
            IDbConnection cnn;
            __DAME_GGALBTIP funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__DAME_GGALBTIP>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_GGALBTIP");
            }

            try
            {
                // p_n_pedido and p_ggclipr_cod are Int32? declared as NUMBER(8). Eight digits hold
                // at most 99,999,999, well below the largest Int32 value of 2,147,483,647. The
                // result is declared VARCHAR2(8).
                v_result = funcion(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggclipr_cod, p_rsocial_condi, p_rsocdir_env);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_GGALBTIP");
            }
            return v_result;
        }


        /// <summary>
        /// DAME_NOMBRE
        /// </summary>
        public static String DAME_NOMBRE(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, String p_cod)
        {
            String v_result;
            IDbConnection cnn;
            __DAME_NOMBRE funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__DAME_NOMBRE>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_NOMBRE");
            }

            try
            {
                // p_cod is declared VARCHAR2(6) in the delegate, the same size as every p_rsocdir_
                // parameter in this class. The result is declared VARCHAR2(4000).
                v_result = funcion(p_transaccion, p_rsocial_cod, p_cod);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_NOMBRE");
            }
            return v_result;
        }


        /// <summary>
        /// Da el numero de la direccion
        /// </summary>
        public static Nullable<Decimal> DAME_NUMERO_DIRECCION(System.Data.IDbTransaction p_transaccion, String p_dir)
        {
            // Decimal? because the delegate returns a NUMBER with no stated precision or scale,
            // and null is a possible result.
            Nullable<Decimal> v_result;
            IDbConnection cnn;
            __DAME_NUMERO_DIRECCION funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__DAME_NUMERO_DIRECCION>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_NUMERO_DIRECCION");
            }

            try
            {
                v_result = funcion(p_transaccion, p_dir);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_NUMERO_DIRECCION");
            }
            return v_result;
        }


        /// <summary>
        /// Devuelve la direccion por defecto de la razon social
        /// </summary>
        public static String DAME_RSOCDIR_SIN_GEOLOCALIZAR(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod)
        {
            String v_result;
            IDbConnection cnn;
            __DAME_RSOCDIR_SIN_GEOLOCALIZAR funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__DAME_RSOCDIR_SIN_GEOLOCALIZAR>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_RSOCDIR_SIN_GEOLOCALIZAR");
            }

            try
            {
                // Only p_rsocial_cod is sent. The returned string is declared VARCHAR2(4000) and
                // is passed back unchanged.
                v_result = funcion(p_transaccion, p_rsocial_cod);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_RSOCDIR_SIN_GEOLOCALIZAR");
            }
            return v_result;
        }


        /// <summary>
        /// Da el codigo interno de la razon social origen principal de direccion.
        /// </summary>
        public static String DAME_RSOCIAL_ORIGEN(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, String p_cod)
        {
            String v_result;
            IDbConnection cnn;
            __DAME_RSOCIAL_ORIGEN funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__DAME_RSOCIAL_ORIGEN>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_RSOCIAL_ORIGEN");
            }

            try
            {
                // The result is declared VARCHAR2(20), the same size as the p_rsocial_cod input.
                // It can therefore be passed into any p_rsocial_cod parameter of this class
                // without exceeding the declared size.
                v_result = funcion(p_transaccion, p_rsocial_cod, p_cod);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_RSOCIAL_ORIGEN");
            }
            return v_result;
        }


        /// <summary>
        /// Da la via en una direccion
        /// </summary>
        public static void DAME_TIPO_VIA_DIRECCION(System.Data.IDbTransaction p_transaccion, String p_dir, out String p_via, out String p_dir_via)
        {
            IDbConnection cnn;
            __DAME_TIPO_VIA_DIRECCION funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__DAME_TIPO_VIA_DIRECCION>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_TIPO_VIA_DIRECCION");
            }

            try
            {
                // p_dir goes in at VARCHAR2(80), and p_dir_via comes back at that same size, while
                // p_via is declared VARCHAR2(4000).
                funcion(p_transaccion, p_dir, out p_via, out p_dir_via);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.DAME_TIPO_VIA_DIRECCION");
            }
        }


        /// <summary>
        /// Indica si una direccion en una razon social
        /// es la direccion por defecto de la razon social
        /// </summary>
        public static String ES_DIR_POR_DEFECTO(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, String p_rsocdir_cod)
        {
            String v_result;
            IDbConnection cnn;
            __ES_DIR_POR_DEFECTO funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__ES_DIR_POR_DEFECTO>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.ES_DIR_POR_DEFECTO");
            }

            try
            {
                // Returns a string rather than a bool. This wrapper adds no conversion, so the
                // caller compares the text itself.
                v_result = funcion(p_transaccion, p_rsocial_cod, p_rsocdir_cod);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.ES_DIR_POR_DEFECTO");
            }
            return v_result;
        }


        /// <summary>
        /// Indica si una direccion en una razón social es el envío intra
        /// </summary>
        public static String ES_ENVIO_INTRA(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, String p_rsocdir_cod, String p_opcion)
        {
            String v_result;
            IDbConnection cnn;
            __ES_ENVIO_INTRA funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__ES_ENVIO_INTRA>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.ES_ENVIO_INTRA");
            }

            try
            {
                // p_opcion is forwarded untouched as VARCHAR2(4000). As with ES_DIR_POR_DEFECTO,
                // the answer is a string the caller has to interpret.
                v_result = funcion(p_transaccion, p_rsocial_cod, p_rsocdir_cod, p_opcion);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.ES_ENVIO_INTRA");
            }
            return v_result;
        }


        /// <summary>
        /// Crea los registros de una razon social origen
        /// dada por un rsocial y unas rsocdir (direcciones envio)
        /// para otra razon social utilizando los codigos actuales (que son los origen para el caso)
        /// </summary>
        public static void GENERAR_DESDE_RSOCIAL(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod_base, String p_rsocial_cod, String p_tipo_operacion, String p_marcar_dir_def, String p_opcion, Nullable<Decimal> p_paramlist_opc)
        {
            IDbConnection cnn;
            __GENERAR_DESDE_RSOCIAL funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__GENERAR_DESDE_RSOCIAL>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.GENERAR_DESDE_RSOCIAL");
            }

            try
            {
                // p_rsocial_cod_base and p_rsocial_cod are both VARCHAR2(20) strings, so swapping
                // them compiles; only the argument order decides which routine parameter gets
                // which. The routine returns nothing, so failure is reported only through the
                // exception.
                funcion(p_transaccion, p_rsocial_cod_base, p_rsocial_cod, p_tipo_operacion, p_marcar_dir_def, p_opcion, p_paramlist_opc);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.GENERAR_DESDE_RSOCIAL");
            }
        }


        /// <summary>
        /// Procedimiento que genera datos de terceros en base al origen
        /// </summary>
        public static String GENERAR_TERCEROS(System.Data.IDbTransaction p_transaccion, String p_rsocial_base, String p_rsocdir_base, String p_rsocial_destino, String p_opcion, Nullable<Decimal> p_lisparam_opc)
        {
            String v_result;
            IDbConnection cnn;
            __GENERAR_TERCEROS funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__GENERAR_TERCEROS>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.GENERAR_TERCEROS");
            }

            try
            {
                // The result is declared VARCHAR2(6), the size of a p_rsocdir_ value in this
                // class. p_lisparam_opc is an unconstrained NUMBER and may be null.
                v_result = funcion(p_transaccion, p_rsocial_base, p_rsocdir_base, p_rsocial_destino, p_opcion, p_lisparam_opc);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.GENERAR_TERCEROS");
            }
            return v_result;
        }


        /// <summary>
        /// Calcula los kms entre dos coordenadas
        /// </summary>
        public static Nullable<Decimal> KMS_ENTRE_COORDENADAS(System.Data.IDbTransaction p_transaccion, Nullable<Decimal> p_latitud_ori, Nullable<Decimal> p_longitud_ori, Nullable<Decimal> p_latitud_des, Nullable<Decimal> p_longitud_des, String p_opcion)
        {
            Nullable<Decimal> v_result;
            IDbConnection cnn;
            __KMS_ENTRE_COORDENADAS funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__KMS_ENTRE_COORDENADAS>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.KMS_ENTRE_COORDENADAS");
            }

            try
            {
                // The four coordinates are Decimal? sent as plain NUMBER. The p_latitud and
                // p_longitud that DAME_COORDENADAS returns are also Decimal?, so they can be
                // passed here as they are. The result is another unconstrained NUMBER that may be
                // null.
                v_result = funcion(p_transaccion, p_latitud_ori, p_longitud_ori, p_latitud_des, p_longitud_des, p_opcion);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.KMS_ENTRE_COORDENADAS");
            }
            return v_result;
        }


        /// <summary>
        /// Modifica las tablas que cuelgan del select rsocial.cod, rsocial.rsocial_base from rsocial where cod = :cod of table rsocdir con una direccion distinta a la de la clave
        /// </summary>
        public static void MODIFICAR_TABLAS_HIJAS(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, String p_rsocdir_ori, String p_rsocdir_des)
        {
            IDbConnection cnn;
            __MODIFICAR_TABLAS_HIJAS funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__MODIFICAR_TABLAS_HIJAS>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.MODIFICAR_TABLAS_HIJAS");
            }

            try
            {
                // p_rsocdir_ori and p_rsocdir_des are both VARCHAR2(6). This wrapper does not
                // compare them, so equal values go to the routine as they are.
                funcion(p_transaccion, p_rsocial_cod, p_rsocdir_ori, p_rsocdir_des);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.MODIFICAR_TABLAS_HIJAS");
            }
        }


        /// <summary>
        /// Actuliza rsocdir con las indicaciones de parámetro. Si es razón social principal actualiza rsoactiv
        /// </summary>
        public static String RSOCDIR_ACTUALIZAR(System.Data.IDbTransaction p_transaccion, String p_tipo_operacion, String p_rsocial_cod, String p_cod, String p_nombre, String p_dir, String p_cod_postal, String p_paises_cod, String p_provi_cod, String p_poblac_cod, String p_poblac_nom, String p_apartado, String p_telefonos, String p_telefax, String p_edi, String p_tip_vc, String p_ggclatip_cod, String p_ggclasif_cod, String p_empgrupo_albtip, String p_tip_vc_albtip, String p_ggalbtip_cod, String p_e_mail, String p_ggmenvio_cod, String p_rsocial_origen, Nullable<Decimal> p_id_lista_param_opc)
        {
            // Holds the routine's result, which the delegate marks with a ROWID return attribute
            // and which reaches the caller as a string.
            String v_result;
            IDbConnection cnn;
            __RSOCDIR_ACTUALIZAR funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion. Crear<__RSOCDIR_ACTUALIZAR>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.RSOCDIR_ACTUALIZAR");
            }

            try
            {
                // Twenty-four inputs follow the transaction, all strings except the final Decimal?
                // p_id_lista_param_opc. A shifted argument would still compile, so this list must
                // track __RSOCDIR_ACTUALIZAR one to one.
                v_result = funcion(p_transaccion, p_tipo_operacion, p_rsocial_cod, p_cod, p_nombre, p_dir, p_cod_postal, p_paises_cod, p_provi_cod, p_poblac_cod, p_poblac_nom, p_apartado, p_telefonos, p_telefax, p_edi, p_tip_vc, p_ggclatip_cod, p_ggclasif_cod, p_empgrupo_albtip, p_tip_vc_albtip, p_ggalbtip_cod, p_e_mail, p_ggmenvio_cod, p_rsocial_origen, p_id_lista_param_opc);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.RSOCDIR_ACTUALIZAR");
            }
            return v_result;
        }


        /// <summary>
        /// RSOCDIR_PKG.TIPO_ENVIO
        /// </summary>
        public static String TIPO_ENVIO(System.Data.IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_rsocial_cod, String p_rsocdir_cod, String p_opcion)
        {
            String v_result;
            IDbConnection cnn;
            __TIPO_ENVIO funcion;

            cnn = p_transaccion.Connection;
            try
            {
                funcion = Funcion.Crear<__TIPO_ENVIO>(cnn, null);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.TIPO_ENVIO");
            }

            try
            {
                // p_empgrupo_cod and p_emp_cod are VARCHAR2(4) and p_opcion is VARCHAR2(4000). The
                // result is declared VARCHAR2(4000) and returned unchanged.
                v_result = funcion(p_transaccion, p_empgrupo_cod, p_emp_cod, p_rsocial_cod, p_rsocdir_cod, p_opcion);
            }
            catch (Exception exc)
            {
                throw new DalrazoException(exc.Message, "RSOCDIR_PKG.TIPO_ENVIO");
            }
            return v_result;
        }


        #region Delegates

        /// <summary>
        /// The Nombre text on each delegate equals the name its wrapper passes to DalrazoException.
        /// The bracketed attributes give the database type and size of each parameter. Changing a
        /// delegate's parameter list breaks compilation of the wrapper that calls it until the two
        /// are brought back in line.
        /// </summary>
        [Nombre("RSOCDIR_PKG.BORRAR_TABLAS_HIJAS")]
        public delegate void __BORRAR_TABLAS_HIJAS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_rsocdir_ori);


        /// <summary>
        /// The wrapper's nine parameters line up one to one with this delegate. p_mensaje_error is
        /// the only output declared VARCHAR2(4000).
        /// </summary>
        [Nombre("RSOCDIR_PKG.DAME_COORDENADAS")]
        public delegate void __DAME_COORDENADAS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(80)] String p_dir, [VARCHAR2(40)] String p_poblac_nom, [VARCHAR2(10)] String p_cod_postal, [VARCHAR2(4)] String p_provi_cod, [VARCHAR2(4)] String p_paises_cod, [NUMBER(30, 20)] out Decimal? p_latitud, [NUMBER(30, 20)] out Decimal? p_longitud, [VARCHAR2(4000)] out String p_mensaje_error);


        [Nombre("RSOCDIR_PKG.DAME_DATOS_RSOCDIR")]
        public delegate void __DAME_DATOS_RSOCDIR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_rsocdir_cod, [VARCHAR2(40)] out String p_nombre, [VARCHAR2(80)] out String p_dir, [VARCHAR2(10)] out String p_cod_postal, [VARCHAR2(4)] out String p_paises_cod, [VARCHAR2(25)] out String p_paises_nom, [VARCHAR2(4)] out String p_provi_cod, [VARCHAR2(25)] out String p_provi_nom, [VARCHAR2(8)] out String p_poblac_cod, [VARCHAR2(40)] out String p_poblac_nom, [VARCHAR2(40)] out String p_apartado, [VARCHAR2(25)] out String p_telefonos, [VARCHAR2(25)] out String p_telefax, [VARCHAR2(100)] out String p_e_mail);


        [Nombre("RSOCDIR_PKG.DAME_DIRECCION_CFCTA_RSOCIAL")]
        public delegate void __DAME_DIRECCION_CFCTA_RSOCIAL(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] String p_grupo, [VARCHAR2(4)] String p_emp, [VARCHAR2(15)] String p_cfcta, [VARCHAR2(20)] String p_rsoccta, [VARCHAR2(80)] out String p_dircta, [VARCHAR2(40)] out String p_poblcta, [VARCHAR2(10)] out String p_cpostalcta, [VARCHAR2(25)] out String p_provicta, [VARCHAR2(25)] out String p_telefonos, [VARCHAR2(25)] out String p_telefax, [VARCHAR2(4)] out String p_pais, [VARCHAR2(100)] out String p_email);


        /// <summary>
        /// The return attribute gives the database type of the routine's result. The delegates in
        /// this region that return void carry none.
        /// </summary>
        [Nombre("RSOCDIR_PKG.DAME_DIRECCION_COMPLETA")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_DIRECCION_COMPLETA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_rsocdir_cod);


        [Nombre("RSOCDIR_PKG.DAME_DOMICILIO_DIRECCION")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_DOMICILIO_DIRECCION(System.Data.IDbTransaction p_transaccion, [VARCHAR2(80)] String p_dir, [VARCHAR2(4000)] String p_via_sn);


        [Nombre("RSOCDIR_PKG.DAME_GGALBTIP")]
        [return: VARCHAR2(8)]
        public delegate String __DAME_GGALBTIP(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggpedtip_cod, [NUMBER(8)] Nullable<Int32> p_n_pedido, [NUMBER(8)] Nullable<Int32> p_ggclipr_cod, [VARCHAR2(20)] String p_rsocial_condi, [VARCHAR2(6)] String p_rsocdir_env);


        [Nombre("RSOCDIR_PKG.DAME_NOMBRE")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_NOMBRE(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_cod);


        /// <summary>
        /// NUMBER without precision on the return is why DAME_NUMERO_DIRECCION hands back Decimal?
        /// rather than a fixed-scale value.
        /// </summary>
        [Nombre("RSOCDIR_PKG.DAME_NUMERO_DIRECCION")]
        [return: NUMBER]
        public delegate Nullable<Decimal> __DAME_NUMERO_DIRECCION(System.Data.IDbTransaction p_transaccion, [VARCHAR2(80)] String p_dir);


        [Nombre("RSOCDIR_PKG.DAME_RSOCDIR_SIN_GEOLOCALIZAR")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_RSOCDIR_SIN_GEOLOCALIZAR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod);


        [Nombre("RSOCDIR_PKG.DAME_RSOCIAL_ORIGEN")]
        [return: VARCHAR2(20)]
        public delegate String __DAME_RSOCIAL_ORIGEN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_cod);


        /// <summary>
        /// Two out strings of different declared sizes, VARCHAR2(4000) for p_via and VARCHAR2(80)
        /// for p_dir_via.
        /// </summary>
        [Nombre("RSOCDIR_PKG.DAME_TIPO_VIA_DIRECCION")]
        public delegate void __DAME_TIPO_VIA_DIRECCION(System.Data.IDbTransaction p_transaccion, [VARCHAR2(80)] String p_dir, [VARCHAR2(4000)] out String p_via, [VARCHAR2(80)] out String p_dir_via);


        [Nombre("RSOCDIR_PKG.ES_DIR_POR_DEFECTO")]
        [return: VARCHAR2(4000)]
        public delegate String __ES_DIR_POR_DEFECTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_rsocdir_cod);


        [Nombre("RSOCDIR_PKG.ES_ENVIO_INTRA")]
        [return: VARCHAR2(4000)]
        public delegate String __ES_ENVIO_INTRA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_rsocdir_cod, [VARCHAR2(4000)] String p_opcion);


        [Nombre("RSOCDIR_PKG.GENERAR_DESDE_RSOCIAL")]
        public delegate void __GENERAR_DESDE_RSOCIAL(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod_base, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(4000)] String p_tipo_operacion, [VARCHAR2(4000)] String p_marcar_dir_def, [VARCHAR2(4000)] String p_opcion, [NUMBER] Nullable<Decimal> p_paramlist_opc);


        /// <summary>
        /// The only delegate here whose string result is declared as short as VARCHAR2(6).
        /// </summary>
        [Nombre("RSOCDIR_PKG.GENERAR_TERCEROS")]
        [return: VARCHAR2(6)]
        public delegate String __GENERAR_TERCEROS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_base, [VARCHAR2(6)] String p_rsocdir_base, [VARCHAR2(20)] String p_rsocial_destino, [VARCHAR2(4000)] String p_opcion, [NUMBER] Nullable<Decimal> p_lisparam_opc);


        /// <summary>
        /// The inputs and the result are unconstrained NUMBER, unlike the NUMBER(30, 20) outputs of
        /// __DAME_COORDENADAS.
        /// </summary>
        [Nombre("RSOCDIR_PKG.KMS_ENTRE_COORDENADAS")]
        [return: NUMBER]
        public delegate Nullable<Decimal> __KMS_ENTRE_COORDENADAS(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_latitud_ori, [NUMBER] Nullable<Decimal> p_longitud_ori, [NUMBER] Nullable<Decimal> p_latitud_des, [NUMBER] Nullable<Decimal> p_longitud_des, [VARCHAR2(4000)] String p_opcion);


        [Nombre("RSOCDIR_PKG.MODIFICAR_TABLAS_HIJAS")]
        public delegate void __MODIFICAR_TABLAS_HIJAS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_rsocdir_ori, [VARCHAR2(6)] String p_rsocdir_des);


        /// <summary>
        /// ROWID on the return is the only return attribute in this region that is neither VARCHAR2
        /// nor NUMBER.
        /// </summary>
        [Nombre("RSOCDIR_PKG.RSOCDIR_ACTUALIZAR")]
        [return: ROWID]
        public delegate String __RSOCDIR_ACTUALIZAR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_tipo_operacion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_cod, [VARCHAR2(40)] String p_nombre, [VARCHAR2(80)] String p_dir, [VARCHAR2(10)] String p_cod_postal, [VARCHAR2(4)] String p_paises_cod, [VARCHAR2(4)] String p_provi_cod, [VARCHAR2(8)] String p_poblac_cod, [VARCHAR2(40)] String p_poblac_nom, [VARCHAR2(40)] String p_apartado, [VARCHAR2(25)] String p_telefonos, [VARCHAR2(25)] String p_telefax, [VARCHAR2(25)] String p_edi, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(10)] String p_ggclatip_cod, [VARCHAR2(10)] String p_ggclasif_cod, [VARCHAR2(4)] String p_empgrupo_albtip, [VARCHAR2(1)] String p_tip_vc_albtip, [VARCHAR2(8)] String p_ggalbtip_cod, [VARCHAR2(100)] String p_e_mail, [VARCHAR2(4)] String p_ggmenvio_cod, [VARCHAR2(20)] String p_rsocial_origen, [NUMBER] Nullable<Decimal> p_id_lista_param_opc);


        /// <summary>
        /// Parameter sizes match the wrapper's inputs in order, with VARCHAR2(4) for the first two
        /// codes and VARCHAR2(4000) for p_opcion and the result.
        /// </summary>
        [Nombre("RSOCDIR_PKG.TIPO_ENVIO")]
        [return: VARCHAR2(4000)]
        public delegate String __TIPO_ENVIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(6)] String p_rsocdir_cod, [VARCHAR2(4000)] String p_opcion);

        #endregion

    }
}
