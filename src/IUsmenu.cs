/*
 * Read-only shape of a USMENU row: code, label, format and language, eight PARAM/VALOR pairs, and
 * further string columns. ORDEN, a nullable int, is the only member that is not a string.
 */
namespace Dalrazo.b2b.models
{
    public interface IUsmenu
    {
        string COD { get; }
        string ETIQUETA { get; }
        string FORMATO { get; }
        string IDIOMAS_COD { get; }
        /// <summary>
        /// PARAMn and VALORn come in matched pairs numbered one to eight.
        /// </summary>
        string PARAM1 { get; }
        string VALOR1 { get; }
        string PARAM2 { get; }
        string VALOR2 { get; }
        string PARAM3 { get; }
        string VALOR3 { get; }
        string PARAM4 { get; }
        string VALOR4 { get; }
        string PARAM5 { get; }
        string VALOR5 { get; }
        string PARAM6 { get; }
        string VALOR6 { get; }
        string PARAM7 { get; }
        string VALOR7 { get; }
        string PARAM8 { get; }
        string VALOR8 { get; }
        string IDENTIFICADOR { get; }
        string TIPO_FRO { get; }
        string CONSOLID_PERM_SN { get; }
        string HELP_MENU_COD { get; }
        string ESTILO_9I_SN { get; }
        string PLATAFORMA_NECESARIA { get; }
        string SUBTIPO { get; }
        int? ORDEN { get; }
    }
}
