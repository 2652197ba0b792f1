/*
 * Describes one stock movement record with DataAnnotations rules. Required fields reject null, and
 * for strings also empty or whitespace-only text, while StringLength only caps character counts
 * and lets null through. Nullable value types paired with Required make an absent number or date
 * fail validation instead of silently becoming zero. The only logic is the read-only ES_MOV_SALIDA
 * flag derived from MOVI_ESRP and C_UNID1, and the two object-typed properties carry no
 * attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class GAMOVI
    {



        [Required(ErrorMessage = "Debe especificarse la empresa")]
        [StringLength(4)]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Debe especificarse el articulo")]
        [StringLength(20)]
        public string GAART_COD { get; set; }

        [Required(ErrorMessage = "Debe especificarse el almacen")]
        [StringLength(6)]
        public string GAALMNOM_COD{ get; set; }

        [Required(ErrorMessage = "Debe especificarse el movimiento")]
        public Int32? N_MOV { get; set; }

        [Required(ErrorMessage = "Debe especificarse el tipo de movimiento")]
        [StringLength(4)]
        public String GAMOVTIP_COD { get; set; }

        /// <summary>
        /// PROPIEDAD DE NAVEGACION COMPLEJA
        /// </summary>
        public GAMOVTIP tipoMovimiento { get; set; }

        /// <summary>
        /// MOVI_ESRP allows up to two characters, but ES_MOV_SALIDA treats only the exact
        /// one-character value "S" as an exit.
        /// </summary>
        [Required(ErrorMessage = "Debe especificarse el tipo de movimiento")]
        [StringLength(2)]
        public String MOVI_ESRP { get; set; }

        /// <summary>
        /// PROPIEDAD CALCULADA
        /// </summary>
        public bool  ES_MOV_SALIDA
        {
            get
            {
                // True only when MOVI_ESRP is exactly "S", compared case-sensitively, and C_UNID1
                // is above zero. "S" with 5 gives true. "S" with 0 gives false, and so does "S"
                // with a null C_UNID1, because the lifted comparison null > 0 is false. "E" with 5
                // also gives false.
                return MOVI_ESRP == "S" && C_UNID1 > 0 ? true : false;
            }
        }

        [Required(ErrorMessage = "La fecha del movimiento es un valor obligatorio")]
        public DateTime? F_MOV { get; set; }

        [StringLength(25)]
        public String DOCUM { get; set; }

        /// <summary>
        /// C_UNID1 feeds ES_MOV_SALIDA, so zero or negative quantities still pass validation but
        /// never count as exits.
        /// </summary>
        [Required(ErrorMessage = "La cantidad del movmiento es requerida")]
        public decimal? C_UNID1 { get; set; }

        public decimal? C_UNID2 { get; set; }

        public decimal? PR_MED { get; set; }

        public decimal? PR_MOV { get; set; }

        [Required(ErrorMessage = "La cantidad acumulada del es requerida")]
        public decimal? C_EXIST1 { get; set; }

        public decimal? C_EXIST2 { get; set; }

        [Required(ErrorMessage ="El precio unitario en moneda de la empresa es requerido")]
        public decimal? PR_MOVEMP { get; set; }

        // ******** AQUI VAN LAS CLAVES FORANEAS 
        [StringLength(4)]
        public String MONEDAS_COD { get; set; }

        /// <summary>
        /// PROPIEDAD DE NAVEGACION COMPLEJA
        /// RETORNA LOS DATOS DEL CLIPR DE ORDEN DE ENTREGA
        /// </summary>
        public GGCLIPR GGCLIPR_ORDES { get; set; }
        // ******** AQUI TERMINAN CLAVES FORANEAS 


        [StringLength(1000)]
        public String OBSER { get; set; }

        [StringLength(8)]
        public String GGALBTIP_COD { get; set; }

        public int? N_ALBARAN { get; set; }

        /*
         * PROPIEDADES CALCULADAS
         */
        public string N_LIN { get; set; }


        // Propiedad calculada
        public string MONEDAS_SIM { get; set; }

        // Propiedad calculada
        public string GAUNITIP_UNI1 { get; set; }
    }
}
