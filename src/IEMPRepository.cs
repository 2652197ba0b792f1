/*
 * Contract that returns a single company-level string, with no inputs.
 */
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IEMPRepository
    {
        string dameRsocialEmpresa();
    }
}
