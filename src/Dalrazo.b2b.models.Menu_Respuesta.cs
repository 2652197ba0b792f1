using BCb2b;
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Clase utilizada para recoger la respuesta de los menus por parte de la API
    /// </summary>
    public class Menu_Respuesta
    {
        /// <summary>
        /// Tipo codes: F form, L link, N system, P popup, R no service.
        /// </summary>
        public string Tipo;      // F = Formulario, L = Link, N = Sistema, P = Popup, R = Sin servicio
        public string Icono;     // Ruta al icono del menu
        public string Texto;     // Nombre a mostrar en el menu
        public string Url;       // Acción o enlace del menú
        /// <summary>
        /// Items nest recursively; the constructor stores the given list as is, which may be null.
        /// </summary>
        public List<Menu_Respuesta> SubItems;  // Lista con sub-items del menú                                                    

        /// <summary>
        /// Constructor completo
        /// </summary>
        /// <param name="p_tipo"></param>
        /// <param name="p_icono"></param>
        /// <param name="p_texto"></param>
        /// <param name="p_url"></param>
        /// <param name="p_sub_items"></param>
        public Menu_Respuesta(string p_tipo, string p_icono, string p_texto, string p_url, List<Menu_Respuesta> p_sub_items)
        {
            Tipo = p_tipo;
            Icono = p_icono;
            Texto = p_texto;
            Url = p_url;
            SubItems = p_sub_items;
        }

    }
}
