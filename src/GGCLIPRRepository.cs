/*
 * Looks up client records by code or by login credentials, sending each stored-procedure call
 * through UtilidadesBd.Ejecutar over the connection and application data (GRUPO, TIPO_VC, EMPRESA)
 * given to the constructor. The login methods first resolve a client code, either from
 * Cs_b2b_login_pkg.DAME_CLIENTE or from a direct OleDb query, and then hand that code to
 * getCliente, which builds the entity. getClienteCompleto fetches the full set of client columns
 * and adds a risk flag from RiesgoRepository. The database work of each method sits in a try/catch
 * that logs the exception and returns null, false or an empty string instead of throwing, so
 * callers must check the returned value.
 */
using CTI.Utilities.Log;
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// The two fields set by the constructor are the only state; each method reads them and keeps
    /// nothing between calls.
    /// </summary>
    public class GGCLIPRRepository : IGGCLIPRRepository
    {
        #region Variables globales

        /// <summary>
        /// Passed to every UtilidadesBd.Ejecutar call and to the RiesgoRepository built in
        /// getClienteCompleto; getClienteProveedorLogin does not use it and opens its own OleDb
        /// connection.
        /// </summary>
        private IDbConnection gConexion = null;
        /// <summary>
        /// Supplies GRUPO and TIPO_VC, which scope the client lookups, and EMPRESA, which the login
        /// procedure receives in place of TIPO_VC.
        /// </summary>
        private DatosAplicacion gDatos = null;

        #endregion Variables globales

        #region Constructor

        /// <summary>
        /// Both arguments are stored as given, with no null check.
        /// </summary>
        public GGCLIPRRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        #endregion Constructor

        #region Métodos

        /// <summary>
        /// Returns the basic client fields for codigoCliente within the configured group and
        /// TIPO_VC. Returns null when the procedure reports an empty group or type code, which is
        /// taken as no match, or when an exception is logged.
        /// </summary>
        public GGCLIPR getCliente(int? codigoCliente)
        {
            GGCLIPR resultado = null;

            try
            {
                #region Variables

                // These locals are captured by the lambda and read after it, so C# requires them
                // to be assigned beforehand even though DAME_CLIENTE fills them through out
                // parameters.
                string empGrup = "";
                string tipVC = "";

                int? cod = null;
                string nombre = "";
                string rsocialCod = "";
                string ggestadoCod = "";
                string idiomasCod = "";
                DateTime? fAlta = null;
                DateTime? fBaja = null;
                string gatariftipDef = "";
                string monedasCod = "";

                #endregion Variables

                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_ggclipr_pkg.DAME_CLIENTE(
                    p_tran,
                    this.gDatos.GRUPO,
                    this.gDatos.TIPO_VC,
                    codigoCliente,
                    out empGrup,
                    out tipVC,
                    out cod,
                    out nombre,
                    out rsocialCod,
                    out ggestadoCod,
                    out idiomasCod,
                    out fAlta,
                    out fBaja,
                    out gatariftipDef,
                    out monedasCod));

                // Both keys must be present: for example, empGrup "01" with an empty tipVC yields
                // null rather than a half-filled entity.
                if (!String.IsNullOrEmpty(empGrup) && !String.IsNullOrEmpty(tipVC))
                {
                    resultado = new GGCLIPR();
                    resultado.EMPGRUPO_COD = empGrup;
                    resultado.TIP_VC = tipVC;
                    resultado.COD = cod;
                    resultado.NOMBRE = nombre;
                    resultado.RSOCIAL_COD = rsocialCod;
                    resultado.GGESTADO_COD = ggestadoCod;
                    resultado.IDIOMAS_COD = idiomasCod;
                    resultado.F_ALTA = fAlta;
                    resultado.F_BAJA = fBaja;
                    resultado.GATARIFTIP_DEF = gatariftipDef;
                    resultado.MONEDAS_COD = monedasCod;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the requested code and reported as null, the same
                // result as a missing client.
                Log.Error(ex, "[GGCLIPRRepository.getCliente] codigoCliente = {codigoCliente}", codigoCliente);
                resultado = null;
            }

            return resultado;
        }

        /// <summary>
        /// Checks usuario's code and password through Cs_b2b_login_pkg.DAME_CLIENTE and, on a
        /// match, returns getCliente's entity for the returned client code. There are three
        /// outcomes: a filled entity, an empty GGCLIPR when no code comes back, or null on an
        /// exception or when getCliente itself returns null.
        /// </summary>
        public GGCLIPR getClienteLogin(USRNOM usuario)
        {
            // Starts as an empty entity, so a login that finds no client returns an object with
            // unset fields rather than null.
            GGCLIPR resultado = new GGCLIPR();

            #region Variables

            int? codCliente = 0;
            string nombreCliente = "";
            string rsocialCod = "";
            string rsocialNombre = "";
            DateTime? fUltimoAcceso = null;
            string horaUltimoAcceso = "";
            string ipUltimoAcceso = "";

            #endregion Variables

            try
            {
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_login_pkg.DAME_CLIENTE(
                    p_tran,
                    this.gDatos.GRUPO,
                    this.gDatos.EMPRESA,
                    usuario.COD,
                    usuario.PASSWORD,
                    out codCliente,
                    out nombreCliente,
                    out rsocialCod,
                    out rsocialNombre,
                    out fUltimoAcceso,
                    out horaUltimoAcceso,
                    out ipUltimoAcceso));

                // The entity is built by a second call, getCliente, which scopes by GRUPO and
                // TIPO_VC even though the login call used EMPRESA.
                if (codCliente.HasValue)
                {
                    resultado = getCliente(codCliente);
                }
            }
            catch (Exception ex)
            {
                // Logs only the user code, never the password, and tests usuario for null so the
                // log call does not dereference it.
                Log.Error(ex, "[GGCLIPRRepository.getClienteLogin] usuario = {usuario}", usuario != null ? usuario.COD : null);
                resultado = null;
            }

            return resultado;
        }

        /// <summary>
        /// Finds the client whose GGCLICLASI classification of type 'USRNOM' equals the user's
        /// code, ignoring case, and returns getCliente's entity for that client. Returns null on
        /// any exception.
        /// </summary>
        public GGCLIPR getClienteProveedorLogin(USRNOM usuario)
        {
            GGCLIPR resultado = new GGCLIPR();

            int? codCliente = null;

            try
            {
                // The connection string comes from the Conexion_ole app setting, so this query
                // runs on a separate OleDb connection rather than on gConexion.
                string Conexion = ConfigurationManager.AppSettings["Conexion_ole"];
                // OleDb binds ? placeholders by position, not by name, so the three AddWithValue
                // calls below must stay in this order: group, TIPO_VC, then user code.
                string sql = @"SELECT COD FROM GGCLICLASI
                                 WHERE EMPGRUPO_COD = ? AND
                                       TIP_VC = ? AND
                                       GGCLATIP_COD = 'USRNOM' AND
                                       UPPER(VALOR) = UPPER(?)";

                using (OleDbConnection oDBConnection = new OleDbConnection(Conexion))
                {
                    OleDbCommand oCmd = new OleDbCommand();
                    oCmd.CommandText = sql;
                    oCmd.Connection = oDBConnection;
                    // Null values are sent as DBNull.Value. In SQL a comparison with NULL is never
                    // true, so a null group, type or code simply finds no row.
                    oCmd.Parameters.AddWithValue("EMPGRUPO_COD", (object)gDatos.GRUPO ?? DBNull.Value);
                    oCmd.Parameters.AddWithValue("TIP_VC", (object)gDatos.TIPO_VC ?? DBNull.Value);
                    oCmd.Parameters.AddWithValue("VALOR", (object)usuario.COD ?? DBNull.Value);
                    oDBConnection.Open();
                    using (OleDbDataReader Lector = oCmd.ExecuteReader())
                    {
                        // Only the first row is read. The query has no ORDER BY, so if several
                        // classifications share the same value, the database's row order decides
                        // which one is used.
                        if (Lector.Read())
                        {
                            // COD is converted through its string form. A non-numeric value, or
                            // DBNull (whose string form is empty), makes int.Parse throw, and the
                            // method then returns null.
                            codCliente = int.Parse(Lector["COD"].ToString());
                        }
                    }
                }

                // codCliente starts as null, so when no row matches, getCliente is not called
                // and the empty default result is returned.
                if (codCliente.HasValue)
                {
                    resultado = getCliente(codCliente);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGCLIPRRepository.getClienteProveedorLogin] usuario = {usuario}", usuario != null ? usuario.COD : null);
                resultado = null;
            }

            return resultado;
        }

        /// <summary>
        /// Follows the same flow as the USRNOM overload but takes the code and password directly.
        /// It returns an empty GGCLIPR when no client code comes back, getCliente's entity when one
        /// does, and null on an exception.
        /// </summary>
        public GGCLIPR getClienteLogin(String usuario, String password)
        {
            GGCLIPR resultado = new GGCLIPR();

            #region Variables

            int? codCliente = 0;
            string nombreCliente = "";
            string rsocialCod = "";
            string rsocialNombre = "";
            DateTime? fUltimoAcceso = null;
            string horaUltimoAcceso = "";
            string ipUltimoAcceso = "";

            #endregion Variables

            try
            {
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_login_pkg.DAME_CLIENTE(
                    p_tran,
                    this.gDatos.GRUPO,
                    this.gDatos.EMPRESA,
                    usuario,
                    password,
                    out codCliente,
                    out nombreCliente,
                    out rsocialCod,
                    out rsocialNombre,
                    out fUltimoAcceso,
                    out horaUltimoAcceso,
                    out ipUltimoAcceso));

                if (codCliente.HasValue)
                {
                    resultado = getCliente(codCliente);
                }
            }
            catch (Exception ex)
            {
                // Only the user name is logged, not the password.
                Log.Error(ex, "[GGCLIPRRepository.getClienteLogin] usuario = {usuario}", usuario);
                resultado = null;
            }

            return resultado;
        }

        /// <summary>
        /// Método que obtiene el cliente y su información completa
        /// </summary>
        /// <param name="codigoCliente">Código del cliente</param>
        /// <returns>Objeto entidad</returns>
        public GGCLIPR getClienteCompleto(int? codigoCliente)
        {
            // Null means there is no client, the call failed, or the risk check failed; because
            // the catch resets this, a partly filled entity is never returned.
            GGCLIPR resultado = null;
            // Created before the try block, sharing this repository's connection and application
            // data; in this method it is used only to set the RiesgoSuperado flag.
            IRiesgoRepository riesgoRepository = new RiesgoRepository(gConexion, gDatos);

            try
            {
                decimal zero = 0;
                #region Variables

                int? cod = null;
                string nombre = "";
                string rsocialCod = "";
                string rsocialOPC = "";
                string rsocdirFac = "";
                string rsocialCondi = "";
                string rsocCondiDef = "";
                string rsocvacnomCod = "";
                string rsocdomicCod = "";
                string rsocdirEnv = "";
                string rsocdirPag = "";
                string web = "";
                decimal? riesgoCon = zero;
                string portesPD = "";
                string albvalSN = "";
                string detalivaSN = "";
                int? tipFactAlb = null;
                int? gvfacnivelCod = null;
                string autdocOPC = "";
                int? nCopFactu = null;
                int? nCopFacCli = null;
                string calidadSN = "";
                DateTime? fAlta = null;
                DateTime? fBaja = null;
                string ncodProve = "";
                string calificacion = "";
                DateTime? fUltOpe = null;
                string ggmenvioCod = "";
                string ggvehiculoCod = "";
                string empgrupoOPC = "";
                string monedasCod = "";
                string monedasSim = "";
                string ggestadoCod = "";
                string centralTipVC = "";
                int? centralCod = null;
                string empMaster = "";
                string gatariftipDef = "";
                string idiomaCod = "";
                int? gvagenteCod = null;
                string usrnomModRgo = "";
                int? ggcliprFac = null;
                string gaunitipPr = "";
                string factutipoCod = "";
                string cfivalibroCod = "";
                string ggalbtipCod = "";
                string trViaopc = "";
                string ggfacagrupCod = "";
                string rsocdirCor = "";
                string rgoIlimitado = "";
                string subcontrataSN = "";
                string empgrupoVta = "";
                string empVta = "";
                string tipVCVta = "";
                string ggpedtipVta = "";
                string gpoftipVta = "";
                string tipVCGgclatipVta = "";
                string ggclatipVta = "";
                string modoFirmaFact = "";
                string tipoAplicImpu = "";
                string disponibilidadGne = "";
                int? gvagenteDel = null;
                #endregion Variables

                // Many outputs share a type, so swapping two neighbouring arguments would still
                // compile but put values in the wrong properties; keep this order in step with
                // DAME_CLIENTE_COMPLETO's parameter list.
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_ggclipr_pkg.DAME_CLIENTE_COMPLETO(
                    p_tran,
                    this.gDatos.GRUPO,
                    this.gDatos.TIPO_VC,
                    codigoCliente,
                    out cod,
                    out nombre,
                    out rsocialCod,
                    out rsocialOPC,
                    out rsocdirFac,
                    out rsocialCondi,
                    out rsocCondiDef,
                    out rsocvacnomCod,
                    out rsocdomicCod,
                    out rsocdirEnv,
                    out rsocdirPag,
                    out web,
                    out riesgoCon,
                    out portesPD,
                    out albvalSN,
                    out detalivaSN,
                    out tipFactAlb,
                    out gvfacnivelCod,
                    out autdocOPC,
                    out nCopFactu,
                    out nCopFacCli,
                    out calidadSN,
                    out fAlta,
                    out fBaja,
                    out ncodProve,
                    out calificacion,
                    out fUltOpe,
                    out ggmenvioCod,
                    out ggvehiculoCod,
                    out empgrupoOPC,
                    out monedasCod,
                    out monedasSim,
                    out ggestadoCod,
                    out centralTipVC,
                    out centralCod,
                    out empMaster,
                    out gatariftipDef,
                    out idiomaCod,
                    out gvagenteCod,
                    out usrnomModRgo,
                    out ggcliprFac,
                    out gaunitipPr,
                    out factutipoCod,
                    out cfivalibroCod,
                    out ggalbtipCod,
                    out trViaopc,
                    out ggfacagrupCod,
                    out rsocdirCor,
                    out rgoIlimitado,
                    out subcontrataSN,
                    out empgrupoVta,
                    out empVta,
                    out tipVCVta,
                    out ggpedtipVta,
                    out gpoftipVta,
                    out tipVCGgclatipVta,
                    out ggclatipVta,
                    out modoFirmaFact,
                    out tipoAplicImpu,
                    out disponibilidadGne,
                    out gvagenteDel
                    ));

                // Unlike getCliente, a client counts as found by the returned code alone, and
                // EMPGRUPO_COD and TIP_VC are copied from gDatos rather than returned by the
                // procedure.
                if (cod.HasValue)
                {
                    resultado = new GGCLIPR();
                    resultado.EMPGRUPO_COD = this.gDatos.GRUPO;
                    resultado.TIP_VC = this.gDatos.TIPO_VC;
                    resultado.COD = cod;
                    resultado.NOMBRE = nombre;
                    resultado.RSOCIAL_COD = rsocialCod;
                    resultado.RSOCIAL_OPC = rsocialOPC;
                    resultado.RSOCDIR_FAC = rsocdirFac;
                    resultado.RSOCIAL_CONDI = rsocialCondi;
                    resultado.RSOCCONDI_DEF = rsocCondiDef;
                    resultado.RSOCVACNOM_COD = rsocvacnomCod;
                    resultado.RSOCDOMIC_COD = rsocdomicCod;
                    resultado.RSOCDIR_ENV = rsocdirEnv;
                    resultado.RSOCDIR_PAG = rsocdirPag;
                    resultado.WEB = web;
                    resultado.RIESGOCON = riesgoCon;
                    resultado.PORTES_PD = portesPD;
                    resultado.ALBVAL_SN = albvalSN;
                    resultado.DETALIVA_SN = detalivaSN;
                    resultado.TIPFACTALB = tipFactAlb;
                    resultado.GVFACNIVEL_COD = gvfacnivelCod;
                    resultado.AUTDOC_OPC = autdocOPC;
                    resultado.CALIDAD_SN = calidadSN;
                    resultado.F_ALTA = fAlta;
                    resultado.F_BAJA = fBaja;
                    resultado.NCODPROVE = ncodProve;
                    resultado.CALIFICACION = calificacion;
                    resultado.F_ULT_OPE = fUltOpe;
                    resultado.GGMENVIO_COD = ggmenvioCod;
                    resultado.GGVEHICULO_COD = ggvehiculoCod;
                    resultado.EMPGRUPO_OPC = empgrupoOPC;
                    resultado.MONEDAS_COD = monedasCod;
                    resultado.MONEDAS_SIM = monedasSim;
                    resultado.GGESTADO_COD = ggestadoCod;
                    resultado.CENTRAL_TIP_VC = centralTipVC;
                    resultado.EMP_MASTER = empMaster;
                    resultado.GATARIFTIP_DEF = gatariftipDef;
                    resultado.IDIOMAS_COD = idiomaCod;
                    resultado.GVAGENTE_COD = gvagenteCod;
                    resultado.USRNOM_MOD_RGO = usrnomModRgo;
                    resultado.GGCLIPR_FAC = ggcliprFac;
                    resultado.GAUNITIP_PR = gaunitipPr;
                    resultado.FACTUTIPO_COD = factutipoCod;
                    resultado.CFIVALIBRO_COD = cfivalibroCod;
                    resultado.GGALBTIP_COD = ggalbtipCod;
                    resultado.TR_VIAOPC = trViaopc;
                    resultado.GGFACAGRUP_COD = ggfacagrupCod;
                    resultado.RSOCDIR_COR = rsocdirCor;
                    resultado.RGO_ILIMITADO = rgoIlimitado;
                    resultado.SUBCONTRATA_SN = subcontrataSN;
                    resultado.EMPGRUPO_VTA = empgrupoVta;
                    resultado.EMP_VTA = empVta;
                    resultado.TIP_VC_VTA = tipVCVta;
                    resultado.GGPEDTIP_VTA = ggpedtipVta;
                    resultado.GPOFTIP_VTA = gpoftipVta;
                    resultado.TIP_VC_GGCLATIP_VTA = tipVCGgclatipVta;
                    resultado.GGCLATIP_VTA = ggclatipVta;
                    resultado.MODO_FIRMA_FACT = modoFirmaFact;
                    resultado.TIPO_APLIC_IMPU = tipoAplicImpu;
                    resultado.DISPONIBILIDAD_GNE = disponibilidadGne;
                    resultado.GVAGENTE_DEL = gvagenteDel;
                    // Runs after the copied fields are set, passing the client code and
                    // RSOCIAL_COD just assigned. Any exception raised here lands in the catch
                    // below and discards the whole entity.
                    resultado.RiesgoSuperado = riesgoRepository.estaEnRiesgo(resultado.COD, resultado.RSOCIAL_COD);

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGCLIPRRepository.getClienteCompleto] codigoCliente = {codigoCliente}", codigoCliente);
                resultado = null;
            }

            return resultado;
        }

        /// <summary>
        /// Runs the same login procedure as getClienteLogin but only reports whether a client code
        /// came back, without loading the client; any exception counts as a failed login.
        /// </summary>
        public bool validarLoginCliente(String usuario, String password)
        {
            bool resultado = false;

            #region Variables

            int? codCliente = 0;
            string nombreCliente = "";
            string rsocialCod = "";
            string rsocialNombre = "";
            DateTime? fUltimoAcceso = null;
            string horaUltimoAcceso = "";
            string ipUltimoAcceso = "";

            #endregion Variables

            try
            {
                UtilidadesBd.Ejecutar(gConexion, p_tran => Cs_b2b_login_pkg.DAME_CLIENTE(
                    p_tran,
                    this.gDatos.GRUPO,
                    this.gDatos.EMPRESA,
                    usuario,
                    password,
                    out codCliente,
                    out nombreCliente,
                    out rsocialCod,
                    out rsocialNombre,
                    out fUltimoAcceso,
                    out horaUltimoAcceso,
                    out ipUltimoAcceso));

                if (codCliente.HasValue) resultado = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGCLIPRRepository.validarLoginCliente] usuario = {usuario}", usuario);
                resultado = false;
            }

            return resultado;
        }

        /// <summary>
        /// Reads the named parameter as a comma-separated list of codes and returns true when
        /// codFormaPago is one of its entries. Commas are added at both ends so that only whole
        /// entries match: for a value "01,15", "15" is found as ",15,", but "1" (",1,") is not,
        /// although the text contains a 1.
        /// </summary>
        public Boolean mostrarAlertaFpagoProforma(String codFormaPago, String parametro)
        {
            Boolean resultado = false;
            String varBuffer = "";

            //OBTENER VALOR DEL PARÁMETRO
            try
            {
                // getParametro returns an empty string instead of null, so the string calls below
                // do not fail. An absent or empty parameter becomes a lone ",", which no code
                // matches.
                varBuffer = getParametro(parametro);

                if (!varBuffer.StartsWith(",")) varBuffer = "," + varBuffer;
                if (!varBuffer.EndsWith(",")) varBuffer = varBuffer + ",";
                if (varBuffer.Contains("," + codFormaPago + ",")) resultado = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGCLIPRRepository.mostrarAlertaFpagoProforma] codFormaPago = {codFormaPago} parametro = { parametro}", codFormaPago, parametro);
                resultado = false;
            }

            return resultado;
        }

        /// <summary>
        /// Fetches a parameter value through Param_pkg.DAME_PARAM and turns both a null result and
        /// a failed call into the empty string, so callers can use string methods on it without
        /// checking.
        /// </summary>
        private String getParametro(String parametro)
        {
            string resultado = "";

            //OBTENER VALOR DEL PARÁMETRO
            try
            {
                resultado = UtilidadesBd.Ejecutar<string>(gConexion, p_tran => Param_pkg.DAME_PARAM(p_tran, parametro));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGCLIPRRepository.getParametro] parametro = {parametro}", parametro);
                resultado = "";
            }

            if (String.IsNullOrEmpty(resultado)) resultado = "";

            return resultado;
        }

        /// <summary>
        /// Returns the value of Ggclipr_pkg.GVAGENTE_COD for the client within the configured group
        /// and TIPO_VC, or null when the call fails. A null from the procedure and a logged error
        /// look the same to the caller.
        /// </summary>
        public int? getGvagenteCod(int? ggcliprCod)
        {
            int? result = null;
            try
            {
                result = UtilidadesBd.Ejecutar<int?>(gConexion, p_tran => Ggclipr_pkg.GVAGENTE_COD(
                    p_tran,
                    this.gDatos.GRUPO,
                    this.gDatos.TIPO_VC,
                    ggcliprCod,
                    ""));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GGCLIPRRepository.getGvagenteCod] ggcliprCod = {ggcliprCod}", ggcliprCod);
                result = null;
            }

            return result;
        }

        #endregion Métodos
    }
}
