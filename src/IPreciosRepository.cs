using Dalrazo.B2B.ViewModels;
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface IPreciosRepository
    {
        /// <summary>
        /// Devuelve los precios de un cliente para un artículo dado
        /// </summary>
        Precios getPrecios(GGCLIPR ggclipr, GAART gaart, decimal? cantidad = null);

        /// <summary>
        /// Este método devuelve el total de la lista de tarifas
        /// para un articulo
        /// </summary>
        long? getTotalListaTarifa(AFVMStock filtroViewModel);

        /// <summary>
        /// Este metodo devuelve una lista de precios de tarifa compuesta por
        /// los siguientes elementos: códigos de tarifa, textos de (código + descripción de la tarifa),
        /// descripción de la tafifa, precio base y precio con descuento aplicado)
        /// </summary>
        Almacen getListaTarifa(AFVMStock filtroViewModel);

        /// <summary>
        /// Devuelve el precio según la tarifa indicada
        /// </summary>
        List<GATARIFA> getPreciosTarifa(GAART gaart, string p_tarifas);

    }
}
