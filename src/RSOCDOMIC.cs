/*
 * Holds one bank account entry of an RSOCIAL_COD, keyed by RSOCIAL_COD and COD, with bank and
 * branch codes, DIGCONTR, CTACTE, IBAN, BIC and the CTA_COMPLETA text with its name.
 * DataAnnotations mark the first four properties as required and cap each string length for
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class RSOCDOMIC
    {
        [Required]
        [StringLength(20)]
        public string RSOCIAL_COD { get; set; }
        [Required]
        [StringLength(4)]
        public string COD { get; set; }
        [Required]
        [StringLength(6)]
        public string BANCOENTI_COD { get; set; }
        [Required]
        [StringLength(6)]
        public string BANCOSUC_COD { get; set; }
        [StringLength(2)]
        public string DIGCONTR { get; set; }
        [StringLength(15)]
        public string CTACTE { get; set; }
        [StringLength(4)]
        public string IBAN { get; set; }
        [StringLength(11)]
        public string BIC { get; set; }
        [StringLength(30)]
        public string CTA_COMPLETA { get; set; }
        [StringLength(40)]
        public string NOMBRE_CTA_COMPLETA { get; set; }

        
    }
}
