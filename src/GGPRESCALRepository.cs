/*
 * Builds the special price scale view for one customer and article. The repository keeps the
 * connection and application data given at construction. getListaPreciosEsp uses them to read the
 * article through GAARTRepository and find the unit decimals through GAUNITIPRepository. It then
 * runs LISTA_PREC_ESP and maps each row into a GGPRESCAL, looking up the currency symbol through
 * MONEDASRepository. The result is wrapped as an Almacen holding a single Articulo.
 */
using CTI.Utilities.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Dalrazo.b2b.models.Cs_b2b_gaalm_pkg;

namespace Dalrazo.b2b.models
{
    public class GGPRESCALRepository : IGGPRESCALRepository
    {
        private IDbConnection gConexion = null;

        private DatosAplicacion gDatos = null;

        public GGPRESCALRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Returns a single article holding its special price scales. The article, its customer
        /// description and its unit are read before the try block, so a failure there is thrown to
        /// the caller rather than logged; an unknown unit leaves the decimals null. Errors in the
        /// scale query leave the list empty or partial.
        /// </summary>
        public Almacen getListaPreciosEsp(int? ggcliprCod, string gaartCod)
        {
            Almacen almacen = new Almacen();
            var articulo = new Articulo();
            var preciosEsp = new List<GGPRESCAL>();
            var ListaPreciosEsp = new List<ILISTA_PREC_ESP>();
            var repGAART = new GAARTRepository(gConexion, gDatos);
            var DatosArticulo = repGAART.getArticulo(gaartCod);
            DatosArticulo.DESCRIP = repGAART.getDescripArtCliente(ggcliprCod, gaartCod);
            articulo.DatosArticulo = DatosArticulo;
            IGAUNITIPRepository gUNITIPRepository = new GAUNITIPRepository(gConexion, gDatos);
            List<GAUNITIP> unidades = gUNITIPRepository.getUnidades();
            // The decimals come from the unit table entry that matches the article's first unit
            // (GAUNITIP_UNI1). They are used for each scale's DESDE quantity, while PRECIO is
            // always formatted with 2.
            int? v_n_decim = unidades.Where(p_cod => p_cod.COD == DatosArticulo.GAUNITIP_UNI1).FirstOrDefault()?.DECIMALES;
            IMONEDASRepository mONEDASRepository = new MONEDASRepository(gConexion, gDatos);

            try
            {
                // ToList inside the callback reads every row while the callback runs, so the loop
                // below works on a finished list rather than a pending query.
                ListaPreciosEsp = UtilidadesBd.Ejecutar(gConexion,
                (IDbTransaction p_tran) => LISTA_PREC_ESP(p_tran, gDatos.GRUPO, gDatos.TIPO_VC, ggcliprCod, gaartCod).ToList());

                // Each row costs one more database call for its currency symbol. getSimboloMoneda
                // logs and returns an empty string instead of throwing, so a bad currency code
                // does not stop the loop.
                foreach (ILISTA_PREC_ESP item in ListaPreciosEsp)
                {
                    GGPRESCAL gGPRESCAL = new GGPRESCAL
                    {
                        EMPGRUPO_COD = gDatos.GRUPO,
                        TIP_VC = gDatos.TIPO_VC,
                        GGCLIPR_COD = ggcliprCod,
                        GAART_COD = item.GAART_COD,
                        F_DESDE = item.F_DESDE,
                        F_HASTA = item.F_HASTA,
                        DESDE = Utilidades.FormatearNumero(item.DESDE, v_n_decim),
                        PRECIO = Utilidades.FormatearNumero(item.PRECIO, 2),
                        MONEDAS_COD = item.MONEDAS_COD,
                        MONEDAS_SIM = mONEDASRepository.getSimboloMoneda(item.MONEDAS_COD),
                        GAUNITIP_COD = item.GAUNITIP_COD
                    };
                    preciosEsp.Add(gGPRESCAL);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[GAALMRepository.getListaPreciosEsp] empgrupoCod = {empgrupoCod} tipVC = {tipVC} ggcliprCod = {ggcliprCod} gaartCod = {gaartCod}", gDatos.GRUPO, gDatos.TIPO_VC, ggcliprCod, gaartCod);
            }
            // These lines run whether or not the scale query failed. Once the article has been
            // read, the caller gets an Almacen with exactly one article, whose price list may be
            // empty.
            articulo.ListaPrecios = preciosEsp;
            var listaArticulos = new List<Articulo>();
            listaArticulos.Add(articulo);
            almacen.Articulos = listaArticulos;
            return almacen;
        }
    }
}
