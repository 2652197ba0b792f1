namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Opciones de grid de eventos
    /// </summary>
    public class ClasiEventoAgenda
    {
        /// <summary>
        /// Key and value pair for a grid option list.
        /// </summary>
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
