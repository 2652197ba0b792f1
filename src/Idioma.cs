/*
 * Plain IIdioma implementation with three settable strings, Codigo, Culture and Descripcion, none
 * of them validated.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Dalrazo.b2b.models
{
    public class Idioma: IIdioma
    {
        public string Codigo
        {
            get; set;
        }

        public string Culture
        {
            get; set;
        }

        public string Descripcion
        {
            get; set;
        }
    }
}
