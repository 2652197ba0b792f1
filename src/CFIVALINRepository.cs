using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dalrazo.b2b.models;
using BCb2b;

namespace Dalrazo.b2b.models {
	/// <summary>
	/// Acceso a los impuestos de las facturas.
	/// </summary>
	public class CFIVALINRepository : ICFIVALINRepository {

		#region Constructor

		//Si la clase CFIVALINRepository no utiliza la BBDD no son necesarios los dos atributos
		private IDbConnection gConexion = null;
		/// <summary>
		/// Supplies the group, company and VAT book codes sent with every query, so the caller
		/// never chooses them.
		/// </summary>
		private DatosAplicacion gDatos = null;

		/// <summary>
		///  Constructor de la clase.
		/// </summary>      
		public CFIVALINRepository(IDbConnection v_conexion, DatosAplicacion v_datos) {
			this.gConexion = v_conexion;
			this.gDatos = v_datos;
		}

		#endregion

		#region ICFIVALINRepository implementación

		/// <summary>
		/// Devuelve los impuestos de una factura
		/// </summary>
		public List<CFIVALIN> getImpuestos(string tipoFactura, int? numeroFactura, string idioma) {

			// Stays null only when the call fails; a successful call with no rows yields an empty
			// list.
			List<CFIVALIN> retorno = null;

			try {

				// The query runs inside a transaction opened on the shared connection; the
				// parameter values are registered under a list id and the package reads them by
				// that id.
				retorno = UtilidadesBd.Ejecutar<List<CFIVALIN>>(gConexion, delegate (IDbTransaction p_tran) {

					return ListaParametros.Ejecutar<List<Cs_b2b_fac_pkg.ILISTA_CFIVALIN>>(p_tran, delegate (IDbTransaction p, decimal? id_lisparam) {
						// Only p_tran is used here; the delegate's own transaction argument p is
						// ignored, so both must refer to the same transaction.
						return Cs_b2b_fac_pkg.LISTA_CFIVALIN(p_tran, id_lisparam.Value).ToList();
					}
					, new ParamCar("P_EMP_EMPGRUPO_COD", gDatos.GRUPO)
					, new ParamCar("P_EMP_COD", gDatos.EMPRESA)
					, new ParamCar("P_CFIVALIBRO_COD", gDatos.TIPO_VC)
					, new ParamCar("P_FACTUTIPO_COD", tipoFactura)
					, new ParamNum("P_N_FACTURA", numeroFactura)
					, new ParamCar("P_IDIOMAS_COD", idioma))
					.ConvertAll<CFIVALIN>(im => new CFIVALIN {
						EMP_EMPGRUPO_COD = im.EMP_EMPGRUPO_COD
						, EMP_COD = im.EMP_COD
						, CFIVALIBRO_COD = im.CFIVALIBRO_COD
						, FACTUTIPO_COD = im.FACTUTIPO_COD
						, N_FACTURA = im.N_FACTURA
						, CFIVATIMPU_COD = im.CFIVATIMPU_COD
						, CFIVATIMPU_DESCRIP = im.CFIVATIMPU_DESCRIP
						, I_BASMONEMP = im.I_BASMONEMP
						, PJ_IVA = im.PJ_IVA
						, I_IVAMONEMP = im.I_IVAMONEMP});
				});

			} catch (Exception exc) {
				// Any failure, whether in the database or in the mapping, is logged with the
				// arguments and turned into a null result, so callers must tell null (error) apart
				// from an empty list (no taxes).
				CTI.Utilities.Log.Log.Error(exc, "[CFIVALINRepository.getImpuestos] tipoFactura = {tipoFactura} numeroFactura = {numeroFactura} idioma = {idioma}",
					tipoFactura, numeroFactura, idioma);
				retorno = null;
			}

			return retorno;
		}
		
		#endregion

	} // fin de la clase
} //fin del namespace
