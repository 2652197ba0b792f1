/*
 * Reads and writes promotions through the Cs_b2b_promociones_pkg package. Each public method hands
 * a delegate to UtilidadesBd.Ejecutar, which supplies the transaction t. Every package call in
 * that delegate uses the same t, and the package rows are mapped into B2B_PROMOCAB headers and
 * B2B_PROMOLIN lines wrapped in a Promocion. The read methods return the value the delegate
 * produces. The write methods turn any non-empty v_error text from the package into an exception.
 * Every method logs an exception and then rethrows it, so callers always see the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Dalrazo.B2B.ViewModels;
using System.Web.Mvc;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class PromocionesRepository : IPromocionesRepository
    {
        /// <summary>
        /// The caller supplies this connection and keeps ownership of it. Every method here passes
        /// it to UtilidadesBd.Ejecutar, and nothing in this class disposes it.
        /// </summary>
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        public PromocionesRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// Makes two calls in one transaction: the header comes back through out parameters, the
        /// lines come back as rows. The header's key fields are copied from the arguments, not read
        /// back from the database.
        /// </summary>
        public Promocion DameDatosPromocion(string p_empgrupo_cod, string p_empresa, string p_tipvc, int? idPromocion)
        {
            Promocion promocion;
            try
            {
                promocion = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction t)
                {
                    DateTime? FINICIO;
                    DateTime? FFIN;
                    string TITULO;
                    string DOCUMENTO;
                    // The int? id is widened to long?, so null stays null and 42 becomes 42L.
                    Cs_b2b_promociones_pkg.DAME_B2B_PROMOCAB(t, p_empgrupo_cod, p_empresa, p_tipvc, idPromocion == null ? (long?)null : (long?)idPromocion, out FINICIO, out FFIN, out TITULO, out DOCUMENTO);
                    B2B_PROMOCAB cabecera = new B2B_PROMOCAB()
                    {
                        EMPGRUPO_COD = p_empgrupo_cod,
                        EMP_COD = p_empresa,
                        TIP_VC = p_tipvc,
                        N_PROMOCION = idPromocion,
                        F_INICIO = FINICIO,
                        F_FIN = FFIN,
                        TITULO = TITULO,
                        DOCUMENTO = DOCUMENTO
                    };

                    // N_PROMOCION and N_LINEA are narrowed with Convert.ToInt32, which throws
                    // OverflowException for any value outside the int range. That exception is
                    // then logged and rethrown by the catch below.
                    List<B2B_PROMOLIN> lineas = Cs_b2b_promociones_pkg.DAME_B2B_PROMOLIN(t, p_empgrupo_cod, p_empresa, p_tipvc, idPromocion == null ? (long?)null : (long?) idPromocion).Select(x => new B2B_PROMOLIN()
                    {
                        EMPGRUPO_COD = x.EMPGRUPO_COD,
                        EMP_COD = x.EMP_COD,
                        TIP_VC = x.TIP_VC,
                        N_PROMOCION = Convert.ToInt32(x.N_PROMOCION),
                        N_LINEA = Convert.ToInt32(x.N_LINEA),
                        OPCION = x.OPCION,
                        GGCLATIP_COD = x.GGCLATIP_COD,
                        VALOR = x.VALOR
                    }).ToList();

                    // This object is what UtilidadesBd.Ejecutar returns, and it becomes the
                    // method's result.
                    return new Promocion() { Cabecera = cabecera, Lineas = lineas };
                });
            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[PromocionesRepository.DameDatosPromocion] idPromocion = {@idPromocion}");
                // The exception is rethrown after logging, so a failed read never returns a
                // partial promotion.
                throw excepcion;
            }

            return promocion;
        }

        /// <summary>
        /// Lists only promotion headers for one customer, using the same package call as
        /// DamePromocionesActivas with the customer code passed through. Lineas is never assigned
        /// on these results, so a caller that needs the lines must call DameDatosPromocion for each
        /// one.
        /// </summary>
        public List<Promocion> DamePromocionesCliente(string p_empgrupo_cod, string p_empresa, string p_tipvc, int? cliente)
        {
            List<Promocion> listaPromocion;
            try
            {
                listaPromocion = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction t)
                {
                    // The rows are materialised with ToList inside the delegate, so they are read
                    // while t is still the active transaction.
                    return Cs_b2b_promociones_pkg.DAME_PROMOCIONES_ACTIVAS(t, p_empgrupo_cod, p_empresa, p_tipvc, cliente).Select(x =>
                    {
                        B2B_PROMOCAB cabecera = new B2B_PROMOCAB()
                        {
                            EMPGRUPO_COD = x.EMPGRUPO_COD,
                            EMP_COD = x.EMP_COD,
                            TIP_VC = x.TIP_VC,
                            N_PROMOCION = Convert.ToInt32(x.N_PROMOCION),
                            TITULO = x.TITULO,
                            F_INICIO = x.F_INICIO,
                            F_FIN = x.F_FIN,
                            DOCUMENTO = x.DOCUMENTO
                        };

                        // Only the header is set; Lineas keeps whatever default Promocion gives
                        // it.
                        return new Promocion() { Cabecera = cabecera };
                    }).ToList();
                });

            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[PromocionesRepository.DamePromocionesCliente] cliente = {@cliente}");
                throw excepcion;
            }

            return listaPromocion;
        }

        /// <summary>
        /// Calls the same DAME_PROMOCIONES_ACTIVAS query as DamePromocionesCliente, but passes null
        /// as the customer argument.
        /// </summary>
        public List<Promocion> DamePromocionesActivas(string p_empgrupo_cod, string p_empresa, string p_tipvc)
        {
            List<Promocion> listaPromocion;
            try
            {
                listaPromocion = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction t)
                {
                    return Cs_b2b_promociones_pkg.DAME_PROMOCIONES_ACTIVAS(t, p_empgrupo_cod, p_empresa, p_tipvc, null).Select(x =>
                    {
                        B2B_PROMOCAB cabecera = new B2B_PROMOCAB()
                        {
                            EMPGRUPO_COD = x.EMPGRUPO_COD,
                            EMP_COD = x.EMP_COD,
                            TIP_VC = x.TIP_VC,
                            N_PROMOCION = Convert.ToInt32(x.N_PROMOCION),
                            TITULO = x.TITULO,
                            F_INICIO = x.F_INICIO,
                            F_FIN = x.F_FIN,
                            DOCUMENTO = x.DOCUMENTO
                        };

                        return new Promocion() { Cabecera = cabecera };
                    }).ToList();
                });

            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[PromocionesRepository.DamePromocionesActivas] cliente = {@cliente}");
                throw excepcion;
            }

            return listaPromocion;
        }

        /// <summary>
        /// Lists headers filtered by title and date range.
        /// </summary>
        public List<Promocion> DamePromociones(string p_empgrupo_cod, string p_empresa, string p_tipvc, string titulo, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            List<Promocion> listaPromocion;
            try
            {
                listaPromocion = UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction t)
                {
                    // The package takes its arguments in the order dates-from, dates-to, then
                    // title, which differs from this method's own parameter order. Keep that order
                    // if you add arguments.
                    return Cs_b2b_promociones_pkg.DAME_LISTA_PROMOCIONES(t, p_empgrupo_cod, p_empresa, p_tipvc, fechaDesde, fechaHasta, titulo).Select(x =>
                    {
                        B2B_PROMOCAB cabecera = new B2B_PROMOCAB()
                        {
                            EMPGRUPO_COD = x.EMPGRUPO_COD,
                            EMP_COD = x.EMP_COD,
                            TIP_VC = x.TIP_VC,
                            N_PROMOCION = Convert.ToInt32(x.N_PROMOCION),
                            TITULO = x.TITULO,
                            F_INICIO = x.F_INICIO,
                            F_FIN = x.F_FIN,
                            DOCUMENTO = x.DOCUMENTO
                        };

                        return new Promocion() { Cabecera = cabecera };
                    }).ToList();
                });

            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[PromocionesRepository.DamePromocionesActivas] cliente = {@cliente}");
                throw excepcion;
            }

            return listaPromocion;
        }

        /// <summary>
        /// Updates the header, then inserts every line of promocion.Lineas, all inside one delegate
        /// so they share transaction t. The method uses insert calls for the lines, not update
        /// calls.
        /// </summary>
        public void ModificarPromocion(Promocion promocion)
        {
            try
            {
                UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction t)
                {
                    string v_error;
                    // N_PROMOCION is widened from int? to long?; a null id is sent as null.
                    Cs_b2b_promociones_pkg.MODIFICAR_B2B_PROMOCAB(t, promocion.Cabecera.EMPGRUPO_COD,
                                                                    promocion.Cabecera.EMP_COD,
                                                                    promocion.Cabecera.TIP_VC,
                                                                    promocion.Cabecera.N_PROMOCION == null ? (long?)null : (long?)promocion.Cabecera.N_PROMOCION,
                                                                    promocion.Cabecera.F_INICIO,
                                                                    promocion.Cabecera.F_FIN,
                                                                    promocion.Cabecera.TITULO,
                                                                    promocion.Cabecera.DOCUMENTO,
                                                                    out v_error);

                    // The header is checked before any line is sent. A header error therefore
                    // throws before the loop, and no line is inserted.
                    if (!string.IsNullOrEmpty(v_error)) throw new Exception(v_error);

                    // Every line call overwrites the same captured v_error, so each check sees
                    // only the latest call's result. The first line that reports an error throws
                    // and ends the loop. A null Lineas list would throw NullReferenceException
                    // here.
                    promocion.Lineas.ForEach(x =>
                    {
                        // Each line is sent with its own N_PROMOCION, not the header's.
                        Cs_b2b_promociones_pkg.INSERTAR_B2B_PROMOLIN(t, x.EMPGRUPO_COD, x.EMP_COD, x.TIP_VC, 
                                                                        x.N_PROMOCION == null ? (long?)null : (long?)x.N_PROMOCION,
                                                                        x.N_LINEA == null ? (long?)null : (long?)x.N_LINEA,
                                                                        x.OPCION, x.GGCLATIP_COD, x.VALOR, out v_error);
                        if (!string.IsNullOrEmpty(v_error)) throw new Exception(v_error);
                    });
                });
            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[PromocionesRepository.ModificarPromocion] promocion = {@promocion}");
                throw excepcion;
            }
        }

        /// <summary>
        /// Inserts the header first, because the package returns the new promotion number only
        /// through n_promocion. Every line is then inserted under that number.
        /// </summary>
        public void CrearPromocion(Promocion promocion)
        {
            try
            {
                UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction t)
                {
                    long? n_promocion;
                    string v_error;

                    // The header's own N_PROMOCION is not passed; the number comes back in
                    // n_promocion.
                    Cs_b2b_promociones_pkg.INSERTAR_B2B_PROMOCAB(t, promocion.Cabecera.EMPGRUPO_COD, promocion.Cabecera.EMP_COD, promocion.Cabecera.TIP_VC,
                                                                    promocion.Cabecera.F_INICIO, promocion.Cabecera.F_FIN, promocion.Cabecera.TITULO,
                                                                    promocion.Cabecera.DOCUMENTO, out n_promocion, out v_error);
                    if (!string.IsNullOrEmpty(v_error)) throw new Exception(v_error);

                    foreach (B2B_PROMOLIN linea in promocion.Lineas)
                        {
                            // Convert.ToInt32 on the boxed long? gives 0 for null and throws
                            // OverflowException above the int range. This call has no v_error
                            // output, so only an exception from the call itself ends the loop.
                            Cs_b2b_promociones_pkg.INSERTAR_B2B_PROMOLIN(t, linea.EMPGRUPO_COD, linea.EMP_COD, linea.TIP_VC, (long?)Convert.ToInt32(n_promocion), (long?)linea.N_LINEA, linea.OPCION, linea.GGCLATIP_COD, linea.VALOR);
                        }
                });
            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[PromocionesRepository.CrearPromocion] promocion = {@promocion}");
                throw excepcion;
            }
        }

        /// <summary>
        /// Deletes by the four header key fields; the promotion's other fields and its Lineas are
        /// not read.
        /// </summary>
        public void Eliminar(Promocion promocion)
        {
            try
            {
                UtilidadesBd.Ejecutar(gConexion, delegate (IDbTransaction t)
                {
                    string v_error;
                    Cs_b2b_promociones_pkg.ELIMINAR_B2B_PROMOCAB(t,
                                                                    promocion.Cabecera.EMPGRUPO_COD,
                                                                    promocion.Cabecera.EMP_COD,
                                                                    promocion.Cabecera.TIP_VC,
                                                                    promocion.Cabecera.N_PROMOCION == null ? (long?)null : (long?)promocion.Cabecera.N_PROMOCION,
                                                                    out v_error);
                    // A non-empty v_error becomes an exception, which the catch below logs and
                    // rethrows.
                    if (!string.IsNullOrEmpty(v_error)) throw new Exception(v_error);
                });
            }
            catch (Exception excepcion)
            {
                Log.Error(excepcion, "[PromocionesRepository.Eliminar] promocion = {@promocion}");
                throw excepcion;
            }
        }
    }
}
