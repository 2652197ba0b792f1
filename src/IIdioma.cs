namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Codigo and Culture are separate: one is the short code, the other the .NET culture name.
    /// </summary>
    public interface IIdioma
    {
        /// <summary>
        /// Código del idioma Ej: ES, IT...
        /// </summary>
        string Codigo { get; }
        
        /// <summary>
        /// Culture del idioma Ej: es-ES, it-IT
        /// </summary>
        string Culture { get; }

        /// <summary>
        /// Descripción del idioma Ej: ESPAÑOL, Italiano...
        /// </summary>
        string Descripcion { get; }
    }
}
