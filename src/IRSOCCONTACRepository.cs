/*
 * Contact repository for RSOCCONTAC records, plus a read-only IRSOCCONTAC shape of contact fields
 * with a seleccionado flag. Lookups go by client, by agent, or by the three-part key of
 * rsocialCod, contact type and name.
 */
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    public interface IRSOCCONTACRepository
    {
        List<RSOCCONTAC> getContactosCliente(int? codCliente, string ggclatip, string ggclasif, string tipoVC, string idioma);
        List<RSOCCONTAC> getContactosClienteTodos(int? codCliente, string ggclatip, string ggclasif, string tipoVC, string idioma);
        List<RSOCCONTAC> getContactosAgente(string tipVC, int? codAgente, string clasiEnvioMails, string clasiSI, string idioma);
        RSOCCONTAC getContacto(string rsocialCod, string tipoContacto, string nombre);
        /// <summary>
        /// Reports its outcome as a bool; porDefecto and valor are Boolean switches alongside the
        /// opcion string.
        /// </summary>
        bool crearContacto(RSOCCONTAC contacto, int? codCliente, string opcionInsertar, bool porDefecto, string rs, string emailP, bool valor);
        /// <summary>
        /// Takes two opcion strings, one for the contact and one for the default contact, plus a
        /// nullable fechaVigencia that crearContacto does not take.
        /// </summary>
        bool modificarContacto(RSOCCONTAC contacto, int? codCliente, string opcionContac, string opcionContDef, bool porDefecto, string rs, System.DateTime? fechaVigencia, string emailP, bool valor);
    }

    public interface IRSOCCONTAC
    {
        string RSOCIAL_COD { get; }
        string CONTACTIP_COD { get; }
        string NOMBRE { get; }
        string RSOCDIR_COD { get; }
        string TELEFONOS { get; }
        string TELEFAX { get; }
        string E_MAIL { get; }
        string COMENTARIO { get; }
        string TELEFMOVIL { get; }
        bool seleccionado { get; }
    }
}
