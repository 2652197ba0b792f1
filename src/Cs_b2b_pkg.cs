/*
 * Gives C# entry points to five routines of the database package CS_B2B_PKG. Each routine has a
 * nested delegate type. Its Nombre attribute names the routine, and its parameter attributes give
 * the database types. The matching static method asks Funcion.Crear for an implementation of that
 * delegate, using the connection of the transaction it receives, and then calls it with that same
 * transaction as the first argument. A failure in either step comes out as DalrazoException
 * carrying the routine name. The methods share no state of their own and need no call order; only
 * the delegate cache inside Funcion is shared.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the database package CS_B2B_PKG: menu visibility, placing and attaching
    /// documents, and the price and discount of an article for a customer.
    /// </summary>
    public static class Cs_b2b_pkg
    {
        /// <summary>
        /// Funcion.Crear reads the routine's shape from this declaration. The first parameter must
        /// be IDbTransaction, the attribute on each parameter gives its database type and size, and
        /// out parameters receive the values the routine writes back. A change here changes the
        /// call that is built, so it has to match the routine's signature in the database.
        /// </summary>
        [Nombre("CS_B2B_PKG.ADJUNTAR_DOCUMENTO")]
        public delegate void __ADJUNTAR_DOCUMENTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_tipo_doc, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(6)]string p_factutipo_cod, [NUMBER(8)]int? p_n_factura, [VARCHAR2(10)]string p_spgraftip_cod, [VARCHAR2(4000)]string p_fichero, [VARCHAR2(100)]string p_descrip, [VARCHAR2(1000)]string p_obser, [VARCHAR2(4000)]string p_opcion, [VARCHAR2(4000)]out string p_mensaje_info, [VARCHAR2(4000)]out string p_mensaje_error);
        /// <summary>
        /// [return: NUMBER] describes the function result, which arrives as decimal?. The routine
        /// also writes p_precio and p_tabla, so one call yields three values.
        /// </summary>
        [Nombre("CS_B2B_PKG.CALCULA_PRECIO")]
        [return: NUMBER]
        public delegate decimal? __CALCULA_PRECIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [VARCHAR2(4)]string p_gatariftip_cod, [DATE]DateTime? p_fecha, [VARCHAR2(4)]string p_monedas_cod, [VARCHAR2(20)]string p_gaart_cod, [NUMBER(13, 4)]decimal? p_cantidad, [VARCHAR2(4)]string p_gaunitip_cod, [VARCHAR2(4000)]string p_dato_1, [VARCHAR2(4000)]string p_dato_2, [VARCHAR2(4000)]string p_dato_3, [NUMBER]out decimal? p_precio, [VARCHAR2(4000)]out string p_tabla);
        /// <summary>
        /// It has no out parameters, so the returned NUMBER is its only result; p_opcion and the
        /// six p_dato strings are passed through unchanged.
        /// </summary>
        [Nombre("CS_B2B_PKG.CALCULA_DTO")]
        [return: NUMBER]
        public delegate decimal? __CALCULA_DTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [VARCHAR2(4)]string p_gatariftip_cod, [DATE]DateTime? p_fecha, [VARCHAR2(20)]string p_gaart_cod, [NUMBER(13, 4)]decimal? p_cantidad, [VARCHAR2(4000)]string p_dato_1, [VARCHAR2(4000)]string p_dato_2, [VARCHAR2(4000)]string p_dato_3, [VARCHAR2(4000)]string p_dato_4, [VARCHAR2(4000)]string p_dato_5, [VARCHAR2(4000)]string p_dato_6, [VARCHAR2(4000)]string p_opcion);
        /// <summary>
        /// This is a procedure: the three out strings carry the destination folder, the file name
        /// and any error text, and nothing is returned.
        /// </summary>
        [Nombre("CS_B2B_PKG.CALCULAR_DESTINO_DOCUMENTO")]
        public delegate void __CALCULAR_DESTINO_DOCUMENTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_tipo_doc, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(6)]string p_factutipo_cod, [NUMBER(8)]int? p_n_factura, [VARCHAR2(10)]string p_spgraftip_cod, [VARCHAR2(400)]string p_path_fic, [VARCHAR2(4000)]string p_opcion, [VARCHAR2(4000)]out string p_ruta_destino, [VARCHAR2(4000)]out string p_fichero_destino, [VARCHAR2(4000)]out string p_mensaje_error);
        /// <summary>
        /// Unlike the other routines it takes no company or invoice codes, only menu and user
        /// identifiers, each declared VARCHAR2(4000).
        /// </summary>
        [Nombre("CS_B2B_PKG.VISUALIZA_MENU_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __VISUALIZA_MENU_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_proceso, [VARCHAR2(4000)]string p_variante, [VARCHAR2(4000)]string p_id_menu, [VARCHAR2(4000)]string p_rol, [VARCHAR2(4000)]string p_tipo_usu, [VARCHAR2(4000)]string p_cod_usu);

        /// <summary>
        /// Records the file already placed at p_fichero as a document of the invoice. Errors of the
        /// procedure come back in p_mensaje_error; only exceptions are converted here.
        /// </summary>
        public static void ADJUNTAR_DOCUMENTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_tipo_doc, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(6)]string p_factutipo_cod, [NUMBER(8)]int? p_n_factura, [VARCHAR2(10)]string p_spgraftip_cod, [VARCHAR2(4000)]string p_fichero, [VARCHAR2(100)]string p_descrip, [VARCHAR2(1000)]string p_obser, [VARCHAR2(4000)]string p_opcion, [VARCHAR2(4000)]out string p_mensaje_info, [VARCHAR2(4000)]out string p_mensaje_error)
        {
            // Funcion.Crear needs only the connection, and only its type matters. A null
            // transaction fails here with NullReferenceException outside both try blocks, so it is
            // not turned into DalrazoException. A transaction whose Connection is null makes Crear
            // throw ArgumentNullException, and the first catch does convert that.
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __ADJUNTAR_DOCUMENTO __delegate;
            try
            {
                // This try is separate from the call below, yet both catches throw the same
                // exception type. A caller can tell only from e.Message whether obtaining the
                // method or running the routine failed.
                __delegate = Funcion.Crear<__ADJUNTAR_DOCUMENTO>(__conn);
            }
            catch (System.Exception e)
            {
                // Only the message of the caught exception is kept; the routine name travels in
                // DalrazoException.Funcion.
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.ADJUNTAR_DOCUMENTO");
            }
            try
            {
                // The delegate assigns the out arguments. If it throws, the method leaves through
                // the throw below, so they need no value on that path.
                __delegate(p_transaccion, p_tipo_doc, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_factutipo_cod, p_n_factura, p_spgraftip_cod, p_fichero, p_descrip, p_obser, p_opcion, out p_mensaje_info, out p_mensaje_error);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.ADJUNTAR_DOCUMENTO");
            }
        }

        /// <summary>
        /// The price comes back in p_precio and p_tabla names the table it was taken from. A null
        /// p_fecha is the procedure's own default date.
        /// </summary>
        public static decimal? CALCULA_PRECIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [VARCHAR2(4)]string p_gatariftip_cod, [DATE]DateTime? p_fecha, [VARCHAR2(4)]string p_monedas_cod, [VARCHAR2(20)]string p_gaart_cod, [NUMBER(13, 4)]decimal? p_cantidad, [VARCHAR2(4)]string p_gaunitip_cod, [VARCHAR2(4000)]string p_dato_1, [VARCHAR2(4000)]string p_dato_2, [VARCHAR2(4000)]string p_dato_3, [NUMBER]out decimal? p_precio, [VARCHAR2(4000)]out string p_tabla)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __CALCULA_PRECIO __delegate;
            try
            {
                __delegate = Funcion.Crear<__CALCULA_PRECIO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.CALCULA_PRECIO");
            }
            decimal? __result;
            try
            {
                // p_precio and the returned value are two separate outputs of the routine, and
                // both are handed back unchanged.
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gatariftip_cod, p_fecha, p_monedas_cod, p_gaart_cod, p_cantidad, p_gaunitip_cod, p_dato_1, p_dato_2, p_dato_3, out p_precio, out p_tabla);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.CALCULA_PRECIO");
            }
            return __result;
        }

        /// <summary>
        /// Returns the routine's NUMBER result as decimal? with no check. Nullable arguments such
        /// as p_fecha, p_cantidad and p_ggclipr_cod are passed on as they are, null included.
        /// </summary>
        public static decimal? CALCULA_DTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [VARCHAR2(4)]string p_gatariftip_cod, [DATE]DateTime? p_fecha, [VARCHAR2(20)]string p_gaart_cod, [NUMBER(13, 4)]decimal? p_cantidad, [VARCHAR2(4000)]string p_dato_1, [VARCHAR2(4000)]string p_dato_2, [VARCHAR2(4000)]string p_dato_3, [VARCHAR2(4000)]string p_dato_4, [VARCHAR2(4000)]string p_dato_5, [VARCHAR2(4000)]string p_dato_6, [VARCHAR2(4000)]string p_opcion)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __CALCULA_DTO __delegate;
            try
            {
                __delegate = Funcion.Crear<__CALCULA_DTO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.CALCULA_DTO");
            }
            decimal? __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gatariftip_cod, p_fecha, p_gaart_cod, p_cantidad, p_dato_1, p_dato_2, p_dato_3, p_dato_4, p_dato_5, p_dato_6, p_opcion);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.CALCULA_DTO");
            }
            return __result;
        }

        /// <summary>
        /// Gives the folder and file name under which a document of the invoice must be stored.
        /// </summary>
        public static void CALCULAR_DESTINO_DOCUMENTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_tipo_doc, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(6)]string p_factutipo_cod, [NUMBER(8)]int? p_n_factura, [VARCHAR2(10)]string p_spgraftip_cod, [VARCHAR2(400)]string p_path_fic, [VARCHAR2(4000)]string p_opcion, [VARCHAR2(4000)]out string p_ruta_destino, [VARCHAR2(4000)]out string p_fichero_destino, [VARCHAR2(4000)]out string p_mensaje_error)
        {
            // Same two-step pattern as the other wrappers; the three out strings are set only when
            // the call returns normally.
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __CALCULAR_DESTINO_DOCUMENTO __delegate;
            try
            {
                __delegate = Funcion.Crear<__CALCULAR_DESTINO_DOCUMENTO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.CALCULAR_DESTINO_DOCUMENTO");
            }
            try
            {
                // Its attribute declares p_path_fic up to 400 characters, while the returned
                // folder and file name are each declared up to 4000.
                __delegate(p_transaccion, p_tipo_doc, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_factutipo_cod, p_n_factura, p_spgraftip_cod, p_path_fic, p_opcion, out p_ruta_destino, out p_fichero_destino, out p_mensaje_error);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.CALCULAR_DESTINO_DOCUMENTO");
            }
        }

        /// <summary>
        /// Answers "S" when the menu entry is visible for that role and user.
        /// </summary>
        public static string VISUALIZA_MENU_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_proceso, [VARCHAR2(4000)]string p_variante, [VARCHAR2(4000)]string p_id_menu, [VARCHAR2(4000)]string p_rol, [VARCHAR2(4000)]string p_tipo_usu, [VARCHAR2(4000)]string p_cod_usu)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __VISUALIZA_MENU_SN __delegate;
            try
            {
                __delegate = Funcion.Crear<__VISUALIZA_MENU_SN>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.VISUALIZA_MENU_SN");
            }
            string __result;
            try
            {
                __result = __delegate(p_transaccion, p_proceso, p_variante, p_id_menu, p_rol, p_tipo_usu, p_cod_usu);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_PKG.VISUALIZA_MENU_SN");
            }
            // The string is returned exactly as the routine gives it; comparing it with "S" is up
            // to the caller.
            return __result;
        }
    }
}
