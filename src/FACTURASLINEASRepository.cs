/*
 * Loads the lines of one invoice: it registers group, company, VAT book, invoice type and number
 * as a parameter list, runs LISTA_DETALLE_FACTURA with that list inside UtilidadesBd.Ejecutar,
 * then copies each returned row field by field into a FACTURASLINEAS. Any exception is logged and
 * yields null rather than a partial list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dalrazo.b2b.models;
using BCb2b;

namespace Dalrazo.b2b.models
{
    /// <summary>
	/// Acceso a las líneas de las facturas.
	/// </summary>
    public class FACTURASLINEASRepository : IFACTURASLINEASRepository
    {
        #region Constructor

        //Si la clase FACTURASLINEASRepository no utiliza la BBDD no son necesarios los dos atributos
        private IDbConnection gConexion = null;
        /// <summary>
        /// Supplies only the group and company codes here; the VAT book comes from the caller.
        /// </summary>
        private DatosAplicacion gDatos = null;
        /// <summary>
        ///  Constructor de la clase.
        /// </summary>      
        public FACTURASLINEASRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            this.gConexion = v_conexion;
            this.gDatos = v_datos;
        }


        #endregion

        /// <summary>
        /// Método para obtener las líneas de una factura a través del pk de la misma. Puede devolver una null.
        /// </summary>
        /// <param name="tipoLibroIVA">Tipo del libro de IVA</param>
        /// <param name="tipoFactura">Tipo de factura</param>
        /// <param name="numeroFactura">Número de la factura</param>
        public List<FACTURASLINEAS> getLineasFactura(string tipoLibroIVA, string tipoFactura, int? numeroFactura)
        {
            List<FACTURASLINEAS> listaLineasFactura = null;
            // Holds the raw package rows until they are mapped into FACTURASLINEAS objects.
            List<Cs_b2b_fac_pkg.ILISTA_DETALLE_FACTURA> listaInterna = null;
            FACTURASLINEAS lineaFacturaAuxiliar;

            try
            {

                // Created before the query so that an invoice with no rows yields an empty list,
                // while null is kept for failures.
                listaLineasFactura = new List<FACTURASLINEAS>();

                listaInterna  = UtilidadesBd.Ejecutar<List<Cs_b2b_fac_pkg.ILISTA_DETALLE_FACTURA>>(gConexion, delegate (IDbTransaction p_tran) {

					return ListaParametros.Ejecutar<List<Cs_b2b_fac_pkg.ILISTA_DETALLE_FACTURA>>(p_tran, delegate (IDbTransaction p, decimal? id_lisparam) {
						// id_lisparam.Value throws if the parameter list id arrives null, and the
						// catch below turns that into a null result.
						return Cs_b2b_fac_pkg.LISTA_DETALLE_FACTURA(p_tran, id_lisparam.Value).ToList();
					}
					, new ParamCar("P_EMP_EMPGRUPO_COD", gDatos.GRUPO)
					, new ParamCar("P_EMP_COD", gDatos.EMPRESA)
					, new ParamCar("P_CFIVALIBRO_COD", tipoLibroIVA)
					, new ParamCar("P_FACTUTIPO_COD", tipoFactura)
					, new ParamNum("P_N_FACTURA", numeroFactura));
				});

                // If the query returned null, this loop throws and the catch returns null.
                foreach(Cs_b2b_fac_pkg.ILISTA_DETALLE_FACTURA fila in listaInterna)
                {
                    lineaFacturaAuxiliar = new FACTURASLINEAS();
                    lineaFacturaAuxiliar.CODCAB = fila.CODCAB;
                    lineaFacturaAuxiliar.NPED = fila.NPED;
                    lineaFacturaAuxiliar.CODLIN = fila.CODLIN;
                    lineaFacturaAuxiliar.N_FACTURA = fila.N_FACTURA;
                    lineaFacturaAuxiliar.N_ALBARAN = fila.N_ALBARAN;
                    lineaFacturaAuxiliar.N_LIN = fila.N_LIN;
                    lineaFacturaAuxiliar.DESCRIP = fila.DESCRIP;
                    lineaFacturaAuxiliar.C_UNI1 = fila.C_UNI1;
                    lineaFacturaAuxiliar.C_UNIPR = fila.C_UNIPR;
                    lineaFacturaAuxiliar.F_ALBARAN = fila.F_ALBARAN;
                    lineaFacturaAuxiliar.F_FACTURA = fila.F_FACTURA;
                    lineaFacturaAuxiliar.I_MONEMP = fila.I_MONEMP;
                    lineaFacturaAuxiliar.I_MONEXT = fila.I_MONEXT;
                    lineaFacturaAuxiliar.FPAGO_COD = fila.FPAGO_COD;
                    lineaFacturaAuxiliar.I_NETOEXT = fila.I_NETOEXT;
                    lineaFacturaAuxiliar.GAART_COD = fila.GAART_COD;
                    lineaFacturaAuxiliar.PR_PRECIO = fila.PR_PRECIO;
                    lineaFacturaAuxiliar.HIST_SN = fila.HIST_SN;
                    lineaFacturaAuxiliar.MONEDAS_COD = fila.MONEDAS_COD;
                    lineaFacturaAuxiliar.FAC_MONEDAS_COD = fila.FAC_MONEDAS_COD;
                    // The only field whose name changes: the row's REFER is stored in SREFER.
                    lineaFacturaAuxiliar.SREFER = fila.REFER;

                    listaLineasFactura.Add(lineaFacturaAuxiliar);
                }              

            }
            catch (Exception exc)
            {
                CTI.Utilities.Log.Log.Error(exc,
                    "[FACTURASLINEASRepository.getLineasFactura] tipoLibroIVA = {tipoLibroIVA} tipoFactura = {tipoFactura} numeroFactura = {numeroFactura}",
                    tipoLibroIVA, tipoFactura, numeroFactura);
                // Discards any lines already added, so callers never receive a partially filled
                // list.
                listaLineasFactura = null;
            }

            return listaLineasFactura;
        }
    } // fin de la clase
} //fin del namespace
