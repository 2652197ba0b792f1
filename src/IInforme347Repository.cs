/*
 * Returns invoice detail and a nullable total for one filter view model.
 */
using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models {
    public interface IInforme347Repository {
        Informe347 DetalleFacturas(VFVMInforme347 filtroViewModel);
        decimal? TotalFacturas(VFVMInforme347 filtroViewModel);
    }
}
