/*
 * Declares a public lookup of one RSOCIAL by code and an internal read-only IRSOCIAL shape of its
 * columns. Every IRSOCIAL member is a string except RIESGO_CC and I_AVAL_PROV, which are decimal?,
 * and F_VIGENCIA_RGO and F_AVAL_PROV, which are DateTime?.
 */
using System;

namespace Dalrazo.b2b.models {
    public interface IRSOCIALRepository {
        RSOCIAL getRsocial(string rsocialCod);
    }

    /// <summary>
    /// Has no access modifier, so it is internal to the assembly while the repository interface is
    /// public.
    /// </summary>
    interface IRSOCIAL {
        string COD { get; }
        string NOMBRE { get; }
        string DIR { get; }
        string COD_POSTAL { get; }
        string PAISES_COD { get; }
        string PROVI_COD { get; }
        string POBLAC_COD { get; }
        string POBLAC_NOM { get; }
        string APARTADO { get; }
        string TELEFONOS { get; }
        string TELEFAX { get; }
        string WEB { get; }
        string MONEDAS_COD { get; }
        string EXPED_CC { get; }
        decimal? RIESGO_CC { get; }
        string RSOCIAL_OPC { get; }
        string RSOCDIR_COD { get; }
        /// <summary>
        /// Flag columns ending in _SN are strings, not bool.
        /// </summary>
        string PERSONA_SN { get; }
        string EMPRESA_SN { get; }
        string EMPGRUPO_MASTER { get; }
        string EMP_MASTER { get; }
        string RGO_ILIMITADO { get; }
        string USRNOM_RESP { get; }
        string IDIOMAS_COD { get; }
        string NOMBRE_REGISTRO { get; }
        string COMPETENCIA_SN { get; }
        string HIST_SN { get; }
        DateTime? F_VIGENCIA_RGO { get; }
        decimal? I_AVAL_PROV { get; }
        DateTime? F_AVAL_PROV { get; }
    }
}
