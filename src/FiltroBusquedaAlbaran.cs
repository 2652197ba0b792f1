/*
 * Holds the criteria for an albaran search: two required, length-limited strings, and nullable
 * numbers and dates that can be left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class FiltroBusquedaAlbaran
    {
         /// <summary>
         /// With default validation, Required rejects null, empty or whitespace-only values.
         /// </summary>
         [Required]
         [StringLength(8)]
         public string GGALBTIP_COD { get; set; }
 
         /// <summary>
         /// Accepts one character at most.
         /// </summary>
         [Required]
         [StringLength(1)]
         public string HIST_SN { get; set; }
 
         public int? N_ALBARAN { get; set; }
 
         [StringLength(100)]
         public string SU_REF_ALB { get; set; }
 
         public DateTime? F_ALBARAN_DESDE { get; set; }
 
         public DateTime? F_ALBARAN_HASTA { get; set; }
 
         public int? GGCLIPR_COD { get; set; }
 
         public int? GVAGENTE_COD { get; set; }
 
    }
}
