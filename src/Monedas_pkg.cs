/*
 * Wraps the currency routines of MONEDAS_PKG as extension methods on IDbTransaction, each paired
 * with a delegate type whose attributes give the routine name and its declared database types.
 * Most return a single decimal? or string. CALCULA_PARIDADES, DAME_DECIMALES_MONEDA and
 * EXTRAE_PARIDAD_RESUL_WS hand results back through out parameters, DAME_CONVERSION_MON_GG_CF_EMP
 * passes two amounts through ref, and INSERTA_PARIDAD_WS returns nothing. The class holds no
 * fields, so calls share only the transaction passed in and need no particular order. None of the
 * wrappers commits or rolls back; that stays with whoever owns the transaction.
 */
using System;
using System.Data;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Extension wrappers over the MONEDAS_PKG routines. Each one builds its delegate through Crear
    /// on the transaction's connection, then runs it inside that transaction. Every database or
    /// binding error is re-raised as a DalrazoException tagged with the routine name.
    /// </summary>
    public static class Monedas_pkg
    {
        #region MONEDAS_PKG.CALCULA_PARIDAD
        /// <summary>
        /// The NUMBER return maps to decimal? and the DATE input to DateTime?, so the signature
        /// leaves room for null on both sides.
        /// </summary>
        [Nombre("MONEDAS_PKG.CALCULA_PARIDAD")]
        [return: NUMBER]
        public delegate decimal? __CALCULA_PARIDAD(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [VARCHAR2(4000)] string p_cpra_vta);
        /// <summary>
        /// The wrapper does no validation: a null date or currency string is handed to the delegate
        /// unchanged, and the four values keep their declared order.
        /// </summary>
        public static decimal? CALCULA_PARIDAD(this IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, string p_cpra_vta)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __CALCULA_PARIDAD __delegate;
            try
            {
                // Crear runs again on every call. No delegate is stored between calls, because the
                // class has no fields.
                __delegate = cnn.Crear<__CALCULA_PARIDAD>();

            }
            catch (Exception ex)
            {
                // Reaching this catch means the routine was never invoked, so nothing has run in
                // the transaction yet.
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDAD");

            }

            try
            {
                return __delegate(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_cpra_vta);

            }
            catch (Exception ex)
            {
                // Errors raised while the routine runs land here. They get the same routine tag as
                // creation errors, so only the message separates the two cases.
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDAD");
            }
        }
        #endregion

        #region MONEDAS_PKG.CALCULA_PARIDADES
        /// <summary>
        /// The routine returns nothing directly, and its two results come back through out
        /// parameters. v_cpra_vta, the last parameter, is a plain input, not an out.
        /// </summary>
        [Nombre("MONEDAS_PKG.CALCULA_PARIDADES")]
        public delegate void __CALCULA_PARIDADES(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [VARCHAR2(4000)] string p_mon_direct, [NUMBER] out decimal? v_parid_m, [NUMBER] out decimal? v_parid_d, [VARCHAR2(4000)] string v_cpra_vta);
        public static void CALCULA_PARIDADES(this IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, string p_mon_direct, out decimal? v_parid_m, out decimal? v_parid_d, string v_cpra_vta)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __CALCULA_PARIDADES __delegate;
            try
            {
                __delegate = cnn.Crear<__CALCULA_PARIDADES>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDADES");

            }

            try
            {
                // The out arguments go straight through to the delegate, so the caller's variables
                // receive what it assigns. If the delegate throws, control leaves through the
                // catch, and the caller must not rely on those variables.
                __delegate(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_mon_direct, out v_parid_m, out v_parid_d, v_cpra_vta);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDADES");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_CONVERSION
        /// <summary>
        /// This takes the date, currency pair and p_cpra_vta inputs of CALCULA_PARIDAD plus an
        /// amount, p_importe, placed just before p_cpra_vta.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_CONVERSION")]
        [return: NUMBER]
        public delegate decimal? __DAME_CONVERSION(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] decimal? p_importe, [VARCHAR2(4000)] string p_cpra_vta);
        public static decimal? DAME_CONVERSION(this IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, decimal? p_importe, string p_cpra_vta)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_CONVERSION __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_CONVERSION>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION");

            }

            try
            {
                // p_mon_ori and p_mon_dest are both strings, so swapping them still compiles. Only
                // the position sent here decides which one the routine treats as origin.
                return __delegate(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_importe, p_cpra_vta);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC
        /// <summary>
        /// Unlike DAME_CONVERSION, there is no target currency parameter, p_grupo and p_empre come
        /// before the date, the codes are annotated VARCHAR2(4), and the amount is annotated
        /// NUMBER(14, 2).
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC")]
        [return: NUMBER]
        public delegate decimal? __DAME_CONVERSION_MON_CFEMPEJERC(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_grupo, [VARCHAR2(4)] string p_empre, [DATE] DateTime? p_fecha, [VARCHAR2(4)] string p_moneda, [NUMBER(14, 2)] decimal? p_importe);
        public static decimal? DAME_CONVERSION_MON_CFEMPEJERC(this IDbTransaction p_transaccion, string p_grupo, string p_empre, DateTime? p_fecha, string p_moneda, decimal? p_importe)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_CONVERSION_MON_CFEMPEJERC __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_CONVERSION_MON_CFEMPEJERC>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC");

            }

            try
            {
                // The five values are forwarded positionally; p_grupo, p_empre and p_moneda are
                // all strings, so their order must match the delegate's.
                return __delegate(p_transaccion, p_grupo, p_empre, p_fecha, p_moneda, p_importe);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP
        /// <summary>
        /// This takes seven inputs and then two ref amounts annotated NUMBER(14, 2). The incoming
        /// amount values are sent to the routine, and whatever it leaves in them reaches the
        /// caller.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP")]
        public delegate void __DAME_CONVERSION_MON_GG_CF_EMP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_cfejerc_cod, [VARCHAR2(4)] string p_ggemp_mon, [VARCHAR2(4)] string p_cfemp_mon, [DATE] DateTime? p_fecha_doc, [VARCHAR2(4)] string p_monedas_doc, [NUMBER(14, 2)] ref decimal? p_importe_ext, [NUMBER(14, 2)] ref decimal? p_importe_emp);
        /// <summary>
        /// C# requires both amount variables to be assigned before the call because they are ref.
        /// Null is still an allowed value, since both are decimal?.
        /// </summary>
        public static void DAME_CONVERSION_MON_GG_CF_EMP(this IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfejerc_cod, string p_ggemp_mon, string p_cfemp_mon, DateTime? p_fecha_doc, string p_monedas_doc, ref decimal? p_importe_ext, ref decimal? p_importe_emp)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_CONVERSION_MON_GG_CF_EMP __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_CONVERSION_MON_GG_CF_EMP>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP");

            }

            try
            {
                // ref on this call ties the caller's variables directly to the delegate's
                // parameters, so nothing needs copying back after it returns.
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfejerc_cod, p_ggemp_mon, p_cfemp_mon, p_fecha_doc, p_monedas_doc, ref p_importe_ext, ref p_importe_emp);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_CONVERSION_PARAM
        /// <summary>
        /// This has the DAME_CONVERSION inputs with one more string, p_param, inserted between
        /// p_importe and p_cpra_vta.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_PARAM")]
        [return: NUMBER]
        public delegate decimal? __DAME_CONVERSION_PARAM(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] decimal? p_importe, [VARCHAR2(4000)] string p_param, [VARCHAR2(4000)] string p_cpra_vta);
        public static decimal? DAME_CONVERSION_PARAM(this IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, decimal? p_importe, string p_param, string p_cpra_vta)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_CONVERSION_PARAM __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_CONVERSION_PARAM>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PARAM");

            }

            try
            {
                // p_param and p_cpra_vta are adjacent strings, so reversing them compiles but
                // sends each value to the wrong parameter.
                return __delegate(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_importe, p_param, p_cpra_vta);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PARAM");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_CONVERSION_PRECIO
        /// <summary>
        /// The parameter types and order are identical to DAME_CONVERSION; only the routine name
        /// and the name p_precio differ. The two methods are interchangeable at compile time, so
        /// the method chosen alone decides which routine runs.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_PRECIO")]
        [return: NUMBER]
        public delegate decimal? __DAME_CONVERSION_PRECIO(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] decimal? p_precio, [VARCHAR2(4000)] string p_cpra_vta);
        public static decimal? DAME_CONVERSION_PRECIO(this IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, decimal? p_precio, string p_cpra_vta)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_CONVERSION_PRECIO __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_CONVERSION_PRECIO>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO");

            }

            try
            {
                return __delegate(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_precio, p_cpra_vta);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_DECIMALES_MONEDA
        /// <summary>
        /// Both results come back as out int? annotated NUMBER(1), which in Oracle notation is at
        /// most one digit. The method itself returns void.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_DECIMALES_MONEDA")]
        public delegate void __DAME_DECIMALES_MONEDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_monedas_cod, [NUMBER(1)] out int? p_n_decim, [NUMBER(1)] out int? p_n_decpr);
        public static void DAME_DECIMALES_MONEDA(this IDbTransaction p_transaccion, string p_monedas_cod, out int? p_n_decim, out int? p_n_decpr)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_DECIMALES_MONEDA __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_DECIMALES_MONEDA>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIMALES_MONEDA");

            }

            try
            {
                // Both out arguments are forwarded in order, p_n_decim then p_n_decpr. Since both
                // are int?, swapping them would compile unnoticed.
                __delegate(p_transaccion, p_monedas_cod, out p_n_decim, out p_n_decpr);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIMALES_MONEDA");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_DECIM_MONEDA
        /// <summary>
        /// The count comes back as decimal? from a plain NUMBER, unlike the int? outputs of
        /// DAME_DECIMALES_MONEDA. A caller converting it to int must handle null and any fractional
        /// value itself.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_DECIM_MONEDA")]
        [return: NUMBER]
        public delegate decimal? __DAME_DECIM_MONEDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string moneda);
        public static decimal? DAME_DECIM_MONEDA(this IDbTransaction p_transaccion, string moneda)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_DECIM_MONEDA __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_DECIM_MONEDA>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA");

            }

            try
            {
                return __delegate(p_transaccion, moneda);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO
        /// <summary>
        /// The signature matches DAME_DECIM_MONEDA. The parameter is named moneda without the p_
        /// prefix used elsewhere, which matters only to callers using named arguments.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO")]
        [return: NUMBER]
        public delegate decimal? __DAME_DECIM_MONEDA_PRECIO(IDbTransaction p_transaccion, [VARCHAR2(4)] string moneda);
        public static decimal? DAME_DECIM_MONEDA_PRECIO(this IDbTransaction p_transaccion, string moneda)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_DECIM_MONEDA_PRECIO __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_DECIM_MONEDA_PRECIO>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO");

            }

            try
            {
                return __delegate(p_transaccion, moneda);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_DESCRIP
        /// <summary>
        /// Idiomas_pkg.DAME_DESCRIP is also a string-returning extension on IDbTransaction with one
        /// string argument, in the same namespace. A call written as transaction.DAME_DESCRIP(code)
        /// is therefore ambiguous and does not compile, so call it as
        /// Monedas_pkg.DAME_DESCRIP(transaction, code).
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_DESCRIP")]
        [return: VARCHAR2(25)]
        public delegate string __DAME_DESCRIP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_monedas_cod);
        public static string DAME_DESCRIP(this IDbTransaction p_transaccion, string p_monedas_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_DESCRIP __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_DESCRIP>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DESCRIP");

            }

            try
            {
                return __delegate(p_transaccion, p_monedas_cod);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DESCRIP");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_ISO_NUM
        /// <summary>
        /// This takes a code of up to 4 characters and returns a string annotated VARCHAR2(4000).
        /// DAME_MONEDA_ISO_NUM further down has the reverse shape, with a 3-character input.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_ISO_NUM")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_ISO_NUM(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_monedas_cod);
        public static string DAME_ISO_NUM(this IDbTransaction p_transaccion, string p_monedas_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_ISO_NUM __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_ISO_NUM>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_ISO_NUM");

            }

            try
            {
                return __delegate(p_transaccion, p_monedas_cod);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_ISO_NUM");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_MASCARA
        /// <summary>
        /// The four inputs are forwarded positionally. p_es_report, p_moneda and p_i are all
        /// strings, so their order must match the delegate's, and p_longitud is the only numeric
        /// one.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_MASCARA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_MASCARA(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_es_report, [VARCHAR2(4000)] string p_moneda, [NUMBER] decimal? p_longitud, [VARCHAR2(4000)] string p_i);
        public static string DAME_MASCARA(this IDbTransaction p_transaccion, string p_es_report, string p_moneda, decimal? p_longitud, string p_i)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_MASCARA __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_MASCARA>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MASCARA");

            }

            try
            {
                return __delegate(p_transaccion, p_es_report, p_moneda, p_longitud, p_i);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MASCARA");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_MONEDA_ISO_NUM
        /// <summary>
        /// The input is annotated VARCHAR2(3), the narrowest size in this class.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_MONEDA_ISO_NUM")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_MONEDA_ISO_NUM(IDbTransaction p_transaccion, [VARCHAR2(3)] string p_iso_num);
        public static string DAME_MONEDA_ISO_NUM(this IDbTransaction p_transaccion, string p_iso_num)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_MONEDA_ISO_NUM __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_MONEDA_ISO_NUM>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MONEDA_ISO_NUM");

            }

            try
            {
                return __delegate(p_transaccion, p_iso_num);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MONEDA_ISO_NUM");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_PARIDAD
        /// <summary>
        /// The order differs from CALCULA_PARIDAD: p_grupo and p_empre come first, and the date
        /// sits between the two currency strings. Argument lists cannot be reused between the two
        /// methods.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_PARIDAD")]
        [return: NUMBER]
        public delegate decimal? __DAME_PARIDAD(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_grupo, [VARCHAR2(4000)] string p_empre, [VARCHAR2(4000)] string p_moneda, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_moneda_dest);
        public static decimal? DAME_PARIDAD(this IDbTransaction p_transaccion, string p_grupo, string p_empre, string p_moneda, DateTime? p_fecha, string p_moneda_dest)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_PARIDAD __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_PARIDAD>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_PARIDAD");

            }

            try
            {
                return __delegate(p_transaccion, p_grupo, p_empre, p_moneda, p_fecha, p_moneda_dest);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_PARIDAD");
            }
        }
        #endregion

        #region MONEDAS_PKG.DAME_SIMBOLO
        /// <summary>
        /// The input is p_monedas_iso, annotated VARCHAR2(4000), rather than one of the VARCHAR2(4)
        /// codes the other single-code lookups take.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_SIMBOLO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_SIMBOLO(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_monedas_iso);
        public static string DAME_SIMBOLO(this IDbTransaction p_transaccion, string p_monedas_iso)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __DAME_SIMBOLO __delegate;
            try
            {
                __delegate = cnn.Crear<__DAME_SIMBOLO>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_SIMBOLO");

            }

            try
            {
                return __delegate(p_transaccion, p_monedas_iso);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_SIMBOLO");
            }
        }
        #endregion

        #region MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS
        /// <summary>
        /// The routine returns a decimal? and also writes a date through the out parameter
        /// p_f_vigencia, so one call yields two results.
        /// </summary>
        [Nombre("MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS")]
        [return: NUMBER]
        public delegate decimal? __EXTRAE_PARIDAD_RESUL_WS(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_resul_ws, [VARCHAR2(4000)] string p_moneda_dest, [DATE] out DateTime? p_f_vigencia);
        public static decimal? EXTRAE_PARIDAD_RESUL_WS(this IDbTransaction p_transaccion, string p_resul_ws, string p_moneda_dest, out DateTime? p_f_vigencia)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __EXTRAE_PARIDAD_RESUL_WS __delegate;
            try
            {
                __delegate = cnn.Crear<__EXTRAE_PARIDAD_RESUL_WS>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS");

            }

            try
            {
                // The returned value and the out date both come from this single delegate call. If
                // it throws, neither is delivered, and the wrapped exception propagates instead.
                return __delegate(p_transaccion, p_resul_ws, p_moneda_dest, out p_f_vigencia);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS");
            }
        }
        #endregion

        #region MONEDAS_PKG.INSERTA_PARIDAD_WS
        /// <summary>
        /// This is the only routine here with neither a result nor out or ref parameters. Its work
        /// shows only through the transaction, whose commit or rollback is left to the caller.
        /// </summary>
        [Nombre("MONEDAS_PKG.INSERTA_PARIDAD_WS")]
        public delegate void __INSERTA_PARIDAD_WS(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_moneda_base, [VARCHAR2(4000)] string p_moneda_ori, [VARCHAR2(4000)] string p_resul_ws);
        public static void INSERTA_PARIDAD_WS(this IDbTransaction p_transaccion, string p_moneda_base, string p_moneda_ori, string p_resul_ws)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __INSERTA_PARIDAD_WS __delegate;
            try
            {
                __delegate = cnn.Crear<__INSERTA_PARIDAD_WS>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.INSERTA_PARIDAD_WS");

            }

            try
            {
                __delegate(p_transaccion, p_moneda_base, p_moneda_ori, p_resul_ws);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.INSERTA_PARIDAD_WS");
            }
        }
        #endregion

        #region MONEDAS_PKG.MONEDAS_CEE_SN
        /// <summary>
        /// It has the same shape as MONEDAS_GENERO: one code annotated VARCHAR2(4) in, and one
        /// string annotated VARCHAR2(4000) out.
        /// </summary>
        [Nombre("MONEDAS_PKG.MONEDAS_CEE_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __MONEDAS_CEE_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_moneda);
        public static string MONEDAS_CEE_SN(this IDbTransaction p_transaccion, string p_moneda)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __MONEDAS_CEE_SN __delegate;
            try
            {
                __delegate = cnn.Crear<__MONEDAS_CEE_SN>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.MONEDAS_CEE_SN");

            }

            try
            {
                // The single code is forwarded as given, and no trimming or case change happens in
                // the wrapper.
                return __delegate(p_transaccion, p_moneda);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.MONEDAS_CEE_SN");
            }
        }
        #endregion

        #region MONEDAS_PKG.MONEDAS_GENERO
        [Nombre("MONEDAS_PKG.MONEDAS_GENERO")]
        [return: VARCHAR2(4000)]
        public delegate string __MONEDAS_GENERO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_moneda);
        public static string MONEDAS_GENERO(this IDbTransaction p_transaccion, string p_moneda)
        {
            IDbConnection cnn = p_transaccion.Connection;

            __MONEDAS_GENERO __delegate;
            try
            {
                __delegate = cnn.Crear<__MONEDAS_GENERO>();

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.MONEDAS_GENERO");

            }

            try
            {
                // The string result is returned unchanged, so the caller must handle whatever the
                // delegate returns, null included.
                return __delegate(p_transaccion, p_moneda);

            }
            catch (Exception ex)
            {
                // As in every wrapper here, the original exception object is not passed on; only
                // its message and the routine name survive.
                throw new DalrazoException(ex.Message, "MONEDAS_PKG.MONEDAS_GENERO");
            }
        }
        #endregion

    }
}
