/*
 * Reads sales agent data and checks agent and distributor logins by running package calls through
 * UtilidadesBd.Ejecutar on the injected connection, scoped by the group (and, where needed, the
 * company or TIPO_VC) held in DatosAplicacion. Each public method fills local variables from one
 * package call's out values and then maps them into a GVAGENTE model, a bool or out parameters.
 * Most methods catch and log exceptions and return null, false or default values instead of
 * throwing. getAgente does not catch, and getAgentesProveedor returns null without logging.
 */
using BCb2b;
using CTI.Utilities.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Dalrazo.b2b.models
{
    public class GVAGENTERepository : IGVAGENTERepository
    {
        /// <summary>
        /// Shared by every method: the connection goes to each UtilidadesBd.Ejecutar call, and
        /// gDatos supplies GRUPO, EMPRESA and TIPO_VC.
        /// </summary>
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        public GVAGENTERepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }

        /// <summary>
        /// Builds the agent through the gvagente business object and Convertir. With no code it
        /// returns an empty GVAGENTE, not null. Parse errors raised in Convertir are not caught
        /// here and reach the caller.
        /// </summary>
        public GVAGENTE getAgente(int? codigoAgente)
        {
            var result = new GVAGENTE();

            if (codigoAgente.HasValue)
            {
                var b2bAgente = new gvagente(codigoAgente.ToString(), gDatos.GRUPO, 0);
                result = Convertir(b2bAgente);
            }

            return result;
        }

        /// <summary>
        /// Loads every agent column through DAME_GVAGENTE. It returns null both when the package
        /// yields no code and when the call throws, so the result alone does not tell the two cases
        /// apart.
        /// </summary>
        public GVAGENTE getAgenteCompleto(int? codigoAgente)
        {
            int? cod = default(int?), ggcliprProv = default(int?), agenteJefe = default(int?);
            DateTime? fAlta = default(DateTime?), fBaja = default(DateTime?);
            decimal? PjRepJefe = default(decimal?), iLiqFija = default(decimal?);
            String nombre = "", tipVCOPC = "", liqconFC = "", comentarios = "", tipVcap = "";
            String ggestadoCod = "", usrnomCod = "", ggclatipCod = "", ggclasifCod = "";
            GVAGENTE result = null;

            try
            {
                
                UtilidadesBd.Ejecutar(this.gConexion,
                p_tran => Cs_b2b_gvagente_pkg.DAME_GVAGENTE(p_tran, gDatos.GRUPO, codigoAgente, out cod, out nombre, 
                out tipVCOPC, out ggcliprProv, out fAlta, out fBaja, out liqconFC, out agenteJefe, out PjRepJefe, 
                out comentarios, out tipVcap, out ggestadoCod, out usrnomCod, out ggclatipCod, out ggclasifCod, out iLiqFija));

                // A null cod is the not-found signal, and the other out values are ignored in that
                // case.
                if (cod.HasValue)
                {
                    result = new GVAGENTE();
                    // EMPGRUPO_COD comes from the configured group, not from the package output.
                    result.EMPGRUPO_COD = this.gDatos.GRUPO;
                    result.COD = cod;
                    result.NOMBRE = nombre;
                    result.TIP_VC_OPC = tipVCOPC;
                    result.GGCLIPR_PROV = ggcliprProv;
                    result.F_ALTA = fAlta;
                    result.F_BAJA = fBaja;
                    result.LIQCON_FC = liqconFC;
                    result.AGENTE_JEFE = agenteJefe;
                    result.PJ_REPJEFE = PjRepJefe;
                    result.COMENTARIOS = comentarios;
                    result.TIP_VCAP = tipVcap;
                    result.GGESTADO_COD = ggestadoCod;
                    result.USRNOM_COD = usrnomCod;
                    result.GGCLATIP_COD = ggclatipCod;
                    result.GGCLASIF_COD = ggclasifCod;
                    result.I_LIQFIJA = iLiqFija;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GVAGENTERepository.getAgenteCompleto] codigoCliente = {codigoAgente}", codigoAgente);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Resolves the named parameter to its value first, then asks the package for the
        /// client/provider code linked to that value and the agent. A missing parameter still runs
        /// the call with an empty value. Any exception yields null.
        /// </summary>
        public int? getCodClienteProveedor(string parametro, string codAgente)
        {
            int? codCliente = default(int?);
            string valor = "";

            try
            {
                valor = getParametro(parametro);

                UtilidadesBd.Ejecutar(this.gConexion,
                p_tran => Cs_b2b_alb_pkg.DAME_GGCLIPR_COD_PROVEEDOR(p_tran, gDatos.GRUPO, gDatos.TIPO_VC, valor, codAgente, out codCliente));
                
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GVAGENTERepository.getCodClienteProveedor] parametro = {parametro} codAgente = {codAgente}", parametro, codAgente);
                codCliente = null;
            }

            return codCliente;
        }
        
         /// <summary>
         /// Returns true only when DAME_AGENTE returns a non-null agent code for the user and
         /// password, both sent upper-cased. Errors are logged and reported as false.
         /// </summary>
         public bool validarLoginAgente(string usuario, string password)
        {
            bool res = false;
            // The initial 0 is overwritten through the out parameter once the call returns, so
            // only the package result decides the outcome.
            int? codAgente = 0;
            string nombreAgente = "";
            DateTime? fUltimoAcceso = default(DateTime?);
            string horaUltimoAcceso = "", ipUltimoAcceso = ""; 

            try
            {

                UtilidadesBd.Ejecutar(gConexion,
                 p_tran => Cs_b2b_login_pkg.DAME_AGENTE(p_tran, gDatos.GRUPO, gDatos.EMPRESA, usuario.ToUpper(), password.ToUpper(), out codAgente, out nombreAgente,
                                                       out fUltimoAcceso, out horaUltimoAcceso, out ipUltimoAcceso));


                if (codAgente.HasValue) res = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GVAGENTERepository.validarLoginAgente] usuario = {usuario}", usuario);
                res = false;
            }

            return res;
        }
         
         /// <summary>
         /// Uses DAME_DISTRIBUIDOR with the same upper-casing as validarLoginAgente. Success is
         /// judged by the agent code it returns, not the client code, and all other outputs are
         /// discarded.
         /// </summary>
         public bool validarLoginProveedor(string usuario, string password)
        {
            bool res = false;
            int? codCliente=0;
            int? codAgente=0;
            string nombreCliente="";
            string rsocialCod="";
            string rsocialNombre="";
            string nombreAgente = "";
            string codAlmacen = "";
            string nombreAlmacen ="";
            DateTime? fUltimoAcceso = default(DateTime?);
            string horaUltimoAcceso = "", ipUltimoAcceso = "";

            try
            {

                UtilidadesBd.Ejecutar(gConexion,
                 p_tran => Cs_b2b_login_pkg.DAME_DISTRIBUIDOR(p_tran, gDatos.GRUPO, gDatos.EMPRESA, usuario.ToUpper(), password.ToUpper(), 
                                                              out codCliente, out nombreCliente, out rsocialCod, out rsocialNombre,
                                                              out codAgente, out nombreAgente, out codAlmacen, out nombreAlmacen, 
                                                              out fUltimoAcceso, out horaUltimoAcceso, out ipUltimoAcceso));


                if (codAgente.HasValue) res = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GVAGENTERepository.validarLoginProveedor] usuario = {usuario}", usuario);
                res = false;
            }

            return res;
        }
         
         /// <summary>
         /// Runs the same lookup as validarLoginAgente but hands back the raw outputs. On an
         /// exception it logs and still assigns every out parameter, keeping the initial null and
         /// empty values for anything the call did not set.
         /// </summary>
         public void getDatosAgenteLogin(string usuario, string password, 
                                         out int? pcodAgente, out string pnombreAgente, out DateTime? pfUltimoAcceso,
                                         out string phoraUltimoAcceso, out string pipUltimoAcceso)
        {

            int? codAgente = default(int?);
            DateTime? fUltimoAcceso = default(DateTime?);
            string nombreAgente = "", horaUltimoAcceso = "", ipUltimoAcceso = "";

            try
            {
                UtilidadesBd.Ejecutar(gConexion,
                 p_tran => Cs_b2b_login_pkg.DAME_AGENTE(p_tran, gDatos.GRUPO, gDatos.EMPRESA, usuario.ToUpper(), password.ToUpper(), out codAgente, out nombreAgente,
                                                 out fUltimoAcceso, out horaUltimoAcceso, out ipUltimoAcceso));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GVAGENTERepository.getLoginAgente] usuario = {usuario}", usuario);
            }

            pcodAgente = codAgente;
            pnombreAgente = nombreAgente;
            pfUltimoAcceso = fUltimoAcceso;
            phoraUltimoAcceso = horaUltimoAcceso;
            pipUltimoAcceso = ipUltimoAcceso;
        }
         
         /// <summary>
         /// Returns an empty list for a null provider code. Otherwise it returns GVAGENTE items
         /// with only group, code and name filled, or null if the package call throws.
         /// </summary>
         public List<Dalrazo.b2b.models.IGVAGENTE> getAgentesProveedor(int? codigoProveedor)
         {
             List<Dalrazo.b2b.models.IGVAGENTE> res = new List<IGVAGENTE>();
             List<Cs_b2b_login_pkg.ILISTA_AGENTES_PROVEEDOR> l;

             if (codigoProveedor.HasValue)
             {
                 try
                 {
                     l = UtilidadesBd.Ejecutar(gConexion, p_transaccion => Cs_b2b_login_pkg.LISTA_AGENTES_PROVEEDOR(p_transaccion, 
                         gDatos.GRUPO, gDatos.TIPO_VC, codigoProveedor).ToList());
                     foreach (Cs_b2b_login_pkg.ILISTA_AGENTES_PROVEEDOR a in l)
                     {
                         res.Add(new Dalrazo.b2b.models.GVAGENTE() { EMPGRUPO_COD = a.EMPGRUPO_COD, COD = a.COD, NOMBRE = a.NOMBRE });
                     }
                     
                    
                 }
                 catch (Exception ex)
                 {
                     res = null;
                 }
             }
             return res;
         }
        
        #region Metodos Privados

        /// <summary>
        /// Copies the string properties of the gvagente object into the typed model. Empty codes
        /// and dates stay null, while non-empty ones go through int.Parse and DateTime.Parse
        /// (current culture) and throw FormatException if malformed. Fields not copied here keep
        /// their defaults.
        /// </summary>
        private static GVAGENTE Convertir(gvagente agente)
        {
            var result = new GVAGENTE();

            result.EMPGRUPO_COD = agente.prop_EMPGRUPO_COD;

            if (!string.IsNullOrEmpty(agente.prop_COD))
                result.COD = int.Parse(agente.prop_COD);
            result.NOMBRE = agente.prop_NOMBRE;
            if (!string.IsNullOrEmpty(agente.prop_F_ALTA))
                result.F_ALTA = DateTime.Parse(agente.prop_F_ALTA);
            if (!string.IsNullOrEmpty(agente.prop_F_BAJA))
                result.F_BAJA = DateTime.Parse(agente.prop_F_BAJA);
            if (!string.IsNullOrEmpty(agente.prop_GGCLIPR_PROV))
                result.GGCLIPR_PROV = int.Parse(agente.prop_GGCLIPR_PROV);
            result.GGESTADO_COD = agente.prop_GGESTADO_COD;
            result.USRNOM_COD = agente.prop_USRNOM_COD;

            return result;
        }

        /// <summary>
        /// Reads one application parameter through Param_pkg.DAME_PARAM. Failures are logged and,
        /// like a null or empty result, come back as an empty string, so the caller never receives
        /// null.
        /// </summary>
        private string getParametro(string parametro)
        {
            string valor = "";

            try
            {
                valor = UtilidadesBd.Ejecutar<string>(this.gConexion, p_tran => Param_pkg.DAME_PARAM(p_tran, parametro));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GVAGENTERepository.getParametro] parametro = {parametro}", parametro);
                valor = "";
            }

            if (string.IsNullOrEmpty(valor)) valor = "";

            return valor;
        }

        #endregion
    }
}
