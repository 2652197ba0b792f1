/*
 * Contract for stock screens. Each list call has a matching nullable-long count taking the same
 * filter, for stock and for replenishment. It also reads or updates the minimum and replenishment
 * quantities of one warehouse and article pair.
 */
using Dalrazo.b2b.models;
using System.Web;
using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
    public interface IGAALMRepository
    {
        long? getTotalListaStock(AFVMStock filtroViewModel);

        Almacen getListaStock(AFVMStock filtroViewModel);
        long? getTotalListaReaprovisiona(AFVMRoturaStock filtroViewModel);

        Almacen
        getListaReaprovisiona(AFVMRoturaStock filtroViewModel);
        void ActualizarDatosReaprovision(string p_gaalmnom_cod, string p_gaart_cod, decimal? p_stock_minimo, decimal? p_stock_reaprovisiona);
        GAALM ObtenerDatosAlmacenArticulo(string p_gaalmnom_cod, string p_gaart_cod, int? p_n_decim);
    }
}
