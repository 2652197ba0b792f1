/*
 * Builds the list of languages offered. The parameter named by the B2B_IDIOMAS setting resolves to
 * a comma-separated code list. Each code is then expanded into code, culture and description
 * through BCb2b.idiomas, using the translation table and column named in AppSettings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;


namespace Dalrazo.b2b.models
{
    public class IdiomaRepository : IIdiomaRepository
    {
        #region Metodos publicos

        public List<Idioma> ObtenerIdiomas()
        {
            BCb2b.idiomas idioma = new BCb2b.idiomas();

            BCb2b.CParametros p = new BCb2b.CParametros();
            string[] strIdiomas = p.dame_param( System.Configuration.ConfigurationManager.AppSettings["B2B_IDIOMAS"]).Split(',');



            List<Dalrazo.b2b.models.Idioma> res = new List<Dalrazo.b2b.models.Idioma>();
            // One idiomas instance is reused, and each dameDatosIdioma call refills its properties
            // before they are copied. Codes are not trimmed, so "es, en" passes " en".
            foreach (string s in strIdiomas)
            {
              
                idioma.dameDatosIdioma(s, s, ConfigurationManager.AppSettings["NOMTABLA_TRADUC_IDIOMAS"], ConfigurationManager.AppSettings["NOMCOLUMNA_TRADUC_IDIOMAS"], "");

                Dalrazo.b2b.models.Idioma i = new Idioma();
                i.Codigo = idioma.prop_idioma;
                i.Culture = idioma.prop_culture;
                i.Descripcion = idioma.prop_descrip;
                res.Add(i);
            }//foreach


            return res;
        }

        #endregion
    }
}
