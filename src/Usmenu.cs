/*
 * Models one USMENU menu item and implements IUsmenu. COD is required and limited to 10
 * characters. The other fields are a label, FORMATO, a language code, eight PARAMn/VALORn pairs,
 * one-character flags, an identifier, a help code, a platform code, SUBTIPO and ORDEN.
 * MenuRepository writes only COD, ETIQUETA, FORMATO, TIPO_FRO, SUBTIPO and ORDEN when it updates
 * an item, and insertarHijo fills the same six fields for a new child.
 */
using BCb2b;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// USMENU
    /// </summary>
    public class Usmenu : IUsmenu
    {
        [Required]
        [StringLength(10)]
        public string COD { get; set; }

        [StringLength(40)]
        public string ETIQUETA { get; set; }

        [StringLength(400)]
        public string FORMATO { get; set; }

        [StringLength(4)]
        public string IDIOMAS_COD { get; set; }

        /// <summary>
        /// The PARAMn/VALORn pairs run from 1 to 8, and validation limits each field to 30
        /// characters.
        /// </summary>
        [StringLength(30)]
        public string PARAM1 { get; set; }

        [StringLength(30)]
        public string VALOR1 { get; set; }

        [StringLength(30)]
        public string PARAM2 { get; set; }

        [StringLength(30)]
        public string VALOR2 { get; set; }

        [StringLength(30)]
        public string PARAM3 { get; set; }

        [StringLength(30)]
        public string VALOR3 { get; set; }

        [StringLength(30)]
        public string PARAM4 { get; set; }

        [StringLength(30)]
        public string VALOR4 { get; set; }

        [StringLength(30)]
        public string PARAM5 { get; set; }

        [StringLength(30)]
        public string VALOR5 { get; set; }

        [StringLength(30)]
        public string PARAM6 { get; set; }

        [StringLength(30)]
        public string VALOR6 { get; set; }

        [StringLength(30)]
        public string PARAM7 { get; set; }

        [StringLength(30)]
        public string VALOR7 { get; set; }

        [StringLength(30)]
        public string PARAM8 { get; set; }

        [StringLength(30)]
        public string VALOR8 { get; set; }

        [StringLength(10)]
        public string IDENTIFICADOR { get; set; }

        /// <summary>
        /// TIPO_FRO, CONSOLID_PERM_SN and ESTILO_9I_SN are each limited to one character.
        /// </summary>
        [StringLength(1)]
        public string TIPO_FRO { get; set; }

        [StringLength(1)]
        public string CONSOLID_PERM_SN { get; set; }

        [StringLength(10)]
        public string HELP_MENU_COD { get; set; }

        [StringLength(1)]
        public string ESTILO_9I_SN { get; set; }

        [StringLength(4)]
        public string PLATAFORMA_NECESARIA { get; set; }

        [StringLength(10)]
        public string SUBTIPO { get; set; }

        /// <summary>
        /// ORDEN has no length rule; insertarHijo sets it from the order the database returns,
        /// which may be null.
        /// </summary>
        public int? ORDEN { get; set; }
    }

}
