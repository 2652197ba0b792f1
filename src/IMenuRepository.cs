using Dalrazo.B2B.ViewModels;
using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Interfaz que proporciona los métodos para gestionar el menú
    /// de la web utilizando las entidades USMENU y SPTRADDATOS
    /// </summary>
    public interface IMenuRepository {
        /// <summary>
        /// Este método obtiene el SID para acceder a la web de consolidación y
        /// dar de alta los menús en caso necesario
        /// </summary>
        string obtenerSid(string url, string conexion);

        /// <summary>
        /// Este método se encarga de obtener el menú de la web
        /// </summary>
        ApiResult obtenerMenu(string url, string sid, Menu_Peticion peticion);

        /// <summary>
        /// Este método se encarga de actualizar una entrada de menú (etiqueta, formato y
        /// idiomas)
        /// </summary>
        void actualizarMenuItem(Usmenu menuItem);

        /// <summary>
        /// Este método crea un hijo para un elemento padre dado
        /// </summary>
        Usmenu insertarHijo(string usmenuCodPadre, string etiqueta, string formato, string tipoFRO, string subtipo);

        /// <summary>
        /// Este método se usa para obtener la descripcion en un idioma concreto
        /// de un item de menú concreto
        /// </summary>
        string obtenerMenuItemDescrip(string usmenuCod, string cultureInfo);

        /// <summary>
        /// Este método devuelve el siguiente código de hijo que se puede usar para un menú padre
        /// </summary>
        void siguienteHijo(string usmenuCodPadre, out string usmenuCodHijo, out int? ordenHijo);

        /// <summary>
        /// Este método se uso para obtener los parámetros de configuración asociados a un opción de menú
        /// </summary>
        List<Cs_b2b_usmenu_pkg.IUSMENUCONF_OBTENER> obtenerConfigMenu(string usmenuCod);

        /// <summary>
        /// Este método se utiliza para insertar o actualizar un parámetro de configuración del menú
        /// </summary>
        void actualizarConfigMenu(string usmenuCod, int? nSec, string concepto, string valor, string opcion);

        /// <summary>
        /// Este método se usa para obtener las traducciones que están informadas en la tabla SPTRADDATOS
        /// para este menú
        /// </summary>
        List<Cs_b2b_usmenu_pkg.IIDIOMAS_OBTENER> obtenerIdiomas(string usmenuCod);

        /// <summary>
        /// Este método se usa para actualizar la descripcion y la traducción en un idioma concreto,
        /// de un item de menú concreto
        /// </summary>
        void actualizarIdioma(string usmenuCod, string descrip, string idiomasCod, string traduc, string opcion);
    }
}
