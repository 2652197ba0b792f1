/*
 * Looks up one PAISES record by its country code string.
 */
namespace Dalrazo.b2b.models
{
 public interface IPAISESRepository
    {
        PAISES getPais(string codPais);
    }
}
