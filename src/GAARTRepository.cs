/*
 * Reads articles and works out prices, special prices and discount percentages for a customer and
 * an article through stored-procedure wrappers. Most methods wrap one call in
 * UtilidadesBd.Ejecutar with the shared connection and read the group, and where needed the
 * company and VC type, from the shared DatosAplicacion. The pricing methods take the customer
 * code, tariff, currency and article units from the GGCLIPR and GAART passed in. Errors are logged
 * and replaced by a fallback rather than thrown: null for the article, 0 for prices and
 * percentages, and an empty string for the client description. getArticulo with a language loads a
 * BCb2b.gaart object instead and maps it through Convertir, without catching errors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using CTI.Utilities;
using System.Data;

namespace Dalrazo.b2b.models
{
    public class GAARTRepository : IGAARTRepository
    {
        /// <summary>
        /// Set once by the constructor and shared by every call in this class.
        /// </summary>
        IDbConnection gConexion = null;
        DatosAplicacion gDatos = null;

        public GAARTRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Recupera los datos de un artículo
        /// </summary>
        /// <param name="codigoArticulo">Código del artículo</param>
        /// <returns></returns>
        public GAART getArticulo(string codigoArticulo, string idioma)
        {
            // An empty GAART, not null, comes back for a null or empty code, so callers cannot
            // test for null to detect a missing article.
            GAART articulo = new GAART();

            if (!string.IsNullOrEmpty(codigoArticulo))
            {
                // The BCb2b.gaart built from the group and the code supplies every field; there is
                // no try block here, so exceptions from loading or converting reach the caller.
                articulo = Convertir(new BCb2b.gaart(gDatos.GRUPO, codigoArticulo), idioma);
            }


            return articulo;
        }

        /// <summary>
        /// Recupera los datos de un artículo
        /// </summary>
        /// <param name="codArticulo"></param>
        /// <returns></returns>
        public GAART getArticulo(string codArticulo)
        {
            GAART retorno = null;
            // These are filled as out values inside the delegate; since the locals are captured,
            // they hold the procedure's results after Ejecutar returns.
            string gaart_cod="";
            string descrip="";
            string gaunigrup_cod="";
            DateTime? f_vigencia=null;
            DateTime? f_baja=null;
            string gaalm_sn="";
            string lotes_sn="";
            string hist_sn="";
            string gaunitip_uni1="";
            string gaunitip_pr="";
            string gaunitip_uni2="";
            string gaunitip_exped="";
            string gaunitip_presen="";
            string ubic_sn="";
            try
            {
                UtilidadesBd.Ejecutar(gConexion,
                    delegate (IDbTransaction p_tran)
                    {
                        Cs_b2b_gaart_pkg.DAME_GAART(p_tran,
                            gDatos.GRUPO,
                            codArticulo,
                            out gaart_cod,
                            out descrip,
                            out gaunigrup_cod,
                            out f_vigencia,
                            out f_baja,
                            out gaalm_sn,
                            out lotes_sn,
                            out hist_sn,
                            out gaunitip_uni1,
                            out gaunitip_pr,
                            out gaunitip_uni2,
                            out gaunitip_exped,
                            out gaunitip_presen,
                            out ubic_sn);
                    });
                // Only the returned code decides whether the article exists: an empty code gives
                // null, while other fields may still be empty in a found article.
                if (!string.IsNullOrEmpty(gaart_cod))
                {
                    // Unlike Convertir, this path leaves EMPGRUPO_COD, CFIVATIP_COD, TIP_VC,
                    // GGCLIPR_DEF and GAALMNOM_DEF unset.
                    retorno = new GAART();
                    retorno.COD  = gaart_cod;
                    retorno.DESCRIP  = descrip;
                    retorno.GAUNIGRUP_COD  = gaunigrup_cod;
                    retorno.F_VIGENCIA  = f_vigencia;
                    retorno.F_BAJA  = f_baja;
                    retorno.GAALM_SN  = gaalm_sn;
                    retorno.LOTES_SN  = lotes_sn;
                    retorno.HIST_SN  = hist_sn;
                    retorno.GAUNITIP_UNI1  = gaunitip_uni1;
                    retorno.GAUNITIP_PR  = gaunitip_pr;
                    retorno.GAUNITIP_UNI2  = gaunitip_uni2;
                    retorno.GAUNITIP_EXPED  = gaunitip_exped;
                    retorno.GAUNITIP_PRESEN  = gaunitip_presen;
                    retorno.UBIC_SN = ubic_sn;
                }
            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[GAARTRepository.getArticulo] codArticulo = {codArticulo}", codArticulo);

                retorno = null;
            }

            return retorno;
        }

        /// <summary>
        /// Calcula el precio de un artículo
        /// </summary>
        /// <param name="articulo"></param>
        /// <param name="cantidad"></param>
        /// <param name="cliente"></param>
        /// <param name="es_prec_esp">Indica si el precio es especial</param>
        /// <returns></returns>
        public Nullable<Decimal> damePrecio(GGCLIPR cliente, GAART articulo, Nullable<Decimal> cantidad, out bool es_prec_esp)
        {
            // The price starts at 0 and the flag at false before the try, so both results are
            // defined on every path, including failure.
            string tabla = "";
            decimal a = 0;
            Nullable<decimal> precio = a;
            es_prec_esp = false;
            try
            {
                UtilidadesBd.Ejecutar(gConexion,
                    delegate (IDbTransaction p_tran)
                    {
                        // The wrapper's return value is discarded here; the price and the source
                        // table come back through the out arguments. Pricing uses the customer's
                        // default tariff and currency and the article's price unit GAUNITIP_PR.
                        return Cs_b2b_pkg.CALCULA_PRECIO(p_tran,
                        gDatos.GRUPO,
                        gDatos.EMPRESA,
                        gDatos.TIPO_VC,
                        cliente.COD, cliente.GATARIFTIP_DEF, null, cliente.MONEDAS_COD,
                        articulo.COD,
                        cantidad,
                        articulo.GAUNITIP_PR,
                        null,
                        null, null,
                        out precio, 
                        out tabla);
                    });
                // A null price from the procedure is reported as 0, so callers cannot tell a
                // missing price from a zero price.
                if (!precio.HasValue)
                {
                    a = 0;
                    precio = a;
                }
                // The flag is set only when the price came from table GGPRESCAL, using an exact,
                // case-sensitive comparison; any other table, or an error, leaves it false.
                if (tabla == "GGPRESCAL") es_prec_esp  = true;
            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[GAARTRepository.damePrecio] cliente = {@cliente} articulo = {@articulo} cantidad = {cantidad}", cliente, articulo, cantidad);
                a = 0;
                precio = a;
            }
            return precio;
        }

        /// <summary>
        /// Calcula el precio especial de un artículo
        /// </summary>
        /// <param name="cliente"></param>
        /// <param name="articulo"></param>
        /// <param name="cantidad"></param>
        /// <returns></returns>
        public Nullable<Decimal> damePrecioEspecial(GGCLIPR cliente, GAART articulo, Nullable<Decimal> cantidad)
        {
            Nullable<decimal> precio;
            decimal a = 0;
            precio = a;
            try
            {
                precio = UtilidadesBd.Ejecutar(gConexion, 
                     delegate (IDbTransaction p_tran)
                    {
                    // Asks for the special price at the current moment, in the article's first
                    // unit GAUNITIP_UNI1 rather than the price unit damePrecio uses, and in the
                    // customer's currency.
                    return Global.GGPRESCAL_PRECIO(p_tran
                                        , gDatos.GRUPO
                                        , gDatos.TIPO_VC
                                        , cliente.COD
                                        , articulo.COD
                                        , DateTime.Now
                                        , cantidad
                                        , articulo.GAUNITIP_UNI1
                                        , cliente.MONEDAS_COD);
                     });
                // As in damePrecio, a null result becomes 0, and an exception also yields 0.
                if (precio == null)
                {
                    a = 0;
                    precio = a;
                }
            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[GAARTRepository.damePrecioEspecial] cliente = {@cliente} articulo = {@articulo} cantidad = {cantidad}", cliente, articulo, cantidad);
                a = 0;
                precio = a;
            }

            return precio;
        }

        /// <summary>
        /// Calcula el descuento de un artículo
        /// </summary>
        /// <param name="cliente"></param>
        /// <param name="articulo"></param>
        /// <param name="cantidad"></param>
        /// <param name="precio"></param>
        /// <returns></returns>
        public Nullable<decimal> damePorcentajeDescuento(GGCLIPR cliente, GAART articulo, Nullable<Decimal> cantidad, Nullable<Decimal> precio)
        {
            Nullable<decimal> p;
            decimal a = 0;
            p = a;
            try
            {
                // Unlike the price methods, a null from the wrapper is returned as is; only an
                // exception is turned into 0.
                p = UtilidadesBd.Ejecutar(gConexion,
                    delegate (IDbTransaction p_tran)
                    {
                        // The quantity falls back to 1 when null, so a null cantidad asks for the
                        // discount on one unit. The price is passed through, the last argument is
                        // the literal "S", and the nulls leave the wrapper's other positional
                        // arguments unset.
                        return Global.DAME_PORCENTAJE_DTO(p_tran,
                        gDatos.GRUPO, 
                        gDatos.EMPRESA,
                        gDatos.TIPO_VC,
                        null, null, null, null, null, null, null, null, null,
                        articulo.COD,
                        cantidad ?? (decimal)1,
                        null, null, null, null,
                        articulo.GAUNITIP_UNI1,
                        null, null,
                        cliente.COD,
                        null,
                        DateTime.Now,
                        cliente.MONEDAS_COD,
                        null, null,
                        precio, //PRECIO
                        "S");
                    });
            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[GAARTRepository.damePorcentajeDescuento] cliente = {@cliente} articulo = {@articulo} cantidad = {cantidad} precio = {precio}", cliente, articulo, cantidad, precio);
                a = 0;
                p = a;
            }

            return p;
        }

        /// <summary>
        /// Calcula el porcentaje B2B 
        /// </summary>
        /// <param name="cliente"></param>
        /// <param name="articulo"></param>
        /// <param name="cantidad"></param>
        /// <returns></returns>
        public Nullable<decimal> damePorcentajeB2B(GGCLIPR cliente, GAART articulo, Nullable<Decimal> cantidad)
        {
            Nullable<decimal> p;
            decimal a = 0;
            p = a;
            try
            {
                // As in damePorcentajeDescuento, a null result passes through and only an
                // exception gives 0.
                p = UtilidadesBd.Ejecutar(gConexion,
                    delegate (IDbTransaction p_tran)
                    {
                        // Computes the discount from the customer's default tariff and today's
                        // date, with a quantity of 1 when none is given and the literal "N" as the
                        // second-to-last argument.
                        return Cs_b2b_pkg.CALCULA_DTO(p_tran,
                            gDatos.GRUPO,
                            gDatos.EMPRESA,
                            gDatos.TIPO_VC,
                            cliente.COD,
                            cliente.GATARIFTIP_DEF,
                            DateTime.Now,
                            articulo.COD,
                            cantidad ?? (decimal)1,
                            null, null, null, null, null,
                            "N", null);
                    });
            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[GAARTRepository.damePorcentajeB2B] cliente = {@cliente} articulo = {@articulo} cantidad = {cantidad}", cliente, articulo, cantidad);
                a = 0;
                p = a;
            }

            return p;
        }

        /// <summary>
        /// Convierte un articulo Base Comun j2000 en una versión simplificada en los datos que nos interesan
        /// </summary>
        /// <param name="articulo"></param>
        /// <returns></returns>
        private static GAART Convertir(BCb2b.gaart articulo, string idioma)
        {
            // Builds a new GAART from the loaded article; the language affects only the
            // description.
            GAART b2BArticulo = new GAART();

            b2BArticulo.EMPGRUPO_COD = articulo.prop_EMPGRUPO_COD;
            b2BArticulo.COD = articulo.prop_COD;
            // "CAS" takes the base description; any other language, including null, reads the
            // translation through get_descripcion_idiomas with "COM" and an empty last argument.
            if (idioma == "CAS")
            {
                b2BArticulo.DESCRIP = articulo.prop_DESCRIP;
            }
            else
            {
                b2BArticulo.DESCRIP = articulo.get_descripcion_idiomas("COM", idioma, "");
            }
            b2BArticulo.CFIVATIP_COD = articulo.prop_CFIVATIP_COD;
            b2BArticulo.GAUNIGRUP_COD = articulo.prop_GAUNIGRUP_COD;
            // Dates arrive as strings and are parsed with DateTime.Parse, which uses the current
            // culture; an empty string leaves the date null.
            if (!string.IsNullOrEmpty(articulo.prop_F_VIGENCIA)) b2BArticulo.F_VIGENCIA = DateTime.Parse(articulo.prop_F_VIGENCIA);
            if (!string.IsNullOrEmpty(articulo.prop_F_BAJA)) b2BArticulo.F_BAJA = DateTime.Parse(articulo.prop_F_BAJA);
            b2BArticulo.GAALM_SN = articulo.prop_GAALM_SN;
            b2BArticulo.LOTES_SN = articulo.prop_LOTES_SN;
            b2BArticulo.HIST_SN = articulo.prop_HIST_SN;
            b2BArticulo.GAUNITIP_UNI1 = articulo.prop_GAUNITIP_UNI1;
            b2BArticulo.GAUNITIP_UNI2 = articulo.prop_GAUNITIP_UNI2;
            b2BArticulo.GAUNITIP_PR = articulo.prop_GAUNITIP_PR;
            b2BArticulo.GAUNITIP_EXPED = articulo.prop_GAUNITIP_EXPED;
            b2BArticulo.GAUNITIP_PRESEN = articulo.prop_GAUNITIP_PRESEN;
            b2BArticulo.UBIC_SN = articulo.prop_UBIC_SN;
            b2BArticulo.TIP_VC = articulo.prop_TIP_VC;
            // The default customer is parsed only when it is non-empty and is not the literal text
            // "Null". For example, "125" gives 125, while "Null" leaves GGCLIPR_DEF unset.
            if (!string.IsNullOrEmpty(articulo.prop_GGCLIPR_DEF) && articulo.prop_GGCLIPR_DEF!="Null") b2BArticulo.GGCLIPR_DEF = int.Parse(articulo.prop_GGCLIPR_DEF);
            b2BArticulo.GAALMNOM_DEF = articulo.prop_GAALMNOM_DEF;
           

            return b2BArticulo;
        }

        /// <summary>
        /// Consuto la descripción de un artículo sala cliente
        /// </summary>
        /// <param name="codCliente"></param>
        /// <param name="codArticulo"></param>
        /// <returns></returns>
        public string getDescripArtCliente(int? codCliente, string codArticulo)
        {
            // Callers get this empty string when the call fails, since the assignment below never
            // runs; otherwise the wrapper's value is returned unchanged.
            string retorno = "";
            try
            {
                retorno = UtilidadesBd.Ejecutar(gConexion,
                delegate (IDbTransaction p_tran)
                {
                    // A null codCliente is passed straight through to the wrapper.
                    return Cs_b2b_descart_pkg.DAME_DESCRIP(p_tran,
                    gDatos.GRUPO,
                    gDatos.EMPRESA,
                    gDatos.TIPO_VC,
                    codCliente,
                    codArticulo);
                });
            }
            catch (Exception err)
            {
                CTI.Utilities.Log.Log.Error(err, "[GAARTRepository.getDescripArtCliente] codCliente = {codCliente} codArticulo = {codArticulo}", codCliente, codArticulo);
            }
            return retorno;
        }
    }
}
