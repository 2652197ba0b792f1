/*
 * Public header model identified by group, company, VC type, type code and N_ALBARAN, carrying a
 * date, customer, currency, amounts and one-letter flags, each constrained by DataAnnotations
 * where marked. It also holds nested objects for GGMENVIO, the RSOCDIR address, RSOCDOMIC, an
 * FPAGO like the one FPAGORepository returns, and situation data.
 */
using CTI.Utilities;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Dalrazo.b2b.models
{
	public class GGALBCAB
	{
		[Required]
		[StringLength(4)]
		public string EMPGRUPO_COD
		{
			get;
			set;
		}

		[Required]
		[StringLength(4)]
		public string EMP_COD
		{
			get;
			set;
		}

		[Required]
		[StringLength(1)]
		public string TIP_VC
		{
			get;
			set;
		}

		[Required]
		[StringLength(8)]
		public string GGALBTIP_COD
		{
			get;
			set;
		}

		[StringLength(20)]
		public string GGALBTIP_DESCRIP
		{
			get;
			set;
		}

		/// <summary>
		/// These are nullable yet Required: the type allows null, but validation fails on null, so
		/// N_ALBARAN, F_ALBARAN and GGCLIPR_COD must be set before validating.
		/// </summary>
		[Required]
		public Nullable<int> N_ALBARAN
		{
			get;
			set;
		}

		[Required]
		public Nullable<DateTime> F_ALBARAN
		{
			get;
			set;
		}

		[Required]
		public Nullable<int> GGCLIPR_COD
		{
			get;
			set;
		}

		[StringLength(4)]
		public string MONEDAS_COD
		{
			get;
			set;
		}

		[StringLength(4)]
		public string MONEDAS_SIM
		{
			get;
			set;
		}

		[StringLength(100)]
		public string SU_REF_ALB
		{
			get;
			set;
		}

		[StringLength(4)]
		public string GATARIFTIP_COD
		{
			get;
			set;
		}

		public Nullable<decimal> I_ALBEXT
		{
			get;
			set;
		}

		public Nullable<int> N_FACTURA
		{
			get;
			set;
		}

		/// <summary>
		/// The one-character fields hold single-letter flags; HIST_SN, PARIFIJA_SN and PORTPAG_SN
		/// are required, while VAL_SN and IMPR_SN are not.
		/// </summary>
		[Required]
		[StringLength(1)]
		public string HIST_SN
		{
			get;
			set;
		}

		public Nullable<decimal> I_PARIDAD
		{
			get;
			set;
		}

		[Required]
		[StringLength(1)]
		public string PARIFIJA_SN
		{
			get;
			set;
		}

		[StringLength(4)]
		public string GGESTADO_COD
		{
			get;
			set;
		}

		public Nullable<int> N_EXPED
		{
			get;
			set;
		}

		[StringLength(40)]
		public string ATTE
		{
			get;
			set;
		}

		[StringLength(1)]
		public string VAL_SN
		{
			get;
			set;
		}

		[StringLength(1)]
		public string IMPR_SN
		{
			get;
			set;
		}

		[Required]
		[StringLength(1)]
		public string PORTPAG_SN
		{
			get;
			set;
		}

		[StringLength(20)]
		public string RSOCIAL_CONDI
		{
			get;
			set;
		}

		[StringLength(4)]
		public string RSOCDOMIC_COD
		{
			get;
			set;
		}

		[StringLength(4)]
		public string RSOCCONDI_COD
		{
			get;
			set;
		}

		/// <summary>
		/// The nested objects have no validation attributes, so they may be null, and attribute
		/// validation of this header does not descend into them.
		/// </summary>
		public GGMENVIO GGMENVIO
		{
			get;
			set;
		}

		public RSOCDIR RSOCDIR_ENV
		{
			get;
			set;
		}

		public RSOCDOMIC RSOCDOMIC
		{
			get;
			set;
		}

		public FPAGO FPAGO
		{
			get;
			set;
		}

		public DatosSituacionPedido DATOS
		{
			get;
			set;
		}
	}
}
