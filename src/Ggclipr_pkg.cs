/*
 * Exposes one database package to C# callers as typed static methods, one method per routine. Each
 * routine gets a pair of members: a delegate type whose attributes give the package-qualified name
 * and the database type of each parameter and result, and a static method with the same parameter
 * list. The method passes that delegate type and the transaction's connection to Funcion.Crear,
 * runs the delegate it gets back with the transaction and the caller's arguments, and then returns
 * the result or leaves it in the out or ref variables. The class has no fields, so calls share no
 * state here and need no set order.
 */
using System;
using System.Data;
using System.Web;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the routines of the GGCLIPR_PKG database package. Each public method
    /// takes an open transaction, builds a typed delegate for one routine on that transaction's
    /// connection, and calls it. Any failure, whether building the delegate or running it, is
    /// rethrown as DalrazoException carrying the package-qualified routine name. Only the message
    /// of the inner exception is passed on, so its type and stack trace do not reach callers.
    /// </summary>
    public static class Ggclipr_pkg
    {

        /// <summary>
        /// Shape of the routine named in the Nombre attribute. The transaction comes first, and the
        /// rest mirror the routine's arguments in order. NUMBER(8) allows at most eight digits, so
        /// every value from -99,999,999 to 99,999,999 fits the int? used here. VARCHAR2(4) and
        /// VARCHAR2(1) record the declared length of the text arguments.
        /// </summary>
        [Nombre("GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE")]
        public delegate void __ACTUALIZAR_F_ULT_OPE(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [DATE] DateTime? p_f_ult_ope,
            [VARCHAR2(4000)] string p_opcion);
        /// <summary>
        /// The delegate is rebuilt on every call; nothing in this class keeps it between calls.
        /// p_transaccion must not be null, because its Connection is read before any try block. A
        /// null transaction therefore throws a NullReferenceException, not a DalrazoException.
        /// </summary>
        public static void ACTUALIZAR_F_ULT_OPE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, DateTime? p_f_ult_ope, string p_opcion)
        {
            // Funcion.Crear is given the connection, but the delegate is later run with the
            // transaction itself as its first argument. Both therefore come from the one object
            // the caller passed in.
            var conexion = p_transaccion.Connection;
            // Declared before the try so the second try can still use it. The compiler accepts
            // that later use because the only other path out of the first block is a throw, so
            // Metodo is always assigned when control reaches the call.
            __ACTUALIZAR_F_ULT_OPE Metodo;

            try
            {
                // Building is wrapped on its own so that any exception from Funcion.Crear is
                // reported under the routine's name, in the same way as an exception from running
                // the routine.
                Metodo = Funcion.Crear<__ACTUALIZAR_F_ULT_OPE>(conexion);
            }
            catch (Exception ex)
            {
                // This routine name appears three times: in the Nombre attribute and in both catch
                // blocks. Nothing ties them together, so renaming one leaves the others stale.
                // Both catch blocks pass the same two arguments, so a caller cannot tell from the
                // exception whether building or running failed.
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE");
            }

            try
            {
                // Arguments are passed by position, so their order must match the delegate
                // declaration. p_empgrupo_cod, p_tip_vc and p_opcion are all strings, so swapping
                // any two of them still compiles and sends each value to the wrong routine
                // parameter.
                Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_f_ult_ope, p_opcion);
            }
            catch (Exception ex)
            {
                // Nulls in the nullable arguments are not checked in this method. They go to the
                // delegate as given, and what a null means is decided beyond this code.
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE");
            }
        }

        /// <summary>
        /// Here the client argument is an unsized NUMBER mapped to decimal?, not NUMBER(8) as int?,
        /// and every text argument is declared VARCHAR2(4000). An int? code taken from another
        /// wrapper converts to decimal? implicitly, so 12345678 arrives as 12345678m with no cast.
        /// </summary>
        [Nombre("GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD")]
        [return: VARCHAR2(4000)]
        public delegate string __AVERIGUA_GGCLASIF_COD(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string grupo,
            [VARCHAR2(4000)] string tipo_vc,
            [NUMBER] decimal? cliente,
            [VARCHAR2(4000)] string valor1);
        /// <summary>
        /// Returns the routine's string without change. If the delegate yields null, the caller
        /// receives null, because no default is substituted here.
        /// </summary>
        public static string AVERIGUA_GGCLASIF_COD(IDbTransaction p_transaccion, string grupo, string tipo_vc, decimal? cliente, string valor1)
        {
            var conexion = p_transaccion.Connection;
            __AVERIGUA_GGCLASIF_COD Metodo;
            // Declared outside both try blocks so it can be returned after them. It is assigned
            // only when the delegate call completes, and the return compiles because each catch
            // ends in a throw.
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__AVERIGUA_GGCLASIF_COD>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD");
            }

            try
            {
                // The delegate gets the transaction object itself, not only the connection used to
                // build it.
                Retorno = Metodo(p_transaccion, grupo, tipo_vc, cliente, valor1);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD");
            }

            return Retorno;
        }

        /// <summary>
        /// Seven inputs and three out strings. NUMBER(14, 2) allows fourteen digits, two of them
        /// after the decimal point, so an amount such as 123456789012.34 is within the declared
        /// type. The out values are declared VARCHAR2(1), VARCHAR2(1) and VARCHAR2(4).
        /// </summary>
        [Nombre("GGCLIPR_PKG.BLOQUEO")]
        public delegate void __BLOQUEO(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string v_tip_vc,
            [NUMBER(8)] int? cliente,
            [NUMBER(14, 2)] decimal? v_importe,
            [VARCHAR2(1)] string tip_pag,
            [VARCHAR2(1)] out string bloqueado_sn,
            [VARCHAR2(1)] out string permiso_sn,
            [VARCHAR2(4)] out string estado_f);
        /// <summary>
        /// The out parameters are handed straight to the delegate, so whatever it assigns is what
        /// the caller sees. If the delegate throws, this method exits by throwing as well. C# does
        /// not require out parameters to be assigned on that path, so a caller must not rely on
        /// them after a DalrazoException.
        /// </summary>
        public static void BLOQUEO(IDbTransaction p_transaccion, string grupo, string p_emp_cod, string v_tip_vc, int? cliente, decimal? v_importe, string tip_pag, out string bloqueado_sn, out string permiso_sn, out string estado_f)
        {
            var conexion = p_transaccion.Connection;
            __BLOQUEO Metodo;

            try
            {
                Metodo = Funcion.Crear<__BLOQUEO>(conexion);
            }
            catch (Exception ex)
            {
                // A failure here comes before the delegate exists, so none of the three out
                // parameters has been assigned yet.
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.BLOQUEO");
            }

            try
            {
                // The three out arguments must stay last and in the delegate's order:
                // bloqueado_sn, permiso_sn, estado_f. Since all three are strings, a swap would
                // compile and mislabel the results.
                Metodo(p_transaccion, grupo, p_emp_cod, v_tip_vc, cliente, v_importe, tip_pag, out bloqueado_sn, out permiso_sn, out estado_f);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.BLOQUEO");
            }
        }

        /// <summary>
        /// Void routine. After the group and type strings it takes two _desde/_hasta pairs, first
        /// NUMBER(8) codes and then DATE values. Either bound of each pair may be null, and how a
        /// null bound is treated is left to the routine.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE")]
        public delegate void __CALCULAR_RIESGO_CLIENTE(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod_desde,
            [NUMBER(8)] int? p_ggclipr_cod_hasta,
            [DATE] DateTime? p_f_factura_desde,
            [DATE] DateTime? p_f_factura_hasta);
        /// <summary>
        /// Gives the caller no value to check. Success shows only in the absence of a
        /// DalrazoException.
        /// </summary>
        public static void CALCULAR_RIESGO_CLIENTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod_desde, int? p_ggclipr_cod_hasta, DateTime? p_f_factura_desde, DateTime? p_f_factura_hasta)
        {
            var conexion = p_transaccion.Connection;
            __CALCULAR_RIESGO_CLIENTE Metodo;

            try
            {
                Metodo = Funcion.Crear<__CALCULAR_RIESGO_CLIENTE>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
            }

            try
            {
                // The code pair is int? and the date pair is DateTime?. The compiler therefore
                // rejects a date in a code slot, but it does not reject a swap within a pair, such
                // as passing _hasta before _desde.
                Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_f_factura_desde, p_f_factura_hasta);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
            }
        }

        /// <summary>
        /// The widest delegate in the class: twenty-five inputs after the transaction, then four
        /// ref decimal? totals. Every text input is VARCHAR2(4000) and every number is an unsized
        /// NUMBER, so no argument here carries a tighter declared size.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR")]
        public delegate void __CALCULAR_RIESGO_CLIPR(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_gru,
            [VARCHAR2(4000)] string p_emp,
            [VARCHAR2(4000)] string p_clipr,
            [VARCHAR2(4000)] string p_tipo,
            [VARCHAR2(4000)] string p_lib,
            [DATE] DateTime? p_vto_desde,
            [DATE] DateTime? p_vto_hasta,
            [VARCHAR2(4000)] string p_bco_desde,
            [VARCHAR2(4000)] string p_bco_hasta,
            [NUMBER] decimal? p_fra_desde,
            [NUMBER] decimal? p_fra_hasta,
            [VARCHAR2(4000)] string p_serie_desde,
            [VARCHAR2(4000)] string p_serie_hasta,
            [VARCHAR2(4000)] string p_tefect_desde,
            [VARCHAR2(4000)] string p_tefect_hasta,
            [DATE] DateTime? p_fech_fac_desde,
            [DATE] DateTime? p_fech_fac_hasta,
            [NUMBER] decimal? p_agente_desde,
            [NUMBER] decimal? p_agente_hasta,
            [VARCHAR2(4000)] string p_estado_desde,
            [VARCHAR2(4000)] string p_estado_hasta,
            [VARCHAR2(4000)] string p_list_tefect,
            [VARCHAR2(4000)] string p_list_estado,
            [DATE] DateTime? p_fecha_1,
            [DATE] DateTime? p_fecha_2,
            [NUMBER] ref decimal? p_total1,
            [NUMBER] ref decimal? p_total2,
            [NUMBER] ref decimal? p_total3,
            [NUMBER] ref decimal? p_concedido);
        /// <summary>
        /// The four totals are ref, not out. The compiler requires the caller to assign them before
        /// the call, and their incoming values go to the delegate as well. For example, a caller
        /// that sets p_total1 = 0m and p_concedido = null sends those values in, then reads back
        /// whatever the delegate leaves in the same variables.
        /// </summary>
        public static void CALCULAR_RIESGO_CLIPR(IDbTransaction p_transaccion, string p_gru, string p_emp, string p_clipr, string p_tipo, string p_lib, DateTime? p_vto_desde, DateTime? p_vto_hasta, string p_bco_desde, string p_bco_hasta, decimal? p_fra_desde, decimal? p_fra_hasta, string p_serie_desde, string p_serie_hasta, string p_tefect_desde, string p_tefect_hasta, DateTime? p_fech_fac_desde, DateTime? p_fech_fac_hasta, decimal? p_agente_desde, decimal? p_agente_hasta, string p_estado_desde, string p_estado_hasta, string p_list_tefect, string p_list_estado, DateTime? p_fecha_1, DateTime? p_fecha_2, ref decimal? p_total1, ref decimal? p_total2, ref decimal? p_total3, ref decimal? p_concedido)
        {
            var conexion = p_transaccion.Connection;
            // Declared outside the try blocks so the second block can call it once the first has
            // assigned it.
            __CALCULAR_RIESGO_CLIPR Metodo;


            try
            {
                Metodo = Funcion.Crear<__CALCULAR_RIESGO_CLIPR>(conexion);
            }
            catch (Exception ex)
            {
                // If building fails, the four ref variables still hold exactly the values the
                // caller passed in, because nothing has touched them yet.
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR");
            }

            try
            {
                // ref passes the caller's own variables through both this method and the delegate,
                // so any value the delegate writes lands in them directly. If the delegate writes
                // a total and then throws, the caller's variable can already hold the new value
                // when the DalrazoException arrives. Neighbours of one type, such as p_bco_desde
                // and p_bco_hasta, would also compile if swapped.
                Metodo(p_transaccion, p_gru, p_emp, p_clipr, p_tipo, p_lib, p_vto_desde, p_vto_hasta, p_bco_desde, p_bco_hasta, p_fra_desde, p_fra_hasta, p_serie_desde, p_serie_hasta, p_tefect_desde, p_tefect_hasta, p_fech_fac_desde, p_fech_fac_hasta, p_agente_desde, p_agente_hasta, p_estado_desde, p_estado_hasta, p_list_tefect, p_list_estado, p_fecha_1, p_fecha_2, ref p_total1, ref p_total2, ref p_total3, ref p_concedido);
            }
            catch (Exception ex)
            {
                // Only the message is kept. A caller cannot tell which of the twenty-nine
                // arguments caused a failure unless the message itself says so.
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR");
            }
        }

        /// <summary>
        /// Returns an unsized NUMBER as decimal?. The client argument is NUMBER(8) as int?, so its
        /// declared range is -99,999,999 to 99,999,999.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO")]
        [return: NUMBER]
        public delegate decimal? __CALCULAR_RIESGO_CONCEDIDO(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string v_empgrupo,
            [NUMBER(8)] int? v_ggclipr,
            [VARCHAR2(1)] string v_tip_vc);
        /// <summary>
        /// A null result comes back as null. C# lifted arithmetic turns any sum with it into null
        /// rather than treating it as zero, for example 100m + null is null.
        /// </summary>
        public static decimal? CALCULAR_RIESGO_CONCEDIDO(IDbTransaction p_transaccion, string v_empgrupo, int? v_ggclipr, string v_tip_vc)
        {
            var conexion = p_transaccion.Connection;
            __CALCULAR_RIESGO_CONCEDIDO Metodo;
            decimal? Retorno;

            try
            {
                Metodo = Funcion.Crear<__CALCULAR_RIESGO_CONCEDIDO>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO");
            }

            try
            {
                Retorno = Metodo(p_transaccion, v_empgrupo, v_ggclipr, v_tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO");
            }

            return Retorno;
        }

        /// <summary>
        /// Same shape as CALCULAR_RIESGO_CONCEDIDO: a VARCHAR2(4) group, a NUMBER(8) int? code and
        /// a VARCHAR2(1) type, returning decimal?. Only the name of the middle argument and the
        /// routine name differ.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM")]
        [return: NUMBER]
        public delegate decimal? __CALCULAR_RIESGO_CONCEDIDO_ACUM(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [NUMBER(8)] int? p_central_cod,
            [VARCHAR2(1)] string p_tip_vc);
        /// <summary>
        /// Its parameter and return types match CALCULAR_RIESGO_CONCEDIDO exactly, so calling the
        /// wrong one compiles without complaint. Only the Nombre attribute on each delegate decides
        /// which routine runs.
        /// </summary>
        public static decimal? CALCULAR_RIESGO_CONCEDIDO_ACUM(IDbTransaction p_transaccion, string p_empgrupo_cod, int? p_central_cod, string p_tip_vc)
        {
            var conexion = p_transaccion.Connection;
            __CALCULAR_RIESGO_CONCEDIDO_ACUM Metodo;
            decimal? Retorno;

            try
            {
                Metodo = Funcion.Crear<__CALCULAR_RIESGO_CONCEDIDO_ACUM>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_central_cod, p_tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM");
            }

            return Retorno;
        }

        /// <summary>
        /// The only argument is an unsized NUMBER named p_lisparam. CAMBIO_RSOCIAL_ACTUALIZAR_DOC,
        /// DATOS_VALIDOS_GGCLIPR_RSOCIAL and GGCLIPR_AR_TRG use the same single-argument void
        /// shape, and CAMBIO_RSOCIAL_ACTUALIZAR_PROY adds a string result.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC")]
        public delegate void __CAMBIO_CONDI_ACTUALIZAR_DOC(IDbTransaction p_transaccion,
            [NUMBER] decimal? p_lisparam);
        /// <summary>
        /// decimal? allows null, and this method does not reject a null p_lisparam before calling
        /// the delegate.
        /// </summary>
        public static void CAMBIO_CONDI_ACTUALIZAR_DOC(IDbTransaction p_transaccion, decimal? p_lisparam)
        {
            var conexion = p_transaccion.Connection;
            __CAMBIO_CONDI_ACTUALIZAR_DOC Metodo;

            try
            {
                Metodo = Funcion.Crear<__CAMBIO_CONDI_ACTUALIZAR_DOC>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC");
            }

            try
            {
                Metodo(p_transaccion, p_lisparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC");
            }
        }

        /// <summary>
        /// Same signature as CAMBIO_CONDI_ACTUALIZAR_DOC, but as a distinct delegate type. Each
        /// Funcion.Crear call therefore receives its own type, and with it its own Nombre
        /// attribute.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC")]
        public delegate void __CAMBIO_RSOCIAL_ACTUALIZAR_DOC(IDbTransaction p_transaccion,
            [NUMBER] decimal? p_lisparam);
        public static void CAMBIO_RSOCIAL_ACTUALIZAR_DOC(IDbTransaction p_transaccion, decimal? p_lisparam)
        {
            var conexion = p_transaccion.Connection;
            __CAMBIO_RSOCIAL_ACTUALIZAR_DOC Metodo;

            try
            {
                Metodo = Funcion.Crear<__CAMBIO_RSOCIAL_ACTUALIZAR_DOC>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC");
            }

            try
            {
                Metodo(p_transaccion, p_lisparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC");
            }
        }

        /// <summary>
        /// The one single-argument routine here that returns a value: a VARCHAR2(4000) string.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY")]
        [return: VARCHAR2(4000)]
        public delegate string __CAMBIO_RSOCIAL_ACTUALIZAR_PROY(IDbTransaction p_transaccion,
            [NUMBER] decimal? p_lisparam);
        /// <summary>
        /// Unlike the two CAMBIO_..._DOC wrappers, this one hands back the routine's string,
        /// passing a null result on unchanged.
        /// </summary>
        public static string CAMBIO_RSOCIAL_ACTUALIZAR_PROY(IDbTransaction p_transaccion, decimal? p_lisparam)
        {
            var conexion = p_transaccion.Connection;
            __CAMBIO_RSOCIAL_ACTUALIZAR_PROY Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__CAMBIO_RSOCIAL_ACTUALIZAR_PROY>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_lisparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY");
            }

            return Retorno;
        }

        /// <summary>
        /// Takes only a VARCHAR2(4000) option string and returns nothing.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CARGAR_PARAMETRIZACION")]
        public delegate void __CARGAR_PARAMETRIZACION(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_opcion);
        /// <summary>
        /// Nothing from this routine comes back to C#. A normal return tells the caller only that
        /// no exception was raised.
        /// </summary>
        public static void CARGAR_PARAMETRIZACION(IDbTransaction p_transaccion, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __CARGAR_PARAMETRIZACION Metodo;

            try
            {
                Metodo = Funcion.Crear<__CARGAR_PARAMETRIZACION>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CARGAR_PARAMETRIZACION");
            }

            try
            {
                Metodo(p_transaccion, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CARGAR_PARAMETRIZACION");
            }
        }

        /// <summary>
        /// Returns NUMBER(8) as int?, so a non-null result has at most eight digits and fits int
        /// without overflow. The inputs are the usual group, type and code, plus p_proceso and
        /// p_opcion strings.
        /// </summary>
        [Nombre("GGCLIPR_PKG.CENTRAL_PRECIOS")]
        [return: NUMBER(8)]
        public delegate int? __CENTRAL_PRECIOS(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_proceso,
            [VARCHAR2(4000)] string p_opcion);
        /// <summary>
        /// Retorno.HasValue is how a caller tells a null result apart from a code of 0, because
        /// both pass through this method unchanged.
        /// </summary>
        public static int? CENTRAL_PRECIOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_proceso, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __CENTRAL_PRECIOS Metodo;
            int? Retorno;

            try
            {
                Metodo = Funcion.Crear<__CENTRAL_PRECIOS>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CENTRAL_PRECIOS");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_proceso, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CENTRAL_PRECIOS");
            }

            return Retorno;
        }

        /// <summary>
        /// Adds a VARCHAR2(4) emp code, placed second, and an unsized NUMBER option id to the usual
        /// inputs, and returns a VARCHAR2(4000) string.
        /// </summary>
        [Nombre("GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR")]
        [return: VARCHAR2(4000)]
        public delegate string __COMPROBAR_SI_BORRAR_GGCLIPR(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_opcion,
            [NUMBER] decimal? p_id_listparam_opc);
        /// <summary>
        /// The string is returned as the routine produced it. This method does not interpret it.
        /// </summary>
        public static string COMPROBAR_SI_BORRAR_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, decimal? p_id_listparam_opc)
        {
            var conexion = p_transaccion.Connection;
            __COMPROBAR_SI_BORRAR_GGCLIPR Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__COMPROBAR_SI_BORRAR_GGCLIPR>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_opcion, p_id_listparam_opc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR");
            }

            return Retorno;
        }

        /// <summary>
        /// Void routine with seven inputs. p_nombre is declared VARCHAR2(40), and both rsocial
        /// arguments are declared VARCHAR2(20).
        /// </summary>
        [Nombre("GGCLIPR_PKG.CREAR_CUENTA_CONTABLE")]
        public delegate void __CREAR_CUENTA_CONTABLE(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(40)] string p_nombre,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rsocial_condi);
        /// <summary>
        /// Strings are neither trimmed nor measured here. A p_nombre longer than the declared 40
        /// characters reaches the delegate exactly as given.
        /// </summary>
        public static void CREAR_CUENTA_CONTABLE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_nombre, string p_rsocial_cod, string p_rsocial_condi)
        {
            var conexion = p_transaccion.Connection;
            __CREAR_CUENTA_CONTABLE Metodo;

            try
            {
                Metodo = Funcion.Crear<__CREAR_CUENTA_CONTABLE>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
            }

            try
            {
                Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_nombre, p_rsocial_cod, p_rsocial_condi);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
            }
        }

        /// <summary>
        /// Returns VARCHAR2(4000). p_ggclatip_cod is declared VARCHAR2(10) and p_su_ref
        /// VARCHAR2(100).
        /// </summary>
        [Nombre("GGCLIPR_PKG.CUMPLE_PATRON_SREFER")]
        [return: VARCHAR2(4000)]
        public delegate string __CUMPLE_PATRON_SREFER(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(10)] string p_ggclatip_cod,
            [VARCHAR2(100)] string p_su_ref);
        /// <summary>
        /// The result string is passed back unchanged, and no null check is applied.
        /// </summary>
        public static string CUMPLE_PATRON_SREFER(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ggclatip_cod, string p_su_ref)
        {
            var conexion = p_transaccion.Connection;
            __CUMPLE_PATRON_SREFER Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__CUMPLE_PATRON_SREFER>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CUMPLE_PATRON_SREFER");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclatip_cod, p_su_ref);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.CUMPLE_PATRON_SREFER");
            }

            return Retorno;
        }

        /// <summary>
        /// Uses v_-prefixed names. v_cod is the NUMBER(8) int? argument that follows the type, and
        /// v_rsocial_condi is declared VARCHAR2(20).
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_CFCTA_DE_GGCLIPR(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string v_empgrupo_cod,
            [VARCHAR2(4)] string v_emp_cod,
            [VARCHAR2(1)] string v_tip_vc,
            [NUMBER(8)] int? v_cod,
            [VARCHAR2(20)] string v_rsocial_condi,
            [VARCHAR2(4000)] string v_opcion);
        /// <summary>
        /// Its first four parameters match GGCLIPR_CFCTA_DEVOLVER in type and order. This wrapper
        /// adds v_rsocial_condi and v_opcion after them.
        /// </summary>
        public static string DAME_CFCTA_DE_GGCLIPR(IDbTransaction p_transaccion, string v_empgrupo_cod, string v_emp_cod, string v_tip_vc, int? v_cod, string v_rsocial_condi, string v_opcion)
        {
            var conexion = p_transaccion.Connection;
            __DAME_CFCTA_DE_GGCLIPR Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_CFCTA_DE_GGCLIPR>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR");
            }

            try
            {
                Retorno = Metodo(p_transaccion, v_empgrupo_cod, v_emp_cod, v_tip_vc, v_cod, v_rsocial_condi, v_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR");
            }

            return Retorno;
        }

        /// <summary>
        /// The client is an unsized NUMBER as decimal?, and the result is decimal?. Feeding the
        /// result into an int? parameter needs an explicit cast: (int?)12345678m gives 12345678,
        /// 12.7m truncates to 12, and a value outside int's range throws OverflowException at the
        /// cast.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_CLIENTE_CENTRAL")]
        [return: NUMBER]
        public delegate decimal? __DAME_CLIENTE_CENTRAL(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string grup,
            [VARCHAR2(4000)] string tvc,
            [NUMBER] decimal? clie);
        /// <summary>
        /// Both the incoming clie and the returned value may be null. This method passes each
        /// through without checking it.
        /// </summary>
        public static decimal? DAME_CLIENTE_CENTRAL(IDbTransaction p_transaccion, string grup, string tvc, decimal? clie)
        {
            var conexion = p_transaccion.Connection;
            __DAME_CLIENTE_CENTRAL Metodo;
            decimal? Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_CLIENTE_CENTRAL>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CLIENTE_CENTRAL");
            }

            try
            {
                Retorno = Metodo(p_transaccion, grup, tvc, clie);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CLIENTE_CENTRAL");
            }

            return Retorno;
        }

        /// <summary>
        /// Takes the usual int? code but returns an unsized NUMBER as decimal?. Its result cannot
        /// go back into an int? parameter without an explicit cast.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_CLIENTE_FACTURACION")]
        [return: NUMBER]
        public delegate decimal? __DAME_CLIENTE_FACTURACION(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod);
        /// <summary>
        /// A null from the delegate is returned as null. HasValue separates that case from a
        /// numeric result.
        /// </summary>
        public static decimal? DAME_CLIENTE_FACTURACION(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_CLIENTE_FACTURACION Metodo;
            decimal? Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_CLIENTE_FACTURACION>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CLIENTE_FACTURACION");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CLIENTE_FACTURACION");
            }

            return Retorno;
        }

        /// <summary>
        /// DAME_CONDI, DAME_DOMIC, DAME_RSOCIAL and DAME_VAC share one set of types: two
        /// VARCHAR2(4000) strings, one unsized NUMBER as decimal?, and a VARCHAR2(4000) result.
        /// DAME_CLIENTE_CENTRAL takes the same inputs but returns decimal?.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_CONDI")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_CONDI(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string gru,
            [VARCHAR2(4000)] string tvc,
            [NUMBER] decimal? cli);
        /// <summary>
        /// The four string-returning routines of this shape accept and return the same types, so
        /// calling the wrong one compiles. Only each delegate's Nombre attribute selects the
        /// routine.
        /// </summary>
        public static string DAME_CONDI(IDbTransaction p_transaccion, string gru, string tvc, decimal? cli)
        {
            var conexion = p_transaccion.Connection;
            __DAME_CONDI Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_CONDI>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CONDI");
            }

            try
            {
                Retorno = Metodo(p_transaccion, gru, tvc, cli);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CONDI");
            }

            return Retorno;
        }

        /// <summary>
        /// Four out strings: the first is declared VARCHAR2(20) and the other three VARCHAR2(4).
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE")]
        public delegate void __DAME_CONDICIONES_CLIENTE(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(20)] out string p_rsocial_condi,
            [VARCHAR2(4)] out string p_rsoccondi_def,
            [VARCHAR2(4)] out string p_rsocvacnom_cod,
            [VARCHAR2(4)] out string p_rsocdomic_cod);
        /// <summary>
        /// The four out values are assigned only by the delegate, since this method never writes
        /// them itself. They are meaningful only after a normal return.
        /// </summary>
        public static void DAME_CONDICIONES_CLIENTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, out string p_rsocial_condi, out string p_rsoccondi_def, out string p_rsocvacnom_cod, out string p_rsocdomic_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_CONDICIONES_CLIENTE Metodo;

            try
            {
                Metodo = Funcion.Crear<__DAME_CONDICIONES_CLIENTE>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE");
            }

            try
            {
                // The out arguments must follow the delegate's order: p_rsocial_condi,
                // p_rsoccondi_def, p_rsocvacnom_cod, p_rsocdomic_cod. The last three are strings
                // of the same declared size, so a swap among them compiles silently.
                Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out p_rsocial_condi, out p_rsoccondi_def, out p_rsocvacnom_cod, out p_rsocdomic_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE");
            }
        }

        /// <summary>
        /// Four out strings, declared 40, 40, 25 and 15 characters long, after the usual group,
        /// type and code inputs.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_CONTACTO_FAX")]
        public delegate void __DAME_CONTACTO_FAX(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(40)] out string v_organizacion,
            [VARCHAR2(40)] out string v_nombre,
            [VARCHAR2(25)] out string v_fax,
            [VARCHAR2(15)] out string v_contacto);
        public static void DAME_CONTACTO_FAX(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, out string v_organizacion, out string v_nombre, out string v_fax, out string v_contacto)
        {
            var conexion = p_transaccion.Connection;
            __DAME_CONTACTO_FAX Metodo;

            try
            {
                Metodo = Funcion.Crear<__DAME_CONTACTO_FAX>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CONTACTO_FAX");
            }

            try
            {
                // Whatever the delegate writes to the four out variables is what the caller gets.
                // On a throw, the caller's variables keep their earlier values and should not be
                // trusted as results.
                Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out v_organizacion, out v_nombre, out v_fax, out v_contacto);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_CONTACTO_FAX");
            }
        }

        /// <summary>
        /// Void routine with no out or ref parameters, so nothing it computes comes back through
        /// this wrapper. Here p_emp_cod follows the code. In wrappers such as
        /// COMPROBAR_SI_BORRAR_GGCLIPR, the emp code sits second, before the type.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_DATOS_GGCLIPR")]
        public delegate void __DAME_DATOS_GGCLIPR(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(4000)] string p_opcion,
            [NUMBER] decimal? p_id_listparam);
        /// <summary>
        /// p_emp_cod and p_tip_vc are both strings, so copying an argument list from a wrapper that
        /// takes the emp code second would put the wrong string in each slot without a compile
        /// error.
        /// </summary>
        public static void DAME_DATOS_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_emp_cod, string p_opcion, decimal? p_id_listparam)
        {
            var conexion = p_transaccion.Connection;
            __DAME_DATOS_GGCLIPR Metodo;

            try
            {
                Metodo = Funcion.Crear<__DAME_DATOS_GGCLIPR>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_DATOS_GGCLIPR");
            }

            try
            {
                Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_emp_cod, p_opcion, p_id_listparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_DATOS_GGCLIPR");
            }
        }

        /// <summary>
        /// Returns decimal?. p_cliente_grupo, a VARCHAR2(4000) string, comes last after the four
        /// usual code arguments.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR")]
        [return: NUMBER]
        public delegate decimal? __DAME_DEVOLUCIONES_GGCLIPR(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_cliente_grupo);
        /// <summary>
        /// The emp code is second here, between the group and the type.
        /// </summary>
        public static decimal? DAME_DEVOLUCIONES_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_cliente_grupo)
        {
            var conexion = p_transaccion.Connection;
            __DAME_DEVOLUCIONES_GGCLIPR Metodo;
            decimal? Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_DEVOLUCIONES_GGCLIPR>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_cliente_grupo);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR");
            }

            return Retorno;
        }

        /// <summary>
        /// Returns an unsized NUMBER as decimal?, which can hold a fraction. p_rsocial_cod and
        /// p_rsocdir_cod are declared VARCHAR2(20) and VARCHAR2(6), the same sizes as the two out
        /// values of DAME_RSOCDIR.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_DIAS_TRANSPORTE")]
        [return: NUMBER]
        public delegate decimal? __DAME_DIAS_TRANSPORTE(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(6)] string p_rsocdir_cod);
        /// <summary>
        /// The two codes DAME_RSOCDIR writes to its out parameters have the declared sizes these
        /// inputs expect, so they can be passed here without change.
        /// </summary>
        public static decimal? DAME_DIAS_TRANSPORTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_rsocial_cod, string p_rsocdir_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_DIAS_TRANSPORTE Metodo;
            decimal? Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_DIAS_TRANSPORTE>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_DIAS_TRANSPORTE");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsocial_cod, p_rsocdir_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_DIAS_TRANSPORTE");
            }

            return Retorno;
        }

        /// <summary>
        /// Same types as DAME_CONDI: two strings and a decimal? in, one VARCHAR2(4000) string out.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_DOMIC")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_DOMIC(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string grup,
            [VARCHAR2(4000)] string tvc,
            [NUMBER] decimal? clie);
        /// <summary>
        /// Nothing here converts or checks clie. A null or fractional value goes to the delegate as
        /// given.
        /// </summary>
        public static string DAME_DOMIC(IDbTransaction p_transaccion, string grup, string tvc, decimal? clie)
        {
            var conexion = p_transaccion.Connection;
            __DAME_DOMIC Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_DOMIC>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_DOMIC");
            }

            try
            {
                Retorno = Metodo(p_transaccion, grup, tvc, clie);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_DOMIC");
            }

            return Retorno;
        }

        /// <summary>
        /// Returns a VARCHAR2(4000) string. No conversion to bool is done here, so callers compare
        /// the text themselves.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_FACVTOS_VENCIDOS_SN(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod);
        /// <summary>
        /// Takes the emp code second, as DAME_DEVOLUCIONES_GGCLIPR and DAME_RETRASOS_GGCLIPR do.
        /// </summary>
        public static string DAME_FACVTOS_VENCIDOS_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_FACVTOS_VENCIDOS_SN Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_FACVTOS_VENCIDOS_SN>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN");
            }

            return Retorno;
        }

        /// <summary>
        /// One of the few routines with a sized result, declared VARCHAR2(8).
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_GGALBTIP")]
        [return: VARCHAR2(8)]
        public delegate string __DAME_GGALBTIP(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod);
        /// <summary>
        /// The string is returned unchanged. Its declared length of at most eight characters comes
        /// from the return attribute and is not checked here.
        /// </summary>
        public static string DAME_GGALBTIP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_GGALBTIP Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_GGALBTIP>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_GGALBTIP");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_GGALBTIP");
            }

            return Retorno;
        }

        /// <summary>
        /// Usual group, type and code inputs, returning a VARCHAR2(4000) string.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_GGESTADO_ALERTA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_GGESTADO_ALERTA(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod);
        public static string DAME_GGESTADO_ALERTA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_GGESTADO_ALERTA Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_GGESTADO_ALERTA>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_GGESTADO_ALERTA");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_GGESTADO_ALERTA");
            }

            return Retorno;
        }

        /// <summary>
        /// Usual inputs plus a VARCHAR2(4000) p_opcion, returning a VARCHAR2(4000) string.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_GGFACAGRUP_COD")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_GGFACAGRUP_COD(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_opcion);
        public static string DAME_GGFACAGRUP_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __DAME_GGFACAGRUP_COD Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_GGFACAGRUP_COD>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_GGFACAGRUP_COD");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_GGFACAGRUP_COD");
            }

            return Retorno;
        }

        /// <summary>
        /// Returns VARCHAR2(4) and takes the emp code second, before the type.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR")]
        [return: VARCHAR2(4)]
        public delegate string __DAME_IDIOMA_GGCLIPR(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod);
        public static string DAME_IDIOMA_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_IDIOMA_GGCLIPR Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_IDIOMA_GGCLIPR>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR");
            }

            return Retorno;
        }

        /// <summary>
        /// Returns a string declared VARCHAR2(15). p_gs0530_ncodprove_por_empresa is declared
        /// VARCHAR2(400) and comes just before p_opcion.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_NCODPROVE")]
        [return: VARCHAR2(15)]
        public delegate string __DAME_NCODPROVE(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(400)] string p_gs0530_ncodprove_por_empresa,
            [VARCHAR2(4000)] string p_opcion);
        /// <summary>
        /// All six inputs after the transaction are strings except p_ggclipr_cod, so only that
        /// argument is protected from misordering by its type.
        /// </summary>
        public static string DAME_NCODPROVE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gs0530_ncodprove_por_empresa, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __DAME_NCODPROVE Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_NCODPROVE>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_NCODPROVE");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gs0530_ncodprove_por_empresa, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_NCODPROVE");
            }

            return Retorno;
        }

        /// <summary>
        /// Its group argument is named p_grupo rather than p_empgrupo_cod, but its type and
        /// declared size, VARCHAR2(4), match the group argument of the other wrappers.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_NOMBRE_CLIENTE")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_NOMBRE_CLIENTE(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_grupo,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod);
        public static string DAME_NOMBRE_CLIENTE(IDbTransaction p_transaccion, string p_grupo, string p_tip_vc, int? p_ggclipr_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_NOMBRE_CLIENTE Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_NOMBRE_CLIENTE>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_NOMBRE_CLIENTE");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_grupo, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_NOMBRE_CLIENTE");
            }

            return Retorno;
        }

        /// <summary>
        /// Adds a DATE, mapped to DateTime?, and a VARCHAR2(4000) p_cliente_grupo after the usual
        /// four code arguments, and returns decimal?.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR")]
        [return: NUMBER]
        public delegate decimal? __DAME_RETRASOS_GGCLIPR(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [DATE] DateTime? p_fecha,
            [VARCHAR2(4000)] string p_cliente_grupo);
        /// <summary>
        /// p_fecha may be null, as DateTime? allows. A non-null value is passed with any
        /// time-of-day part it carries, because nothing here removes it.
        /// </summary>
        public static decimal? DAME_RETRASOS_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, DateTime? p_fecha, string p_cliente_grupo)
        {
            var conexion = p_transaccion.Connection;
            __DAME_RETRASOS_GGCLIPR Metodo;
            decimal? Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_RETRASOS_GGCLIPR>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_fecha, p_cliente_grupo);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR");
            }

            return Retorno;
        }

        /// <summary>
        /// Two string inputs, p_rsocdir_opcion and p_opcion, then two out strings declared
        /// VARCHAR2(20) and VARCHAR2(6).
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_RSOCDIR")]
        public delegate void __DAME_RSOCDIR(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_rsocdir_opcion,
            [VARCHAR2(4000)] string p_opcion,
            [VARCHAR2(20)] out string p_rsocial_cod,
            [VARCHAR2(6)] out string p_rsocdir_cod);
        /// <summary>
        /// The out codes have the declared sizes of the matching inputs of DAME_DIAS_TRANSPORTE and
        /// DATOS_DIR.
        /// </summary>
        public static void DAME_RSOCDIR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_rsocdir_opcion, string p_opcion, out string p_rsocial_cod, out string p_rsocdir_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_RSOCDIR Metodo;

            try
            {
                Metodo = Funcion.Crear<__DAME_RSOCDIR>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_RSOCDIR");
            }

            try
            {
                // p_rsocdir_opcion and p_opcion are adjacent strings, so swapping them compiles.
                // The two outs must likewise stay in the order p_rsocial_cod, p_rsocdir_cod.
                Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsocdir_opcion, p_opcion, out p_rsocial_cod, out p_rsocdir_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_RSOCDIR");
            }
        }

        /// <summary>
        /// Same types as DAME_CONDI and DAME_DOMIC.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_RSOCIAL")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_RSOCIAL(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string grup,
            [VARCHAR2(4000)] string tvc,
            [NUMBER] decimal? clie);
        public static string DAME_RSOCIAL(IDbTransaction p_transaccion, string grup, string tvc, decimal? clie)
        {
            var conexion = p_transaccion.Connection;
            __DAME_RSOCIAL Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_RSOCIAL>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_RSOCIAL");
            }

            try
            {
                Retorno = Metodo(p_transaccion, grup, tvc, clie);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_RSOCIAL");
            }

            return Retorno;
        }

        /// <summary>
        /// The inputs are named grupo, tipo and cliente, but they match the usual group, type and
        /// code in type and size. It has two out strings, each declared VARCHAR2(4).
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_TARIFA_MONEDA")]
        public delegate void __DAME_TARIFA_MONEDA(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(1)] string tipo,
            [NUMBER(8)] int? cliente,
            [VARCHAR2(4)] out string v_gatariftip_def,
            [VARCHAR2(4)] out string v_monedas_cod);
        /// <summary>
        /// Both out strings come from the delegate alone. They must be read only after a normal
        /// return.
        /// </summary>
        public static void DAME_TARIFA_MONEDA(IDbTransaction p_transaccion, string grupo, string tipo, int? cliente, out string v_gatariftip_def, out string v_monedas_cod)
        {
            var conexion = p_transaccion.Connection;
            __DAME_TARIFA_MONEDA Metodo;

            try
            {
                Metodo = Funcion.Crear<__DAME_TARIFA_MONEDA>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_TARIFA_MONEDA");
            }

            try
            {
                Metodo(p_transaccion, grupo, tipo, cliente, out v_gatariftip_def, out v_monedas_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_TARIFA_MONEDA");
            }
        }

        /// <summary>
        /// Seven inputs and five out decimal? values. Both p_central_cod and p_ggclipr_cod are
        /// NUMBER(8) as int?, and they sit next to each other.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_TOTAL_RIESGO")]
        public delegate void __DAME_TOTAL_RIESGO(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_central_cod,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_opcion_cliente_grupo,
            [VARCHAR2(4000)] string p_ggclipr_calc_riesgo_grupo_sn,
            [NUMBER] out decimal? p_total_riesgo,
            [NUMBER] out decimal? p_pdte_servir_en_riesgo,
            [NUMBER] out decimal? p_servido_sin_facturar,
            [NUMBER] out decimal? p_facturado_sin_remesar,
            [NUMBER] out decimal? p_remesado_sin_vencer);
        /// <summary>
        /// Each of the five outs may come back null. Adding them with + then gives null if any one
        /// is null, for example 100m + null + 50m is null, so a sum needs each null replaced first,
        /// for example with ?? 0m.
        /// </summary>
        public static void DAME_TOTAL_RIESGO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_central_cod, int? p_ggclipr_cod, string p_opcion_cliente_grupo, string p_ggclipr_calc_riesgo_grupo_sn, out decimal? p_total_riesgo, out decimal? p_pdte_servir_en_riesgo, out decimal? p_servido_sin_facturar, out decimal? p_facturado_sin_remesar, out decimal? p_remesado_sin_vencer)
        {
            var conexion = p_transaccion.Connection;
            __DAME_TOTAL_RIESGO Metodo;

            try
            {
                Metodo = Funcion.Crear<__DAME_TOTAL_RIESGO>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_TOTAL_RIESGO");
            }

            try
            {
                // p_central_cod and p_ggclipr_cod share a type, as do the two option strings and
                // all five outs. A reordering within any of these runs compiles and mislabels
                // values.
                Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_central_cod, p_ggclipr_cod, p_opcion_cliente_grupo, p_ggclipr_calc_riesgo_grupo_sn, out p_total_riesgo, out p_pdte_servir_en_riesgo, out p_servido_sin_facturar, out p_facturado_sin_remesar, out p_remesado_sin_vencer);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_TOTAL_RIESGO");
            }
        }

        /// <summary>
        /// Takes only the type argument. Here it is declared VARCHAR2(4000), whereas the other
        /// wrappers declare p_tip_vc as VARCHAR2(1).
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_TRADUC_CLIPRO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_TRADUC_CLIPRO(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_tip_vc);
        public static string DAME_TRADUC_CLIPRO(IDbTransaction p_transaccion, string p_tip_vc)
        {
            var conexion = p_transaccion.Connection;
            __DAME_TRADUC_CLIPRO Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_TRADUC_CLIPRO>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_TRADUC_CLIPRO");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_TRADUC_CLIPRO");
            }

            return Retorno;
        }

        /// <summary>
        /// Same types as DAME_CONDI, DAME_DOMIC and DAME_RSOCIAL.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DAME_VAC")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_VAC(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string grup,
            [VARCHAR2(4000)] string tvc,
            [NUMBER] decimal? clie);
        /// <summary>
        /// The result string is returned unchanged, including null.
        /// </summary>
        public static string DAME_VAC(IDbTransaction p_transaccion, string grup, string tvc, decimal? clie)
        {
            var conexion = p_transaccion.Connection;
            __DAME_VAC Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DAME_VAC>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_VAC");
            }

            try
            {
                Retorno = Metodo(p_transaccion, grup, tvc, clie);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DAME_VAC");
            }

            return Retorno;
        }

        /// <summary>
        /// Seven inputs: the usual three, a p_tipo_dir string, the VARCHAR2(20) and VARCHAR2(6)
        /// codes, and p_opcion. It returns VARCHAR2(4000).
        /// </summary>
        [Nombre("GGCLIPR_PKG.DATOS_DIR")]
        [return: VARCHAR2(4000)]
        public delegate string __DATOS_DIR(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_tipo_dir,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(6)] string p_rsocdir_cod,
            [VARCHAR2(4000)] string p_opcion);
        /// <summary>
        /// The four trailing strings are all passed by position, so their order must match the
        /// delegate exactly.
        /// </summary>
        public static string DATOS_DIR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_tipo_dir, string p_rsocial_cod, string p_rsocdir_cod, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __DATOS_DIR Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DATOS_DIR>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DATOS_DIR");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo_dir, p_rsocial_cod, p_rsocdir_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DATOS_DIR");
            }

            return Retorno;
        }

        /// <summary>
        /// Another void routine that takes only p_lisparam.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL")]
        public delegate void __DATOS_VALIDOS_GGCLIPR_RSOCIAL(IDbTransaction p_transaccion,
            [NUMBER] decimal? p_lisparam);
        public static void DATOS_VALIDOS_GGCLIPR_RSOCIAL(IDbTransaction p_transaccion, decimal? p_lisparam)
        {
            var conexion = p_transaccion.Connection;
            __DATOS_VALIDOS_GGCLIPR_RSOCIAL Metodo;

            try
            {
                Metodo = Funcion.Crear<__DATOS_VALIDOS_GGCLIPR_RSOCIAL>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL");
            }

            try
            {
                Metodo(p_transaccion, p_lisparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL");
            }
        }

        /// <summary>
        /// Usual group, type and code inputs, returning a VARCHAR2(4000) string that is passed back
        /// without interpretation.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_ADJUNTAR_PDF_FAC_GNE(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod);
        public static string DIME_SI_ADJUNTAR_PDF_FAC_GNE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod)
        {
            var conexion = p_transaccion.Connection;
            __DIME_SI_ADJUNTAR_PDF_FAC_GNE Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DIME_SI_ADJUNTAR_PDF_FAC_GNE>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE");
            }

            return Retorno;
        }

        /// <summary>
        /// Eleven inputs after the transaction: the usual three, a NUMBER(8) _desde/_hasta pair, a
        /// VARCHAR2(4) master emp code, a DATE, and four VARCHAR2(4000) control strings at the end.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_GGCLIPR_CORRECTO(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [NUMBER(8)] int? p_ggclipr_cod_desde,
            [NUMBER(8)] int? p_ggclipr_cod_hasta,
            [VARCHAR2(4)] string p_emp_master,
            [DATE] DateTime? p_fecha,
            [VARCHAR2(4000)] string p_controlar_cero,
            [VARCHAR2(4000)] string p_controlar_emp_master,
            [VARCHAR2(4000)] string p_controlar_fechas,
            [VARCHAR2(4000)] string p_controlar_restric);
        public static string DIME_SI_GGCLIPR_CORRECTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, int? p_ggclipr_cod_desde, int? p_ggclipr_cod_hasta, string p_emp_master, DateTime? p_fecha, string p_controlar_cero, string p_controlar_emp_master, string p_controlar_fechas, string p_controlar_restric)
        {
            var conexion = p_transaccion.Connection;
            __DIME_SI_GGCLIPR_CORRECTO Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DIME_SI_GGCLIPR_CORRECTO>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO");
            }

            try
            {
                // The three int? codes sit side by side, p_ggclipr_cod then _desde then _hasta,
                // and the four control strings are consecutive. A misordering within either run
                // compiles.
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_emp_master, p_fecha, p_controlar_cero, p_controlar_emp_master, p_controlar_fechas, p_controlar_restric);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO");
            }

            return Retorno;
        }

        /// <summary>
        /// Eighteen inputs. Compared with DIME_SI_GGCLIPR_CORRECTO, it adds a name, alta and baja
        /// dates, a name range and an emp code. It also replaces p_controlar_fechas with
        /// p_controlar_f_alta_sn and p_controlar_f_baja_sn.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_GGCLIPR_CORRECTO_LOV(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(40)] string p_ggclipr_nombre,
            [VARCHAR2(4)] string p_emp_master,
            [DATE] DateTime? p_f_alta,
            [DATE] DateTime? p_f_baja,
            [NUMBER(8)] int? p_ggclipr_cod_desde,
            [NUMBER(8)] int? p_ggclipr_cod_hasta,
            [VARCHAR2(40)] string p_nombre_desde,
            [VARCHAR2(40)] string p_nombre_hasta,
            [DATE] DateTime? p_fecha,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(4000)] string p_controlar_cero,
            [VARCHAR2(4000)] string p_controlar_emp_master,
            [VARCHAR2(4000)] string p_controlar_f_alta_sn,
            [VARCHAR2(4000)] string p_controlar_f_baja_sn,
            [VARCHAR2(4000)] string p_controlar_restric);
        /// <summary>
        /// p_ggclipr_nombre, p_nombre_desde and p_nombre_hasta are declared VARCHAR2(40). Like
        /// every string here, they are not checked against that length.
        /// </summary>
        public static string DIME_SI_GGCLIPR_CORRECTO_LOV(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ggclipr_nombre, string p_emp_master, DateTime? p_f_alta, DateTime? p_f_baja, int? p_ggclipr_cod_desde, int? p_ggclipr_cod_hasta, string p_nombre_desde, string p_nombre_hasta, DateTime? p_fecha, string p_emp_cod, string p_controlar_cero, string p_controlar_emp_master, string p_controlar_f_alta_sn, string p_controlar_f_baja_sn, string p_controlar_restric)
        {
            var conexion = p_transaccion.Connection;
            __DIME_SI_GGCLIPR_CORRECTO_LOV Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__DIME_SI_GGCLIPR_CORRECTO_LOV>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV");
            }

            try
            {
                // Three DateTime? values (p_f_alta, p_f_baja, p_fecha) and five trailing control
                // strings are passed by position, so each must keep its slot.
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclipr_nombre, p_emp_master, p_f_alta, p_f_baja, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_nombre_desde, p_nombre_hasta, p_fecha, p_emp_cod, p_controlar_cero, p_controlar_emp_master, p_controlar_f_alta_sn, p_controlar_f_baja_sn, p_controlar_restric);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV");
            }

            return Retorno;
        }

        /// <summary>
        /// Two out strings, declared VARCHAR2(4000) and VARCHAR2(4). The second has the same
        /// declared size as the result of TIPO_APLIC_IMPU, which takes the same four inputs.
        /// </summary>
        [Nombre("GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS")]
        public delegate void __DIME_SI_IMPUESTOS_DEFINIDOS(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_opcion,
            [VARCHAR2(4000)] out string p_impuestos_definidos,
            [VARCHAR2(4)] out string p_tipo_aplic_impu);
        /// <summary>
        /// Both out values are assigned only by the delegate and are valid only after a normal
        /// return.
        /// </summary>
        public static void DIME_SI_IMPUESTOS_DEFINIDOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, out string p_impuestos_definidos, out string p_tipo_aplic_impu)
        {
            var conexion = p_transaccion.Connection;
            __DIME_SI_IMPUESTOS_DEFINIDOS Metodo;

            try
            {
                Metodo = Funcion.Crear<__DIME_SI_IMPUESTOS_DEFINIDOS>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS");
            }

            try
            {
                Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion, out p_impuestos_definidos, out p_tipo_aplic_impu);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS");
            }
        }

        /// <summary>
        /// p_cfivaclase_aduana is declared VARCHAR2(400) and follows the usual three inputs. The
        /// result is a VARCHAR2(4000) string.
        /// </summary>
        [Nombre("GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_AGENTE_DE_ADUANAS_SN(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(400)] string p_cfivaclase_aduana);
        public static string ES_AGENTE_DE_ADUANAS_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_cfivaclase_aduana)
        {
            var conexion = p_transaccion.Connection;
            __ES_AGENTE_DE_ADUANAS_SN Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__ES_AGENTE_DE_ADUANAS_SN>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_cfivaclase_aduana);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN");
            }

            return Retorno;
        }

        /// <summary>
        /// Same input types as ES_SEGUIDOR_CENTRAL_PRECIOS, DAME_GGFACAGRUP_COD and
        /// TIPO_APLIC_IMPU. Only the Nombre attribute tells these routines apart when the call
        /// compiles.
        /// </summary>
        [Nombre("GGCLIPR_PKG.ES_CENTRAL_PRECIOS")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_CENTRAL_PRECIOS(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_opcion);
        public static string ES_CENTRAL_PRECIOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __ES_CENTRAL_PRECIOS Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__ES_CENTRAL_PRECIOS>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ES_CENTRAL_PRECIOS");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ES_CENTRAL_PRECIOS");
            }

            return Retorno;
        }

        /// <summary>
        /// Same parameter list as CENTRAL_PRECIOS, the usual three plus p_proceso and p_opcion, but
        /// it returns a string rather than int?.
        /// </summary>
        [Nombre("GGCLIPR_PKG.ES_NACIONAL")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_NACIONAL(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_proceso,
            [VARCHAR2(4000)] string p_opcion);
        public static string ES_NACIONAL(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_proceso, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __ES_NACIONAL Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__ES_NACIONAL>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ES_NACIONAL");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_proceso, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ES_NACIONAL");
            }

            return Retorno;
        }

        /// <summary>
        /// Same inputs and string result type as ES_CENTRAL_PRECIOS.
        /// </summary>
        [Nombre("GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_SEGUIDOR_CENTRAL_PRECIOS(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_opcion);
        public static string ES_SEGUIDOR_CENTRAL_PRECIOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __ES_SEGUIDOR_CENTRAL_PRECIOS Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__ES_SEGUIDOR_CENTRAL_PRECIOS>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS");
            }

            return Retorno;
        }

        /// <summary>
        /// Void routine taking only p_lisparam, as in the CAMBIO_..._DOC wrappers.
        /// </summary>
        [Nombre("GGCLIPR_PKG.GGCLIPR_AR_TRG")]
        public delegate void __GGCLIPR_AR_TRG(IDbTransaction p_transaccion,
            [NUMBER] decimal? p_lisparam);
        public static void GGCLIPR_AR_TRG(IDbTransaction p_transaccion, decimal? p_lisparam)
        {
            var conexion = p_transaccion.Connection;
            __GGCLIPR_AR_TRG Metodo;

            try
            {
                Metodo = Funcion.Crear<__GGCLIPR_AR_TRG>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.GGCLIPR_AR_TRG");
            }

            try
            {
                Metodo(p_transaccion, p_lisparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.GGCLIPR_AR_TRG");
            }
        }

        /// <summary>
        /// Same first four inputs as DAME_CFCTA_DE_GGCLIPR, without v_rsocial_condi and v_opcion.
        /// It returns VARCHAR2(4000).
        /// </summary>
        [Nombre("GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER")]
        [return: VARCHAR2(4000)]
        public delegate string __GGCLIPR_CFCTA_DEVOLVER(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string v_empgrupo_cod,
            [VARCHAR2(4)] string v_emp_cod,
            [VARCHAR2(1)] string v_tip_vc,
            [NUMBER(8)] int? v_cod);
        public static string GGCLIPR_CFCTA_DEVOLVER(IDbTransaction p_transaccion, string v_empgrupo_cod, string v_emp_cod, string v_tip_vc, int? v_cod)
        {
            var conexion = p_transaccion.Connection;
            __GGCLIPR_CFCTA_DEVOLVER Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__GGCLIPR_CFCTA_DEVOLVER>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER");
            }

            try
            {
                Retorno = Metodo(p_transaccion, v_empgrupo_cod, v_emp_cod, v_tip_vc, v_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER");
            }

            return Retorno;
        }

        /// <summary>
        /// Returns NUMBER(8) as int?, so a non-null result fits int with no cast.
        /// </summary>
        [Nombre("GGCLIPR_PKG.GVAGENTE_COD")]
        [return: NUMBER(8)]
        public delegate int? __GVAGENTE_COD(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_opcion);
        /// <summary>
        /// HasValue distinguishes a null result from 0, since both reach the caller unchanged.
        /// </summary>
        public static int? GVAGENTE_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __GVAGENTE_COD Metodo;
            int? Retorno;

            try
            {
                Metodo = Funcion.Crear<__GVAGENTE_COD>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.GVAGENTE_COD");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.GVAGENTE_COD");
            }

            return Retorno;
        }

        /// <summary>
        /// The code argument is named v_cli, but its type is the usual NUMBER(8) int?. The emp code
        /// comes second.
        /// </summary>
        [Nombre("GGCLIPR_PKG.MIRA_MOROSO")]
        [return: VARCHAR2(4000)]
        public delegate string __MIRA_MOROSO(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? v_cli);
        public static string MIRA_MOROSO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? v_cli)
        {
            var conexion = p_transaccion.Connection;
            __MIRA_MOROSO Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__MIRA_MOROSO>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.MIRA_MOROSO");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, v_cli);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.MIRA_MOROSO");
            }

            return Retorno;
        }

        /// <summary>
        /// Declared to return a single character, VARCHAR2(1), as a string.
        /// </summary>
        [Nombre("GGCLIPR_PKG.MODO_FIRMA_FACT")]
        [return: VARCHAR2(1)]
        public delegate string __MODO_FIRMA_FACT(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod);
        /// <summary>
        /// The one-character result comes back as a string, not a char. A null result stays null.
        /// </summary>
        public static string MODO_FIRMA_FACT(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod)
        {
            var conexion = p_transaccion.Connection;
            __MODO_FIRMA_FACT Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__MODO_FIRMA_FACT>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.MODO_FIRMA_FACT");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.MODO_FIRMA_FACT");
            }

            return Retorno;
        }

        /// <summary>
        /// Adds p_es_envio_intra and p_opcion, both VARCHAR2(4000), to the usual three.
        /// </summary>
        [Nombre("GGCLIPR_PKG.OPC_ZONA_IMPU")]
        [return: VARCHAR2(4000)]
        public delegate string __OPC_ZONA_IMPU(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_es_envio_intra,
            [VARCHAR2(4000)] string p_opcion);
        public static string OPC_ZONA_IMPU(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_es_envio_intra, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __OPC_ZONA_IMPU Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__OPC_ZONA_IMPU>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.OPC_ZONA_IMPU");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_es_envio_intra, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.OPC_ZONA_IMPU");
            }

            return Retorno;
        }

        /// <summary>
        /// Returns VARCHAR2(4) and takes p_tipo_dir, as DATOS_DIR does.
        /// </summary>
        [Nombre("GGCLIPR_PKG.PAISES_COD")]
        [return: VARCHAR2(4)]
        public delegate string __PAISES_COD(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_tipo_dir,
            [VARCHAR2(4000)] string p_opcion);
        public static string PAISES_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_tipo_dir, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __PAISES_COD Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__PAISES_COD>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.PAISES_COD");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo_dir, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.PAISES_COD");
            }

            return Retorno;
        }

        /// <summary>
        /// Same inputs as DIME_SI_IMPUESTOS_DEFINIDOS, returning directly the VARCHAR2(4) value
        /// that routine delivers through its second out parameter.
        /// </summary>
        [Nombre("GGCLIPR_PKG.TIPO_APLIC_IMPU")]
        [return: VARCHAR2(4)]
        public delegate string __TIPO_APLIC_IMPU(IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod,
            [VARCHAR2(4000)] string p_opcion);
        public static string TIPO_APLIC_IMPU(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion)
        {
            var conexion = p_transaccion.Connection;
            __TIPO_APLIC_IMPU Metodo;
            string Retorno;

            try
            {
                Metodo = Funcion.Crear<__TIPO_APLIC_IMPU>(conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.TIPO_APLIC_IMPU");
            }

            try
            {
                Retorno = Metodo(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGCLIPR_PKG.TIPO_APLIC_IMPU");
            }

            // As in every wrapper here, the value is returned only after both try blocks finish
            // without throwing.
            return Retorno;
        }
    }
}
