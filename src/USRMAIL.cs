/*
 * Holds one message record as properties whose required checks and length limits are declared with
 * DataAnnotations attributes, plus a list of attached USRMAILDOC rows. The record's own key is the
 * triple USRTMENSA_COD, N_INFORME and N_SEQ. The RTA_, AGR_ and ORI_ groups repeat the same shape:
 * a four-character code and two integers. The class has no logic, and the limits are checked only
 * when a validator reads the attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class USRMAIL
    {
		/// <summary>
		/// Validation fails on null, on an empty string (Required rejects empty strings by default)
		/// or on more than four characters.
		/// </summary>
		[Required]
        [StringLength(4)]
        public string USRTMENSA_COD { get; set; } //4

        /// <summary>
        /// The integer is nullable so that a missing value stays null and fails Required, instead
        /// of defaulting to 0 and passing.
        /// </summary>
        [Required]
        public int? N_INFORME { get; set; } //5

        [Required]
        public int? N_SEQ { get; set; } //6

        [Required]
        public DateTime? F_CREACION { get; set; } //8

        /// <summary>
        /// The limit allows a single character, as it does for the other _SN properties below.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string RESPTA_SN { get; set; } //11

        [Required]
        [StringLength(1)]
        public string HIST_SN { get; set; } //12

        [StringLength(4000)]
        public string DESCRIP { get; set; } //13

        [StringLength(63)]
        public string DESCRIP_GRID { get; set; } //14

        public DateTime? F_VISUALIZ { get; set; } //15

        public DateTime? F_LECTURA { get; set; } //16

        public DateTime? F_RESPTA { get; set; } //17

        public DateTime? F_PREVCOM { get; set; } //18

        public decimal? T_PREV { get; set; } //20

        [StringLength(4)]
        public string USTREFER_COD { get; set; } //22

        [StringLength(4)]
        public string USREFER_COD { get; set; } //23

        [StringLength(4)]
        public string RSOCIAL_COD { get; set; } //24

        /// <summary>
        /// None of the three RTA_ members is required, so the whole triple may be left null, as may
        /// the AGR_ triple.
        /// </summary>
        [StringLength(4)]
        public string RTA_USRTMENSA_COD { get; set; } //30

        public int? RTA_N_INFORME { get; set; } //31

        public int? RTA_N_SEQ { get; set; } //32

        [StringLength(4)]
        public string AGR_USRTMENSA_COD { get; set; } //34

        public int? AGR_N_INFORME { get; set; } //35

        public int? AGR_N_SEQ { get; set; } //36

        public DateTime? F_CIERRE { get; set; } //37

        [StringLength(1)]
        public string HISTORI_SN { get; set; } //38

        [StringLength(40)]
        public string REFER { get; set; } //39

        [StringLength(40)]
        public string DESCRIP_REFER { get; set; } //40

        [StringLength(60)]
        public string DESCRIPTOR { get; set; } //41

        [StringLength(3)]
        public string TIP_ACCION { get; set; } //42

        [StringLength(1)]
        public string TIP_VCAP { get; set; } //43

        [StringLength(4)]
        public string GGESTADO_COD { get; set; } //45

        public DateTime? F_PREV_VIS { get; set; } //46

        [StringLength(1)]
        public string RESALTADO_SN { get; set; } //47

        public int? GGCLIPR_COD { get; set; } //48

        [StringLength(30)]
        public string USRNOM_DSV { get; set; } //49

        [StringLength(10)]
        public string GGESTCAMPA_COD { get; set; } //51

        [Required]
        [StringLength(1)]
        public string PRIVADO_SN { get; set; } //53

        [StringLength(30)]
        public string RESALTADO_COLOR { get; set; } //54

        [StringLength(20)]
        public string GAART_COD { get; set; } //59

        [StringLength(1)]
        public string GGFUNC_TIP_VCAP { get; set; } //60

        [StringLength(40)]
        public string GGFUNC_COD { get; set; } //61

        /// <summary>
        /// All three ORI_ members are required, so a record validates only when this triple is
        /// filled in.
        /// </summary>
        [Required]
        [StringLength(4)]
        public string ORI_USRTMENSA_COD { get; set; } //62

        [Required]
        public int? ORI_N_INFORME { get; set; } //63

        [Required]
        public int? ORI_N_SEQ { get; set; } //64

        [StringLength(100)]
        public string RESALTADO_COLOR_RGBHEX { get; set; } //65
        /// <summary>
        /// Has no attributes, so it may stay null and still pass validation.
        /// </summary>
        public List<USRMAILDOC> USRMAILDOC { get; set; }
    }
}
