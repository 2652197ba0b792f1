/*
 * Carries a user's details: client code, name, contact, address, login, role and an administrator
 * flag.
 */
using CTI.Utilities.Log;


namespace Dalrazo.b2b.models
{
    public class InfoUsuario : IInfoUsuario
	{
            public int? Codigo { get; set; }  //codigo de cliente

            public string Nombre { get; set; } //"NOMBRE_CLIENTE"

            public RSOCCONTAC Contacto { get; set; } //"CONTACTO CALIENTE"

            public RSOCDIR Direccion { get; set; }

            public string Login { get; set; }

            public string Rol { get; set; }

            public bool EsAdministrador { get; set; }

            /// <summary>
            /// Name and Login default to empty strings, but Codigo, Contacto, Direccion and Rol
            /// default to null, so callers must check those before use.
            /// </summary>
            public InfoUsuario()
            {
                Codigo = null;
                Nombre = "";
                Contacto = null;
                Direccion = null;
                Login = "";
                Rol = null;
                EsAdministrador = false;
            }

            /// <summary>
            /// Assigns each argument as given, with no validation or defaults.
            /// </summary>
            public InfoUsuario(int? codigo, string nombre, RSOCCONTAC contacto, RSOCDIR direccion, string login, string rol, bool esAdministrador)
            {
                Codigo = codigo;
                Nombre = nombre;
                Contacto = contacto;
                Direccion = direccion;
                Login = login;
                Rol = rol;
                EsAdministrador = esAdministrador;
            }

    }
}
