namespace Dalrazo.b2b.models {
    /// <summary>
    /// Reads values from the internal PARAM table; every value comes back as a string.
    /// </summary>
    public interface IPARAMRepository {
        /// <summary>
        /// Este metodo obtiene el valor del parametro indicado
        /// (tabla interna PARAM)
        /// </summary>
        /// <param name="p_param">Nombre del parámetro a buscar</param>
        /// <returns>El valor del parámetro</returns>
        string getParam(string p_param);
    }
}
