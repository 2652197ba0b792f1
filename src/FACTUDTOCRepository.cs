using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dalrazo.b2b.models;
using BCb2b;

namespace Dalrazo.b2b.models {
	/// <summary>
	/// Acceso a los descuentos de las facturas.
	/// </summary>
	public class FACTUDTOCRepository : IFACTUDTOCRepository {

		#region Constructor

		//Si la clase FACTUDTOCRepository no utiliza la BBDD no son necesarios los dos atributos
		private IDbConnection gConexion = null;
		/// <summary>
		/// Group, company and VAT book always come from here, not from the caller.
		/// </summary>
		private DatosAplicacion gDatos = null;

		/// <summary>
		///  Constructor de la clase.
		/// </summary>      
		public FACTUDTOCRepository(IDbConnection v_conexion, DatosAplicacion v_datos) {
			this.gConexion = v_conexion;
			this.gDatos = v_datos;
		}

		#endregion

		#region IFACTUDTOCRepository implementación

		/// <summary>
		/// Devuelve los descuentos de una factura
		/// </summary>
		public List<FACTUDTOC> getDescuentos(string tipoFactura, int? numeroFactura, string idioma) {

			List<FACTUDTOC> retorno = null;

			try {

				// Same parameter set and order as the tax query, so a discount list and a tax list
				// for one invoice share the same key.
				retorno = UtilidadesBd.Ejecutar<List<FACTUDTOC>>(gConexion, delegate (IDbTransaction p_tran) {

					return ListaParametros.Ejecutar<List<Cs_b2b_fac_pkg.ILISTA_FACTUDTOC>>(p_tran, delegate (IDbTransaction p, decimal? id_lisparam) {
						return Cs_b2b_fac_pkg.LISTA_FACTUDTOC(p_tran, id_lisparam.Value).ToList();
					}
					, new ParamCar("P_EMP_EMPGRUPO_COD", gDatos.GRUPO)
					, new ParamCar("P_EMP_COD", gDatos.EMPRESA)
					, new ParamCar("P_CFIVALIBRO_COD", gDatos.TIPO_VC)
					, new ParamCar("P_FACTUTIPO_COD", tipoFactura)
					, new ParamNum("P_N_FACTURA", numeroFactura)
					, new ParamCar("P_IDIOMAS_COD", idioma))
					.ConvertAll<FACTUDTOC>(des => new FACTUDTOC {
						EMPGRUPO_COD = des.EMPGRUPO_COD
						, EMP_COD = des.EMP_COD
						, CFIVALIBRO_COD = des.CFIVALIBRO_COD
						, FACTUTIPO_COD = des.FACTUTIPO_COD
						, N_FACTURA = des.N_FACTURA
						, GGDTOTIP_COD = des.GGDTOTIP_COD
						, GGDTOTIP_DESCRIP = des.GGDTOTIP_DESCRIP
						, I_BASEXT = des.I_BASEXT
						, PJI_VALOR = des.PJI_VALOR
						, I_DTOREXT = des.I_DTOREXT
					});
				});

			} catch (Exception exc) {
				CTI.Utilities.Log.Log.Error(exc, "[FACTUDTOCRepository.getDescuentos] tipoFactura = {tipoFactura} numeroFactura = {numeroFactura} idioma = {idioma}",
					tipoFactura, numeroFactura, idioma);
				// Null on any error, as opposed to an empty list when the invoice has no
				// discounts.
				retorno = null;
			}

			return retorno;
		}
		
		#endregion

	} // fin de la clase
} //fin del namespace
