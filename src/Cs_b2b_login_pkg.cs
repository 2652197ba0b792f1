/*
 * Exposes the procedures and functions of the CS_B2B_LOGIN_PKG database package as static methods
 * that run inside a transaction the caller already holds. Each public method reads the connection
 * from that transaction and asks Funcion.Crear for an instance of the matching nested delegate
 * type. It then invokes that delegate with the same transaction, followed by its own arguments in
 * declaration order. Results come back in one of three shapes: a scalar return, a set of out
 * parameters, or a sequence typed by one of the nested row interfaces. The class holds no fields,
 * so the only link between calls is the transaction they are given.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Static wrappers over the database package CS_B2B_LOGIN_PKG. Each procedure has a delegate
    /// type carrying the database name and parameter types, and a method that builds that delegate
    /// on the transaction's connection and calls it. Any exception, whether raised while building
    /// the delegate or while running it, is rethrown as a DalrazoException with the original
    /// message and the procedure name as context. The inner exception object is not passed on, so
    /// its type and stack trace are lost.
    /// </summary>
    public static class Cs_b2b_login_pkg
    { 
        /// <summary>
        /// The out message is the procedure's own error channel. The wrapper overload without
        /// p_mensaje_error turns a non-empty value into an exception, while the other overload
        /// hands the value back unchanged. The wrapper's call passes arguments by position, so the
        /// parameter order here must match it exactly.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.ACTUALIZAR_ACCESO_CONTACTO")]
        public delegate void __ACTUALIZAR_ACCESO_CONTACTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [VARCHAR2(20)]string p_rsocial_cod, [VARCHAR2(15)]string p_contactip_cod, [VARCHAR2(40)]string p_nombre, [VARCHAR2(100)]string p_email, [VARCHAR2(4)]string p_idiomas_cod, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(30)]string p_usrnom_pass, [VARCHAR2(4000)]string p_config_usuarios_sn, [VARCHAR2(4000)]string p_rol_contacto, [VARCHAR2(4000)]string p_opcion, [VARCHAR2(4000)]out string p_mensaje_error);
        /// <summary>
        /// The return is declared NUMBER with no precision and surfaces as decimal?, which leaves
        /// room for a null result. Callers converting it to an integer must handle that case. It
        /// takes the same four filters that __LISTA_ACCESOS starts with.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.CUENTA_LISTA_ACCESOS")]
        [return: NUMBER()]
        public delegate decimal? __CUENTA_LISTA_ACCESOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_fecha_desde, [VARCHAR2(4000)]string p_fecha_hasta, [VARCHAR2(50)]string p_login, [VARCHAR2(5)]string p_tipo_usuario);
        /// <summary>
        /// Has the same parameter list and return type as __CUENTA_LISTA_ACCESOS. Only the Nombre
        /// text tells the two apart, so an edit to one must keep the two procedure names distinct.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.CUENTA_LISTA_ACCESOS_CORRECTOS")]
        [return: NUMBER()]
        public delegate decimal? __CUENTA_LISTA_ACCESOS_CORRECTOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_fecha_desde, [VARCHAR2(4000)]string p_fecha_hasta, [VARCHAR2(50)]string p_login, [VARCHAR2(5)]string p_tipo_usuario);
        /// <summary>
        /// Takes the same three leading keys as __LISTA_MANTENIMIENTO_USUARIOS, without that
        /// delegate's two paging bounds.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.CUENTA_MANTENIMIENTO_USUARIOS")]
        [return: NUMBER()]
        public delegate decimal? __CUENTA_MANTENIMIENTO_USUARIOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod);
        /// <summary>
        /// __DAME_ADMINISTRADOR, __DAME_AGENTE and __DAME_SUPERVENTAS have identical signatures, so
        /// using one in place of another still compiles. Only the Nombre text chooses which
        /// procedure runs.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.DAME_ADMINISTRADOR")]
        public delegate void __DAME_ADMINISTRADOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_gvagente_cod, [VARCHAR2(40)]out string p_gvagente_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso);
        /// <summary>
        /// p_gvagente_cod is declared NUMBER(8) and fits in int?. Eight decimal digits reach at
        /// most 99,999,999, well below Int32.MaxValue of 2,147,483,647.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.DAME_AGENTE")]
        public delegate void __DAME_AGENTE(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_gvagente_cod, [VARCHAR2(40)]out string p_gvagente_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso);
        /// <summary>
        /// Has the same inputs and outputs as __DAME_TIENDA. __DAME_CLIENTE_PROVEEDOR shares these
        /// outputs but takes one extra input.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.DAME_CLIENTE")]
        public delegate void __DAME_CLIENTE(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_ggclipr_cod, [VARCHAR2(40)]out string p_ggclipr_nombre, [VARCHAR2(20)]out string p_rsocial_cod, [VARCHAR2(40)]out string p_rsocial_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso);
        /// <summary>
        /// p_tip_vc sits between p_emp_cod and p_login and is declared as a single character.
        /// Arguments bind by position, so moving it here without moving it in the wrapper's call
        /// would send the login into this slot.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.DAME_CLIENTE_PROVEEDOR")]
        public delegate void __DAME_CLIENTE_PROVEEDOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_ggclipr_cod, [VARCHAR2(40)]out string p_ggclipr_nombre, [VARCHAR2(20)]out string p_rsocial_cod, [VARCHAR2(40)]out string p_rsocial_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso);
        /// <summary>
        /// Returns a sequence of IDAME_CONTACTO_DE_LOGIN rows rather than out values, so a single
        /// email can yield zero, one or several rows.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.DAME_CONTACTO_DE_LOGIN")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_CONTACTO_DE_LOGIN> __DAME_CONTACTO_DE_LOGIN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(100)]string p_email);
        /// <summary>
        /// Takes only the login, with no group, company or password. It returns the same three
        /// last-access values that the DAME_* lookups return as their final out parameters.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.DAME_DATOS_ULTIMO_ACCESO")]
        public delegate void __DAME_DATOS_ULTIMO_ACCESO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(50)]string p_login, [DATE]out DateTime? p_fecha, [VARCHAR2(8)]out string p_hora, [VARCHAR2(15)]out string p_ip);
        /// <summary>
        /// Returns eleven out values, more than any other delegate in this class: both the ggclipr
        /// and gvagente identities, the gaalmnom pair, and the last-access triple.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.DAME_DISTRIBUIDOR")]
        public delegate void __DAME_DISTRIBUIDOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_ggclipr_cod, [VARCHAR2(40)]out string p_ggclipr_nombre, [VARCHAR2(20)]out string p_rsocial_cod, [VARCHAR2(40)]out string p_rsocial_nombre, [NUMBER(8)]out int? p_gvagente_cod, [VARCHAR2(40)]out string p_gvagente_nombre, [VARCHAR2(6)]out string p_gaalmnom_cod, [VARCHAR2(6)]out string p_gaalmnom_descrip, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso);
        [Nombre("CS_B2B_LOGIN_PKG.DAME_SUPERVENTAS")]
        public delegate void __DAME_SUPERVENTAS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_gvagente_cod, [VARCHAR2(40)]out string p_gvagente_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso);
        [Nombre("CS_B2B_LOGIN_PKG.DAME_TIENDA")]
        public delegate void __DAME_TIENDA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_ggclipr_cod, [VARCHAR2(40)]out string p_ggclipr_nombre, [VARCHAR2(20)]out string p_rsocial_cod, [VARCHAR2(40)]out string p_rsocial_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso);
        /// <summary>
        /// A function rather than a procedure. It takes the same four inputs as the DAME_* lookups
        /// but answers with a single VARCHAR2 text instead of out values.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.ES_DISTRIBUIDOR")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_DISTRIBUIDOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password);
        /// <summary>
        /// Every value here is an input except the error message, which is the reverse of the
        /// DAME_* delegates. p_fecha is a nullable DATE while p_hora is a separate text of up to 8
        /// characters, and p_acierto is declared as a single character.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.INSERTAR_ACCESO")]
        public delegate void __INSERTAR_ACCESO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(50)]string p_login, [VARCHAR2(100)]string p_empresa, [DATE]DateTime? p_fecha, [VARCHAR2(8)]string p_hora, [VARCHAR2(15)]string p_ip, [VARCHAR2(1)]string p_acierto, [VARCHAR2(5)]string p_tipo_usuario, [VARCHAR2(4000)]out string p_mensaje_error);
        /// <summary>
        /// The date bounds are declared as VARCHAR2 text, not DATE, so the caller supplies them
        /// already formatted; no format is fixed by this code. This is the only delegate that takes
        /// a p_order_by text, in addition to the two paging bounds.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.LISTA_ACCESOS")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_ACCESOS> __LISTA_ACCESOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_fecha_desde, [VARCHAR2(4000)]string p_fecha_hasta, [VARCHAR2(50)]string p_login, [VARCHAR2(5)]string p_tipo_usuario, [NUMBER()]decimal? p_pagina_inicio, [NUMBER()]decimal? p_pagina_final, [VARCHAR2(4000)]string p_order_by);
        /// <summary>
        /// Filters on a parameter named p_ggclipr_prov rather than p_ggclipr_cod. Rows come back as
        /// ILISTA_AGENTES_PROVEEDOR with a nullable int code.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.LISTA_AGENTES_PROVEEDOR")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_AGENTES_PROVEEDOR> __LISTA_AGENTES_PROVEEDOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_prov);
        [Nombre("CS_B2B_LOGIN_PKG.LISTA_CLIENTES_CONTACTO")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_CLIENTES_CONTACTO> __LISTA_CLIENTES_CONTACTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(20)]string p_rsocial_cod, [VARCHAR2(15)]string p_contactip_cod, [VARCHAR2(40)]string p_nombre);
        /// <summary>
        /// Takes a user code and a password and returns contact rows. Its p_password is declared
        /// VARCHAR2(30), shorter than the 4000 declared for the DAME_* lookups.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.LISTA_CONTACTOS_USUARIO")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_CONTACTOS_USUARIO> __LISTA_CONTACTOS_USUARIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(30)]string p_password);
        /// <summary>
        /// Takes the keys of __CUENTA_MANTENIMIENTO_USUARIOS plus two paging bounds. Its rows carry
        /// an RNUM value beside the user columns.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.LISTA_MANTENIMIENTO_USUARIOS")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_MANTENIMIENTO_USUARIOS> __LISTA_MANTENIMIENTO_USUARIOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [NUMBER()]decimal? p_pagina_inicio, [NUMBER()]decimal? p_pagina_final);
        /// <summary>
        /// Returns user and role code pairs for one p_usrnom_cod. __USRROLUSR_ELIMINAR takes the
        /// same two codes as its inputs.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.LISTA_ROLES_USUARIO")]
        public delegate System.Collections.Generic.IEnumerable<ILISTA_ROLES_USUARIO> __LISTA_ROLES_USUARIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_usrnom_cod);
        /// <summary>
        /// The return is declared VARCHAR2(4000), so whatever the function yields reaches the
        /// caller as a string for the caller to interpret.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.OBTENER_ULT_FMOD_PASSWORD_CLI")]
        [return: VARCHAR2(4000)]
        public delegate string __OBTENER_ULT_FMOD_PASSWORD_CLI(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(4000)]string p_opcion);
        /// <summary>
        /// Keyed by rsocial code, contact type and name. p_opcion is free text of up to 4000
        /// characters and passes through this class without any check.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.USRNOM_RSOCCONTAC_BAJA_ALTA")]
        public delegate void __USRNOM_RSOCCONTAC_BAJA_ALTA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)]string p_rsocial_cod, [VARCHAR2(15)]string p_contactip_cod, [VARCHAR2(40)]string p_nombre, [VARCHAR2(4000)]string p_opcion);
        /// <summary>
        /// Takes the same three keys as __USRNOM_RSOCCONTAC_BAJA_ALTA, without p_opcion, and
        /// returns text.
        /// </summary>
        [Nombre("CS_B2B_LOGIN_PKG.USRNOM_RSOCCONTAC_BAJA_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __USRNOM_RSOCCONTAC_BAJA_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)]string p_rsocial_cod, [VARCHAR2(15)]string p_contactip_cod, [VARCHAR2(40)]string p_nombre);
        [Nombre("CS_B2B_LOGIN_PKG.USRROLUSR_ELIMINAR")]
        public delegate void __USRROLUSR_ELIMINAR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(30)]string p_usrrol_cod);

        /// <summary>
        /// Row shape for DAME_CONTACTO_DE_LOGIN. Its members are getters only, so code consuming
        /// the sequence cannot change a row through this interface.
        /// </summary>
        public interface IDAME_CONTACTO_DE_LOGIN
        {
            string RSOCIAL_COD { get; }
            string CONTACTIP_COD { get; }
            string NOMBRE { get; }
            string E_MAIL { get; }
            string USRNOM_COD { get; }
        }

        /// <summary>
        /// Row shape for LISTA_ACCESOS. FECHA is a nullable DateTime while HORA stays a string,
        /// matching how INSERTAR_ACCESO takes p_fecha and p_hora as separate values.
        /// </summary>
        public interface ILISTA_ACCESOS
        {
            string LOGIN { get; }
            string EMPRESA { get; }
            DateTime? FECHA { get; }
            string HORA { get; }
            string IP { get; }
            string ACIERTO { get; }
            string TIPO_USUARIO { get; }
        }

        /// <summary>
        /// COD is int?, so a row may carry no code. Callers should check HasValue before using it.
        /// </summary>
        public interface ILISTA_AGENTES_PROVEEDOR
        {
            string EMPGRUPO_COD { get; }
            int? COD { get; }
            string NOMBRE { get; }
        }

        /// <summary>
        /// TIP_DIR appears only in this row shape; no delegate in the class takes it as an input.
        /// </summary>
        public interface ILISTA_CLIENTES_CONTACTO
        {
            string EMPGRUPO_COD { get; }
            string TIP_VC { get; }
            int? GGCLIPR_COD { get; }
            string TIP_DIR { get; }
            string RSOCIAL_COD { get; }
            string CONTACTIP_COD { get; }
            string NOMBRE { get; }
        }

        /// <summary>
        /// The widest row shape in this class, with thirteen members, all of them strings.
        /// </summary>
        public interface ILISTA_CONTACTOS_USUARIO
        {
            string RSOCIAL_COD { get; }
            string CONTACTIP_COD { get; }
            string NOMBRE { get; }
            string RSOCIAL_OPC { get; }
            string RSOCDIR_COD { get; }
            string TELEFONOS { get; }
            string TELEFAX { get; }
            string E_MAIL { get; }
            string COMENTARIO { get; }
            string TELEFMOVIL { get; }
            string USRNOM_COD { get; }
            string TELEFDIG { get; }
            string HIST_SN { get; }
        }

        /// <summary>
        /// Mixes an int? GGCLIPR_COD, a long? RNUM and strings. Read each member with its own
        /// nullable type.
        /// </summary>
        public interface ILISTA_MANTENIMIENTO_USUARIOS
        {
            int? GGCLIPR_COD { get; }
            string RSOCIAL_COD { get; }
            string CONTACTIP_COD { get; }
            string NOMBRE { get; }
            string E_MAIL { get; }
            string USRNOM_COD { get; }
            string USRNOM_PASS { get; }
            string USRNOM_IDIOMAS_COD { get; }
            string CONFIG_USUARIOS_SN { get; }
            string BAJA_SN { get; }
            /// <summary>
            /// This is the only long? member in the class. Converting it to int could overflow for
            /// values above 2,147,483,647.
            /// </summary>
            long? RNUM { get; }
        }

        /// <summary>
        /// Each row pairs one user code with one role code.
        /// </summary>
        public interface ILISTA_ROLES_USUARIO
        {
            string USRNOM_COD { get; }
            string USRROL_COD { get; }
        }
        /// <summary>
        /// The procedure's error text comes back in p_mensaje_error, and this overload does not
        /// check it, so the caller must inspect it. C# picks this overload whenever the call passes
        /// an out argument for the message.
        /// </summary>
        public static void ACTUALIZAR_ACCESO_CONTACTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_rsocial_cod, string p_contactip_cod, string p_nombre, string p_email, string p_idiomas_cod, string p_usrnom_cod, string p_usrnom_pass, string p_config_usuarios_sn, string p_rol_contacto, string p_opcion, out string p_mensaje_error)
        {
            // Reading Connection first means a null transaction fails here with a
            // NullReferenceException, before any wrapping into DalrazoException.
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            // Declared outside the try so the second try can still use it. The catch always
            // throws, which is what lets the compiler treat the variable as assigned afterwards.
            __ACTUALIZAR_ACCESO_CONTACTO __delegate;
            try
            {
                // Each call asks Funcion.Crear for a delegate again, because this class keeps none
                // between calls.
                __delegate = Funcion.Crear<__ACTUALIZAR_ACCESO_CONTACTO>(__conn);
            }
            catch (System.Exception e)
            {
                // Only e.Message survives. A failure here and a failure in the call below produce
                // the same context text, so the message is the only way to tell the two phases
                // apart.
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.ACTUALIZAR_ACCESO_CONTACTO");
            }
            try
            {
                // Arguments pass in the delegate's declared order. p_mensaje_error is forwarded as
                // an out argument, so the procedure's value lands directly in the caller's
                // variable.
                __delegate(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsocial_cod, p_contactip_cod, p_nombre, p_email, p_idiomas_cod, p_usrnom_cod, p_usrnom_pass, p_config_usuarios_sn, p_rol_contacto, p_opcion, out p_mensaje_error);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.ACTUALIZAR_ACCESO_CONTACTO");
            }
        }

        /// <summary>
        /// Overload without the message parameter. A non-empty error message from the procedure is
        /// raised as a DalrazoException, so a message reported without an exception still stops
        /// the caller. Null and an empty string both count as success.
        /// </summary>
        public static void ACTUALIZAR_ACCESO_CONTACTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [VARCHAR2(20)]string p_rsocial_cod, [VARCHAR2(15)]string p_contactip_cod, [VARCHAR2(40)]string p_nombre, [VARCHAR2(100)]string p_email, [VARCHAR2(4)]string p_idiomas_cod, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(30)]string p_usrnom_pass, [VARCHAR2(4000)]string p_config_usuarios_sn, [VARCHAR2(4000)]string p_rol_contacto, [VARCHAR2(4000)]string p_opcion)
        {
            // Local target for the out value; it is tested below but never returned.
            string p_mensaje_error;
            ACTUALIZAR_ACCESO_CONTACTO(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsocial_cod, p_contactip_cod, p_nombre, p_email, p_idiomas_cod, p_usrnom_cod, p_usrnom_pass, p_config_usuarios_sn, p_rol_contacto, p_opcion, out p_mensaje_error);
            // Example: a returned message of null or "" lets the call finish normally. Any other
            // text, even a single space, becomes the DalrazoException message, with the procedure
            // name as context.
            if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, @"CS_B2B_LOGIN_PKG.ACTUALIZAR_ACCESO_CONTACTO");
        }

        /// <summary>
        /// Builds and calls __CUENTA_LISTA_ACCESOS, then returns the decimal? exactly as the
        /// delegate produced it, with no rounding and no conversion of null to zero.
        /// </summary>
        public static decimal? CUENTA_LISTA_ACCESOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_fecha_desde, [VARCHAR2(4000)]string p_fecha_hasta, [VARCHAR2(50)]string p_login, [VARCHAR2(5)]string p_tipo_usuario)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __CUENTA_LISTA_ACCESOS __delegate;
            try
            {
                __delegate = Funcion.Crear<__CUENTA_LISTA_ACCESOS>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.CUENTA_LISTA_ACCESOS");
            }
            // Declared before the try so it is still in scope at the return. The catch below
            // always throws, so the compiler treats it as assigned there.
            decimal? __result;
            try
            {
                __result = __delegate(p_transaccion, p_fecha_desde, p_fecha_hasta, p_login, p_tipo_usuario);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.CUENTA_LISTA_ACCESOS");
            }
            return __result;
        }

        /// <summary>
        /// Follows the same flow as CUENTA_LISTA_ACCESOS against a different procedure name. It
        /// takes the same four filter values.
        /// </summary>
        public static decimal? CUENTA_LISTA_ACCESOS_CORRECTOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_fecha_desde, [VARCHAR2(4000)]string p_fecha_hasta, [VARCHAR2(50)]string p_login, [VARCHAR2(5)]string p_tipo_usuario)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __CUENTA_LISTA_ACCESOS_CORRECTOS __delegate;
            try
            {
                __delegate = Funcion.Crear<__CUENTA_LISTA_ACCESOS_CORRECTOS>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.CUENTA_LISTA_ACCESOS_CORRECTOS");
            }
            decimal? __result;
            try
            {
                __result = __delegate(p_transaccion, p_fecha_desde, p_fecha_hasta, p_login, p_tipo_usuario);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.CUENTA_LISTA_ACCESOS_CORRECTOS");
            }
            return __result;
        }

        /// <summary>
        /// Counts using the same group, type and ggclipr code that LISTA_MANTENIMIENTO_USUARIOS
        /// takes as its leading filters.
        /// </summary>
        public static decimal? CUENTA_MANTENIMIENTO_USUARIOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __CUENTA_MANTENIMIENTO_USUARIOS __delegate;
            try
            {
                __delegate = Funcion.Crear<__CUENTA_MANTENIMIENTO_USUARIOS>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.CUENTA_MANTENIMIENTO_USUARIOS");
            }
            decimal? __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.CUENTA_MANTENIMIENTO_USUARIOS");
            }
            return __result;
        }

        /// <summary>
        /// The out values are assigned only if the delegate returns normally. If it throws, the
        /// DalrazoException leaves the caller without them.
        /// </summary>
        public static void DAME_ADMINISTRADOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_gvagente_cod, [VARCHAR2(40)]out string p_gvagente_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_ADMINISTRADOR __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_ADMINISTRADOR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_ADMINISTRADOR");
            }
            try
            {
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_login, p_password, out p_gvagente_cod, out p_gvagente_nombre, out p_fecha_ultimo_acceso, out p_hora_ultimo_acceso, out p_ip_ultimo_acceso);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_ADMINISTRADOR");
            }
        }

        /// <summary>
        /// Same flow and outputs as DAME_ADMINISTRADOR, bound to CS_B2B_LOGIN_PKG.DAME_AGENTE.
        /// </summary>
        public static void DAME_AGENTE(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_gvagente_cod, [VARCHAR2(40)]out string p_gvagente_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_AGENTE __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_AGENTE>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_AGENTE");
            }
            try
            {
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_login, p_password, out p_gvagente_cod, out p_gvagente_nombre, out p_fecha_ultimo_acceso, out p_hora_ultimo_acceso, out p_ip_ultimo_acceso);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_AGENTE");
            }
        }

        /// <summary>
        /// Returns identity in ggclipr and rsocial terms rather than gvagente terms. As with the
        /// other DAME_* wrappers, the out values reach the caller only when the call succeeds.
        /// </summary>
        public static void DAME_CLIENTE(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_ggclipr_cod, [VARCHAR2(40)]out string p_ggclipr_nombre, [VARCHAR2(20)]out string p_rsocial_cod, [VARCHAR2(40)]out string p_rsocial_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_CLIENTE __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_CLIENTE>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_CLIENTE");
            }
            try
            {
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_login, p_password, out p_ggclipr_cod, out p_ggclipr_nombre, out p_rsocial_cod, out p_rsocial_nombre, out p_fecha_ultimo_acceso, out p_hora_ultimo_acceso, out p_ip_ultimo_acceso);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_CLIENTE");
            }
        }

        /// <summary>
        /// p_tip_vc is forwarded third after the transaction, following p_emp_cod, exactly where
        /// __DAME_CLIENTE_PROVEEDOR declares it.
        /// </summary>
        public static void DAME_CLIENTE_PROVEEDOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_ggclipr_cod, [VARCHAR2(40)]out string p_ggclipr_nombre, [VARCHAR2(20)]out string p_rsocial_cod, [VARCHAR2(40)]out string p_rsocial_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_CLIENTE_PROVEEDOR __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_CLIENTE_PROVEEDOR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_CLIENTE_PROVEEDOR");
            }
            try
            {
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_login, p_password, out p_ggclipr_cod, out p_ggclipr_nombre, out p_rsocial_cod, out p_rsocial_nombre, out p_fecha_ultimo_acceso, out p_hora_ultimo_acceso, out p_ip_ultimo_acceso);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_CLIENTE_PROVEEDOR");
            }
        }

        /// <summary>
        /// The try covers only the delegate call that produces the sequence. If that sequence
        /// fetches rows lazily, a failure while iterating it happens after this method has returned
        /// and is not turned into a DalrazoException.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_CONTACTO_DE_LOGIN> DAME_CONTACTO_DE_LOGIN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(100)]string p_email)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_CONTACTO_DE_LOGIN __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_CONTACTO_DE_LOGIN>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_CONTACTO_DE_LOGIN");
            }
            System.Collections.Generic.IEnumerable<IDAME_CONTACTO_DE_LOGIN> __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_email);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_CONTACTO_DE_LOGIN");
            }
            return __result;
        }

        /// <summary>
        /// Looks up by login alone, so unlike the DAME_* lookups it needs no group, company or
        /// password.
        /// </summary>
        public static void DAME_DATOS_ULTIMO_ACCESO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(50)]string p_login, [DATE]out DateTime? p_fecha, [VARCHAR2(8)]out string p_hora, [VARCHAR2(15)]out string p_ip)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_DATOS_ULTIMO_ACCESO __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_DATOS_ULTIMO_ACCESO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_DATOS_ULTIMO_ACCESO");
            }
            try
            {
                __delegate(p_transaccion, p_login, out p_fecha, out p_hora, out p_ip);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_DATOS_ULTIMO_ACCESO");
            }
        }

        /// <summary>
        /// The eleven out values pass straight through, and their order must match the delegate
        /// exactly. Several neighbours share a type, so a swap such as p_ggclipr_nombre with
        /// p_rsocial_nombre would still compile.
        /// </summary>
        public static void DAME_DISTRIBUIDOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_ggclipr_cod, [VARCHAR2(40)]out string p_ggclipr_nombre, [VARCHAR2(20)]out string p_rsocial_cod, [VARCHAR2(40)]out string p_rsocial_nombre, [NUMBER(8)]out int? p_gvagente_cod, [VARCHAR2(40)]out string p_gvagente_nombre, [VARCHAR2(6)]out string p_gaalmnom_cod, [VARCHAR2(6)]out string p_gaalmnom_descrip, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_DISTRIBUIDOR __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_DISTRIBUIDOR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_DISTRIBUIDOR");
            }
            try
            {
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_login, p_password, out p_ggclipr_cod, out p_ggclipr_nombre, out p_rsocial_cod, out p_rsocial_nombre, out p_gvagente_cod, out p_gvagente_nombre, out p_gaalmnom_cod, out p_gaalmnom_descrip, out p_fecha_ultimo_acceso, out p_hora_ultimo_acceso, out p_ip_ultimo_acceso);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_DISTRIBUIDOR");
            }
        }

        /// <summary>
        /// Same flow and outputs as DAME_AGENTE, bound to CS_B2B_LOGIN_PKG.DAME_SUPERVENTAS.
        /// </summary>
        public static void DAME_SUPERVENTAS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_gvagente_cod, [VARCHAR2(40)]out string p_gvagente_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_SUPERVENTAS __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_SUPERVENTAS>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_SUPERVENTAS");
            }
            try
            {
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_login, p_password, out p_gvagente_cod, out p_gvagente_nombre, out p_fecha_ultimo_acceso, out p_hora_ultimo_acceso, out p_ip_ultimo_acceso);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_SUPERVENTAS");
            }
        }

        /// <summary>
        /// Same inputs, outputs and flow as DAME_CLIENTE, bound to CS_B2B_LOGIN_PKG.DAME_TIENDA.
        /// </summary>
        public static void DAME_TIENDA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password, [NUMBER(8)]out int? p_ggclipr_cod, [VARCHAR2(40)]out string p_ggclipr_nombre, [VARCHAR2(20)]out string p_rsocial_cod, [VARCHAR2(40)]out string p_rsocial_nombre, [DATE]out DateTime? p_fecha_ultimo_acceso, [VARCHAR2(8)]out string p_hora_ultimo_acceso, [VARCHAR2(15)]out string p_ip_ultimo_acceso)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __DAME_TIENDA __delegate;
            try
            {
                __delegate = Funcion.Crear<__DAME_TIENDA>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_TIENDA");
            }
            try
            {
                __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_login, p_password, out p_ggclipr_cod, out p_ggclipr_nombre, out p_rsocial_cod, out p_rsocial_nombre, out p_fecha_ultimo_acceso, out p_hora_ultimo_acceso, out p_ip_ultimo_acceso);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.DAME_TIENDA");
            }
        }

        /// <summary>
        /// Returns the function's text unchanged. The declared type allows null, and any
        /// interpretation of the text is left to the caller.
        /// </summary>
        public static string ES_DISTRIBUIDOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(50)]string p_login, [VARCHAR2(4000)]string p_password)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __ES_DISTRIBUIDOR __delegate;
            try
            {
                __delegate = Funcion.Crear<__ES_DISTRIBUIDOR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.ES_DISTRIBUIDOR");
            }
            string __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_emp_cod, p_login, p_password);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.ES_DISTRIBUIDOR");
            }
            return __result;
        }

        /// <summary>
        /// This overload hands p_mensaje_error back instead of raising it. C# chooses it whenever
        /// the caller passes an out argument for the message.
        /// </summary>
        public static void INSERTAR_ACCESO(System.Data.IDbTransaction p_transaccion, string p_login, string p_empresa, DateTime? p_fecha, string p_hora, string p_ip, string p_acierto, string p_tipo_usuario, out string p_mensaje_error)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __INSERTAR_ACCESO __delegate;
            try
            {
                __delegate = Funcion.Crear<__INSERTAR_ACCESO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.INSERTAR_ACCESO");
            }
            try
            {
                __delegate(p_transaccion, p_login, p_empresa, p_fecha, p_hora, p_ip, p_acierto, p_tipo_usuario, out p_mensaje_error);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.INSERTAR_ACCESO");
            }
        }

        /// <summary>
        /// Calls the overload above and then applies the IsNullOrEmpty test to the message it
        /// returned.
        /// </summary>
        public static void INSERTAR_ACCESO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(50)]string p_login, [VARCHAR2(100)]string p_empresa, [DATE]DateTime? p_fecha, [VARCHAR2(8)]string p_hora, [VARCHAR2(15)]string p_ip, [VARCHAR2(1)]string p_acierto, [VARCHAR2(5)]string p_tipo_usuario)
        {
            string p_mensaje_error;
            INSERTAR_ACCESO(p_transaccion, p_login, p_empresa, p_fecha, p_hora, p_ip, p_acierto, p_tipo_usuario, out p_mensaje_error);
            // Example: if the procedure reports null or "", nothing is thrown. A message "x" is
            // thrown as a DalrazoException carrying "x" and CS_B2B_LOGIN_PKG.INSERTAR_ACCESO. An
            // exception raised inside the inner overload is not caught here and passes through as
            // it is.
            if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, @"CS_B2B_LOGIN_PKG.INSERTAR_ACCESO");
        }

        /// <summary>
        /// Enumeration is deferred the same way as DAME_CONTACTO_DE_LOGIN, so errors raised while
        /// reading rows are not converted into DalrazoException.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_ACCESOS> LISTA_ACCESOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_fecha_desde, [VARCHAR2(4000)]string p_fecha_hasta, [VARCHAR2(50)]string p_login, [VARCHAR2(5)]string p_tipo_usuario, [NUMBER()]decimal? p_pagina_inicio, [NUMBER()]decimal? p_pagina_final, [VARCHAR2(4000)]string p_order_by)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __LISTA_ACCESOS __delegate;
            try
            {
                __delegate = Funcion.Crear<__LISTA_ACCESOS>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_ACCESOS");
            }
            System.Collections.Generic.IEnumerable<ILISTA_ACCESOS> __result;
            try
            {
                // The paging bounds stay decimal? all the way to the delegate, and no conversion
                // or range check happens in C#.
                __result = __delegate(p_transaccion, p_fecha_desde, p_fecha_hasta, p_login, p_tipo_usuario, p_pagina_inicio, p_pagina_final, p_order_by);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_ACCESOS");
            }
            return __result;
        }

        /// <summary>
        /// p_ggclipr_prov is forwarded in the third slot after the transaction, the position
        /// __LISTA_AGENTES_PROVEEDOR declares for it.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_AGENTES_PROVEEDOR> LISTA_AGENTES_PROVEEDOR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_prov)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __LISTA_AGENTES_PROVEEDOR __delegate;
            try
            {
                __delegate = Funcion.Crear<__LISTA_AGENTES_PROVEEDOR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_AGENTES_PROVEEDOR");
            }
            System.Collections.Generic.IEnumerable<ILISTA_AGENTES_PROVEEDOR> __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_prov);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_AGENTES_PROVEEDOR");
            }
            return __result;
        }

        /// <summary>
        /// Forwards the five filter keys in order and returns the ILISTA_CLIENTES_CONTACTO sequence
        /// as the delegate produced it.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_CLIENTES_CONTACTO> LISTA_CLIENTES_CONTACTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(20)]string p_rsocial_cod, [VARCHAR2(15)]string p_contactip_cod, [VARCHAR2(40)]string p_nombre)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __LISTA_CLIENTES_CONTACTO __delegate;
            try
            {
                __delegate = Funcion.Crear<__LISTA_CLIENTES_CONTACTO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_CLIENTES_CONTACTO");
            }
            System.Collections.Generic.IEnumerable<ILISTA_CLIENTES_CONTACTO> __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_tip_vc, p_rsocial_cod, p_contactip_cod, p_nombre);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_CLIENTES_CONTACTO");
            }
            return __result;
        }

        /// <summary>
        /// Returns the contact rows for a user code and password pair. Errors raised while
        /// iterating the rows carry the same caveat as in DAME_CONTACTO_DE_LOGIN.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_CONTACTOS_USUARIO> LISTA_CONTACTOS_USUARIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(30)]string p_password)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __LISTA_CONTACTOS_USUARIO __delegate;
            try
            {
                __delegate = Funcion.Crear<__LISTA_CONTACTOS_USUARIO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_CONTACTOS_USUARIO");
            }
            System.Collections.Generic.IEnumerable<ILISTA_CONTACTOS_USUARIO> __result;
            try
            {
                __result = __delegate(p_transaccion, p_usrnom_cod, p_password);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_CONTACTOS_USUARIO");
            }
            return __result;
        }

        /// <summary>
        /// Takes the three keys of CUENTA_MANTENIMIENTO_USUARIOS plus two decimal? paging bounds,
        /// and forwards all five in that order.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_MANTENIMIENTO_USUARIOS> LISTA_MANTENIMIENTO_USUARIOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [NUMBER()]decimal? p_pagina_inicio, [NUMBER()]decimal? p_pagina_final)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __LISTA_MANTENIMIENTO_USUARIOS __delegate;
            try
            {
                __delegate = Funcion.Crear<__LISTA_MANTENIMIENTO_USUARIOS>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_MANTENIMIENTO_USUARIOS");
            }
            System.Collections.Generic.IEnumerable<ILISTA_MANTENIMIENTO_USUARIOS> __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_pagina_inicio, p_pagina_final);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_MANTENIMIENTO_USUARIOS");
            }
            return __result;
        }

        /// <summary>
        /// A single-argument listing. The two codes in each row are the same pair that
        /// USRROLUSR_ELIMINAR takes as inputs.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ILISTA_ROLES_USUARIO> LISTA_ROLES_USUARIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_usrnom_cod)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __LISTA_ROLES_USUARIO __delegate;
            try
            {
                __delegate = Funcion.Crear<__LISTA_ROLES_USUARIO>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_ROLES_USUARIO");
            }
            System.Collections.Generic.IEnumerable<ILISTA_ROLES_USUARIO> __result;
            try
            {
                __result = __delegate(p_transaccion, p_usrnom_cod);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.LISTA_ROLES_USUARIO");
            }
            return __result;
        }

        /// <summary>
        /// Returns the function's text as it is. p_opcion is forwarded last and is not inspected
        /// here.
        /// </summary>
        public static string OBTENER_ULT_FMOD_PASSWORD_CLI(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(1)]string p_tip_vc, [NUMBER(8)]int? p_ggclipr_cod, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(4000)]string p_opcion)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __OBTENER_ULT_FMOD_PASSWORD_CLI __delegate;
            try
            {
                __delegate = Funcion.Crear<__OBTENER_ULT_FMOD_PASSWORD_CLI>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.OBTENER_ULT_FMOD_PASSWORD_CLI");
            }
            string __result;
            try
            {
                __result = __delegate(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_usrnom_cod, p_opcion);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.OBTENER_ULT_FMOD_PASSWORD_CLI");
            }
            return __result;
        }

        /// <summary>
        /// Has no result and no error-message parameter, so an exception is the only failure signal
        /// a caller gets.
        /// </summary>
        public static void USRNOM_RSOCCONTAC_BAJA_ALTA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)]string p_rsocial_cod, [VARCHAR2(15)]string p_contactip_cod, [VARCHAR2(40)]string p_nombre, [VARCHAR2(4000)]string p_opcion)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __USRNOM_RSOCCONTAC_BAJA_ALTA __delegate;
            try
            {
                __delegate = Funcion.Crear<__USRNOM_RSOCCONTAC_BAJA_ALTA>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.USRNOM_RSOCCONTAC_BAJA_ALTA");
            }
            try
            {
                __delegate(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, p_opcion);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.USRNOM_RSOCCONTAC_BAJA_ALTA");
            }
        }

        /// <summary>
        /// Returns the function's text unchanged, for the same three keys that
        /// USRNOM_RSOCCONTAC_BAJA_ALTA takes.
        /// </summary>
        public static string USRNOM_RSOCCONTAC_BAJA_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(20)]string p_rsocial_cod, [VARCHAR2(15)]string p_contactip_cod, [VARCHAR2(40)]string p_nombre)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __USRNOM_RSOCCONTAC_BAJA_SN __delegate;
            try
            {
                __delegate = Funcion.Crear<__USRNOM_RSOCCONTAC_BAJA_SN>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.USRNOM_RSOCCONTAC_BAJA_SN");
            }
            string __result;
            try
            {
                __result = __delegate(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.USRNOM_RSOCCONTAC_BAJA_SN");
            }
            return __result;
        }

        /// <summary>
        /// Like USRNOM_RSOCCONTAC_BAJA_ALTA, this wrapper reports failure only by exception.
        /// </summary>
        public static void USRROLUSR_ELIMINAR(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)]string p_usrnom_cod, [VARCHAR2(30)]string p_usrrol_cod)
        {
            System.Data.IDbConnection __conn = p_transaccion.Connection;
            __USRROLUSR_ELIMINAR __delegate;
            try
            {
                __delegate = Funcion.Crear<__USRROLUSR_ELIMINAR>(__conn);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.USRROLUSR_ELIMINAR");
            }
            try
            {
                __delegate(p_transaccion, p_usrnom_cod, p_usrrol_cod);
            }
            catch (System.Exception e)
            {
                throw new DalrazoException(e.Message, @"CS_B2B_LOGIN_PKG.USRROLUSR_ELIMINAR");
            }
        }
}
}
