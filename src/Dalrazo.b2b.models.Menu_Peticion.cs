using BCb2b;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Clase utilizada para lanzar la peticion de lso menus de la API
    /// </summary>
    public class Menu_Peticion
    {
        /// <summary>
        /// These five values are copied field by field into the body sent to the menu API.
        /// </summary>
        public string EmpgrupoCod { get; set; }
        public string EmpCod { get; set; }
        public string UsrnomCod { get; set; }
        public string UsrrolCod { get; set; }
        public string CultureInfo { get; set; }
    }
}
