/*
 * Runs a set of database routines inside a caller's transaction and returns their results as C#
 * values. Each routine has two parts. The first is a delegate type whose attributes give the
 * routine name, each argument's database type and size, and the result type. The second is a
 * static wrapper of the same name. A wrapper reads the connection from the transaction, has
 * Funcion.Crear build that delegate for it, calls it with the transaction first and the other
 * arguments in declared order, and returns the result unchanged. The class has no fields, so no
 * state is shared and a delegate is built on every call.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Web;

namespace Dalrazo.b2b.models
{
  /// <summary>
  /// Every wrapper works only through the transaction it is handed, so routines meant to act as one
  /// unit of work must all receive the same transaction. Committing or rolling back is left to the
  /// caller, since nothing here calls Commit or Rollback. Build and call failures are rethrown as
  /// DalrazoException tagged with a routine name.
  /// </summary>
  public static class Global
  {
    #region Funciones envoltorio

    /// <summary>
    /// The Nombre attribute gives the database routine's name. Its value must match the name passed
    /// to DalrazoException below, or error reports will point at a different routine than the one
    /// that failed.
    /// </summary>
    [Nombre("GAARTCLASI_GACLASIF")]
    [return: VARCHAR2(4000)]
    public delegate String __GAARTCLASI_GACLASIF(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String v_empgrupo_cod,
        [VARCHAR2(20)] String v_gaart_cod,
        [VARCHAR2(10)] String v_gaclatip_cod);

    /// <summary>
    /// Returns the routine's VARCHAR2(4000) result exactly as the delegate hands it back. Nothing
    /// trims it, converts it or checks it for null, so a null from the delegate reaches the caller
    /// as null.
    /// </summary>
    public static String GAARTCLASI_GACLASIF(System.Data.IDbTransaction p_transaccion, 
        String v_empgrupo_cod, String v_gaart_cod, String v_gaclatip_cod)
    {
        // The transaction must not be null. Its Connection is read before either try block, so a
        // null transaction raises NullReferenceException straight to the caller rather than a
        // DalrazoException. The same holds for every wrapper below.
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        // A local built on each call. No instance is kept on the class, so every call goes through
        // Funcion.Crear again.
        __GAARTCLASI_GACLASIF funcion;
        String respuesta;

        // Building the delegate has its own try block ahead of the call. A failure here means the
        // routine was never invoked with this transaction, and it is reported under the same name
        // that the call step uses.
        try { funcion = Funcion.Crear<__GAARTCLASI_GACLASIF>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GAARTCLASI_GACLASIF");}

        // Only the exception message is carried into DalrazoException, together with the routine
        // name. The original exception type and stack trace are not kept, so callers can only tell
        // the failures apart by message text.
        try { respuesta = funcion(p_transaccion, /*var_in*/v_empgrupo_cod, v_gaart_cod, v_gaclatip_cod); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GAARTCLASI_GACLASIF");}

        // The value comes straight from the delegate; this wrapper adds nothing to it and keeps no
        // copy.
        return respuesta;
    }

    /// <summary>
    /// The three unit codes come first and then the two quantities, all passed by position. Since
    /// p_gaunitip_ori1, p_gaunitip_ori2 and p_gaunitip_des are all strings, swapping two of them
    /// still compiles and silently changes what the routine receives.
    /// </summary>
    [Nombre("GAUNITIP_C_CONVER_GAART")]
    [return: NUMBER]
    public delegate Decimal? __GAUNITIP_C_CONVER_GAART(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(20)] String p_gaart_cod,
        [DATE] DateTime? p_fecha,
        [VARCHAR2(4)] String p_gaunitip_ori1,
        [VARCHAR2(4)] String p_gaunitip_ori2,
        [VARCHAR2(4)] String p_gaunitip_des,
        [NUMBER] Decimal? p_c_uni_ori1,
        [NUMBER] Decimal? p_c_uni_ori2);

    /// <summary>
    /// Every argument after the transaction may be null, including the date and both quantities.
    /// The wrapper supplies no defaults, so the routine decides what a null means. The Decimal?
    /// result may itself be null.
    /// </summary>
    public static Decimal? GAUNITIP_C_CONVER_GAART(IDbTransaction p_transaccion, 
        String p_empgrupo_cod, String p_gaart_cod, DateTime? p_fecha, String p_gaunitip_ori1, String p_gaunitip_ori2,
        String p_gaunitip_des, Decimal? p_c_uni_ori1, Decimal? p_c_uni_ori2)
    {
        // Crear receives only the connection, while the delegate call below receives the
        // transaction. Taking the connection from that same transaction keeps both steps on one
        // connection.
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GAUNITIP_C_CONVER_GAART funcion;
        // Assigned only when the call succeeds. On failure the catch throws, so the return below
        // is reached only with a value the delegate produced.
        Decimal? respuesta;

        // The type argument picks which delegate, and so which declared signature and attributes,
        // Funcion.Crear builds. It has to be this routine's own delegate type.
        try { funcion = Funcion.Crear<__GAUNITIP_C_CONVER_GAART>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GAUNITIP_C_CONVER_GAART");}

        // The eight values after the transaction follow the delegate's parameter order one for
        // one.
        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_empgrupo_cod, p_gaart_cod, p_fecha, p_gaunitip_ori1, p_gaunitip_ori2, p_gaunitip_des, 
           p_c_uni_ori1, p_c_uni_ori2); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GAUNITIP_C_CONVER_GAART");}

        return respuesta;
    }

    /// <summary>
    /// Declared to return ROWID, carried here as a String. p_ggclipr_cod is NUMBER(8), so its
    /// values go up to 99999999, which fits easily in Int32. p_tip_vc is VARCHAR2(1), a single
    /// character.
    /// </summary>
    [Nombre("GGCLICLASI_INSERTAR")]
    [return: ROWID]
    public delegate String __GGCLICLASI_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [NUMBER(8)] Int32? p_ggclipr_cod,
        [VARCHAR2(10)] String p_ggclatip_cod,
        [VARCHAR2(10)] String p_ggclasif_cod,
        [VARCHAR2(40)] String p_valor);

    /// <summary>
    /// Sizes such as VARCHAR2(40) on p_valor exist only on the delegate. This wrapper checks no
    /// lengths, so an over-long string reaches the delegate as it stands.
    /// </summary>
    public static String GGCLICLASI_INSERTAR(System.Data.IDbTransaction p_transaccion, 
        String p_empgrupo_cod, String p_tip_vc, Int32? p_ggclipr_cod, String p_ggclatip_cod, String p_ggclasif_cod, 
        String p_valor)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGCLICLASI_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGCLICLASI_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGCLICLASI_INSERTAR");}

        // Five of the six values are strings, placed on both sides of the single Int32?, so only
        // their position keeps them apart. Keep the call in the delegate's order when editing.
        try { respuesta = funcion(p_transaccion, /*var_in*/p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclatip_cod, 
           p_ggclasif_cod, p_valor); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGCLICLASI_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// Starts with the same six parameters as GGCLICLASI_INSERTAR and adds three VARCHAR2(4000)
    /// strings: p_actualizar_sn, p_tratar_ambos_nulos_sn and p_opcion. The routine decides which
    /// values these accept; nothing here checks them.
    /// </summary>
    [Nombre("GGCLICLASI_MODIFICAR")]
    [return: ROWID]
    public delegate String __GGCLICLASI_MODIFICAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [NUMBER(8)] Int32? p_ggclipr_cod,
        [VARCHAR2(10)] String p_ggclatip_cod,
        [VARCHAR2(10)] String p_ggclasif_cod,
        [VARCHAR2(40)] String p_valor,
        [VARCHAR2(4000)] String p_actualizar_sn,
        [VARCHAR2(4000)] String p_tratar_ambos_nulos_sn,
        [VARCHAR2(4000)] String p_opcion);

    /// <summary>
    /// Returns the ROWID string from the routine. As with the insert wrapper, nulls and over-long
    /// strings pass through untouched.
    /// </summary>
    public static String GGCLICLASI_MODIFICAR(System.Data.IDbTransaction p_transaccion, 
        String p_empgrupo_cod, String p_tip_vc, Int32? p_ggclipr_cod, String p_ggclatip_cod, String p_ggclasif_cod, 
        String p_valor, String p_actualizar_sn, String p_tratar_ambos_nulos_sn, String p_opcion)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGCLICLASI_MODIFICAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGCLICLASI_MODIFICAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGCLICLASI_MODIFICAR");}

        // The three option strings come last, after p_valor, in the same order as the delegate.
        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclatip_cod, p_ggclasif_cod, p_valor, 
           p_actualizar_sn, p_tratar_ambos_nulos_sn, p_opcion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGCLICLASI_MODIFICAR");}

        return respuesta;
    }

    /// <summary>
    /// After p_ggclipr_cod come four codes declared VARCHAR2(4), VARCHAR2(2), VARCHAR2(2) and
    /// VARCHAR2(2). All four are plain strings in C#, so the compiler cannot catch two of them
    /// passed in swapped order.
    /// </summary>
    [Nombre("GGCLIIMPU_INSERTAR")]
    [return: ROWID]
    public delegate String __GGCLIIMPU_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [NUMBER(8)] Int32? p_ggclipr_cod,
        [VARCHAR2(4)] String p_cfivatimpu_cod,
        [VARCHAR2(2)] String p_cfivalibro_cod,
        [VARCHAR2(2)] String p_cfivaclase_cod,
        [VARCHAR2(2)] String p_cfivatip_cod);

    /// <summary>
    /// The name passed to DalrazoException here begins with a dot, while others in this class do
    /// not. Anything that matches on these names must allow for both forms.
    /// </summary>
    public static String GGCLIIMPU_INSERTAR(System.Data.IDbTransaction p_transaccion, 
        String p_empgrupo_cod, String p_tip_vc, Int32? p_ggclipr_cod, String p_cfivatimpu_cod, String p_cfivalibro_cod,
        String p_cfivaclase_cod, String p_cfivatip_cod)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGCLIIMPU_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGCLIIMPU_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGCLIIMPU_INSERTAR");}

        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_cfivatimpu_cod, p_cfivalibro_cod, p_cfivaclase_cod, 
           p_cfivatip_cod); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGCLIIMPU_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// A long, flat signature in which codes, flags, numbers and dates are all passed by position.
    /// NUMBER(14, 2) on p_riesgocon allows 14 digits with 2 after the point, so the largest value
    /// is 999999999999.99. NUMBER(1) on p_tipfactalb holds one digit, and NUMBER(2) on p_n_copfactu
    /// and p_n_copfaccli holds two.
    /// </summary>
    [Nombre("GGCLIPR_INSERTAR")]
    [return: ROWID]
    public delegate String __GGCLIPR_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [NUMBER(8)] Int32? p_ggclipr_cod,
        [VARCHAR2(40)] String p_nombre,
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(6)] String p_rsocdir_fac,
        [VARCHAR2(4)] String p_rsoccondi_def,
        [VARCHAR2(4)] String p_rsocvacnom_cod,
        [VARCHAR2(4)] String p_rsocdomic_cod,
        [VARCHAR2(6)] String p_rsocdir_env,
        [VARCHAR2(6)] String p_rsocdir_pag,
        [VARCHAR2(6)] String p_rsocdir_cor,
        [VARCHAR2(40)] String p_web,
        [NUMBER(14, 2)] Decimal? p_riesgocon,
        [VARCHAR2(1)] String p_portes_pd,
        [VARCHAR2(1)] String p_albval_sn,
        [VARCHAR2(1)] String p_detaliva_sn,
        [NUMBER(1)] Int32? p_tipfactalb,
        [NUMBER(2)] Int32? p_gvfacnivel_cod,
        [VARCHAR2(20)] String p_autdoc_opc,
        [NUMBER(2)] Int32? p_n_copfactu,
        [NUMBER(2)] Int32? p_n_copfaccli,
        [VARCHAR2(1)] String p_calidad_sn,
        [DATE] DateTime? p_f_alta,
        [DATE] DateTime? p_f_baja,
        [VARCHAR2(15)] String p_ncodprove,
        [VARCHAR2(2)] String p_calificacion,
        [VARCHAR2(4)] String p_ggmenvio_cod,
        [VARCHAR2(10)] String p_ggvehiculo_cod,
        [VARCHAR2(4)] String p_monedas_cod,
        [VARCHAR2(4)] String p_ggestado_cod,
        [NUMBER(8)] Int32? p_central_cod,
        [VARCHAR2(4)] String p_emp_master,
        [VARCHAR2(4)] String p_gatariftip_def,
        [VARCHAR2(4)] String p_idiomas_cod,
        [NUMBER(8)] Int32? p_gvagente_cod,
        [NUMBER(8)] Int32? p_ggclipr_fac,
        [VARCHAR2(4)] String p_gaunitip_pr,
        [VARCHAR2(6)] String p_factutipo_cod,
        [VARCHAR2(2)] String p_cfivalibro_cod,
        [VARCHAR2(4000)] String p_ggcliimpu_insertar);

    /// <summary>
    /// Returns the ROWID string from the routine. Many neighbouring parameters share the String or
    /// Int32? type, so moving one argument by a place still compiles. The parameter list here, the
    /// delegate's list and the call below must be kept in the same order.
    /// </summary>
    public static System.String GGCLIPR_INSERTAR(System.Data.IDbTransaction p_transaccion, 
        String p_empgrupo_cod, String p_tip_vc, Int32? p_ggclipr_cod, String p_nombre, String p_rsocial_cod,
        String p_rsocdir_fac, String p_rsoccondi_def, String p_rsocvacnom_cod, String p_rsocdomic_cod, 
        String p_rsocdir_env, String p_rsocdir_pag, String p_rsocdir_cor, String p_web, Decimal? p_riesgocon, 
        String p_portes_pd, String p_albval_sn, String p_detaliva_sn, Int32? p_tipfactalb, Int32? p_gvfacnivel_cod, 
        String p_autdoc_opc, Int32? p_n_copfactu, Int32? p_n_copfaccli, String p_calidad_sn, DateTime? p_f_alta, 
        DateTime? p_f_baja, String p_ncodprove, String p_calificacion, String p_ggmenvio_cod, String p_ggvehiculo_cod, 
        String p_monedas_cod, String p_ggestado_cod, Int32? p_central_cod, 
        String p_emp_master, String p_gatariftip_def, String p_idiomas_cod, Int32? p_gvagente_cod, 
        Int32? p_ggclipr_fac, String p_gaunitip_pr, String p_factutipo_cod, String p_cfivalibro_cod, 
        String p_ggcliimpu_insertar)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGCLIPR_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGCLIPR_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGCLIPR_INSERTAR");}

        // p_ggcliimpu_insertar is passed on as an ordinary string. This wrapper does not call
        // GGCLIIMPU_INSERTAR itself, whatever the routine does with the value.
        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_nombre, p_rsocial_cod, p_rsocdir_fac,
           p_rsoccondi_def, p_rsocvacnom_cod, p_rsocdomic_cod, p_rsocdir_env, p_rsocdir_pag, p_rsocdir_cor, p_web, 
           p_riesgocon, p_portes_pd, p_albval_sn, p_detaliva_sn, p_tipfactalb, p_gvfacnivel_cod, p_autdoc_opc, 
           p_n_copfactu, p_n_copfaccli, p_calidad_sn, p_f_alta, p_f_baja, p_ncodprove, p_calificacion, p_ggmenvio_cod, 
           p_ggvehiculo_cod, p_monedas_cod, p_ggestado_cod, p_central_cod, p_emp_master, 
           p_gatariftip_def, p_idiomas_cod, p_gvagente_cod, p_ggclipr_fac, p_gaunitip_pr, p_factutipo_cod, 
           p_cfivalibro_cod, p_ggcliimpu_insertar); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGCLIPR_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// After the three leading key values, every value is followed by a VARCHAR2(4000) string with
    /// the same name plus _mod. The one exception is p_gatariftip_def, which has no such partner.
    /// p_f_baja is a DateTime? while its partner p_f_baja_mod is a string.
    /// </summary>
    [Nombre("GGCLIPR_MODIFICAR")]
    [return: ROWID]
    public delegate String __GGCLIPR_MODIFICAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [NUMBER(8)] Int32? p_ggclipr_cod,
        [VARCHAR2(40)] String p_nombre,
        [VARCHAR2(4000)] String p_nombre_mod,
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(4000)] String p_rsocial_cod_mod,
        [DATE] DateTime? p_f_baja,
        [VARCHAR2(4000)] String p_f_baja_mod,
        [VARCHAR2(6)] String p_rsocdir_env,
        [VARCHAR2(4000)] String p_rsocdir_env_mod,
        [VARCHAR2(6)] String p_rsocdir_pag,
        [VARCHAR2(4000)] String p_rsocdir_pag_mod,
        [VARCHAR2(4000)] String p_rsocdir_cor,
        [VARCHAR2(4000)] String p_rsocdir_cor_mod,
        [VARCHAR2(15)] String p_ncodprove,
        [VARCHAR2(4000)] String p_ncodprove_mod,
        [VARCHAR2(4)] String p_monedas_cod,
        [VARCHAR2(4000)] String p_monedas_cod_mod,
        [VARCHAR2(4)] String p_ggestado_cod,
        [VARCHAR2(4000)] String p_ggestado_cod_mod,
        [VARCHAR2(4)] String p_gatariftip_def,
        [VARCHAR2(4)] String p_idiomas_cod,
        [VARCHAR2(4000)] String p_idiomas_cod_mod,
        [VARCHAR2(4)] String p_rsoccondi_def,
        [VARCHAR2(4000)] String p_rsoccondi_def_mod,
        [VARCHAR2(6)] String p_rsocdir_fac,
        [VARCHAR2(4000)] String p_rsocdir_fac_mod);

    /// <summary>
    /// The parameter order differs from GGCLIPR_INSERTAR: p_rsocdir_fac is sixth there but near the
    /// end here. Arguments therefore cannot be copied across between the two calls position for
    /// position.
    /// </summary>
    public static string GGCLIPR_MODIFICAR(System.Data.IDbTransaction p_transaccion, 
        String p_empgrupo_cod, String p_tip_vc, Int32? p_ggclipr_cod, String p_nombre, String p_nombre_mod, 
        String p_rsocial_cod, String p_rsocial_cod_mod, DateTime? p_f_baja, String p_f_baja_mod, String p_rsocdir_env,
        String p_rsocdir_env_mod, String p_rsocdir_pag, String p_rsocdir_pag_mod, String p_rsocdir_cor, 
        String p_rsocdir_cor_mod, String p_ncodprove, String p_ncodprove_mod, String p_monedas_cod, 
        String p_monedas_cod_mod, String p_ggestado_cod, String p_ggestado_cod_mod, String p_gatariftip_def, 
        String p_idiomas_cod, String p_idiomas_cod_mod, String p_rsoccondi_def, String p_rsoccondi_def_mod, 
        String p_rsocdir_fac, String p_rsocdir_fac_mod)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGCLIPR_MODIFICAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGCLIPR_MODIFICAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGCLIPR_MODIFICAR");}

        // Each value is immediately followed by its _mod string. p_gatariftip_def sits between
        // p_ggestado_cod_mod and p_idiomas_cod with nothing after it, so adding a partner for it
        // would shift every later argument.
        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_nombre, p_nombre_mod, p_rsocial_cod, 
           p_rsocial_cod_mod, p_f_baja, p_f_baja_mod, p_rsocdir_env, p_rsocdir_env_mod, p_rsocdir_pag, 
           p_rsocdir_pag_mod, p_rsocdir_cor, p_rsocdir_cor_mod, p_ncodprove, p_ncodprove_mod, p_monedas_cod, 
           p_monedas_cod_mod, p_ggestado_cod, p_ggestado_cod_mod, p_gatariftip_def, p_idiomas_cod, 
           p_idiomas_cod_mod, p_rsoccondi_def, p_rsoccondi_def_mod, p_rsocdir_fac, p_rsocdir_fac_mod); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGCLIPR_MODIFICAR");}

        return respuesta;
    }

    /// <summary>
    /// p_pj_margen is NUMBER(8, 4), with four digits before the point and four after: 12.5 or
    /// 1234.5678 fit, while 12345 does not. p_opcion here is VARCHAR2(2), much shorter than the
    /// VARCHAR2(4000) p_opcion of other routines.
    /// </summary>
    [Nombre("GGOFECAPIT_INSERTAR")]
    [return: ROWID]
    public delegate String __GGOFECAPIT_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(4)] String p_emp_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [VARCHAR2(8)] String p_ggofetip_cod,
        [NUMBER(8)] Int32? p_n_ofe,
        [NUMBER(4)] Int32? p_orden,
        [VARCHAR2(1)] String p_detilin_sn,
        [VARCHAR2(40)] String p_descrip,
        [NUMBER(8, 4)] Decimal? p_pj_margen,
        [NUMBER(4)] Int32? p_c_diasplazo, 
        [VARCHAR2(2)] String p_opcion);

    /// <summary>
    /// Returns the ROWID string. p_orden is NUMBER(4) but typed Int32?, so the compiler accepts a
    /// value such as 12345. The wrapper leaves any such range question to the delegate and the
    /// routine.
    /// </summary>
    public static String GGOFECAPIT_INSERTAR(System.Data.IDbTransaction p_transaccion, 
        String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggofetip_cod, Int32? p_n_ofe, Int32? p_orden,
        String p_detilin_sn, String p_descrip, Decimal? p_pj_margen, Int32? p_c_diasplazo, String p_opcion)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGOFECAPIT_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGOFECAPIT_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGOFECAPIT_INSERTAR");}

        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_orden, p_detilin_sn, 
           p_descrip, p_pj_margen, p_c_diasplazo, p_opcion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGOFECAPIT_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// This is not the same routine as GGPEDCAB_INSERTAR below, whose name ends in R. This one
    /// takes a single NUMBER after the transaction and nothing else.
    /// </summary>
    [Nombre("GGPEDCAB_INSERTA")]
    [return: ROWID]
    public delegate String __GGPEDCAB_INSERTA(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [NUMBER] decimal p_lista);

    /// <summary>
    /// p_lista is decimal, not Decimal?, so a caller cannot pass null; a default(decimal) is sent
    /// as 0. The result is the ROWID string from the routine.
    /// </summary>
    public static String GGPEDCAB_INSERTA(System.Data.IDbTransaction p_transaccion, decimal p_lista)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGPEDCAB_INSERTA funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGPEDCAB_INSERTA>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGPEDCAB_INSERTA");}

        // The single value follows the transaction directly.
        try { respuesta = funcion(p_transaccion, /*var_in*/p_lista); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGPEDCAB_INSERTA");}

        return respuesta;
    }

    /// <summary>
    /// The amounts p_i_linext and p_i_pedext are NUMBER(14, 2), largest 999999999999.99.
    /// p_i_paridad is NUMBER(10, 7), with three digits before the point and seven after, so
    /// 1.0850000 fits while 1000 does not. p_c_mesesper is NUMBER(3), up to 999.
    /// </summary>
    [Nombre("GGPEDCAB_INSERTAR")]
    [return: ROWID]
    public delegate String __GGPEDCAB_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(4)] String p_emp_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [VARCHAR2(8)] String p_ggpedtip_cod,
        [NUMBER(8)] Int32? p_n_pedido,
        [VARCHAR2(4)] String p_empgrupo_opc,
        [VARCHAR2(1)] String p_tip_vcap_opc,
        [NUMBER(8)] Int32? p_ggclipr_cod,
        [NUMBER(8)] Int32? p_central_cod,
        [DATE] DateTime? p_f_ped,
        [VARCHAR2(40)] String p_atte,
        [VARCHAR2(100)] String p_su_ref_ped,
        [VARCHAR2(20)] String p_rsocial_opc,
        [VARCHAR2(6)] String p_rsocdir_fac,
        [VARCHAR2(20)] String p_rsocial_condi,
        [VARCHAR2(6)] String p_rsocdir_env,
        [VARCHAR2(4)] String p_rsoccondi_cod,
        [VARCHAR2(4)] String p_rsocdomic_cod,
        [VARCHAR2(4)] String p_rsocvacnom_cod,
        [VARCHAR2(4)] String p_cif_fob,
        [VARCHAR2(1)] String p_impr_sn,
        [VARCHAR2(1)] String p_portpag_sn,
        [VARCHAR2(4)] String p_gatariftip_cod,
        [NUMBER(14, 2)] Decimal? p_i_linext,
        [NUMBER(14, 2)] Decimal? p_i_pedext,
        [VARCHAR2(4)] String p_monedas_cod,
        [VARCHAR2(1)] String p_parifija_sn,
        [NUMBER(10, 7)] Decimal? p_i_paridad,
        [VARCHAR2(4)] String p_ggestado_cod,
        [VARCHAR2(4)] String p_ggmenvio_cod,
        [NUMBER(2)] Int32? p_gvfacnivel_cod,
        [VARCHAR2(10)] String p_ggestcampa_cod,
        [VARCHAR2(1)] String p_hist_sn,
        [DATE] DateTime? p_f_facautini,
        [DATE] DateTime? p_f_facautfin,
        [NUMBER(3)] Int32? p_c_mesesper,
        [DATE] DateTime? p_ggaval_f_vencim,
        [VARCHAR2(10)] String p_ggaval_cod,
        [VARCHAR2(10)] String p_ggvehiculo_cod,
        [NUMBER(8)] Int32? p_n_exped,
        [VARCHAR2(30)] String p_usrnom_cre,
        [VARCHAR2(30)] String p_usrnom_mod,
        [DATE] DateTime? p_f_creacion,
        [DATE] DateTime? p_f_modificacion,
        [NUMBER(8)] Int32? p_gvagente_cod,
        [DATE] DateTime? p_f_valor,
        [NUMBER(8)] Int32? p_ggclipr_fac,
        [VARCHAR2(6)] String p_gaalmnom_trasp);

    /// <summary>
    /// User names and creation or change dates come from the caller as given; nothing here fills
    /// them with the current user or time. Returns the ROWID string from the routine.
    /// </summary>
    public static String GGPEDCAB_INSERTAR(System.Data.IDbTransaction p_transaccion,
        String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, 
        String p_empgrupo_opc, String p_tip_vcap_opc, Int32? p_ggclipr_cod, Int32? p_central_cod, DateTime? p_f_ped, 
        String p_atte, String p_su_ref_ped, String p_rsocial_opc, String p_rsocdir_fac, String p_rsocial_condi, 
        String p_rsocdir_env, String p_rsoccondi_cod, String p_rsocdomic_cod, String p_rsocvacnom_cod, String p_cif_fob,
        String p_impr_sn, String p_portpag_sn, String p_gatariftip_cod, Decimal? p_i_linext, Decimal? p_i_pedext, 
        String p_monedas_cod, String p_parifija_sn, Decimal? p_i_paridad, String p_ggestado_cod, String p_ggmenvio_cod,
        Int32? p_gvfacnivel_cod, String p_ggestcampa_cod, String p_hist_sn, DateTime? p_f_facautini, 
        DateTime? p_f_facautfin, Int32? p_c_mesesper, DateTime? p_ggaval_f_vencim, String p_ggaval_cod, 
        String p_ggvehiculo_cod, Int32? p_n_exped, String p_usrnom_cre, String p_usrnom_mod, 
        DateTime? p_f_creacion, DateTime? p_f_modificacion, Int32? p_gvagente_cod, DateTime? p_f_valor, 
        Int32? p_ggclipr_fac, String p_gaalmnom_trasp)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGPEDCAB_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGPEDCAB_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGPEDCAB_INSERTAR");}

        // Arguments go through in the delegate's order, ending with p_ggclipr_fac and
        // p_gaalmnom_trasp.
        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_empgrupo_opc, p_tip_vcap_opc, 
           p_ggclipr_cod, p_central_cod, p_f_ped, p_atte, p_su_ref_ped, p_rsocial_opc, p_rsocdir_fac, 
           p_rsocial_condi, p_rsocdir_env, p_rsoccondi_cod, p_rsocdomic_cod, p_rsocvacnom_cod, p_cif_fob, 
           p_impr_sn, p_portpag_sn, p_gatariftip_cod, p_i_linext, p_i_pedext, p_monedas_cod, p_parifija_sn, p_i_paridad,
           p_ggestado_cod, p_ggmenvio_cod, p_gvfacnivel_cod, p_ggestcampa_cod, p_hist_sn, p_f_facautini, p_f_facautfin, 
           p_c_mesesper, p_ggaval_f_vencim, p_ggaval_cod, p_ggvehiculo_cod, p_n_exped, p_usrnom_cre, p_usrnom_mod, 
           p_f_creacion, p_f_modificacion, p_gvagente_cod, p_f_valor, p_ggclipr_fac, p_gaalmnom_trasp); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGPEDCAB_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// Quantities such as p_c_uni1 and prices such as p_pr_precio are NUMBER(13, 4): nine digits
    /// before the point and four after, for example 123456789.1234. Amounts such as p_i_netoemp are
    /// NUMBER(14, 2). The last seven parameters are all VARCHAR2(4000) strings.
    /// </summary>
    [Nombre("GGPEDLIN_INSERTAR")]
    [return: ROWID]
    public delegate String __GGPEDLIN_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(4)] String p_emp_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [VARCHAR2(8)] String p_ggpedtip_cod,
        [NUMBER(8)] Int32? p_n_pedido,
        [NUMBER(4)] Int32? p_n_lin,
        [VARCHAR2(4)] String p_empgrupo_opc,
        [VARCHAR2(4)] String p_emp_opc,
        [VARCHAR2(20)] String p_gaart_cod,
        [VARCHAR2(4000)] String p_descrip,
        [VARCHAR2(6)] String p_gaalmnom_cod,
        [NUMBER(13, 4)] Decimal? p_c_uni1,
        [NUMBER(13, 4)] Decimal? p_c_uni2,
        [NUMBER(13, 4)] Decimal? p_pr_precio,
        [NUMBER(14, 2)] Decimal? p_i_brutoemp,
        [NUMBER(14, 2)] Decimal? p_i_netoext,
        [NUMBER(14, 2)] Decimal? p_i_netoemp,
        [VARCHAR2(15)] String p_cfcta_cod,
        [VARCHAR2(1)] String p_hist_sn,
        [VARCHAR2(4)] String p_ggplazotip_cod,
        [NUMBER(16, 4)] Decimal? p_c_resfirm1,
        [NUMBER(16, 4)] Decimal? p_c_resfirm2,
        [DATE] DateTime? p_f_entrprev,
        [DATE] DateTime? p_f_entrconf,
        [NUMBER(16, 4)] Decimal? p_i_costmedio,
        [VARCHAR2(1)] String p_i_cosmedio_fijo_sn,
        [VARCHAR2(8)] String p_lanzam_prior,
        [VARCHAR2(1)] String p_tip_vc_opc,
        [VARCHAR2(8)] String p_ggofetip_cod,
        [NUMBER(8)] Int32? p_ggofelin_n_ofe,
        [NUMBER(4)] Int32? p_ggofelin_n_lin,
        [NUMBER(14, 2)] Decimal? p_i_comi,
        [NUMBER(14, 2)] Decimal? p_i_portes,
        [NUMBER(14, 2)] Decimal? p_i_financ,
        [NUMBER(14, 2)] Decimal? p_i_dtorecgrl,
        [NUMBER(14, 4)] Decimal? p_c_serv1,
        [NUMBER(14, 4)] Decimal? p_c_serv2,
        [VARCHAR2(1000)] String p_obser,
        [VARCHAR2(1)] String p_devol_val_vcm,
        [NUMBER(14, 4)] Decimal? p_c_anul1,
        [NUMBER(14, 4)] Decimal? p_c_anul2,
        [VARCHAR2(10)] String p_ggaval_cod,
        [NUMBER(8)] Int32? p_n_prefactura,
        [NUMBER(13, 4)] Decimal? p_c_unipr,
        [VARCHAR2(4)] String p_gaunitip_uni1,
        [VARCHAR2(4)] String p_gaunitip_uni2,
        [VARCHAR2(4)] String p_gaunitip_exped,
        [VARCHAR2(4)] String p_gaunitip_presen,
        [VARCHAR2(4)] String p_gaunitip_pr,
        [NUMBER(4)] Int32? p_n_lin_dto,
        [VARCHAR2(4)] String p_ggdtotip_cod,
        [VARCHAR2(2)] String p_cfivatip_cod,
        [NUMBER(8)] Int32? p_ggpedcab_ggclipr_cod,
        [VARCHAR2(10)] String p_ggestcampa_cod,
        [VARCHAR2(4000)] String p_gaart_insertar_sn,
        [VARCHAR2(4000)] String p_gaalm_insertar_sn,
        [VARCHAR2(4000)] String p_ggpedcab_insertar_sn,
        [VARCHAR2(4000)] String p_ggpedlin_dtos_calc_sn,
        [VARCHAR2(4000)] String p_ggpedcab_tot_calc_sn,
        [VARCHAR2(4000)] String p_auditar_sn,
        [VARCHAR2(4000)] String p_opcion);

    /// <summary>
    /// Returns the ROWID string. The trailing _sn strings and p_opcion are handed on as they are;
    /// their accepted values are not checked here.
    /// </summary>
    public static String GGPEDLIN_INSERTAR(System.Data.IDbTransaction p_transaccion,
        String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, 
        Int32? p_n_lin, String p_empgrupo_opc, String p_emp_opc, String p_gaart_cod, String p_descrip, 
        String p_gaalmnom_cod, Decimal? p_c_uni1, Decimal? p_c_uni2, Decimal? p_pr_precio, Decimal? p_i_brutoemp, 
        Decimal? p_i_netoext, Decimal? p_i_netoemp, String p_cfcta_cod, String p_hist_sn, String p_ggplazotip_cod, 
        Decimal? p_c_resfirm1, Decimal? p_c_resfirm2, DateTime? p_f_entrprev, DateTime? p_f_entrconf, 
        Decimal? p_i_costmedio, String p_i_cosmedio_fijo_sn, String p_lanzam_prior, String p_tip_vc_opc, 
        String p_ggofetip_cod, Int32? p_ggofelin_n_ofe, Int32? p_ggofelin_n_lin, Decimal? p_i_comi, Decimal? p_i_portes,
        Decimal? p_i_financ, Decimal? p_i_dtorecgrl, Decimal? p_c_serv1, Decimal? p_c_serv2, String p_obser, 
        String p_devol_val_vcm, Decimal? p_c_anul1, Decimal? p_c_anul2, String p_ggaval_cod, Int32? p_n_prefactura, 
        Decimal? p_c_unipr, String p_gaunitip_uni1, String p_gaunitip_uni2, String p_gaunitip_exped, 
        String p_gaunitip_presen, String p_gaunitip_pr, Int32? p_n_lin_dto, String p_ggdtotip_cod, String p_cfivatip_cod,
        Int32? p_ggpedcab_ggclipr_cod, String p_ggestcampa_cod, String p_gaart_insertar_sn, 
        String p_gaalm_insertar_sn, String p_ggpedcab_insertar_sn, String p_ggpedlin_dtos_calc_sn, 
        String p_ggpedcab_tot_calc_sn, String p_auditar_sn, String p_opcion)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGPEDLIN_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGPEDLIN_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGPEDLIN_INSERTAR");}

        // Keep this call and the delegate aligned when adding a parameter. The unit codes from
        // p_gaunitip_uni1 to p_gaunitip_pr are five adjacent strings and easy to shift by one.
        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_empgrupo_opc, p_emp_opc, 
           p_gaart_cod, p_descrip, p_gaalmnom_cod, p_c_uni1, p_c_uni2, p_pr_precio, p_i_brutoemp, p_i_netoext, p_i_netoemp, 
           p_cfcta_cod, p_hist_sn, p_ggplazotip_cod, p_c_resfirm1, p_c_resfirm2, p_f_entrprev, p_f_entrconf, 
           p_i_costmedio, p_i_cosmedio_fijo_sn, p_lanzam_prior, p_tip_vc_opc, p_ggofetip_cod, p_ggofelin_n_ofe, 
           p_ggofelin_n_lin, p_i_comi, p_i_portes, p_i_financ, p_i_dtorecgrl, p_c_serv1, p_c_serv2, p_obser, 
           p_devol_val_vcm, p_c_anul1, p_c_anul2, p_ggaval_cod, p_n_prefactura, p_c_unipr, p_gaunitip_uni1, 
           p_gaunitip_uni2, p_gaunitip_exped, p_gaunitip_presen, p_gaunitip_pr, p_n_lin_dto, p_ggdtotip_cod, p_cfivatip_cod, 
           p_ggpedcab_ggclipr_cod, p_ggestcampa_cod, p_gaart_insertar_sn, p_gaalm_insertar_sn, p_ggpedcab_insertar_sn, 
           p_ggpedlin_dtos_calc_sn, p_ggpedcab_tot_calc_sn, p_auditar_sn, p_opcion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGPEDLIN_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// The only delegate here with no [return:] attribute and a void result.
    /// </summary>
    [Nombre("GGPEDLIN_PR_PRECIO_CALC_LISTA")]
    public delegate void __GGPEDLIN_PR_PRECIO_CALC_LISTA(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [NUMBER] Decimal? p_lista_param);

    /// <summary>
    /// Reports success only by returning without an exception; it has no value to give back.
    /// </summary>
    public static void GGPEDLIN_PR_PRECIO_CALC_LISTA(System.Data.IDbTransaction p_transaccion,
        Decimal? p_lista_param)
    {
        IDbConnection conexion;

        /*Para procedimientos de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGPEDLIN_PR_PRECIO_CALC_LISTA funcion;

        try { funcion = Funcion.Crear<__GGPEDLIN_PR_PRECIO_CALC_LISTA>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGPEDLIN_PR_PRECIO_CALC_LISTA");}

        // Nothing is captured because the delegate is void. Any failure inside it still becomes a
        // DalrazoException.
        try { funcion(p_transaccion, /*var_in*/p_lista_param); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGPEDLIN_PR_PRECIO_CALC_LISTA");}

        return;
    }

    /// <summary>
    /// p_obser is VARCHAR2(1000), and p_ggpedest_act_sn is a VARCHAR2(4000) string whose values
    /// only the routine interprets.
    /// </summary>
    [Nombre("GGPEDOBS_INSERTAR")]
    [return: ROWID]
    public delegate String __GGPEDOBS_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(4)] String p_emp_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [VARCHAR2(8)] String p_ggpedtip_cod,
        [NUMBER(8)] Int32? p_n_pedido,
        [VARCHAR2(4)] String p_ggobstip_cod,
        [VARCHAR2(1000)] String p_obser,
        [VARCHAR2(4)] String p_ggestado_cod,
        [VARCHAR2(4000)] String p_ggpedest_act_sn);

    /// <summary>
    /// Returns the ROWID string from the routine. Arguments are passed in declared order, with the
    /// transaction first.
    /// </summary>
    public static String GGPEDOBS_INSERTAR(System.Data.IDbTransaction p_transaccion,
        String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, 
        String p_ggobstip_cod, String p_obser, String p_ggestado_cod, String p_ggpedest_act_sn)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGPEDOBS_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGPEDOBS_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGPEDOBS_INSERTAR");}

        try { respuesta = funcion(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, 
           p_ggobstip_cod, p_obser, p_ggestado_cod, p_ggpedest_act_sn); }
        catch (Exception e) {throw new DalrazoException(e.Message, "GGPEDOBS_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// Takes the same first six parameters as GGPEDOBS_INSERTAR and, like it, is declared to return
    /// ROWID.
    /// </summary>
    [Nombre("GGPEDOBS_BORRAR")]
    [return: ROWID]
    public delegate String __GGPEDOBS_BORRAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(4)] String p_emp_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [VARCHAR2(8)] String p_ggpedtip_cod,
        [NUMBER(8)] Int32? p_n_pedido,
        [VARCHAR2(4)] String p_ggobstip_cod);

    /// <summary>
    /// Returns the ROWID string as the delegate gives it. An empty or null result is passed through
    /// without any check.
    /// </summary>
    public static String GGPEDOBS_BORRAR(System.Data.IDbTransaction p_transaccion, 
        String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, 
        String p_ggobstip_cod)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGPEDOBS_BORRAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__GGPEDOBS_BORRAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGPEDOBS_BORRAR");}

        try { respuesta = funcion(p_transaccion, /*var_in*/p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, 
           p_n_pedido, p_ggobstip_cod); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGPEDOBS_BORRAR");}

        return respuesta;
    }

    /// <summary>
    /// p_n_lin_alb is declared VARCHAR2(4) and typed String, while p_n_lin_ped and p_n_lin_ofe are
    /// NUMBER(4) and Int32?. The three line numbers therefore cannot be passed the same way. p_base
    /// is NUMBER(14, 2).
    /// </summary>
    [Nombre("DAME_PORCENTAJE_DTO")]
    [return: NUMBER]
    public delegate Decimal? __DAME_PORCENTAJE_DTO(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(4)] String p_emp_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [VARCHAR2(8)] String p_ggalbtip_cod,
        [NUMBER(8)] Int32? p_n_albaran,
        [VARCHAR2(4)] String p_n_lin_alb,
        [VARCHAR2(8)] String p_ggpedtip_cod,
        [NUMBER(8)] Int32? p_n_pedido,
        [NUMBER(4)] Int32? p_n_lin_ped,
        [VARCHAR2(8)] String p_ggofetip_cod,
        [NUMBER(8)] Int32? p_n_oferta,
        [NUMBER(4)] Int32? p_n_lin_ofe,
        [VARCHAR2(20)] String p_gaart_cod,
        [NUMBER(13, 4)] Decimal? p_c_uni1,
        [NUMBER(13, 4)] Decimal? p_c_uni2,
        [NUMBER(13, 4)] Decimal? p_pr_precio,
        [VARCHAR2(1)] String p_hist_sn,
        [NUMBER(13, 4)] Decimal? p_c_unipr,
        [VARCHAR2(4)] String p_gaunitip_uni1,
        [VARCHAR2(4)] String p_gaunitip_uni2,
        [VARCHAR2(4)] String p_gaunitip_pr,
        [NUMBER(8)] Int32? p_ggclipr_cod,
        [VARCHAR2(4)] String p_gatariftip_cod,
        [DATE] DateTime? p_fecha,
        [VARCHAR2(4)] String p_monedas_cod,
        [VARCHAR2(20)] String p_rsocial_condi,
        [VARCHAR2(4)] String p_rsoccondi_cod,
        [NUMBER(14, 2)] Decimal? p_base,
        [VARCHAR2(4000)] String p_precio_neto_movi);

    /// <summary>
    /// Returns the NUMBER result as Decimal?, which may be null. The wrapper does no rounding or
    /// scaling.
    /// </summary>
    public static Decimal? DAME_PORCENTAJE_DTO(IDbTransaction p_transaccion,
        String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod, 
        Int32? p_n_albaran, String p_n_lin_alb, String p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, 
        String p_ggofetip_cod, Int32? p_n_oferta, Int32? p_n_lin_ofe, String p_gaart_cod, Decimal? p_c_uni1, 
        Decimal? p_c_uni2, Decimal? p_pr_precio, String p_hist_sn, Decimal? p_c_unipr, String p_gaunitip_uni1, 
        String p_gaunitip_uni2, String p_gaunitip_pr, Int32? p_ggclipr_cod, String p_gatariftip_cod, 
        DateTime? p_fecha, String p_monedas_cod, String p_rsocial_condi, String p_rsoccondi_cod, Decimal? p_base, 
        String p_precio_neto_movi)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __DAME_PORCENTAJE_DTO funcion;
        Decimal? respuesta;

        try { funcion = Funcion.Crear<__DAME_PORCENTAJE_DTO>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".DAME_PORCENTAJE_DTO");}

        // The 29 values after the transaction follow the delegate's order one for one, with
        // p_precio_neto_movi last.
        try { respuesta = funcion(p_transaccion, /*var_in*/p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, 
           p_n_albaran, p_n_lin_alb, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggofetip_cod, p_n_oferta, 
           p_n_lin_ofe, p_gaart_cod, p_c_uni1, p_c_uni2, p_pr_precio, p_hist_sn, p_c_unipr, p_gaunitip_uni1, 
           p_gaunitip_uni2, p_gaunitip_pr, p_ggclipr_cod, p_gatariftip_cod, p_fecha, p_monedas_cod, p_rsocial_condi, 
           p_rsoccondi_cod, p_base, p_precio_neto_movi); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".DAME_PORCENTAJE_DTO");}

        return respuesta;
    }

    /// <summary>
    /// p_c_unipr is NUMBER(13, 4) and p_f_vigencia a DATE. The result comes back as NUMBER.
    /// </summary>
    [Nombre("GGPRESCAL_PRECIO")]
    [return: NUMBER]
    public delegate Decimal? __GGPRESCAL_PRECIO(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(4)] String p_empgrupo_cod,
        [VARCHAR2(1)] String p_tip_vc,
        [NUMBER(8)] Int32? p_ggclipr_cod,
        [VARCHAR2(20)] String p_gaart_cod,
        [DATE] DateTime? p_f_vigencia,
        [NUMBER(13, 4)] Decimal? p_c_unipr,
        [VARCHAR2(4)] String p_gaunitip_pr,
        [VARCHAR2(4)] String p_monedas_cod);

    /// <summary>
    /// Returns the routine's NUMBER as Decimal?, possibly null. No fallback value is supplied here.
    /// </summary>
    public static Decimal? GGPRESCAL_PRECIO(IDbTransaction p_transaccion, String p_empgrupo_cod, 
        String p_tip_vc, Int32? p_ggclipr_cod, String p_gaart_cod, DateTime? p_f_vigencia, Decimal? p_c_unipr, 
        String p_gaunitip_pr, String p_monedas_cod)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __GGPRESCAL_PRECIO funcion;
        Decimal? respuesta;

        try { funcion = Funcion.Crear<__GGPRESCAL_PRECIO>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGPRESCAL_PRECIO");}

        try { respuesta = funcion(p_transaccion, /*var_in*/p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, 
           p_f_vigencia, p_c_unipr, p_gaunitip_pr, p_monedas_cod); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".GGPRESCAL_PRECIO");}

        return respuesta;
    }

    /// <summary>
    /// The four day values p_diapag1 to p_diapag4 are NUMBER(2) Int32?, so each holds at most two
    /// digits. p_fin_mes_sn is a single character.
    /// </summary>
    [Nombre("RSOCCONDI_INSERTAR")]
    [return: ROWID]
    public delegate String __RSOCCONDI_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(4)] String p_rsoccondi_cod,
        [VARCHAR2(40)] String p_descrip,
        [VARCHAR2(6)] String p_fpago_cod,
        [NUMBER(2)] Int32? p_diapag1,
        [NUMBER(2)] Int32? p_diapag2,
        [NUMBER(2)] Int32? p_diapag3,
        [NUMBER(2)] Int32? p_diapag4,
        [VARCHAR2(1)] String p_fin_mes_sn);

    /// <summary>
    /// Unlike the wrappers above, the keys start with p_rsocial_cod rather than p_empgrupo_cod.
    /// Returns the ROWID string.
    /// </summary>
    public static string RSOCCONDI_INSERTAR(System.Data.IDbTransaction p_transaccion, 
        String p_rsocial_cod, String p_rsoccondi_cod, String p_descrip, String p_fpago_cod, Int32? p_diapag1, 
        Int32? p_diapag2, Int32? p_diapag3, Int32? p_diapag4, String p_fin_mes_sn)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __RSOCCONDI_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__RSOCCONDI_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "RSOCCONDI_INSERTAR");}

        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_rsocial_cod, p_rsoccondi_cod, p_descrip, p_fpago_cod, p_diapag1, p_diapag2, p_diapag3, p_diapag4, 
           p_fin_mes_sn); }
        catch (Exception e) {throw new DalrazoException(e.Message, "RSOCCONDI_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// Declared to return VARCHAR2(4000), handed back as a plain string rather than a ROWID.
    /// </summary>
    [Nombre("RSOCCONTACLA_GGCLASIF")]
    [return: VARCHAR2(4000)]
    public delegate String __RSOCCONTACLA_GGCLASIF(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(15)] String p_contactip_cod,
        [VARCHAR2(40)] String p_nombre,
        [VARCHAR2(1)] String p_tip_vc,
        [VARCHAR2(10)] String p_ggclatip_cod,
        [DATE] DateTime? p_fecha,
        [VARCHAR2(4000)] String p_opcion);

    /// <summary>
    /// p_fecha may be null; nothing here substitutes the current date.
    /// </summary>
    public static String RSOCCONTACLA_GGCLASIF(System.Data.IDbTransaction p_transaccion, 
        String p_rsocial_cod, String p_contactip_cod, String p_nombre, String p_tip_vc, String p_ggclatip_cod, 
        DateTime? p_fecha, String p_opcion)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __RSOCCONTACLA_GGCLASIF funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__RSOCCONTACLA_GGCLASIF>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".RSOCCONTACLA_GGCLASIF");}

        try { respuesta = funcion(p_transaccion, /*var_in*/p_rsocial_cod, p_contactip_cod, p_nombre, p_tip_vc, p_ggclatip_cod, 
           p_fecha, p_opcion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".RSOCCONTACLA_GGCLASIF");}

        return respuesta;
    }

    /// <summary>
    /// The last values run p_telefax, p_e_mail, p_comentario, p_telefmovil, then p_opcion.
    /// RSOCCONTAC_INSERTAR puts p_telefmovil right after p_telefonos instead, so the two calls
    /// cannot share an argument order.
    /// </summary>
    [Nombre("RSOCCONTAC_ACTUALIZA")]
    [return: NUMBER]
    public delegate Decimal? __RSOCCONTAC_ACTUALIZA(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(15)] String p_contactip_cod,
        [VARCHAR2(40)] String p_nombre,
        [VARCHAR2(6)] String p_rsocdir_cod,
        [VARCHAR2(25)] String p_telefonos,
        [VARCHAR2(25)] String p_telefax,
        [VARCHAR2(100)] String p_e_mail,
        [VARCHAR2(400)] String p_comentario,
        [VARCHAR2(25)] String p_telefmovil,
        [VARCHAR2(4000)] String p_opcion);

    /// <summary>
    /// Returns NUMBER as Decimal?, not a ROWID string as RSOCCONTAC_INSERTAR does.
    /// </summary>
    public static Decimal? RSOCCONTAC_ACTUALIZA(IDbTransaction p_transaccion, String p_rsocial_cod, 
        String p_contactip_cod, String p_nombre, String p_rsocdir_cod, String p_telefonos, String p_telefax, 
        String p_e_mail, String p_comentario, String p_telefmovil, String p_opcion)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __RSOCCONTAC_ACTUALIZA funcion;
        Decimal? respuesta;

        try { funcion = Funcion.Crear<__RSOCCONTAC_ACTUALIZA>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".RSOCCONTAC_ACTUALIZA");}

        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_rsocial_cod, p_contactip_cod, p_nombre, p_rsocdir_cod, p_telefonos, p_telefax, 
           p_e_mail, p_comentario, p_telefmovil, p_opcion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".RSOCCONTAC_ACTUALIZA");}

        return respuesta;
    }

    /// <summary>
    /// p_e_mail is VARCHAR2(100) and p_comentario VARCHAR2(400). p_telefonos, p_telefmovil and
    /// p_telefax are each VARCHAR2(25).
    /// </summary>
    [Nombre("RSOCCONTAC_INSERTAR")]
    [return: ROWID]
    public delegate String __RSOCCONTAC_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(15)] String p_contactip_cod,
        [VARCHAR2(40)] String p_nombre,
        [VARCHAR2(6)] String p_rsocdir_cod,
        [VARCHAR2(25)] String p_telefonos,
        [VARCHAR2(25)] String p_telefmovil,
        [VARCHAR2(25)] String p_telefax,
        [VARCHAR2(100)] String p_e_mail,
        [VARCHAR2(400)] String p_comentario);

    /// <summary>
    /// Returns the ROWID string from the routine.
    /// </summary>
    public static String RSOCCONTAC_INSERTAR(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, 
        String p_contactip_cod, String p_nombre, String p_rsocdir_cod, String p_telefonos, String p_telefmovil,
        String p_telefax, String p_e_mail, String p_comentario)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __RSOCCONTAC_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__RSOCCONTAC_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".RSOCCONTAC_INSERTAR");}

        try { respuesta = funcion(p_transaccion, /*var_in*/p_rsocial_cod, p_contactip_cod, p_nombre, p_rsocdir_cod, 
           p_telefonos, p_telefmovil, p_telefax, p_e_mail, p_comentario); }
        catch (Exception e) {throw new DalrazoException(e.Message, ".RSOCCONTAC_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// Every parameter is a string, so only position tells them apart. p_rsocdir_social and
    /// p_opcion are VARCHAR2(4000); the others have smaller declared sizes, which the wrapper does
    /// not enforce.
    /// </summary>
    [Nombre("RSOCDIR_INSERTAR")]
    [return: ROWID]
    public delegate String __RSOCDIR_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(6)] String p_rsocdir_cod,
        [VARCHAR2(40)] String p_nombre,
        [VARCHAR2(80)] String p_dir,
        [VARCHAR2(10)] String p_cod_postal,
        [VARCHAR2(4)] String p_paises_cod,
        [VARCHAR2(4)] String p_provi_cod,
        [VARCHAR2(8)] String p_poblac_cod,
        [VARCHAR2(40)] String p_poblac_nom,
        [VARCHAR2(25)] String p_telefonos,
        [VARCHAR2(25)] String p_telefax,
        [VARCHAR2(25)] String p_edi,
        [VARCHAR2(10)] String p_ggclatip_cod,
        [VARCHAR2(10)] String p_ggclasif_cod,
        [VARCHAR2(4)] String p_empgrupo_albtip,
        [VARCHAR2(1)] String p_tip_vc_albtip,
        [VARCHAR2(8)] String p_ggalbtip_cod,
        [VARCHAR2(100)] String p_e_mail,
        [VARCHAR2(4000)] String p_rsocdir_social,
        [VARCHAR2(40)] String p_apartado,
        [VARCHAR2(4000)] String p_opcion);

    /// <summary>
    /// Returns the ROWID string from the routine.
    /// </summary>
    public static String RSOCDIR_INSERTAR(IDbTransaction p_transaccion, String p_rsocial_cod, String p_rsocdir_cod, 
        String p_nombre, String p_dir, String p_cod_postal, String p_paises_cod, String p_provi_cod, 
        String p_poblac_cod, String p_poblac_nom, String p_telefonos, String p_telefax, String p_edi, 
        String p_ggclatip_cod, String p_ggclasif_cod, String p_empgrupo_albtip, String p_tip_vc_albtip,
        String p_ggalbtip_cod, String p_e_mail, String p_rsocdir_social, String p_apartado, String p_opcion)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __RSOCDIR_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__RSOCDIR_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "RSOCDIR_INSERTAR");}

        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_rsocial_cod, p_rsocdir_cod, p_nombre, p_dir, p_cod_postal, p_paises_cod, p_provi_cod, 
           p_poblac_cod, p_poblac_nom, p_telefonos, p_telefax, p_edi, p_ggclatip_cod, p_ggclasif_cod, 
           p_empgrupo_albtip, p_tip_vc_albtip, p_ggalbtip_cod, p_e_mail, p_rsocdir_social, p_apartado, p_opcion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "RSOCDIR_INSERTAR");}

        return respuesta;
    }

    /// <summary>
    /// After the two keys, each value is followed by a _mod string, except p_rsocdir_social, which
    /// stands alone between p_telefax_mod and p_apartado. Returns NUMBER, unlike the ROWID returned
    /// by RSOCDIR_INSERTAR.
    /// </summary>
    [Nombre("RSOCDIR_MODIFICAR")]
    [return: NUMBER]
    public delegate Decimal? __RSOCDIR_MODIFICAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(6)] String p_rsocdir_cod,
        [VARCHAR2(40)] String p_nombre,
        [VARCHAR2(4000)] String p_nombre_mod,
        [VARCHAR2(80)] String p_dir,
        [VARCHAR2(4000)] String p_dir_mod,
        [VARCHAR2(10)] String p_cod_postal,
        [VARCHAR2(4000)] String p_cod_postal_mod,
        [VARCHAR2(100)] String p_e_mail,
        [VARCHAR2(4000)] String p_e_mail_mod,
        [VARCHAR2(4)] String p_paises_cod,
        [VARCHAR2(4000)] String p_paises_cod_mod,
        [VARCHAR2(4)] String p_provi_cod,
        [VARCHAR2(4000)] String p_provi_cod_mod,
        [VARCHAR2(8)] String p_poblac_cod,
        [VARCHAR2(4000)] String p_poblac_cod_mod,
        [VARCHAR2(40)] String p_poblac_nom,
        [VARCHAR2(4000)] String p_poblac_nom_mod,
        [VARCHAR2(25)] String p_telefonos,
        [VARCHAR2(4000)] String p_telefonos_mod,
        [VARCHAR2(25)] String p_telefax,
        [VARCHAR2(4000)] String p_telefax_mod,
        [VARCHAR2(4000)] String p_rsocdir_social,
        [VARCHAR2(40)] String p_apartado,
        [VARCHAR2(4000)] String p_apartado_mod);

    /// <summary>
    /// Returns Decimal? as given by the routine, possibly null.
    /// </summary>
    public static Decimal? RSOCDIR_MODIFICAR(IDbTransaction p_transaccion, 
        String p_rsocial_cod, String p_rsocdir_cod, String p_nombre, String p_nombre_mod, String p_dir, 
        String p_dir_mod, String p_cod_postal, String p_cod_postal_mod, String p_e_mail, String p_e_mail_mod, 
        String p_paises_cod, String p_paises_cod_mod, String p_provi_cod, String p_provi_cod_mod, String p_poblac_cod, 
        String p_poblac_cod_mod, String p_poblac_nom, String p_poblac_nom_mod, String p_telefonos, 
        String p_telefonos_mod, String p_telefax, String p_telefax_mod, String p_rsocdir_social, 
        String p_apartado, String p_apartado_mod)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __RSOCDIR_MODIFICAR funcion;
        Decimal? respuesta;

        try { funcion = Funcion.Crear<__RSOCDIR_MODIFICAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "RSOCDIR_MODIFICAR");}

        try { respuesta = funcion(p_transaccion, 
           /*var_in*/p_rsocial_cod, p_rsocdir_cod, p_nombre, p_nombre_mod, p_dir, p_dir_mod, p_cod_postal, p_cod_postal_mod,
           p_e_mail, p_e_mail_mod, p_paises_cod, p_paises_cod_mod, p_provi_cod, p_provi_cod_mod, p_poblac_cod, 
           p_poblac_cod_mod, p_poblac_nom, p_poblac_nom_mod, p_telefonos, p_telefonos_mod, p_telefax, p_telefax_mod, 
           p_rsocdir_social, p_apartado, p_apartado_mod); }
        catch (Exception e) {throw new DalrazoException(e.Message, "RSOCDIR_MODIFICAR");}

        return respuesta;
    }

    /// <summary>
    /// p_riesgo_cc is NUMBER(14, 2), up to 999999999999.99. p_persona_sn is a single character.
    /// </summary>
    [Nombre("RSOCIAL_INSERTAR")]
    [return: ROWID]
    public delegate String __RSOCIAL_INSERTAR(System.Data.IDbTransaction p_transaccion,

        /*var_in*/
        [VARCHAR2(20)] String p_rsocial_cod,
        [VARCHAR2(40)] String p_nombre,
        [VARCHAR2(40)] String p_web,
        [VARCHAR2(4)] String p_monedas_cod,
        [VARCHAR2(20)] String p_exped_cc,
        [NUMBER(14, 2)] Decimal? p_riesgo_cc,
        [VARCHAR2(1)] String p_persona_sn);

    /// <summary>
    /// Returns the ROWID string. p_rsocial_cod is VARCHAR2(20), the same size as the p_rsocial_cod
    /// passed to the other wrappers that start with it.
    /// </summary>
    public static String RSOCIAL_INSERTAR(System.Data.IDbTransaction p_transaccion, String p_rsocial_cod, 
        String p_nombre, String p_web, String p_monedas_cod, String p_exped_cc, Decimal? p_riesgo_cc, 
        String p_persona_sn)
    {
        IDbConnection conexion;

        /*Para funciones de base de datos, precisamos una conexion, la extraemos de la transaccion.*/
        conexion = p_transaccion.Connection;
        __RSOCIAL_INSERTAR funcion;
        String respuesta;

        try { funcion = Funcion.Crear<__RSOCIAL_INSERTAR>(conexion); }
        catch (Exception e) {throw new DalrazoException(e.Message, "RSOCIAL_INSERTAR");}

        try { respuesta = funcion(p_transaccion, /*var_in*/p_rsocial_cod, p_nombre, p_web, p_monedas_cod, p_exped_cc, p_riesgo_cc, 
           p_persona_sn); }
        catch (Exception e) {throw new DalrazoException(e.Message, "RSOCIAL_INSERTAR");}

        return respuesta;
    }

    #endregion Funciones envoltorio
  }
}
