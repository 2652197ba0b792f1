namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Config para el JQGrid
    /// </summary>
    public class CondicionDalrazo
    {
        /// <summary>
        /// Table name for the grid query, such as B2B_PROMOCAB.
        /// </summary>
        public string Tabla { get; set; }  // Nombre de la tabla ej: "B2B_PROMOCAB"
        /// <summary>
        /// Optional key filter using bind parameters.
        /// </summary>
        public string WherePK { get; set; } // Where de las PKs de esa tabla ej: "A.N_PROMOCION = :N_PROMOCION" (Opcional)
        public string Condicion { get; set; }



    }

}
