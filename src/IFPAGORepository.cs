/*
 * Contract that reads an FPAGO either by code and company code or, for invoices, by code alone,
 * each in a language.
 */
using Dalrazo.b2b.models;
using System.Web;

namespace Dalrazo.b2b.models
{
    public interface IFPAGORepository
    {
        FPAGO getFormaPago(string cod, string rsocialCod, string idioma);
        FPAGO getFormaPagoFac(string codFormaPago, string idioma);
    }
}
