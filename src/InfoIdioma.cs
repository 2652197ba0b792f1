/*
 * Pairs a .NET culture name with the application's own language code.
 */
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class InfoIdioma : IInfoIdioma
	{
        public string CultureInfo { get; set; }  //"es-ES"

        public string IdiomaDalrazo { get; set; } //"ESP"

        /// <summary>
        /// Both default to empty strings rather than null.
        /// </summary>
        public InfoIdioma()
        {
            this.CultureInfo = "";
            this.IdiomaDalrazo = "";
        }

        public InfoIdioma(string cultureInfo, string idiomaDalrazo)
        {
            this.CultureInfo = cultureInfo;
            this.IdiomaDalrazo = idiomaDalrazo;
        }

    }//fin clase
} //fin namespace     
