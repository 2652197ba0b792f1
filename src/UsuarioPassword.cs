/*
 * Password-change input in which every property is required and each string is at most 30
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.b2b.models
{
    public class UsuarioPassword
    {
        /// <summary>
        /// Nullable, so Required can reject a missing COD instead of accepting 0.
        /// </summary>
        [Required]
        public Int32? COD { get; set; }

        [Required]
        [StringLength(30)]
        public string USUARIO { get; set; }

        [Required]
        [StringLength(30)]
        public string PASSWORD { get; set; }

        [Required]
        [StringLength(30)]
        public string NUEVA_PASSWORD { get; set; }

        [Required]
        [StringLength(30)]
        public string REPETIR_PASSWORD { get; set; }
    }
}
