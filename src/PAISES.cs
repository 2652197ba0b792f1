/*
 * Country record validated with DataAnnotations. COD, IDIOMAS_COD, MONEDAS_COD, RUP_UE and SEPA
 * are required, and the rest are optional with only length caps. Because Required rejects
 * whitespace and StringLength(1) caps the length, RUP_UE and SEPA must each be exactly one
 * non-whitespace character. Which characters are allowed is not restricted here, so any single
 * letter passes.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class PAISES
    {
        
        [Required(ErrorMessage = "Debe especificarse el código del país"), StringLength(4)]
        public string COD { get; set; }

        [StringLength(25)]
        public string NOMBRE { get; set; }

        [Required(ErrorMessage = "Debe especificarse el código del idioma por defecto"),StringLength(4)]
        public string IDIOMAS_COD { get; set; }

        [Required(ErrorMessage = "Debe especificarse el código de la moneda por default"),StringLength(4)]
        public string MONEDAS_COD { get; set; }

        [StringLength(4)]
        public string CEE_COD {get;set;}

        [StringLength(2)]
        public string CFIVATIP_COD {get;set;}

        [StringLength(2)]
        public string ISO_COD {get;set;}

        [StringLength(4)]
        public string  CFIVAZON_COD {get;set;}

        [StringLength(10)]
        public string PREFIJO_TEL {get;set;}

        [Required(ErrorMessage = "Debe especificarse si el pais está comprendido en la RUP - UE"),StringLength(1)]
        public string RUP_UE {get;set;}

        [Required(ErrorMessage = "Debe especificarse si el país es parte de la SEPA"),StringLength(1)]
        public string SEPA {get;set;}
        
    }
}
