/*
 * Contract that returns a yes or no answer for a given AccesosMenu entry.
 */
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IAccesosMenuRepository
    {
        bool VisualizaMenuSN(AccesosMenu acceso);
    }
}
