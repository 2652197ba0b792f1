/*
 * Promotion repository. It reads promotions by id, by client, as the active set, or by title and
 * date range, each scoped by group, company and tipvc strings. It also creates, modifies and
 * deletes whole Promocion objects.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface IPromocionesRepository {

        Promocion DameDatosPromocion(string p_empgrupo_cod, string p_empresa, string p_tipvc, int? idPromocion);

        List<Promocion> DamePromocionesCliente(string p_empgrupo_cod, string p_empresa, string p_tipvc, int? cliente);

        List<Promocion> DamePromocionesActivas(string p_empgrupo_cod, string p_empresa, string p_tipvc);

        /// <summary>
        /// Both date bounds are nullable, so either may be left open.
        /// </summary>
        List<Promocion> DamePromociones(string p_empgrupo_cod, string p_empresa, string p_tipvc, string titulo, DateTime? fechaDesde, DateTime? fechaHasta);

        void ModificarPromocion(Promocion promocion);

        void CrearPromocion(Promocion promocion);

        void Eliminar(Promocion promocion);
    }
}
