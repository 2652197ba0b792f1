/*
 * Creates and modifies albaranes through stored-procedure wrappers. Each public write runs as one
 * delegate inside UtilidadesBd.Ejecutar on the injected connection, so header, lines, lot
 * allocations, discounts and observations share one transaction. Creation inserts the header,
 * takes the number the procedure returns and stamps it on the header and every line. It then
 * inserts each line, passes lot-managed lines to MovimientoLotes, calls the document-finalisation
 * procedure and finally IntroduccirDescuentosObservaciones. Modification deletes the given old
 * lines and discounts, reinserts the current lines the same way, updates the header, then writes
 * discounts and updates observations. Failures in the write path are logged and rethrown as new
 * exceptions carrying only the message, while the small lookup helpers log and return null or an
 * empty string instead.
 */
using System;
using System.Data;
using System.Collections.Generic;
using CTI.Utilities.Log;
using System.Linq;
using Dalrazo.b2b.models;
using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Holds no state beyond the injected connection and application data, so each call works only
    /// from its arguments and those two.
    /// </summary>
    public class AlbaranRepository : IAlbaranRepository
    {
        /// <summary>
        /// Connection on which each public method opens its transaction through
        /// UtilidadesBd.Ejecutar.
        /// </summary>
        private IDbConnection gConexion = null;
        /// <summary>
        /// Supplies GRUPO, EMPRESA and TIPO_VC for lot lookups and lot-line rows, independently of
        /// the codes carried by the albarán itself.
        /// </summary>
        private DatosAplicacion gDatos = null;
        public AlbaranRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        // --------- PUBLIC FUNCTIONS  --------------
        public int? crearAlbaran(Albaran albaran, string valorLoteDefecto, string codUbicacionDefecto)
        {
            // Stays null when the header procedure returns no number.
            int? numeroAlbaran = null;
            string mensajeInfo = "";
            string mensajeError = "";
            
            try
            {
                // The delegate's return value becomes numeroAlbaran, and every procedure call
                // below uses p_transaccion, so the whole albarán is written within the one
                // transaction the helper supplies.
                numeroAlbaran = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_transaccion) 
                {
                    // Inserts the header, and the procedure returns the assigned albarán number in
                    // numeroAlbaran. Header codes and the client code are each passed twice and
                    // DateTime.Now fills two date positions. The agent, delivery address and
                    // shipping method are read through their COD, so those objects must not be
                    // null.
                    Cs_b2b_alb_pkg.CREAR_GGALBCAB(p_transaccion, 
                        albaran.cabeceraAlbaran.EMPGRUPO_COD, albaran.cabeceraAlbaran.EMP_COD, 
                        albaran.cabeceraAlbaran.TIP_VC, albaran.cabeceraAlbaran.GGALBTIP_COD, null, 
                        albaran.cabeceraAlbaran.EMPGRUPO_COD, albaran.cabeceraAlbaran.EMP_COD, albaran.cabeceraAlbaran.TIP_VC, 
                        albaran.cliente.COD, null, DateTime.Now, 
                        albaran.cabeceraAlbaran.ATTE, albaran.cabeceraAlbaran.SU_REF_ALB, null, null, null, 
                        albaran.cabeceraAlbaran.RSOCDIR_ENV.COD, null, null, null, null, null, null, 
                        albaran.cabeceraAlbaran.VAL_SN, albaran.cabeceraAlbaran.IMPR_SN, albaran.cabeceraAlbaran.PORTPAG_SN, 
                        null, null, null, 
                        albaran.cabeceraAlbaran.GATARIFTIP_COD, null, albaran.cabeceraAlbaran.I_ALBEXT, 
                        albaran.cabeceraAlbaran.MONEDAS_COD, albaran.cabeceraAlbaran.PARIFIJA_SN, albaran.cabeceraAlbaran.I_PARIDAD, 
                        albaran.cabeceraAlbaran.GGESTADO_COD, null, null, 
                        albaran.cabeceraAlbaran.GGMENVIO.COD, null, null, 
                        null, null, null, 
                        null, null, null, 
                        null, null, null, 
                        null, 
                        albaran.cabeceraAlbaran.HIST_SN, null, null, 
                        DateTime.Now, null, albaran.agente.COD, 
                        null, null, null, 
                        albaran.cliente.COD, null, 
                        null,
                        out numeroAlbaran, out mensajeInfo, out mensajeError);
                    // This check, repeated after each procedure call, raises an error only when
                    // both the info and the error message are non-empty; a call that fills just
                    // one of them lets processing go on.
                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                        throw new Exception(mensajeError + " " + mensajeInfo);

                    // Stored on the header before the lines are processed because
                    // IntroduccirDescuentosObservaciones later reads N_ALBARAN from the header
                    // when inserting observations.
                    albaran.cabeceraAlbaran.N_ALBARAN = numeroAlbaran;

                    // With no number returned, no lines, finalisation, discounts or observations
                    // are written and the method returns null.
                    if (numeroAlbaran != null)
                    {
                        int? corrLinea = 0;

                        foreach (GGALBLIN lineaAlbaran in albaran.lineasAlbaran)
                        {
                            // Every line takes the header's number before insertion, since
                            // CREAR_GGALBLIN receives N_ALBARAN from the line itself.
                            lineaAlbaran.N_ALBARAN = numeroAlbaran;

                            // Inserts the line, and the new line number comes back in corrLinea.
                            // The fixed "S"/"N" flags sit in the same positions as in
                            // ModificarAlbaran.
                            Cs_b2b_alb_pkg.CREAR_GGALBLIN(p_transaccion,
                                lineaAlbaran.EMPGRUPO_COD, lineaAlbaran.EMP_COD,
                                lineaAlbaran.TIP_VC, lineaAlbaran.GGALBTIP_COD, lineaAlbaran.N_ALBARAN, null,
                                lineaAlbaran.EMPGRUPO_COD, lineaAlbaran.EMP_COD,
                                lineaAlbaran.GAART_COD, "S", lineaAlbaran.DESCRIP,
                                lineaAlbaran.almacen.COD, lineaAlbaran.C_UNI1, null,
                                lineaAlbaran.PR_PRECIO, null, null, null, null, null,
                                null, null, null, null, null,
                                null, null, null, null,
                                null, null, null,
                                lineaAlbaran.HIST_SN, null, null, null, null, null,
                                null, null, null, null, null, null,
                                albaran.cliente.COD, null, null, null,
                                null, null, "S", null, "S",
                                "S", "S", null, "N",
                                null, null, null, null,
                                out corrLinea, out mensajeInfo, out mensajeError);
                            if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                                throw new Exception(mensajeError + " " + mensajeInfo);
                            // A null corrLinea gives an empty string here. N_LIN must be set
                            // before MovimientoLotes, because getGAMOVI and the lot-line
                            // procedures look the line up by albarán and line number.
                            lineaAlbaran.N_LIN = corrLinea.ToString();
                            
                            // Only articles whose LOTES_SN is "S" get lot rows; other lines are
                            // finished after insertion.
                            if (lineaAlbaran.articulo.LOTES_SN == "S")
                            {
                                MovimientoLotes(p_transaccion, lineaAlbaran, valorLoteDefecto, codUbicacionDefecto);
                            }
                        }

                        // Finalises the new document: the named parameters go to
                        // ListaParametros.Ejecutar, and AL_FINALIZAR_DOCUMENTO receives only the
                        // list identifier it supplies. The order type and order number are passed
                        // as null and P_ES_DOCUM_NUEVO as "S".
                        ListaParametros.Ejecutar(p_transaccion, delegate (IDbTransaction p, decimal? id_lisparam)
                        {
                            Ggxxxcab_pkg.AL_FINALIZAR_DOCUMENTO(p_transaccion, Convert.ToDecimal(id_lisparam.Value));
                        },
                            new IParam[] {
                                new ParamCar("P_ES_DOCUM_NUEVO", "S"),
                                new ParamCar("P_EMPGRUPO_COD", albaran.cabeceraAlbaran.EMPGRUPO_COD),
                                new ParamCar("P_EMP_COD", albaran.cabeceraAlbaran.EMP_COD),
                                new ParamCar("P_TIP_VC", albaran.cabeceraAlbaran.TIP_VC),
                                new ParamCar("P_GGPEDTIP_COD", null),
                                new ParamNum("P_N_PEDIDO", null),
                                new ParamCar("P_GGALBTIP_COD", albaran.cabeceraAlbaran.GGALBTIP_COD),
                                new ParamNum("P_N_ALBARAN", albaran.cabeceraAlbaran.N_ALBARAN == null ? null : (decimal?)albaran.cabeceraAlbaran.N_ALBARAN.GetValueOrDefault())
                            });

                        // Runs last, after lines and finalisation, with insertar true so
                        // observations are created; the number is passed so each discount is
                        // stamped with it.
                        IntroduccirDescuentosObservaciones(p_transaccion, albaran, numeroAlbaran, true);
                    }
                    return numeroAlbaran;
                });
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.crearAlbaran] albaran = {@albaran}");
                numeroAlbaran = null;
                // The caller receives a new exception holding only the original message, while the
                // logged entry keeps the full exception.
                throw new Exception(ex.Message);
            }
            // Reached only when the transaction delegate completes, since the catch always throws.
            return numeroAlbaran;
        }

        /// <summary>
        /// Reads the net total of a saved albarán through DAME_I_NETOEMP_TOTAL in its own
        /// transaction, keyed by the header's codes and N_ALBARAN. Unlike the write methods it does
        /// not rethrow: any failure is logged and null is returned, so null means either no value
        /// or an error.
        /// </summary>
        public decimal? getTotalAlbaran(Albaran albaran)
        {
            decimal? total;
            try
            {
                total = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_tran)
                {
                    return Cs_b2b_alb_pkg.DAME_I_NETOEMP_TOTAL(p_tran, albaran.cabeceraAlbaran.EMPGRUPO_COD,
                        albaran.cabeceraAlbaran.EMP_COD, albaran.cabeceraAlbaran.TIP_VC,
                        albaran.cabeceraAlbaran.GGALBTIP_COD, albaran.cabeceraAlbaran.N_ALBARAN);
                });
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.getTotalAlbaran] albaran = {@albaran}", albaran);
                total = null;
            }
            return total;
        }

        /// <summary>
        /// Rewrites an existing albarán: listadoLineasAlbaran and listadoDescuentos name the rows
        /// to delete, and albaran.lineasAlbaran holds the lines to insert in their place. Steps run
        /// in one transaction in this order: delete lines, delete discounts, insert lines with
        /// their lots, update the header, then write discounts and update observations.
        /// </summary>
        public bool ModificarAlbaran(Albaran albaran, List<GGALBLIN> listadoLineasAlbaran, List<GGALBDTOC> listadoDescuentos,
            string valorLoteDefecto, string codUbicacionDefecto)
        {
            bool modificado = false;
            string mensajeInfo = "";
            string mensajeError = "";

            try
            {
                modificado = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction p_transaccion)
                {
                    int? correlativo = 0;
                    foreach (GGALBLIN linea in listadoLineasAlbaran)
                    {
                        // Each old line is deleted by the header's group, company and TIP_VC
                        // combined with the line's own type, albarán number and line number, so
                        // those three line fields must still hold the stored values.
                        Cs_b2b_alb_pkg.BORRAR_GGALBLIN(p_transaccion, albaran.cabeceraAlbaran.EMPGRUPO_COD,
                            albaran.cabeceraAlbaran.EMP_COD, albaran.cabeceraAlbaran.TIP_VC,
                            linea.GGALBTIP_COD, linea.N_ALBARAN, linea.N_LIN, "S", "S", out mensajeInfo,
                            out mensajeError);
                        if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                            throw new Exception(mensajeError + " " + mensajeInfo);
                    }

                    foreach (GGALBDTOC desc in listadoDescuentos)
                    {
                        // Discounts are deleted entirely by their own key fields, including N_SEC
                        // and the discount type.
                        Cs_b2b_alb_pkg.BORRAR_GGALBDTOC(p_transaccion, desc.EMPGRUPO_COD,
                            desc.EMP_COD, desc.TIP_VC,
                            desc.GGALBTIP_COD, desc.N_ALBARAN, desc.N_SEC, desc.GGDTOTIP_COD, out mensajeInfo,
                            out mensajeError);
                        if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                            throw new Exception(mensajeError + " " + mensajeInfo);
                    }

                    // New lines are not stamped with the header's number here; each must already
                    // carry its N_ALBARAN, and the procedure returns a fresh line number for it.
                    foreach (GGALBLIN lineaGGALBLIN in albaran.lineasAlbaran)
                    {

                        Cs_b2b_alb_pkg.CREAR_GGALBLIN(p_transaccion,
                            lineaGGALBLIN.EMPGRUPO_COD, lineaGGALBLIN.EMP_COD,
                            lineaGGALBLIN.TIP_VC, lineaGGALBLIN.GGALBTIP_COD, lineaGGALBLIN.N_ALBARAN, null,
                            lineaGGALBLIN.EMPGRUPO_COD, lineaGGALBLIN.EMP_COD,
                            lineaGGALBLIN.GAART_COD, "S", lineaGGALBLIN.DESCRIP,
                            lineaGGALBLIN.almacen.COD, lineaGGALBLIN.C_UNI1, null,
                            lineaGGALBLIN.PR_PRECIO, null, null, null, null, null,
                            null, null, null, null, null,
                            null, null, null, null,
                            null, null, null,
                            lineaGGALBLIN.HIST_SN, null, null, null, null, null,
                            null, null, null, null, null, null,
                            albaran.cliente.COD, null, null, null,
                            null, null, "S", null, "S",
                            "S", "S", null, "N",
                            null, null, null, null,
                            out correlativo, out mensajeInfo, out mensajeError);
                        if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                            throw new Exception(mensajeError + " " + mensajeInfo);
                        // Set before MovimientoLotes for the same lookup reason as in
                        // crearAlbaran.
                        lineaGGALBLIN.N_LIN = correlativo.ToString();

                        // As in creation, lot movements are recorded only for articles managed by
                        // lot.
                        if (lineaGGALBLIN.articulo.LOTES_SN == "S")
                        {
                            MovimientoLotes(p_transaccion, lineaGGALBLIN, valorLoteDefecto, codUbicacionDefecto);
                        }
                    }

                    // Only the delivery address code and SU_REF_ALB are written to the header;
                    // other header fields changed on the albarán are not sent by this call.
                    Cs_b2b_alb_pkg.ACTUALIZA_GGALBCAB(p_transaccion, albaran.cabeceraAlbaran.EMPGRUPO_COD, 
                        albaran.cabeceraAlbaran.EMP_COD, albaran.cabeceraAlbaran.TIP_VC,
                        albaran.cabeceraAlbaran.GGALBTIP_COD, albaran.cabeceraAlbaran.N_ALBARAN, 
                        albaran.cabeceraAlbaran.RSOCDIR_ENV.COD, albaran.cabeceraAlbaran.SU_REF_ALB,
                        out mensajeInfo, out mensajeError);
                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                        throw new Exception(mensajeError + " " + mensajeInfo);

                    // Passing null keeps each discount's own N_ALBARAN, and insertar false routes
                    // observations through ACTUALIZA_GGALBOBS instead of creating them.
                    IntroduccirDescuentosObservaciones(p_transaccion, albaran, null, false);

                    return true;
                });
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.ModificarAlbaran] albaran = {@albaran}");
                modificado = false;
                // As in crearAlbaran, the method either returns true from the transaction or
                // throws, so false is never handed back to the caller.
                throw new Exception(ex.Message);
            }
            return modificado;
        }

        // ---------------------------
        // ----- FUNCIONES PRIVADAS ------
        // -------------------------------

        private decimal? getTotal(IDbTransaction transaccion, GGALBCAB cabeceraAlbaran)
        {
            // Reads DAME_I_LINEXT for the header within the caller's transaction; an exception is
            // logged and null is returned, which IntroduccirDescuentosObservaciones treats as
            // having no total.
            decimal? total = null;
            try
            {
                total = Cs_b2b_alb_pkg.DAME_I_LINEXT(transaccion, cabeceraAlbaran.EMPGRUPO_COD,
                                cabeceraAlbaran.EMP_COD, cabeceraAlbaran.TIP_VC,
                                cabeceraAlbaran.GGALBTIP_COD, cabeceraAlbaran.N_ALBARAN);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.getTotal] cabeceraAlbaran = {@cabeceraAlbaran}", cabeceraAlbaran);
            }
            return total;
        }

        /// <summary>
        /// Records which lots a lot-managed line draws on, inside the caller's transaction. A
        /// negative quantity is booked whole against the default lot and location, while a
        /// non-negative one is spread over the article's non-historic lots in the order
        /// LISTA_GALOTES returns them. Any failure is logged and rethrown, ending the caller's
        /// transaction delegate.
        /// </summary>
        private void MovimientoLotes(IDbTransaction transaccion, GGALBLIN lineaAlbaran, string valorLoteDefecto, string codUbicacionDefecto)
        {
            string mensajeError = "";
            string mensajeInfo = "";
            string mensaje = "";
            try
            {
                GAMOVI gamoviGenerada = new GAMOVI();
                // Looks up the stock movement for this line by article, warehouse, albarán number
                // and line number; when none is found N_MOV stays null and the movement link at
                // the end is skipped.
                gamoviGenerada = getGAMOVI(transaccion, lineaAlbaran);

                // Negative quantities do not consume existing lots; they go to the lot named by
                // valorLoteDefecto.
                if (lineaAlbaran.C_UNI1 < 0)
                {
                    // Queries the default lot at the warehouse's own default location GAUBIC_DEF,
                    // while the rows written below use codUbicacionDefecto. A lookup failure also
                    // yields null.
                    decimal? cantidad = getCantidad(transaccion, lineaAlbaran, valorLoteDefecto);
                    // Null and negative results both create the generic lot row with the full line
                    // quantity and this movement number; a result of zero or more skips creation
                    // and only adds the lot line below.
                    if (cantidad == null)
                    {
                        //Creo un lote generico de el almacen y ubicacion por defecto con sus existencias negativas.
                        Cs_b2b_alb_pkg.CREAR_GAMOVILOT(transaccion, lineaAlbaran.EMPGRUPO_COD,
                            lineaAlbaran.GAART_COD, lineaAlbaran.almacen.COD, valorLoteDefecto, codUbicacionDefecto,
                            gamoviGenerada.N_MOV, lineaAlbaran.C_UNI1, 0,
                            lineaAlbaran.C_UNI1, 0, null, null, out mensaje, out mensajeInfo, out mensajeError);
                        if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                            throw new Exception(mensajeError + " " + mensajeInfo);
                    }
                    else if (cantidad < 0)
                    {
                        Cs_b2b_alb_pkg.CREAR_GAMOVILOT(transaccion, lineaAlbaran.EMPGRUPO_COD,
                            lineaAlbaran.GAART_COD, lineaAlbaran.almacen.COD, valorLoteDefecto, codUbicacionDefecto,
                            gamoviGenerada.N_MOV, lineaAlbaran.C_UNI1, 0,
                            lineaAlbaran.C_UNI1, 0, null, null, out mensaje, out mensajeInfo, out mensajeError);
                        if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                            throw new Exception(mensajeError + " " + mensajeInfo);
                    }

                    // Links the line to the default lot and location for its whole quantity. The
                    // group, company and TIP_VC come from gDatos, not from the line.
                    Cs_b2b_alb_pkg.CREAR_GGALBLINLO(transaccion, gDatos.GRUPO,
                            gDatos.EMPRESA, gDatos.TIPO_VC, lineaAlbaran.GGALBTIP_COD, lineaAlbaran.N_ALBARAN, lineaAlbaran.N_LIN,
                            lineaAlbaran.GAART_COD, lineaAlbaran.almacen.COD, valorLoteDefecto, codUbicacionDefecto, 
                            lineaAlbaran.C_UNI1, null, null, null, valorLoteDefecto,
                            codUbicacionDefecto, null, null, out mensaje, out mensajeInfo, out mensajeError);
                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                        throw new Exception(mensajeError + " " + mensajeInfo);

                }
                else
                {
                    // Counts the article's lots in this warehouse with "N" as the last argument;
                    // the count drives both the no-stock error and which row is treated as the
                    // last one.
                    decimal? contar = Cs_b2b_alb_pkg.CONTAR_GALOTES(transaccion, gDatos.GRUPO,
                        lineaAlbaran.GAART_COD, lineaAlbaran.almacen.COD, "N");
                    // A null or zero count falls to the else branch and stops the albarán with a
                    // no-stock error.
                    if (contar > 0)
                    {
                        List<GALOTES> listaGalotes = getListaGalotes(transaccion, lineaAlbaran);

                        // c_uni1 is the quantity still to allocate and lote_row the 1-based
                        // position of the current lot.
                        decimal? c_uni1 = lineaAlbaran.C_UNI1;
                        long? lote_row = 1;
                        foreach (GALOTES galote in listaGalotes)
                        {
                            // Stops as soon as the line quantity is fully allocated.
                            if (c_uni1 <= 0)
                            {
                                break;
                            }
                            decimal? c_unicant = decimal.Parse(galote.C_UNID1.ToString());
                            // Lots without positive stock are skipped unless they are the last
                            // counted row, which must take whatever remains. Example: a line of 10
                            // with lots A=4, B=0, C=3 and a count of 3 gives 4 from A (6 left),
                            // skips B, and C, as the last row, takes all 6 although it holds 3.
                            if (galote.C_UNID1 > 0 || (lote_row == contar))
                            {
                                // Takes the smaller of the lot's stock and the remaining quantity:
                                // if the lot covers the rest, c_unicant becomes the remainder,
                                // otherwise the lot's whole stock.
                                c_unicant = (galote.C_UNID1 - c_uni1);
                                if (c_unicant >= 0)
                                {
                                    c_unicant = c_uni1;
                                }
                                else
                                {
                                    c_unicant = galote.C_UNID1;
                                }

                                // The last counted row absorbs the full remainder, so a shortfall
                                // is booked against it rather than left unallocated. This relies
                                // on the list holding as many lots as CONTAR_GALOTES counted.
                                if (lote_row == contar) c_unicant = c_uni1;

                                c_uni1 = (c_uni1 - c_unicant);

                                // While quantity remains, the lot line is written without a
                                // movement number; the allocation that brings the remainder to
                                // zero carries gamoviGenerada.N_MOV.
                                if (c_uni1 > 0)
                                {
                                    Cs_b2b_alb_pkg.CREAR_GGALBLINLO(transaccion, gDatos.GRUPO,
                                        gDatos.EMPRESA, gDatos.TIPO_VC, lineaAlbaran.GGALBTIP_COD, lineaAlbaran.N_ALBARAN, lineaAlbaran.N_LIN,
                                        lineaAlbaran.GAART_COD, lineaAlbaran.almacen.COD, galote.LOTE, galote.GAUBIC_COD,
                                        c_unicant, null, null, null, galote.LOTE,
                                        galote.GAUBIC_COD, null, null, out mensaje, out mensajeInfo, out mensajeError);
                                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                                        throw new Exception(mensajeError + " " + mensajeInfo);
                                }
                                else
                                {
                                    Cs_b2b_alb_pkg.CREAR_GGALBLINLO(transaccion, gDatos.GRUPO,
                                         gDatos.EMPRESA, gDatos.TIPO_VC, lineaAlbaran.GGALBTIP_COD, lineaAlbaran.N_ALBARAN, lineaAlbaran.N_LIN,
                                        lineaAlbaran.GAART_COD, lineaAlbaran.almacen.COD, galote.LOTE, galote.GAUBIC_COD,
                                        c_unicant, null, null, gamoviGenerada.N_MOV, galote.LOTE, galote.GAUBIC_COD,
                                        null, null, out mensaje, out mensajeInfo, out mensajeError);
                                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                                        throw new Exception(mensajeError + " " + mensajeInfo);
                                }
                            }
                            // Incremented for skipped lots too, so lote_row keeps matching the
                            // position counted by CONTAR_GALOTES.
                            lote_row = lote_row + 1;
                        }
                    }
                    else
                    {
                        throw new Exception("#ERROR. No hay existencias para el artículo " + lineaAlbaran.GAART_COD);
                    }
                }
                // When getGAMOVI found a movement, the line's lot rows are updated with its number
                // after all of them are written.
                if (gamoviGenerada.N_MOV != null && !String.IsNullOrEmpty(gamoviGenerada.N_MOV.ToString()))
                {
                    Cs_b2b_alb_pkg.ACTUALIZA_GGALBLINLO(transaccion, gamoviGenerada.N_MOV, lineaAlbaran.EMPGRUPO_COD,
                    lineaAlbaran.EMP_COD, lineaAlbaran.TIP_VC, lineaAlbaran.GGALBTIP_COD, lineaAlbaran.N_ALBARAN,
                    lineaAlbaran.N_LIN, lineaAlbaran.GAART_COD, lineaAlbaran.almacen.COD,
                    out mensajeInfo, out mensajeError);
                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                        throw new Exception(mensajeError + " " + mensajeInfo);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.MovimientoLotes] lineaAlbaran = {@lineaAlbaran} valorLoteDefecto = {valorLoteDefecto} codUbicacionDefecto = {codUbicacionDefecto}", lineaAlbaran, valorLoteDefecto, codUbicacionDefecto);
                // Rethrown with only the message so the calling transaction delegate stops at this
                // line.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes the albarán's discounts and then inserts or updates its observations, depending
        /// on insertar. Every discount row is written with sequence 1 and the same percentage,
        /// computed from the first discount's I_DTOREXT against the total from getTotal.
        /// </summary>
        private void IntroduccirDescuentosObservaciones(IDbTransaction transaccion, Albaran albaran, int? numeroAlbaran, bool insertar)
        {
            int tipoDescuento = 100;  // Este es siempre asi.
            string mensajeError = "";
            string mensajeInfo = "";
            string mensaje = "";
            try
            {
                // Read inside the caller's transaction, after the lines of this albarán have been
                // written.
                decimal? total = getTotal(transaccion, albaran.cabeceraAlbaran);

                decimal descTotal = 0;
                decimal importeDescuento = 0;
                // Defaults to 0, so an albarán without discounts yields a percentage of 0.
                decimal? importeDescQuerySustituye = 0;
                if(albaran.descuentos!=null)
                {
                    if (albaran.descuentos.Count() > 0) importeDescQuerySustituye = albaran.descuentos.FirstOrDefault().I_DTOREXT;
                }

                // A null or zero total leaves importeDescuento at 0 instead of dividing. Example:
                // an amount of 25 and a total of 400 give 25 * 100 / 400 = 6.25.
                if (total != null && total != 0)
                {
                    importeDescuento = decimal.Parse((importeDescQuerySustituye * tipoDescuento / total).ToString());
                }
                // Rounded to four decimals; for example an amount of 1 over a total of 3 gives
                // 33.3333.
                descTotal = decimal.Round(importeDescuento, 4);

                string parametroDesco = "";
                // A null discount list is treated as empty; observaciones below has no such
                // handling and must not be null.
                foreach (GGALBDTOC desc in albaran.descuentos ?? Enumerable.Empty<GGALBDTOC>())
                {
                    // Only creation passes a number; modification keeps the discount's own
                    // N_ALBARAN.
                    if (numeroAlbaran != null) desc.N_ALBARAN = numeroAlbaran;
                    // The discount type code is resolved to a parameter value, which is empty when
                    // the lookup fails or finds nothing.
                    parametroDesco = getParametro(transaccion, desc.GGDTOTIP_COD);

                    // Creates the discount row with sequence 1, the rounded percentage, the total
                    // and the discount's own amount.
                    Cs_b2b_alb_pkg.CREAR_GGALBDTOC(transaccion,
                        desc.EMPGRUPO_COD, desc.EMP_COD, desc.TIP_VC,
                        desc.GGALBTIP_COD, desc.N_ALBARAN, 1, parametroDesco, 
                        descTotal, total, desc.I_DTOREXT, "", null, "", null,
                        "I", out mensaje, out mensajeInfo, out mensajeError);
                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                        throw new Exception(mensajeError + " " + mensajeInfo);

                    // Then updates the related discount data with the same percentage, total and
                    // amount.
                    Cs_b2b_alb_pkg.ACTUALIZA_GGALBDTOX(transaccion,
                        desc.EMPGRUPO_COD, desc.EMP_COD, desc.TIP_VC, null, null, 
                        null, null, desc.GGALBTIP_COD, desc.N_ALBARAN, null,
                        null, parametroDesco, descTotal, total,
                        desc.I_DTOREXT, "I", null, null, "I", "S", null, null,
                        null, "C", null, "N", "S", out mensaje, out mensajeInfo, out mensajeError);
                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                        throw new Exception(mensajeError + " " + mensajeInfo);
                }

                // Observations are keyed by the header's codes and N_ALBARAN, not by any number
                // held on the observation itself.
                foreach (GGALBOBS observ in albaran.observaciones)
                {
                    if(insertar) {
                        Cs_b2b_alb_pkg.CREAR_GGALBOBS(transaccion, albaran.cabeceraAlbaran.EMPGRUPO_COD,
                            albaran.cabeceraAlbaran.EMP_COD, albaran.cabeceraAlbaran.TIP_VC, 
                            albaran.cabeceraAlbaran.GGALBTIP_COD, albaran.cabeceraAlbaran.N_ALBARAN, 
                            observ.GGOBSTIP_COD, observ.OBSER, null, null,
                            out mensaje ,out mensajeInfo, out mensajeError);
                    } else {
                        Cs_b2b_alb_pkg.ACTUALIZA_GGALBOBS(transaccion, albaran.cabeceraAlbaran.EMPGRUPO_COD,
                            albaran.cabeceraAlbaran.EMP_COD, albaran.cabeceraAlbaran.TIP_VC,
                            albaran.cabeceraAlbaran.GGALBTIP_COD, albaran.cabeceraAlbaran.N_ALBARAN,
                            observ.GGOBSTIP_COD, observ.OBSER,
                            out mensajeInfo, out mensajeError);
                    }

                    // One check covers both branches, since each writes mensajeInfo and
                    // mensajeError.
                    if (!String.IsNullOrEmpty(mensajeInfo) && !String.IsNullOrEmpty(mensajeError))
                        throw new Exception(mensajeError + " " + mensajeInfo);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.IntroduccirDescuentosObservaciones] albaran = {@albaran} numeroAlbaran {numeroAlbaran}", albaran, numeroAlbaran);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the value DAME_PARAM gives for the code, turning an exception, null or empty
        /// result into an empty string so callers never receive null.
        /// </summary>
        private string getParametro(IDbTransaction transaccion, string parametro)
        {
            string params1 = "";
            try
            {
                params1 = Param_pkg.DAME_PARAM(transaccion, parametro);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.getParametro] parametro = {parametro}", parametro);
                params1 = "";
            }
            if (String.IsNullOrEmpty(params1)) params1 = "";
            return params1;
        }

        /// <summary>
        /// Fetches the stock movement for a line by group, article, warehouse, albarán number and
        /// line number. The result is filled only when a movement number comes back; otherwise an
        /// empty GAMOVI with null N_MOV is returned, and an exception gives null after logging.
        /// </summary>
        private GAMOVI getGAMOVI(IDbTransaction transaccion, GGALBLIN lineaAlbaran)
        {
            //GAMOVI
            int? nMov = null;
            string gamovTip = "";
            string moviEsrp = "";
            DateTime? fMov = null;
            string movDocum = "";
            decimal? cUnid1 = null;
            decimal? cUnid2 = null;
            decimal? prMed = null;
            decimal? pMov = null;
            decimal? cExist1 = null;
            decimal? cExist2 = null;
            decimal? prMovEmp = null;
            string monedaCod = "";
            GAMOVI gamoviGenerado = null;
            try
            {
                gamoviGenerado = new GAMOVI();
                Cs_b2b_alb_pkg.DAME_GAMOVI(transaccion, gDatos.GRUPO,lineaAlbaran.GAART_COD,
                    lineaAlbaran.almacen.COD,  lineaAlbaran.N_ALBARAN, lineaAlbaran.N_LIN,
                    out nMov, out gamovTip, out moviEsrp, out fMov, out movDocum, out cUnid1, out cUnid2,
                    out prMed, out pMov, out cExist1, out cExist2, out prMovEmp, out monedaCod);

                if(nMov!=null) {
                    gamoviGenerado.N_MOV = nMov;
                    gamoviGenerado.GAMOVTIP_COD = gamovTip;
                    gamoviGenerado.MOVI_ESRP = moviEsrp;
                    gamoviGenerado.F_MOV = fMov;
                    gamoviGenerado.DOCUM = movDocum;
                    gamoviGenerado.C_UNID1 = cUnid1;
                    gamoviGenerado.C_UNID2 = cUnid2;
                    gamoviGenerado.PR_MED = prMed;
                    gamoviGenerado.PR_MOV = pMov;
                    gamoviGenerado.C_EXIST1 = cExist1;
                    gamoviGenerado.C_EXIST2 = cExist2;
                    gamoviGenerado.PR_MOVEMP = prMovEmp;
                    gamoviGenerado.MONEDAS_COD = monedaCod;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.getGAMOVI] lineaAlbaran = {@lineaAlbaran}", lineaAlbaran);
                gamoviGenerado = null;
            }

            return gamoviGenerado;
        }

        /// <summary>
        /// Returns the quantity DAME_GALOTES_CANT_NEGATIVA reports for the given lot at the
        /// warehouse's default location; an exception is logged and returns null, the same as no
        /// value.
        /// </summary>
        private decimal? getCantidad(IDbTransaction transaccion, GGALBLIN lineaAlbaran, string lote)
        {
            decimal? cantidad = null;
            try
            {
                Cs_b2b_alb_pkg.DAME_GALOTES_CANT_NEGATIVA(transaccion, gDatos.GRUPO, lineaAlbaran.GAART_COD,
                lineaAlbaran.almacen.COD, lote, lineaAlbaran.almacen.GAUBIC_DEF, out cantidad);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.getCantidad] lineaAlbaran = {@lineaAlbaran} lote = {lote}", lineaAlbaran,lote);
                cantidad = null;
            }
            return cantidad;
        }

        /// <summary>
        /// Lists the article's lots in the line's warehouse with HIST_SN "N", through a
        /// named-parameter list whose identifier is passed to LISTA_GALOTES. Each row becomes a
        /// GALOTES with group, article and warehouse taken from the context and the rest copied
        /// from the row. The list keeps the procedure's order, which is the order MovimientoLotes
        /// consumes, and errors are logged and return null.
        /// </summary>
        private List<GALOTES> getListaGalotes(IDbTransaction transaccion, GGALBLIN lineaAlbaran)
        {
            List<GALOTES> listaGalotes = null;
            try
            {
                listaGalotes = ListaParametros.Ejecutar(transaccion, delegate (IDbTransaction p, decimal? id_lisparam)
                {
                    return Cs_b2b_alb_pkg.LISTA_GALOTES(transaccion, Convert.ToDecimal(id_lisparam.Value)).ToList();
                },
               new IParam[] {
                        new ParamCar("P_EMPGRUPO_COD", gDatos.GRUPO),
                        new ParamCar("P_GAART_COD", lineaAlbaran.GAART_COD),
                        new ParamCar("P_GAALMNOM_COD", lineaAlbaran.almacen.COD),
                        new ParamCar("P_HIST_SN", "N")
               }).ConvertAll(delegate (Cs_b2b_alb_pkg.ILISTA_GALOTES gal)
               {
                   return new GALOTES()
                   {
                       //tomado de la tabla
                       EMPGRUPO_COD = gDatos.GRUPO,
                       GAART_COD = lineaAlbaran.GAART_COD,
                       GAALMNOM_COD = lineaAlbaran.almacen.COD,
                       LOTE = gal.LOTE,
                       GAUBIC_COD = gal.GAUBIC_COD,
                       C_UNID1 = gal.C_UNID1,
                       F_DISPON = gal.F_DISPON,
                       F_CADUCIDAD = gal.F_CADUCIDAD,
                       PR_PRECIO = gal.PR_PRECIO,
                       HIST_SN = gal.HIST_SN,
                       GGESTADO_TIP_VCAP = gal.GGESTADO_TIP_VCAP,
                   };
               });

            }
            catch (Exception ex)
            {
                Log.Error(ex, "[AlbaranRepository.getListaGalotes] lineaAlbaran = {@lineaAlbaran}", lineaAlbaran);
                listaGalotes = null;
            }

            return listaGalotes;
        }
    }
}
