using Dalrazo.B2B.ViewModels;
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Reads the structure that matches a search filter.
    /// </summary>
    public interface IGAESTRURepository
    {
        /// <summary>
        /// Recupera la estructura
        /// </summary>
        /// <param name="filtroViewModel">Filtro de búsqueda</param>
        /// <returns>Almacén con la estructura</returns>
        Almacen getEstructura(FiltroViewModel filtroViewModel);
    }
}
