namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Interface con la Información sobre un idioma
    /// </summary>
    public interface IInfoIdioma
    {
        /// <summary>
        /// Culture name used by .NET, alongside the language code the ERP uses.
        /// </summary>
        string CultureInfo { get; }
        string IdiomaDalrazo { get; }
    }
}
