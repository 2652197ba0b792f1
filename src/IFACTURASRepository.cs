/*
 * Contract for invoice queries driven by a VFVMFacturas filter and a parameter string. It pages
 * results with verFacturas, counts them with facturasTotales, sums them into a FACTURATOTAL, and
 * also fetches a single Factura by type and number.
 */
using Dalrazo.B2B.ViewModels;
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IFACTURASRepository
    {
        List<Factura> verFacturas(VFVMFacturas filtroViewModel, string idioma, string parametro);

        long? facturasTotales(VFVMFacturas filtroViewModel, string parametro);

        FACTURATOTAL importeTotalFacturas(VFVMFacturas filtroViewModel, string parametro);

        Factura verFactura(string tipoFactura, int? numeroFactura, string idioma);
    }
}
