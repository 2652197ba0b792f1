/*
 * Reads shipping addresses and returns them as RSOCDIR objects: by delivery note, by invoice, by a
 * single address code, or as the full list for one RSOCIAL_COD. Each method passes the stored
 * connection and a lambda to UtilidadesBd.Ejecutar, which hands the lambda p_tran for the package
 * call. The values come back through out parameters or a row list and are copied into new objects.
 * The single lookups build a result only when key outputs are non-empty. Every method logs any
 * exception and returns null, so null means both "not found" and "failed".
 */
using CTI.Utilities.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dalrazo.b2b.models
{
    public class RSOCDIRRepository : IRSOCDIRRepository
    {
        /// <summary>
        /// Every method hands this connection to UtilidadesBd.Ejecutar. The gDatos field below
        /// supplies GRUPO, EMPRESA and TIPO_VC, which scope the delivery note and invoice lookups
        /// and fill the company fields of getDireccionEnvioRsocial. The constructor checks neither
        /// field for null.
        /// </summary>
        IDbConnection gConexion = null;
        // Otros datos
        DatosAplicacion gDatos = null;

        public RSOCDIRRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        { gConexion = v_conexion; gDatos = v_datos; }

        
        /// <summary>
        /// Looks up the shipping address of one delivery note, found by tipoAlbaran and
        /// numeroAlbaran within the group, company and TIPO_VC taken from gDatos. Returns null when
        /// the package gives back no company keys or when the call throws.
        /// </summary>
        public RSOCDIR getDireccionEnvio(string tipoAlbaran, int? numeroAlbaran)
        {
            RSOCDIR lDireccion = null;
            int? nAlbaran = null;

            // These locals start as "" because the lambda captures them as out arguments. The
            // compiler cannot tell that the lambda ran, so they must be definitely assigned before
            // they are read after the call. If no value comes back they stay empty, and the check
            // below then yields null.
            String empgrupoCod = "";
            String empCod = "";
            String tipVC = "";
            String ggalbtipCod = "";
            String cod = "";
            String rsocialCod = "";
            String nombre = "";
            String dir = "";
            String poblacCod = "";
            String poblacNom = "";
            string codPostal = "";
            string proviCod = "";
            string paisesCod = "";
            string telefonos = "";
            string telefax = "";
            string paisesNombre = "";
            string proviNombre = "";
            try
            {
                UtilidadesBd.Ejecutar(gConexion, p_tran =>
                    Cs_b2b_alb_pkg.DAME_ALB_DIRENV(p_tran, gDatos.GRUPO, gDatos.EMPRESA
                                                , gDatos.TIPO_VC, tipoAlbaran, numeroAlbaran, out empgrupoCod, out empCod, out tipVC
                                                , out ggalbtipCod, out nAlbaran, out cod, out rsocialCod, out nombre
                                                , out dir, out poblacCod, out poblacNom, out codPostal, out proviCod
                                                , out paisesCod, out telefonos, out telefax, out paisesNombre, out proviNombre)
                    );

                // The group, company and TIP_VC codes act as the found marker. If any of them
                // comes back null or empty, for example for an unknown note number, no object is
                // built and null is returned, even if other outputs hold data.
                if (!string.IsNullOrEmpty(empgrupoCod) && !string.IsNullOrEmpty(empCod) && !string.IsNullOrEmpty(tipVC))
                {
                    lDireccion = new RSOCDIR();
                    lDireccion.COD = cod;
                    lDireccion.EMPGRUPO_COD = empgrupoCod;
                    lDireccion.EMP_COD = empCod;
                    lDireccion.TIP_VC = tipVC;
                    lDireccion.RSOCIAL_COD = rsocialCod;
                    lDireccion.NOMBRE = nombre;
                    lDireccion.DIR = dir;
                    lDireccion.POBLAC_COD = poblacCod;
                    lDireccion.POBLAC_NOM = poblacNom;
                    lDireccion.COD_POSTAL = codPostal;
                    lDireccion.PROVI_COD = proviCod;
                    lDireccion.PAISES_COD = paisesCod;
                    lDireccion.TELEFONOS = telefonos;
                    lDireccion.TELEFAX = telefax;
                    lDireccion.PAISES_NOMBRE = paisesNombre;
                    lDireccion.PROVI_NOMBRE = proviNombre;
                }
            }
            catch (Exception e)
            {
                // The exception is swallowed after logging, so callers see the same null as for a
                // missing note.
                Log.Error(e, "[RSOCDIRRepository.getDireccionEnvio] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran}", tipoAlbaran, numeroAlbaran);

                lDireccion = null;
            }
            return lDireccion;
        }

        /// <summary>
        /// Follows the same flow as getDireccionEnvio but for an invoice, calling DAME_FAC_DIRENV
        /// with tipoFactura and numerofactura. The result is built only when group, company and
        /// cfivalibroCod all come back non-empty.
        /// </summary>
        public RSOCDIR getDireccionEnvioFac(string tipoFactura, int? numerofactura)
        {
            RSOCDIR lDireccion = null;
            int? nFactura = null;

            String empgrupoCod = "";
            String empCod = "";
            String cfivalibroCod = "";
            String factutipoCod = "";
            string rsocialCod = "";
            String nombre = "";
            String dir = "";
            String poblacCod = "";
            String poblacNom = "";
            string codPostal = "";
            string proviCod = "";
            string paisesCod = "";
            string telefonos = "";
            string telefax = "";
            string paisesNombre = "";
            string proviNombre = "";
            try
            {
                //Rellenar los datos de la factura              
                UtilidadesBd.Ejecutar(gConexion, p_tran =>
                    Cs_b2b_fac_pkg.DAME_FAC_DIRENV(p_tran, gDatos.GRUPO, gDatos.EMPRESA
                                                , gDatos.TIPO_VC, tipoFactura, numerofactura, out empgrupoCod, out empCod, out cfivalibroCod
                                                , out factutipoCod, out nFactura, out rsocialCod, out nombre
                                                , out dir, out poblacCod, out poblacNom, out codPostal, out proviCod
                                                , out paisesCod, out telefonos, out telefax, out paisesNombre, out proviNombre)
                    );

                if (!string.IsNullOrEmpty(empgrupoCod) && !string.IsNullOrEmpty(empCod) && !string.IsNullOrEmpty(cfivalibroCod))
                {
                    lDireccion = new RSOCDIR();
                    lDireccion.EMPGRUPO_COD = empgrupoCod;
                    lDireccion.EMP_COD = empCod;
                    lDireccion.TIP_VC = cfivalibroCod;
                    lDireccion.RSOCIAL_COD = rsocialCod;
                    lDireccion.NOMBRE = nombre;
                    lDireccion.DIR = dir;
                    lDireccion.POBLAC_COD = poblacCod;
                    lDireccion.POBLAC_NOM = poblacNom;
                    lDireccion.COD_POSTAL = codPostal;
                    lDireccion.PROVI_COD = proviCod;
                    lDireccion.PAISES_COD = paisesCod;
                    lDireccion.TELEFONOS = telefonos;
                    lDireccion.TELEFAX = telefax;
                    lDireccion.PAISES_NOMBRE = paisesNombre;
                    lDireccion.PROVI_NOMBRE = proviNombre;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "[RSOCDIRRepository.getDireccionEnvioFac] tipoFactura = {tipoFactura} numerofactura = {numerofactura}", tipoFactura, numerofactura);

                lDireccion = null;
            }
            return lDireccion;
        }


        /// <summary>
        /// Reads one address by RSOCIAL_COD and its address code, without using gDatos as a filter.
        /// The company fields of the result are filled from gDatos instead of from the database.
        /// </summary>
        public  RSOCDIR  getDireccionEnvioRsocial(string rsocialCod, string rsocdirCod)
        {
            RSOCDIR lDireccion = null;

            string nombre = "";
            string dir = "";
            string codPostal = "";
            string paisesCod = "";
            string paisesNombre = "";
            string proviCod = "";
            string proviNombre = "";
            string poblacCod = "";
            string poblacNom = "";
            string apartado = "";
            string telefonos = "";
            string telefax = "";
            string email = "";
            try
            {
                UtilidadesBd.Ejecutar(gConexion, p_tran =>
                    Rsocdir_pkg.DAME_DATOS_RSOCDIR(p_tran, rsocialCod, rsocdirCod, out nombre, out dir, out codPostal,
                                                    out paisesCod, out paisesNombre, out proviCod, 
                                                    out proviNombre, out poblacCod, out poblacNom,  
                                                    out apartado, out telefonos, out telefax, out email  )
                    );

                // Here a non-empty nombre is the only found test, so an address stored with an
                // empty name is reported as missing and returns null.
                if (!string.IsNullOrEmpty(nombre))
                {
                    lDireccion = new RSOCDIR();
                    // COD and RSOCIAL_COD are the caller's own arguments echoed back, not values
                    // read from the package.
                    lDireccion.COD = rsocdirCod;
                    lDireccion.EMPGRUPO_COD = gDatos.GRUPO;
                    lDireccion.EMP_COD = gDatos.EMPRESA;
                    lDireccion.TIP_VC = gDatos.TIPO_VC;
                    lDireccion.RSOCIAL_COD = rsocialCod;
                    lDireccion.NOMBRE = nombre;
                    lDireccion.DIR = dir;
                    lDireccion.POBLAC_COD = poblacCod;
                    lDireccion.POBLAC_NOM = poblacNom;
                    lDireccion.COD_POSTAL = codPostal;
                    lDireccion.PROVI_COD = proviCod;
                    lDireccion.PAISES_COD = paisesCod;
                    lDireccion.TELEFONOS = telefonos;
                    lDireccion.TELEFAX = telefax;
                    lDireccion.PAISES_NOMBRE = paisesNombre;
                    lDireccion.PROVI_NOMBRE = proviNombre;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "[RSOCDIRRepository.getDireccionEnvioRsocial] rsocialCod = {rsocialCod} rsocdirCod = {rsocdirCod}", rsocialCod, rsocdirCod);

                lDireccion = null;
            }
            return lDireccion;
        }

       

        /// <summary>
        /// Returns all shipping addresses of one RSOCIAL_COD as new RSOCDIR objects. When the list
        /// call throws, the error is logged and null is returned instead of a list.
        /// </summary>
        public List<RSOCDIR> getListadoDireccionesEnvio(string rsocialCod)
        {
            List<RSOCDIR> lListaDirRsocial = null;
            try
            {
                lListaDirRsocial = new List<RSOCDIR>();

                // ListaParametros.Ejecutar receives rsocialCod as the named parameter
                // P_RSOCIAL_COD and calls back with id_lisparam, whose Value is what LISTA_RSOCDIR
                // receives. ConvertAll then maps each row into a new RSOCDIR. Unlike the single
                // lookups, these entries carry APARTADO, E_MAIL and GGMENVIO_COD but leave
                // EMPGRUPO_COD, EMP_COD and TIP_VC unset.
                lListaDirRsocial = UtilidadesBd.Ejecutar(gConexion, p_tran =>

                    ListaParametros.Ejecutar(p_tran, (p, id_lisparam) =>
                        Cs_b2b_rsocdir_pkg.LISTA_RSOCDIR(p_tran, id_lisparam.Value).ToList()

                        , new ParamCar("P_RSOCIAL_COD", rsocialCod)
                        ).ConvertAll(ld => new RSOCDIR
                        {
                            RSOCIAL_COD = ld.RSOCIAL_COD,
                            COD = ld.COD,
                            NOMBRE = ld.NOMBRE,
                            DIR = ld.DIR,
                            COD_POSTAL = ld.COD_POSTAL,
                            PAISES_COD = ld.PAISES_COD,
                            PROVI_COD = ld.PROVI_COD,
                            POBLAC_COD = ld.POBLAC_COD,
                            POBLAC_NOM = ld.POBLAC_NOM,
                            APARTADO = ld.APARTADO,
                            TELEFONOS = ld.TELEFONOS,
                            TELEFAX = ld.TELEFAX,
                            E_MAIL = ld.E_MAIL,
                            GGMENVIO_COD = ld.GGMENVIO_COD,
                            PAISES_NOMBRE = ld.PAISES_NOMBRE,
                            PROVI_NOMBRE = ld.PROVI_NOMBRE
                        })
                    );
            }
            catch (Exception e)
            {
                Log.Error(e, "[RSOCDIRRepository.getListadoDireccionesEnvio] rsocialCod = {rsocialCod}", rsocialCod);

                lListaDirRsocial = null;
            }
            return lListaDirRsocial;
        }

    }
}
