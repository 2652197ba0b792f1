namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Interfaz para las operaciones con la entidad MONEDAS
    /// </summary>
    public interface IMONEDASRepository {
        /// <summary>
        /// Este método devuelve una cadena que debe interpretarse como el 
        /// símbolo de la moneda. Es la forma de pedir a Dalrazo por el símbolo de
        /// la moneda, lo que permite aprovecharse de la configuración existente para
        /// la misma
        /// </summary>
        string getSimboloMoneda(string monedasCod);
    }
}
