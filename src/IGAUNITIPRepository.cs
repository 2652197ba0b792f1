/*
 * Contract that lists all GAUNITIP units, with no filter.
 */
using Dalrazo.b2b.models;
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IGAUNITIPRepository
    {
        List<GAUNITIP> getUnidades();
    }
}
