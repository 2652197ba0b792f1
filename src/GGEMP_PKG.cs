/*
 * Exposes database routines as static C# methods that run against a caller's transaction. Every
 * wrapper takes the same two steps. First it builds a typed delegate by passing its nested
 * delegate type, the transaction's connection and null to Funcion.Crear. Then it calls that
 * delegate with the same transaction and the caller's arguments, returning the result or leaving
 * results in ref or out parameters. Each delegate type carries the qualified routine name in
 * Nombre and the database types and widths (VARCHAR2, NUMBER, DATE) in attributes, and these
 * attributes are the only per-routine details that reach Crear. No state is kept between calls,
 * because each call creates a new delegate.
 */
namespace Dalrazo.b2b.models
{
    using System;
    using System.Data;

    /// <summary>
    /// Has no fields, so every wrapper depends only on its arguments and on the delegate that
    /// Funcion.Crear returns for the given connection.
    /// </summary>
    public static class Ggemp_pkg
    {
        /// <summary>
        /// The delegate type is the whole description of the routine handed to Crear: Nombre gives
        /// the qualified name, the return attribute declares a VARCHAR2 result of width 2, and the
        /// parameter attributes declare widths of 4 for the group and company codes and 1 for
        /// p_tip_vc. Editing a name, width or parameter order here changes what Crear receives, not
        /// just this wrapper.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_CFIVACLASE_COD")]
        [return: VARCHAR2(2)]
        public delegate string __DAME_CFIVACLASE_COD(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc);
        /// <summary>
        /// Returns the routine's string unchanged, including null. p_transaccion must not be null:
        /// its Connection is read before either try block, so a null transaction raises
        /// NullReferenceException instead of DalrazoException.
        /// </summary>
        public static string DAME_CFIVACLASE_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc)
        {
            // The delegate is built from this connection, and the same transaction is also passed
            // as the delegate's first argument.
            IDbConnection cnn = p_transaccion.Connection;
            // This local has the same name as the enclosing method and hides it inside the body,
            // so the call below invokes the delegate. If the local were renamed, that call would
            // bind to this static method and recurse without end.
            __DAME_CFIVACLASE_COD DAME_CFIVACLASE_COD;
            string Result;
            try
            {
                // Creation and invocation are wrapped in separate try blocks but tagged with the
                // same routine name, so the tag alone does not show which step failed.
                DAME_CFIVACLASE_COD = Funcion.Crear<__DAME_CFIVACLASE_COD>(cnn, null);
            }
            catch (Exception ex)
            {
                // Only the message is kept; the inner exception and its stack trace are not passed
                // on to DalrazoException.
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_CFIVACLASE_COD");
            }
            try
            {
                // Any error raised by the routine, including a database error, surfaces as
                // DalrazoException tagged with the routine name.
                Result = DAME_CFIVACLASE_COD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_CFIVACLASE_COD");
            }
            // Result is definitely assigned here because both catch blocks always throw.
            return Result;
        }

        /// <summary>
        /// Has no return value, so all results come back through the three ref parameters.
        /// NUMBER(1) in Oracle allows one digit, so p_n_decim and p_n_decpr hold values from -9 to
        /// 9 or null.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_DECIMALES_MONEDA")]
        public delegate void __DAME_DECIMALES_MONEDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] ref string p_monedas_cod, [NUMBER(1)] ref int? p_n_decim, [NUMBER(1)] ref int? p_n_decpr);
        /// <summary>
        /// Because the parameters are ref, their current values go in as arguments as well as
        /// coming back as results. For example, a caller can pass p_monedas_cod with a value and
        /// read whatever the routine leaves there afterwards.
        /// </summary>
        public static void DAME_DECIMALES_MONEDA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, ref string p_monedas_cod, ref int? p_n_decim, ref int? p_n_decpr)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_DECIMALES_MONEDA DAME_DECIMALES_MONEDA;
            try
            {
                DAME_DECIMALES_MONEDA = Funcion.Crear<__DAME_DECIMALES_MONEDA>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_DECIMALES_MONEDA");
            }
            try
            {
                // The ref arguments are forwarded by reference, so anything the delegate writes
                // goes straight into the caller's variables and no copy-back step exists in this
                // wrapper.
                DAME_DECIMALES_MONEDA(p_transaccion, p_empgrupo_cod, p_emp_cod, ref p_monedas_cod, ref p_n_decim, ref p_n_decpr);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_DECIMALES_MONEDA");
            }
        }

        /// <summary>
        /// Declared as VARCHAR2(1), so a non-null result is one character long.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_EXISTNEG_SN")]
        [return: VARCHAR2(1)]
        public delegate string __DAME_EXISTNEG_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
        public static string DAME_EXISTNEG_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_EXISTNEG_SN DAME_EXISTNEG_SN;
            string Result;
            try
            {
                DAME_EXISTNEG_SN = Funcion.Crear<__DAME_EXISTNEG_SN>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_EXISTNEG_SN");
            }
            try
            {
                Result = DAME_EXISTNEG_SN(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_EXISTNEG_SN");
            }
            return Result;
        }

        /// <summary>
        /// The DATE result maps to DateTime?, so callers must handle a null date as well as a real
        /// one.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_F_CIERRE")]
        [return: DATE]
        public delegate DateTime? __DAME_F_CIERRE(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
        /// <summary>
        /// Follows the same build-then-call steps, with a nullable date in place of a string
        /// result.
        /// </summary>
        public static DateTime? DAME_F_CIERRE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_F_CIERRE DAME_F_CIERRE;
            DateTime? Result;
            try
            {
                DAME_F_CIERRE = Funcion.Crear<__DAME_F_CIERRE>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_F_CIERRE");
            }
            try
            {
                Result = DAME_F_CIERRE(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_F_CIERRE");
            }
            return Result;
        }

        /// <summary>
        /// Takes the same three inputs as DAME_CFIVACLASE_COD, with p_tip_vc declared at width 1,
        /// but declares a VARCHAR2(6) result.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_GAALMNOM")]
        [return: VARCHAR2(6)]
        public delegate string __DAME_GAALMNOM(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc);
        public static string DAME_GAALMNOM(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_GAALMNOM DAME_GAALMNOM;
            string Result;
            try
            {
                DAME_GAALMNOM = Funcion.Crear<__DAME_GAALMNOM>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GAALMNOM");
            }
            try
            {
                Result = DAME_GAALMNOM(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GAALMNOM");
            }
            return Result;
        }

        /// <summary>
        /// The result is declared with width 4000, much wider than the 4-character p_gatariftip_cod
        /// that DAME_GGCLIPR_DATOS_DEFECTO returns.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_GATARIFTIP_EMPRESA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_GATARIFTIP_EMPRESA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc);
        public static string DAME_GATARIFTIP_EMPRESA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_GATARIFTIP_EMPRESA DAME_GATARIFTIP_EMPRESA;
            string Result;
            try
            {
                DAME_GATARIFTIP_EMPRESA = Funcion.Crear<__DAME_GATARIFTIP_EMPRESA>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GATARIFTIP_EMPRESA");
            }
            try
            {
                Result = DAME_GATARIFTIP_EMPRESA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GATARIFTIP_EMPRESA");
            }
            return Result;
        }

        /// <summary>
        /// Takes only the group and company codes and declares a 4-character result.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_GAUNITIP_DEF")]
        [return: VARCHAR2(4)]
        public delegate string __DAME_GAUNITIP_DEF(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
        public static string DAME_GAUNITIP_DEF(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_GAUNITIP_DEF DAME_GAUNITIP_DEF;
            string Result;
            try
            {
                DAME_GAUNITIP_DEF = Funcion.Crear<__DAME_GAUNITIP_DEF>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GAUNITIP_DEF");
            }
            try
            {
                Result = DAME_GAUNITIP_DEF(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GAUNITIP_DEF");
            }
            return Result;
        }

        /// <summary>
        /// Returns sixteen values through out parameters in this fixed order. Three of them
        /// (p_n_copfactu, p_n_copfacli, p_gvfacnivel_cli) are NUMBER(2), ranging from -99 to 99 or
        /// null, and the other thirteen are strings of widths 2 to 10.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_GGCLIPR_DATOS_DEFECTO")]
        public delegate void __DAME_GGCLIPR_DATOS_DEFECTO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(2)] out int? p_n_copfactu, [NUMBER(2)] out int? p_n_copfacli, [VARCHAR2(4)] out string p_gatariftip_cod, [NUMBER(2)] out int? p_gvfacnivel_cli, [VARCHAR2(4)] out string p_monedas_cod, [VARCHAR2(4)] out string p_ggmenvio_cod, [VARCHAR2(10)] out string p_ggvehiculo_cli, [VARCHAR2(4)] out string p_ggestado_cod, [VARCHAR2(6)] out string p_rsocdir_env, [VARCHAR2(6)] out string p_rsocdir_fac, [VARCHAR2(4)] out string p_rsocvacnom_prove, [VARCHAR2(4)] out string p_idiomas_cod, [VARCHAR2(4)] out string p_rsoccondi_cod, [VARCHAR2(4)] out string p_cfivatimpu_cod, [VARCHAR2(2)] out string p_cfivalibro_cod, [VARCHAR2(2)] out string p_cfivaclase_cod);
        /// <summary>
        /// The out parameters are not read on entry. When either step throws, the method exits by
        /// exception, so the caller never reads them.
        /// </summary>
        public static void DAME_GGCLIPR_DATOS_DEFECTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, out int? p_n_copfactu, out int? p_n_copfacli, out string p_gatariftip_cod, out int? p_gvfacnivel_cli, out string p_monedas_cod, out string p_ggmenvio_cod, out string p_ggvehiculo_cli, out string p_ggestado_cod, out string p_rsocdir_env, out string p_rsocdir_fac, out string p_rsocvacnom_prove, out string p_idiomas_cod, out string p_rsoccondi_cod, out string p_cfivatimpu_cod, out string p_cfivalibro_cod, out string p_cfivaclase_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_GGCLIPR_DATOS_DEFECTO DAME_GGCLIPR_DATOS_DEFECTO;
            try
            {
                DAME_GGCLIPR_DATOS_DEFECTO = Funcion.Crear<__DAME_GGCLIPR_DATOS_DEFECTO>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GGCLIPR_DATOS_DEFECTO");
            }
            try
            {
                // Arguments are matched by position. Swapping two neighbours of the same type,
                // such as p_rsocdir_env and p_rsocdir_fac, would still compile but would silently
                // exchange the values.
                DAME_GGCLIPR_DATOS_DEFECTO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, out p_n_copfactu, out p_n_copfacli, out p_gatariftip_cod, out p_gvfacnivel_cli, out p_monedas_cod, out p_ggmenvio_cod, out p_ggvehiculo_cli, out p_ggestado_cod, out p_rsocdir_env, out p_rsocdir_fac, out p_rsocvacnom_prove, out p_idiomas_cod, out p_rsoccondi_cod, out p_cfivatimpu_cod, out p_cfivalibro_cod, out p_cfivaclase_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GGCLIPR_DATOS_DEFECTO");
            }
        }

        /// <summary>
        /// Declares a VARCHAR2(4000) string result, while the p_gvfacnivel_cli value from
        /// DAME_GGCLIPR_DATOS_DEFECTO is a NUMBER(2) mapped to int?.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_GVFACNIVEL_EMPRESA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_GVFACNIVEL_EMPRESA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
        /// <summary>
        /// Returns the routine's string as is, passing null through.
        /// </summary>
        public static string DAME_GVFACNIVEL_EMPRESA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_GVFACNIVEL_EMPRESA DAME_GVFACNIVEL_EMPRESA;
            string Result;
            try
            {
                DAME_GVFACNIVEL_EMPRESA = Funcion.Crear<__DAME_GVFACNIVEL_EMPRESA>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GVFACNIVEL_EMPRESA");
            }
            try
            {
                Result = DAME_GVFACNIVEL_EMPRESA(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_GVFACNIVEL_EMPRESA");
            }
            return Result;
        }

        /// <summary>
        /// The declared result width of 4 matches p_idiomas_cod in DAME_GGCLIPR_DATOS_DEFECTO.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_IDIOMA_EMPRESA")]
        [return: VARCHAR2(4)]
        public delegate string __DAME_IDIOMA_EMPRESA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
        /// <summary>
        /// Same build-then-call steps; a null transaction fails before either try block.
        /// </summary>
        public static string DAME_IDIOMA_EMPRESA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_IDIOMA_EMPRESA DAME_IDIOMA_EMPRESA;
            string Result;
            try
            {
                DAME_IDIOMA_EMPRESA = Funcion.Crear<__DAME_IDIOMA_EMPRESA>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_IDIOMA_EMPRESA");
            }
            try
            {
                Result = DAME_IDIOMA_EMPRESA(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_IDIOMA_EMPRESA");
            }
            return Result;
        }

        /// <summary>
        /// Here the parameters are grup, empr and tip_vc, with tip_vc declared VARCHAR2(4000)
        /// instead of the width 1 used for p_tip_vc elsewhere in this class.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_LIBRO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_LIBRO(IDbTransaction p_transaccion, [VARCHAR2(4)] string grup, [VARCHAR2(4)] string empr, [VARCHAR2(4000)] string tip_vc);
        /// <summary>
        /// Forwards the three values in the same order to the delegate and returns its string.
        /// </summary>
        public static string DAME_LIBRO(IDbTransaction p_transaccion, string grup, string empr, string tip_vc)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_LIBRO DAME_LIBRO;
            string Result;
            try
            {
                DAME_LIBRO = Funcion.Crear<__DAME_LIBRO>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_LIBRO");
            }
            try
            {
                Result = DAME_LIBRO(p_transaccion, grup, empr, tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_LIBRO");
            }
            return Result;
        }

        /// <summary>
        /// Takes no group or company codes, only one NUMBER value passed by ref, so the routine can
        /// replace the caller's p_id_lisparam, including with null, through decimal?.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_LOTES_Y_UBIC")]
        public delegate void __DAME_LOTES_Y_UBIC(IDbTransaction p_transaccion, [NUMBER] ref decimal? p_id_lisparam);
        /// <summary>
        /// The ref parameter goes in with its current value, and whatever the delegate leaves in it
        /// is what the caller sees afterwards.
        /// </summary>
        public static void DAME_LOTES_Y_UBIC(IDbTransaction p_transaccion, ref decimal? p_id_lisparam)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_LOTES_Y_UBIC DAME_LOTES_Y_UBIC;
            try
            {
                DAME_LOTES_Y_UBIC = Funcion.Crear<__DAME_LOTES_Y_UBIC>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_LOTES_Y_UBIC");
            }
            try
            {
                DAME_LOTES_Y_UBIC(p_transaccion, ref p_id_lisparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_LOTES_Y_UBIC");
            }
        }

        /// <summary>
        /// Declares parameters grupo and empresa of width 4 and a VARCHAR2(4000) result, wider than
        /// the 4-character p_monedas_cod used by DAME_DECIMALES_MONEDA.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_MONEDA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_MONEDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string grupo, [VARCHAR2(4)] string empresa);
        /// <summary>
        /// Returns the delegate's string unchanged.
        /// </summary>
        public static string DAME_MONEDA(IDbTransaction p_transaccion, string grupo, string empresa)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_MONEDA DAME_MONEDA;
            string Result;
            try
            {
                DAME_MONEDA = Funcion.Crear<__DAME_MONEDA>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_MONEDA");
            }
            try
            {
                Result = DAME_MONEDA(p_transaccion, grupo, empresa);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_MONEDA");
            }
            return Result;
        }

        /// <summary>
        /// p_cfivalibro_cod is declared VARCHAR2(2), the same width as the p_cfivalibro_cod out
        /// value of DAME_GGCLIPR_DATOS_DEFECTO.
        /// </summary>
        [Nombre("GGEMP_PKG.DAME_TIP_VC")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_TIP_VC(IDbTransaction p_transaccion, [VARCHAR2(4)] string grup, [VARCHAR2(4)] string empr, [VARCHAR2(2)] string p_cfivalibro_cod);
        /// <summary>
        /// Passes grup, empr and p_cfivalibro_cod in that order and returns the routine's string.
        /// </summary>
        public static string DAME_TIP_VC(IDbTransaction p_transaccion, string grup, string empr, string p_cfivalibro_cod)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __DAME_TIP_VC DAME_TIP_VC;
            string Result;
            try
            {
                DAME_TIP_VC = Funcion.Crear<__DAME_TIP_VC>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_TIP_VC");
            }
            try
            {
                Result = DAME_TIP_VC(p_transaccion, grup, empr, p_cfivalibro_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.DAME_TIP_VC");
            }
            return Result;
        }

        /// <summary>
        /// Takes two nullable DATE inputs. p_f_cierre has the same DateTime? type that
        /// DAME_F_CIERRE returns, so a null from that method can be passed here unchanged.
        /// </summary>
        [Nombre("GGEMP_PKG.FECHA_BLOQUEADA_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __FECHA_BLOQUEADA_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [DATE] DateTime? p_fecha, [DATE] DateTime? p_f_cierre);
        /// <summary>
        /// Both dates are forwarded as given, including null, and the string result is returned
        /// unchanged.
        /// </summary>
        public static string FECHA_BLOQUEADA_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, DateTime? p_fecha, DateTime? p_f_cierre)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __FECHA_BLOQUEADA_SN FECHA_BLOQUEADA_SN;
            string Result;
            try
            {
                FECHA_BLOQUEADA_SN = Funcion.Crear<__FECHA_BLOQUEADA_SN>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.FECHA_BLOQUEADA_SN");
            }
            try
            {
                Result = FECHA_BLOQUEADA_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_f_cierre);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.FECHA_BLOQUEADA_SN");
            }
            return Result;
        }

        /// <summary>
        /// p_id_lisparam is passed by value and the delegate returns void, so nothing from the
        /// routine comes back to the caller except a DalrazoException on failure.
        /// </summary>
        [Nombre("GGEMP_PKG.F_PED_MAYOR_F_CIER_PED_SN")]
        public delegate void __F_PED_MAYOR_F_CIER_PED_SN(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam);
        /// <summary>
        /// Unlike DAME_LOTES_Y_UBIC, the id is not ref here, so any change the routine makes to it
        /// stays invisible to the caller.
        /// </summary>
        public static void F_PED_MAYOR_F_CIER_PED_SN(IDbTransaction p_transaccion, decimal? p_id_lisparam)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __F_PED_MAYOR_F_CIER_PED_SN F_PED_MAYOR_F_CIER_PED_SN;
            try
            {
                F_PED_MAYOR_F_CIER_PED_SN = Funcion.Crear<__F_PED_MAYOR_F_CIER_PED_SN>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.F_PED_MAYOR_F_CIER_PED_SN");
            }
            try
            {
                F_PED_MAYOR_F_CIER_PED_SN(p_transaccion, p_id_lisparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.F_PED_MAYOR_F_CIER_PED_SN");
            }
        }

        /// <summary>
        /// Takes only grupo and empresa and declares a VARCHAR2(4000) result.
        /// </summary>
        [Nombre("GGEMP_PKG.LLEVAR_IMPUESTOS")]
        [return: VARCHAR2(4000)]
        public delegate string __LLEVAR_IMPUESTOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string grupo, [VARCHAR2(4)] string empresa);
        /// <summary>
        /// Same two wrapped steps as the other wrappers; either failure surfaces as
        /// DalrazoException tagged GGEMP_PKG.LLEVAR_IMPUESTOS.
        /// </summary>
        public static string LLEVAR_IMPUESTOS(IDbTransaction p_transaccion, string grupo, string empresa)
        {
            IDbConnection cnn = p_transaccion.Connection;
            __LLEVAR_IMPUESTOS LLEVAR_IMPUESTOS;
            string Result;
            try
            {
                LLEVAR_IMPUESTOS = Funcion.Crear<__LLEVAR_IMPUESTOS>(cnn, null);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.LLEVAR_IMPUESTOS");
            }
            try
            {
                Result = LLEVAR_IMPUESTOS(p_transaccion, grupo, empresa);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGEMP_PKG.LLEVAR_IMPUESTOS");
            }
            return Result;
        }
    }
}
