/*
 * Reads, counts, attaches and deletes the documents linked to an invoice, running each database
 * package call through UtilidadesBd.Ejecutar on the connection held since construction. The
 * listing and the count both first turn a named parameter into a quoted, comma-separated list of
 * document types through getParametroTipoDocumentos, so both filter by the same set of types.
 * Group, company and VAT book codes come from the DatosAplicacion given to the constructor.
 * Failures are logged and become a return value instead of an exception: null for the list and for
 * the added document, 0 for the count, and 1 for the delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dalrazo.b2b.models;
using BCb2b;

namespace Dalrazo.b2b.models {
	/// <summary>
	/// Acceso a los documentos asociados a las facturas.
	/// </summary>
	public class FACTUGRAFRepository : IFACTUGRAFRepository {

		#region Constructor

		//Si la clase FACTUGRAFRepository no utiliza la BBDD no son necesarios los dos atributos
		private IDbConnection gConexion = null;
		/// <summary>
		/// Supplies the group, company and VAT book codes passed to every package call in this
		/// class.
		/// </summary>
		private DatosAplicacion gDatos = null;

		/// <summary>
		///  Constructor de la clase.
		/// </summary>      
		public FACTUGRAFRepository(IDbConnection v_conexion, DatosAplicacion v_datos) {
			this.gConexion = v_conexion;
			this.gDatos = v_datos;
		}

		#endregion

		#region IFACTUGRAFRepository implementación

		/// <summary>
		/// Devuelve los documentos de una factura
		/// </summary>
		public List<FACTUGRAF> getDocumentosFacturas(BusquedaFACTUGRAF datosBusqueda, string nombreParametro) {

			List<FACTUGRAF> retorno = null;
			string tipoGraficos = "";

			try {
				retorno = new List<FACTUGRAF>();
				// Receives null when the parameter yields no document types, and that null is
				// passed unchanged as P_SPGRAFTIP.
				tipoGraficos = getParametroTipoDocumentos(nombreParametro);
				retorno = UtilidadesBd.Ejecutar<List<FACTUGRAF>>(gConexion, delegate (IDbTransaction p_tran) {

					// The filters below are registered as a parameter list whose id is handed to
					// LISTA_FACTUGRAF; id_lisparam.Value throws if the id arrives null, and the
					// catch turns that into a null result.
					return ListaParametros.Ejecutar<List<Cs_b2b_fac_pkg.ILISTA_FACTUGRAF>>(p_tran, delegate (IDbTransaction p, decimal? id_lisparam) {
						return Cs_b2b_fac_pkg.LISTA_FACTUGRAF(p_tran, id_lisparam.Value).ToList();
					}
					, new ParamCar("P_EMP_EMPGRUPO_COD", gDatos.GRUPO)
					, new ParamCar("P_EMP_COD", gDatos.EMPRESA)
					, new ParamCar("P_CFIVALIBRO_COD", gDatos.TIPO_VC)
					, new ParamCar("P_FACTUTIPO_COD", datosBusqueda.FACTUTIPO_COD)
					, new ParamNum("P_N_FACTURA", datosBusqueda.N_FACTURA)
					, new ParamCar("P_SPGRAFTIP", tipoGraficos)
					, new ParamCar("P_SPGRAFTIP_COD", datosBusqueda.SPGRAFTIP_COD)
					, new ParamNum("P_PAGINA_INICIO", datosBusqueda.paginaInicio)
					, new ParamNum("P_PAGINA_FINAL", datosBusqueda.paginaFinal))
					.ConvertAll<FACTUGRAF>(ld => new FACTUGRAF {
						FACTUTIPO_COD = datosBusqueda.FACTUTIPO_COD
						, N_FACTURA = datosBusqueda.N_FACTURA
						, COD_DESCR = ld.COD_DESCR
						, PATH_FIC = ld.PATH_FIC
						, OBSER = ld.OBSER
						, DESCRIP = ld.DESCRIP
						, SPGRAFTIP_COD = ld.SPGRAFTIP_COD
					});
				});

			} catch (Exception exc) {
				CTI.Utilities.Log.Log.Error(exc, "[FACTUGRAFRepository.getDocumentosFacturas] datosBusqueda = {@datosBusqueda}",
					datosBusqueda);
				// Null marks a failure, while an invoice with no documents gives an empty list.
				retorno = null;
			}

			return retorno;
		} // getDocumentosFacturas

		/// <summary>
		/// Devuelve el número total de documentos asociados a la factura
		/// </summary>
		public long? DocumentosFacturaTotales(BusquedaFACTUGRAF datosBusqueda, string nombreParametro) {
			long retorno = 0;
			string tipoGraficos = "";

			try {
				tipoGraficos = getParametroTipoDocumentos(nombreParametro);
				// The count is converted through ToString and Int64.Parse, so a result whose text
				// is not a plain integer, such as "3.0", throws and the method returns 0.
				retorno = Int64.Parse(UtilidadesBd.Ejecutar(gConexion, tran =>
					Cs_b2b_fac_pkg.CONTAR_FACTUGRAF(tran
                    , gDatos.GRUPO
                    , gDatos.EMPRESA
                    , gDatos.TIPO_VC
                    , datosBusqueda.FACTUTIPO_COD
                    , datosBusqueda.N_FACTURA
                    , tipoGraficos
                    , datosBusqueda.SPGRAFTIP_COD)).ToString());

			} catch (Exception exc) {
				CTI.Utilities.Log.Log.Error(exc,
					"[FACTUGRAFRepository.DocumentosFacturaTotales] datosBusqueda = {@datosBusqueda}",
					datosBusqueda);
			}

			// Never null despite the nullable return type; 0 covers both an invoice with no
			// documents and a failed count.
			return retorno;
		} // DocumentosFacturasTotales

		/// <summary>
		///  Retorna el parámetro tipo documento separado  por comas sin las vacías
		/// </summary>
		public string getParametroTipoDocumentos(string parametro) {
			string tiposDocumentos = "";
			string[] tiposDocs;            
            const char sep = ',';
            // Counts the kept items starting at 1, so only items after the first get a leading
            // comma.
            int posicionInicio = 1;

			try {
				tiposDocumentos = UtilidadesBd.Ejecutar<string>(gConexion, tran =>
					Param_pkg.DAME_PARAM(tran, parametro));

                // cadena no vacia
				if (!string.IsNullOrEmpty(tiposDocumentos)) {
                    // cada una de las páginas separadas por coma    
                    tiposDocs = tiposDocumentos.Split(sep);                    
                    tiposDocumentos = "";
                    foreach (string tipo in tiposDocs) {
                        // solo las que tienen texto
                        if (!string.IsNullOrEmpty(tipo)) {
                            if (posicionInicio != 1)	//es la primera alternativa no debe llevar la coma inicial
                                tiposDocumentos += ",";
                            // Trimming happens after the emptiness test, so a blank item such as "
                            // " passes the test and becomes ''; for example "A, ,B,," becomes
                            // 'A','','B'.
                            tiposDocumentos = tiposDocumentos + "'" + tipo.Trim() + "'";
                            posicionInicio = posicionInicio + 1;
                        }
                    }   
				}

			} catch (Exception exc) {
				CTI.Utilities.Log.Log.Error(exc, "[FACTUGRAFRepository.getParametro] parametro = {parametro}",
					parametro);
				tiposDocumentos = "";
			}

			// A failed read and a parameter with no usable items both end as null, so callers
			// cannot tell them apart.
			if (tiposDocumentos == "")
                tiposDocumentos = null;
			return tiposDocumentos;
		}//getParametroTipoDocumentos

        /// <summary>
		/// Añade un nuevo Gráfico a la Factura
		/// </summary>
		public Grafico AddDocumentoFactura(string tipoDocumento, FACTUGRAF grafico) {
            string fichero = "";
            string rutaDestino = "";
            string ficheroDestino = "";
            string mensajeError = "";
            string mensajeInfo = "";

            Grafico retorno = null;            

            try
            {
                // CALCULAR_DESTINO_DOCUMENTO receives the invoice key, the document type and
                // grafico.PATH_FIC, and reports through out parameters the destination folder, the
                // file name and an error message instead of throwing.
                UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran) {
                    Cs_b2b_pkg.CALCULAR_DESTINO_DOCUMENTO(p_tran, tipoDocumento, 
                        gDatos.GRUPO, gDatos.EMPRESA , gDatos.TIPO_VC, 
                        grafico.FACTUTIPO_COD, grafico.N_FACTURA, 
                        grafico.SPGRAFTIP_COD, grafico.PATH_FIC, null, 
                        out rutaDestino, out ficheroDestino, out mensajeError);
                });

                // An empty message means success; any text is rethrown below so that the catch
                // logs it and the method returns null.
                if (string.IsNullOrEmpty(mensajeError))
                {
                    // Adjuntamos la ruta destino para usarla posteriormente ya que se necesitará para el link de mostrar
                    // Siempre acabará en \\ 
                    if (! rutaDestino.EndsWith("\\")) 
                        rutaDestino += "\\";
                    // With a folder "docs" and a file "a.pdf" the path registered with the
                    // document is docs\a.pdf.
                    fichero = rutaDestino + ficheroDestino;
                    UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran) {
                        // The second call runs in its own Ejecutar invocation and reuses
                        // mensajeError, which was empty at this point, to report its own outcome.
                        Cs_b2b_pkg.ADJUNTAR_DOCUMENTO(p_tran, tipoDocumento, 
                            gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC,
                            grafico.FACTUTIPO_COD, grafico.N_FACTURA, 
                            grafico.SPGRAFTIP_COD, fichero, grafico.DESCRIP, grafico.OBSER, null, out mensajeInfo,out mensajeError);
                    });

                    if (String.IsNullOrEmpty(mensajeError))
                    {
                        // The folder, still ending in a backslash, and the file name are returned
                        // separately so the caller can build the link to show the document.
                        retorno = new Grafico();
                        retorno.nombreFichero = ficheroDestino;
                        retorno.rutaFichero = rutaDestino;
                    } else
                    {
                        throw new System.Exception(mensajeError);
                    }                    
                }
                else
                {
                    throw new System.Exception(mensajeError);
                }

            }
            catch (Exception exc)
			{
				CTI.Utilities.Log.Log.Error(exc,
					"[FACTUGRAFRepository.AddDocumentoFactura] grafico = {@grafico}",grafico);
				retorno = null;
			}

			return retorno;
		}

		/// <summary>
		/// Borramos un documento de una factura propia
		/// </summary>
		public decimal? borrarDocumentoAsociado(string tipoFactura, int? numeroFactura, string codDescr) {
			decimal? resultado = 1;

			try {
				resultado = UtilidadesBd.Ejecutar<decimal?>(gConexion, p_tran => {
					// Passes the invoice key, codDescr, an empty string and the code "B"; the
					// number the package returns becomes the result.
					return Factugraf_pkg.FACTUGRAF_ACTUALIZA(p_tran, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, tipoFactura, numeroFactura, codDescr, "", "B");
				});
			}
			catch (Exception exc) {
				CTI.Utilities.Log.Log.Error(exc, "[FACTUGRAFRepository.borrarDocumentoAsociado] tipoFactura = {tipoFactura} numeroFactura = {numeroFactura} codDescr = {codDescr}", tipoFactura, numeroFactura, codDescr);
				// 1 is both the initial value and the value on error, so a caller cannot tell a
				// failure from a package result of 1.
				resultado = 1;
			}

			return resultado;
		}
        #endregion
    } // fin de la clase
} //fin del namespace
