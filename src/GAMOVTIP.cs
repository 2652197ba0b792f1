/*
 * Pairs a code of up to four characters with a description; neither field is required.
 */
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;


namespace Dalrazo.b2b.models
{
    public class GAMOVTIP
    {
        [StringLength(4)]
        public string COD { get; set; }

        [StringLength(25)]
        public string DESCRIP { get; set; }

    }

}
