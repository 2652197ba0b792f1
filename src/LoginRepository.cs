/*
 * Handles sign-in and the login-related admin queries of the b2b application. IniciarSesion checks
 * the credentials and calls Acceder. Acceder finds the USRNOM user, keeps only the roles listed in
 * two company parameters, and builds every candidate IUsuarioB2B for each role, as agent,
 * supplier, client or internal user. Sign-in succeeds only when exactly one candidate results. The
 * other public methods wrap single package calls for user maintenance, access logs and contact
 * access. They all share the connection and the gDatosV and gDatosC data, and they report failures
 * through an out message or a null result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dalrazo.b2b.models
{

    // Esta clase es la encargada de toda la gestión en la ventana de entrada del aplicativo
    // b2b: IniciarSesion, SeleccionarOpción....

    public class LoginRepository : ILoginRepository
    {
        /// <summary>
        /// Holds the allowed role codes, keyed by their position (0, 1, 2...) and stored trimmed
        /// and upper-cased. It stays null until cargarRolesPermitidos runs, and each run replaces
        /// it. Only values are ever looked up.
        /// </summary>
        private Dictionary<int, string> RolesPermitidos;
        /// <summary>
        /// Every package call and every helper repository in this class runs on this one
        /// connection.
        /// </summary>
        private IDbConnection gConexion = null;
        /// <summary>
        /// Group, company and TIPO_VC data used for the user, parameter, address and client
        /// lookups, and for both role parameters.
        /// </summary>
        private DatosAplicacion gDatosV = null;
        /// <summary>
        /// Data passed instead of gDatosV when the role is an agent or a supplier, and always used
        /// for the supplier and admin-classification lookups.
        /// </summary>
        private DatosAplicacion gDatosC = null;

        /// <summary>
        /// Leaves gDatosV and gDatosC null. With this constructor, only methods that don't read
        /// those fields have what they need, such as the list, count and update wrappers.
        /// </summary>
        public LoginRepository(IDbConnection v_conexion)
        {
            this.gConexion = v_conexion;
        }

        /// <summary>
        /// Fills all three fields, which Acceder, the role getters and
        /// getTieneQueActualizarPassword need.
        /// </summary>
        public LoginRepository(IDbConnection v_conexion, DatosAplicacion v_datos_v, DatosAplicacion v_datos_c)
        {
            this.gConexion = v_conexion;
            this.gDatosV = v_datos_v;
            this.gDatosC = v_datos_c;
        }

        #region interface
        // de aqui se llama a las demás funciones de la interface
        public virtual Acceso IniciarSesion(string login, string password)
        {
            // The result is always a non-null Acceso. Failures come back as Acceso(false, null,
            // message) and are never thrown.
            Acceso acceso = null;
            // Either value null or empty skips the database entirely and returns LoginIncorrecto.
            if (!String.IsNullOrEmpty(login) && !String.IsNullOrEmpty(password))
            {
                try
                {
                    acceso = Acceder(login, password);
                }
                catch(Exception e)
                {
                    // Any exception from the whole lookup chain becomes a failed access, with the
                    // exception text as the message.
                    acceso = new Acceso(false, null, e.Message);
                }
            }
            else
            {
                acceso = new Acceso(false, null, Alertas.LoginIncorrecto);
            }
            return acceso;
        }

        /// <summary>
        /// Runs the paged user-maintenance query, passing paginaInicio and paginaFinal to the
        /// package unchanged. On success mensajeError is "" and the list may be empty. On any
        /// exception mensajeError holds the exception text and the method returns null, not an
        /// empty list.
        /// </summary>
        public List<Cs_b2b_login_pkg.ILISTA_MANTENIMIENTO_USUARIOS> getMantenimientoUsuarios(B2B.ViewModels.MantUsuariosFiltroViewModel filtroViewModel,
                                                                                                                          out string mensajeError)
        {
            mensajeError = "";
            List<Cs_b2b_login_pkg.ILISTA_MANTENIMIENTO_USUARIOS> mantUsuarios = new List<Cs_b2b_login_pkg.ILISTA_MANTENIMIENTO_USUARIOS>();
            try
            {
                // ToList runs inside the lambda, so every row is read while UtilidadesBd.Ejecutar
                // still holds the transaction.
                mantUsuarios = UtilidadesBd.Ejecutar<List<Cs_b2b_login_pkg.ILISTA_MANTENIMIENTO_USUARIOS>>(gConexion,
                    p_transaccion => Cs_b2b_login_pkg.LISTA_MANTENIMIENTO_USUARIOS(p_transaccion, 
                                                                                          filtroViewModel.empGrupoCod,
                                                                                          filtroViewModel.tipVC,
                                                                                          filtroViewModel.codCliente,
                                                                                          filtroViewModel.paginaInicio,
                                                                                          filtroViewModel.paginaFinal).ToList());
            }
            catch (Exception e)
            {
                mensajeError = e.Message;
                mantUsuarios = null;
            }
            return mantUsuarios;
        }

        /// <summary>
        /// Counts with the same three filter fields as getMantenimientoUsuarios, but without page
        /// bounds. It returns null, not 0, when the query throws, so callers must tell "no rows"
        /// apart from "error".
        /// </summary>
        public decimal? getMantenimientoUsuariosTotales(B2B.ViewModels.MantUsuariosFiltroViewModel filtroViewModel,
                                                                                                  out string mensajeError)
        {
            mensajeError = "";
            decimal? mantUsuariosTotales = 0;
            try
            {
                mantUsuariosTotales = UtilidadesBd.Ejecutar<decimal?>(gConexion,
                        p_transaccion => Cs_b2b_login_pkg.CUENTA_MANTENIMIENTO_USUARIOS(p_transaccion,
                                                                                              filtroViewModel.empGrupoCod,
                                                                                              filtroViewModel.tipVC,
                                                                                              filtroViewModel.codCliente));
            }
            catch (Exception e)
            {
                mensajeError = e.Message;
                mantUsuariosTotales = null;
            }
            return mantUsuariosTotales;
        }

        /// <summary>
        /// Has no try/catch, so exceptions from the package call reach the caller. mensajeError
        /// only carries the message that the package itself reports.
        /// </summary>
        public void actualizarAccesoContacto(string empgrupoCod, string tipVC, int? ggcliprCod, string rsocialCod, string contactipCod, string nombre, string email, string idiomasCod,
                                             string usrnomCod, string usrnomPassNuevo, string configUsuariosSN, string rolContacto, string opcion, out string mensajeError)
        {
            // C# does not allow an out parameter inside a lambda. The package writes into this
            // local, which is copied to mensajeError after the call returns.
            string mensajeErrorAux = "";
            UtilidadesBd.Ejecutar(gConexion,
                p_transaccion => Cs_b2b_login_pkg.ACTUALIZAR_ACCESO_CONTACTO(p_transaccion, empgrupoCod, tipVC, ggcliprCod, rsocialCod, contactipCod, nombre, email, 
                                                                                   idiomasCod, usrnomCod, usrnomPassNuevo, configUsuariosSN, rolContacto, opcion, out mensajeErrorAux));
            mensajeError = mensajeErrorAux;
        }

        /// <summary>
        /// Finds the login contacts for an email within pDatos.GRUPO, not within the class fields.
        /// A null or empty email returns an empty list without a query, and a failed query returns
        /// null with no message.
        /// </summary>
        public List<Cs_b2b_login_pkg.IDAME_CONTACTO_DE_LOGIN> getContactosConEmail(DatosAplicacion pDatos, 
                                                                                          string email)
        {
            List<Cs_b2b_login_pkg.IDAME_CONTACTO_DE_LOGIN> contactos = new List<Cs_b2b_login_pkg.IDAME_CONTACTO_DE_LOGIN>();
            if (!String.IsNullOrEmpty(email))
            {
                try
                {
                    contactos = UtilidadesBd.Ejecutar<List<Cs_b2b_login_pkg.IDAME_CONTACTO_DE_LOGIN>>(gConexion,
                                    p_transaccion => Cs_b2b_login_pkg.DAME_CONTACTO_DE_LOGIN(p_transaccion, 
                                                                                                    pDatos.GRUPO, 
                                                                                                    email).ToList());
                }
                catch (Exception)
                {
                    contactos = null;
                }
            }
            return contactos;
        }

        /// <summary>
        /// Passes opcion straight to USRNOM_RSOCCONTAC_BAJA_ALTA. The package decides between
        /// adding and removing access. Here an error is only reported through mensajeError.
        /// </summary>
        public void altaBajaAccesoContacto(string rsocialCod, string contactipCod, string nombre, string opcion,
                                                                                                out string mensajeError)
        {
            mensajeError = "";
            try
            {
                UtilidadesBd.Ejecutar(gConexion, p_transaccion => Cs_b2b_login_pkg.USRNOM_RSOCCONTAC_BAJA_ALTA(p_transaccion, rsocialCod, contactipCod, nombre, opcion));
            }
            catch (Exception e)
            {
                mensajeError = e.Message;
            }
        }

        /// <summary>
        /// Records one login attempt row. acierto and tipoUsuario are stored as given, and any
        /// failure is reported only through mensajeError, never thrown.
        /// </summary>
        public void insertarAcceso(string login, string empresa, DateTime? fecha, string hora, string ip, string acierto, string tipoUsuario,
                                                                                                 out string mensajeError)
        {
            mensajeError = "";
            try
            {
                UtilidadesBd.Ejecutar(gConexion,
                    p_transaccion => Cs_b2b_login_pkg.INSERTAR_ACCESO(p_transaccion, login, empresa, fecha, hora, ip, acierto, tipoUsuario));
            }
            catch (Exception e)
            {
                mensajeError = e.Message;
            }
        }

        /// <summary>
        /// Paged access-log query that also passes orderBy. The count methods below use the same
        /// date, user and role filters without paging or ordering.
        /// </summary>
        public List<Cs_b2b_login_pkg.ILISTA_ACCESOS> getAccesos(B2B.ViewModels.AccesosFiltroViewModel filtroViewModel,
                                                                                                  out string mensajeError)
        {
            mensajeError = "";
            List<Cs_b2b_login_pkg.ILISTA_ACCESOS> listaAccesos = new List<Cs_b2b_login_pkg.ILISTA_ACCESOS>();
            try
            {
                listaAccesos = UtilidadesBd.Ejecutar<List<Cs_b2b_login_pkg.ILISTA_ACCESOS>>(gConexion,
                                        p_transaccion => Cs_b2b_login_pkg.LISTA_ACCESOS(p_transaccion,
                                                                                                filtroViewModel.fechaDesde,
                                                                                                filtroViewModel.fechaHasta,
                                                                                                filtroViewModel.usuario,
                                                                                                filtroViewModel.selectedRol,
                                                                                                filtroViewModel.paginaInicio,
                                                                                                filtroViewModel.paginaFinal,
                                                                                                filtroViewModel.orderBy).ToList());
            }
            catch (Exception e)
            {
                mensajeError = e.Message;
                listaAccesos = null;
            }
            return listaAccesos;
        }

        /// <summary>
        /// Total number of access rows for the filters. It returns null when the query throws.
        /// </summary>
        public decimal? getAccesosTotales(B2B.ViewModels.AccesosFiltroViewModel filtroViewModel,
                                                                    out string mensajeError)
        {
            mensajeError = "";
            decimal? accesosTotales = 0;
            try
            {
                accesosTotales = UtilidadesBd.Ejecutar<decimal?>(gConexion,
                        p_transaccion => Cs_b2b_login_pkg.CUENTA_LISTA_ACCESOS(p_transaccion,
                                                                                      filtroViewModel.fechaDesde,
                                                                                      filtroViewModel.fechaHasta,
                                                                                      filtroViewModel.usuario,
                                                                                      filtroViewModel.selectedRol));
            }
            catch (Exception e)
            {
                mensajeError = e.Message;
                accesosTotales = null;
            }
            return accesosTotales;
        }

        /// <summary>
        /// Same filters as getAccesosTotales, but counts only the rows the package treats as
        /// correct accesses. It returns null on failure.
        /// </summary>
        public decimal? getAccesosCorrectos(B2B.ViewModels.AccesosFiltroViewModel filtroViewModel,
                                                                  out string mensajeError)
        {
            mensajeError = "";
            decimal? accesosCorrectos = 0;
            try
            {
                accesosCorrectos = UtilidadesBd.Ejecutar<decimal?>(gConexion,
                        p_transaccion => Cs_b2b_login_pkg.CUENTA_LISTA_ACCESOS_CORRECTOS(p_transaccion,
                                                                                      filtroViewModel.fechaDesde,
                                                                                      filtroViewModel.fechaHasta,
                                                                                      filtroViewModel.usuario,
                                                                                      filtroViewModel.selectedRol));
            }
            catch (Exception e)
            {
                mensajeError = e.Message;
                accesosCorrectos = null;
            }
            return accesosCorrectos;
        }

        /// <summary>
        /// Reads the company parameter B2B_LOGIN_ROLES_PERM_V for gDatosV and trims it. If the
        /// parameter comes back null, Trim throws and the catch turns that into null as well, so
        /// null means "missing or failed".
        /// </summary>
        public string getRolesPermitidosVentas()
        {
            string rolesV = "";
            try
            {
                rolesV = UtilidadesBd.Ejecutar<string>(gConexion,
                            p_transaccion => Param_pkg.DAME_PARAM_EMP(p_transaccion, gDatosV.GRUPO, gDatosV.EMPRESA, "B2B_LOGIN_ROLES_PERM_V"));
                rolesV = rolesV.Trim();
            }
            catch (Exception)
            {
                rolesV = null;
            }
            return rolesV;
        }

        /// <summary>
        /// Reads B2B_LOGIN_ROLES_PERM_C and returns null when it is missing or the read fails, like
        /// the method above.
        /// </summary>
        public string getRolesPermitidosCompras()
        {
            string rolesC = "";
            try
            {
                // UTILIZO DESTINO VENTAS PARA ESTE PARAMETRO
               rolesC = UtilidadesBd.Ejecutar<string>(gConexion,
                            p_transaccion => Param_pkg.DAME_PARAM_EMP(p_transaccion, gDatosV.GRUPO, gDatosV.EMPRESA, "B2B_LOGIN_ROLES_PERM_C"));
                rolesC = rolesC.Trim();
            }
            catch (Exception)
            {
                rolesC = null;
            }
            return rolesC;
        }

        /// <summary>
        /// Decides whether the user must change the password. Both the parameter read and the date
        /// lookup run outside any try/catch, so a database error, an unparsable date or a
        /// non-numeric day limit throws to the caller.
        /// </summary>
        public bool getTieneQueActualizarPassword(IUsuarioB2B usuarioB2B)
        {
            bool tieneQueActualizar = false;
            IPARAMRepository paramRepository = new PARAMRepository(gConexion, gDatosV);
            string pass_dias_maximo = paramRepository.getParam("B2B_CLI_PASS_DIA_MAXIMO"); ;
            // An empty day-limit parameter turns the check off and the result is false.
            if (!String.IsNullOrEmpty(pass_dias_maximo))
            {
                // Gets the last password change date as text for the user's Codigo and Login under
                // gDatosV. No date means no forced change.
                string fmodPassword = UtilidadesBd.Ejecutar<string>(gConexion,
                               p_transaccion => Cs_b2b_login_pkg.OBTENER_ULT_FMOD_PASSWORD_CLI(p_transaccion, gDatosV.GRUPO, gDatosV.TIPO_VC, usuarioB2B.InfoUsuario.Codigo,
                                                                                        usuarioB2B.InfoUsuario.Login, "USRNOM"));
                if (!String.IsNullOrEmpty(fmodPassword))
                {
                    // DateTime.Parse follows the current culture, so the stored text must be in a
                    // format that culture reads.
                    DateTime fmodPass = DateTime.Parse(fmodPassword);
                    TimeSpan timeSpan = DateTime.Now - fmodPass;
                    // The cast drops the fraction of a day. With a limit of 90, a change made 90.6
                    // days ago gives 90 and forces renewal, while 89.9 days gives 89 and does not.
                    int numDias = (int)timeSpan.TotalDays;
                    if (numDias >= int.Parse(pass_dias_maximo))
                    {
                        // si hay que renovar password
                        tieneQueActualizar = true;
                    }
                }
            }
            return tieneQueActualizar;
        }
        #endregion

        #region metodos de esta clase
        // se llama a iniciar sesión
        private Acceso Acceder(string login, string password)
        {
            // Stays null when exactly one candidate is found, so a successful Acceso carries no
            // message.
            string msg_error = null;
            IUSRNOMRepository usrnomRepository = new USRNOMRepository(gConexion, gDatosV);
            // Checks login and password through USRNOMRepository. A null user or a user without
            // COD leaves the candidate list empty.
            USRNOM usuario = usrnomRepository.getUsuario(login, password);
            List<IUsuarioB2B> listaUsuariosPosibles = new List<IUsuarioB2B>();
            if (usuario != null && !String.IsNullOrEmpty(usuario.COD))
            {
                listaUsuariosPosibles = getUsuariosPosibles(usuario);
            }
            // Success requires exactly one candidate. For example, an agent contact whose client
            // has two agents yields two candidates, so the user is told there are multiple users
            // instead of being signed in.
            bool accesoCorrecto = listaUsuariosPosibles.Count == 1;
            if (listaUsuariosPosibles.Count > 1)
            {
                msg_error = Alertas.MultiplesUsuarios;
            }
            else if (!accesoCorrecto)
            {
                // Covers both "no such user" and "user found but no allowed role produced a
                // candidate".
                msg_error = Alertas.LoginIncorrecto;
            }
            Acceso acceso = new Acceso(accesoCorrecto, listaUsuariosPosibles, msg_error);
            return acceso;
        }

        // según el usuario se verifica que roles tiene y que clientes están asociados a ellos
        private List<IUsuarioB2B> getUsuariosPosibles(USRNOM usuario)
        {
            // Collects the candidates of every allowed role into one list, so candidates from
            // different roles add up and can make the login ambiguous.
            List<IUsuarioB2B> listaUsuariosPosibles = new List<IUsuarioB2B>();
            List<string> roles = getRolesUsuario(usuario);
            if (roles.Count > 0)
            {
                // Language and culture are resolved once and shared by every candidate built
                // below.
                InfoIdioma infoIdioma = getInfoIdioma(usuario);
                foreach (string rol in roles)
                {
                    listaUsuariosPosibles.AddRange(getUsuariosRol(usuario, infoIdioma, rol));
                }
            }
            return listaUsuariosPosibles;
        }

        /// <summary>
        /// Builds the candidates for one role. The role code's prefix picks the lookup path, and
        /// the checks are case-sensitive. Whenever a contact with a RSOCIAL_COD exists for the
        /// login, the contact branch is the only one taken, whatever the role. It can then yield
        /// nothing, and the agent, internal and client branches below are not tried.
        /// </summary>
        private List<IUsuarioB2B> getUsuariosRol(USRNOM usuario, InfoIdioma infoIdioma, string rol)
        {
            List<IUsuarioB2B> usuarios = new List<IUsuarioB2B>();
            bool esAgente = rol.StartsWith("AGENTE");
            bool esCliente = rol.StartsWith("CLIENTE");
            bool esProveedor = rol.StartsWith("PROVEEDOR");
            bool esInterno = rol.StartsWith("INTERNO") || rol.StartsWith("SUPERVENTAS") || rol.StartsWith("SUPERCOMPRAS");

            // Looks up the contact with the user's COD and stored PASSWORD. The helper returns an
            // empty RSOCCONTAC when nothing matches and null on error. The check below handles
            // both by requiring RSOCIAL_COD.
            RSOCCONTAC contacto = getContactoDeLogin(usuario.COD, usuario.PASSWORD);
            IRSOCIALRepository rsocialRepository = new RSOCIALRepository(gConexion, gDatosV);
            RSOCDIR dir = null;
            if (contacto != null && !String.IsNullOrEmpty(contacto.RSOCIAL_COD))
            {
                // Agent and supplier roles look up their linked clients with gDatosC, and every
                // other role uses gDatosV.
                DatosAplicacion datos = gDatosV;
                if (esAgente || esProveedor)
                {
                    datos = gDatosC;
                }
                List<IGGCLICONTDEF> clientes = getClientesAsocAlContacto(datos, contacto.RSOCIAL_COD, contacto.CONTACTIP_COD, contacto.NOMBRE);
                // A contact linked to no client gives no candidate for this role.
                if (clientes.Count >= 1)
                {
                    if (!String.IsNullOrEmpty(contacto.RSOCIAL_COD))
                    {
                        //Buscar Ds de Envio del contacto
                        if (!String.IsNullOrEmpty(contacto.RSOCDIR_COD))
                        {
                            dir = this.getDireccion(contacto.RSOCIAL_COD, contacto.RSOCDIR_COD); //Busco Direccion de Envio en Contacto
                        }
                        else
                        {
                            //Busco Direccion de Envio en Razon Social
                            RSOCIAL rsoc = rsocialRepository.getRsocial(contacto.RSOCIAL_COD);
                            if (!String.IsNullOrEmpty(rsoc.RSOCDIR_COD))
                            {
                                dir = this.getDireccion(contacto.RSOCIAL_COD, rsoc.RSOCDIR_COD);
                            }
                        }
                    }
                    // The admin flag comes from the contact, not the client, so every candidate
                    // built in the loop shares it.
                    bool adminB2B = esContactoAdministrador(contacto);
                    foreach (IGGCLICONTDEF cli in clientes)
                    {
                        // For an agent role each linked client is treated as a supplier, and one
                        // candidate is added per agent of that supplier. Several agents therefore
                        // produce several candidates.
                        if (esAgente)
                        {
                            IGVAGENTERepository agenteRepository = new GVAGENTERepository(gConexion, gDatosC);
                            List<IGVAGENTE> agentes = agenteRepository.getAgentesProveedor(cli.GGCLIPR_COD);
                            if (agentes.Count > 0)
                            {
                                foreach (IGVAGENTE agente in agentes)
                                {
                                    InfoUsuario infoUsuario = new InfoUsuario(agente.COD, agente.NOMBRE, contacto, dir, usuario.COD, rol, adminB2B);
                                    usuarios.Add(new UsuarioB2B(infoUsuario, infoIdioma, gConexion));
                                }
                            }
                        }
                        else if (esProveedor)
                        {
                            IGGCLIPRRepository cliProv = new GGCLIPRRepository(gConexion, gDatosC);
                            GGCLIPR recuperado = cliProv.getCliente(cli.GGCLIPR_COD);
                            if (recuperado != null)
                            {
                                InfoUsuario infoUsuario = new InfoUsuario(recuperado.COD, recuperado.NOMBRE, contacto, dir, usuario.COD, rol, adminB2B);
                                usuarios.Add(new UsuarioB2B(infoUsuario, infoIdioma, gConexion));
                            }
                        }
                        else
                        {
                            IGGCLIPRRepository cliProv = new GGCLIPRRepository(gConexion, gDatosV);
                            GGCLIPR recuperado = cliProv.getCliente(cli.GGCLIPR_COD);
                            if (recuperado != null)
                            {
                                InfoUsuario infoUsuario = new InfoUsuario(recuperado.COD, recuperado.NOMBRE, contacto, dir, usuario.COD, rol, adminB2B);
                                usuarios.Add(new UsuarioB2B(infoUsuario, infoIdioma, gConexion));
                            }
                        }
                    }
                }
            }
            else if (esAgente)
            {
                int? codigoAgente = null;
                string nomAgente = "";
                DateTime? ultAcceso = null;
                string internetPassword = "";
                string internetUsuario = "";
                IGVAGENTERepository agenteRepository = new GVAGENTERepository(gConexion, gDatosV);
                agenteRepository.getDatosAgenteLogin(usuario.COD, usuario.PASSWORD, out codigoAgente, out nomAgente, out ultAcceso,
                                                                                        out internetUsuario, out internetPassword);
                // A null code means no agent has these credentials, and the role adds nothing.
                if (codigoAgente != null)
                {
                    GVAGENTE agente = agenteRepository.getAgente(codigoAgente);
                    if (agente != null)
                    {
                        // An agent's address comes from the supplier linked to it in GGCLIPR_PROV.
                        dir = getDireccionProv(agente.GGCLIPR_PROV);
                        bool adminB2B = esAgenteAdministrador(agente);
                        InfoUsuario infoUsuario = new InfoUsuario(agente.COD, agente.NOMBRE, null, dir, usuario.COD, rol, adminB2B);
                        usuarios.Add(new UsuarioB2B(infoUsuario, infoIdioma, gConexion));
                    }
                }
            }
            else if (esInterno)
            {
                IEMPRepository empRepository = new EMPRepository(gConexion, gDatosV);

                string codRsocial = empRepository.dameRsocialEmpresa();
                if (!String.IsNullOrEmpty(codRsocial))
                {
                    RSOCIAL rsocEmp = rsocialRepository.getRsocial(codRsocial);
                    if (!String.IsNullOrEmpty(rsocEmp.RSOCDIR_COD))
                    {
                        dir = getDireccion(rsocEmp.COD, rsocEmp.RSOCDIR_COD);
                    }
                }
                bool esAdministrador = true;
                int? cod = null;
                InfoUsuario infoUsuario = new InfoUsuario(cod, usuario.NOMBRE, null, dir, usuario.COD, rol, esAdministrador);
                usuarios.Add(new UsuarioB2B(infoUsuario, infoIdioma, gConexion));
            }
            else if (esCliente || esProveedor)
            {
                DatosAplicacion datos = new DatosAplicacion();
                if (esCliente)
                    datos = gDatosV;
                else if (esProveedor)
                    datos = gDatosC;

                IGGCLIPRRepository cliProvRepository = new GGCLIPRRepository(gConexion, datos);

                GGCLIPR cliprov = cliProvRepository.getClienteProveedorLogin(usuario); //Cliente sobre el que se hace un INNER JOIN con GGCLIPR
                // A missing record, or one without COD, adds no candidate.
                if (cliprov != null && cliprov.COD != null)
                {
                    string rsocialCod = cliprov.RSOCIAL_COD;
                    if (!String.IsNullOrEmpty(rsocialCod))
                    {
                        RSOCIAL rsoc = rsocialRepository.getRsocial(rsocialCod);
                        if (!String.IsNullOrEmpty(rsoc.RSOCDIR_COD))
                        {
                            dir = getDireccion(rsoc.COD, rsoc.RSOCDIR_COD);
                        }
                    }
                    // The admin check is given the same datos as the lookup, so the classification
                    // is read under the matching group and TIPO_VC.
                    bool esCliProvAdmin = esCliProvAdministrador(cliprov, datos);

                    InfoUsuario infoUsuario = new InfoUsuario(cliprov.COD, cliprov.NOMBRE, null, dir, usuario.COD, rol, esCliProvAdmin);
                    usuarios.Add(new UsuarioB2B(infoUsuario, infoIdioma, gConexion));
                }
            }
            return usuarios;
        }

        // se recupera el contacto que hace login en dos fases
        // 1º por código y contraseña.
        // 2º con sus datos se recupera el registro del contacto
        private RSOCCONTAC getContactoDeLogin(string usuario, string password)
        {
            // Three outcomes: an empty RSOCCONTAC when a credential is empty or no row matches, a
            // filled one for a single match, and null when the query throws.
            RSOCCONTAC contacto = new RSOCCONTAC();

            if (!String.IsNullOrEmpty(usuario) && !String.IsNullOrEmpty(password))
            {
                try
                {

                    // More than one row makes SingleOrDefault throw InvalidOperationException,
                    // which the catch below turns into a null contact.
                    var ilista = UtilidadesBd.Ejecutar<Cs_b2b_login_pkg.ILISTA_CONTACTOS_USUARIO>(gConexion,
                       p_transaccion => Cs_b2b_login_pkg.LISTA_CONTACTOS_USUARIO(p_transaccion, usuario, password).SingleOrDefault());

                    if (ilista != null)
                    { //arroja un error si hay mas de uno
                        contacto = new RSOCCONTAC
                        {
                            RSOCIAL_COD = ilista.RSOCIAL_COD,
                            CONTACTIP_COD = ilista.CONTACTIP_COD,
                            NOMBRE = ilista.NOMBRE,
                            RSOCDIR_COD = ilista.RSOCDIR_COD,
                            TELEFONOS = ilista.TELEFONOS,
                            TELEFAX = ilista.TELEFAX,
                            E_MAIL = ilista.E_MAIL,
                            COMENTARIO = ilista.COMENTARIO,
                            TELEFMOVIL = ilista.TELEFMOVIL
                        };
                    }
                }
                catch (Exception)
                {
                    contacto = null;
                }
            }
            return contacto;
        }

        // dado un contacto se recuperan los clientes asociados a él.
        private List<IGGCLICONTDEF> getClientesAsocAlContacto(DatosAplicacion pDatos, string rsocialCod, string contactipCod, string nombre)
        {
            // Returns an empty list when any of the three contact keys is empty, and null when the
            // query throws.
            List<IGGCLICONTDEF> clientes = new List<IGGCLICONTDEF>();

            if (!string.IsNullOrEmpty(rsocialCod) &&
                !string.IsNullOrEmpty(contactipCod) && !string.IsNullOrEmpty(nombre))
            {
                try
                {
                    var c = UtilidadesBd.Ejecutar<List<Cs_b2b_login_pkg.ILISTA_CLIENTES_CONTACTO>>(gConexion,
                    p_transaccion => Cs_b2b_login_pkg.LISTA_CLIENTES_CONTACTO(p_transaccion, pDatos.GRUPO, pDatos.TIPO_VC,
                                                                                        rsocialCod, contactipCod, nombre).ToList());

                    // Copies each package row into a GGCLICONTDEF so callers work with the
                    // repository's own IGGCLICONTDEF type.
                    foreach(var cli in c)
                    {
                        clientes.Add(new GGCLICONTDEF
                        {
                            EMPGRUPO_COD = cli.EMPGRUPO_COD,
                            TIP_VC = cli.TIP_VC,
                            GGCLIPR_COD = cli.GGCLIPR_COD,
                            TIP_DIR = cli.TIP_DIR,
                            RSOCIAL_COD = cli.RSOCIAL_COD,
                            CONTACTIP_COD = cli.CONTACTIP_COD,
                            NOMBRE = cli.NOMBRE
                        });
                    }                  
                }
                catch (Exception)
                {
                    clientes = null;
                }
            }
            return clientes;
        }

        // dado un usuario recupero los datos de idioma y cultura
        private InfoIdioma getInfoIdioma(USRNOM usuario)
        {
            // The culture string can be empty, but the language code is always passed on as the
            // user has it.
            InfoIdioma infoIdioma = new InfoIdioma(getCultureInfo(usuario.IDIOMAS_COD), usuario.IDIOMAS_COD);
            return infoIdioma;
        }

        // dado el idioma, recupero la cultura
        private string getCultureInfo(string idiomasCod)
        {
            // An empty string, not null, means no culture, whether the code was missing or the
            // lookup failed.
            string culture = "";
            if (!string.IsNullOrEmpty(idiomasCod))
            {
                try
                {
                    culture = UtilidadesBd.Ejecutar<string>(gConexion,
                        p_transaccion => Idiomas_pkg.DAME_CULTURE_INFO(p_transaccion, idiomasCod));
                }
                catch (Exception)
                {
                    culture = "";
                }
            }
            return culture;
        }

        // dado un usuario recupero los roles permitidos que tiene por la aplicación
        private List<string> getRolesUsuario(USRNOM usuario)
        {
            // Returns an empty list for a null user and null when the query or the role loading
            // throws. Only role codes found in the allowed set are kept.
            List<string> roles = new List<string>();
            if (usuario != null)
            {
                try
                {
                    List<Cs_b2b_login_pkg.ILISTA_ROLES_USUARIO> ilista = UtilidadesBd.Ejecutar<List<Cs_b2b_login_pkg.ILISTA_ROLES_USUARIO>>(gConexion,
                        p_transaccion => Cs_b2b_login_pkg.LISTA_ROLES_USUARIO(p_transaccion, usuario.COD).ToList());

                    // The allowed set must be loaded before esRolPermitido runs. Loading it here
                    // re-reads both parameters on every sign-in.
                    cargarRolesPermitidos();
                    foreach (var c in ilista)
                    {
                        bool f = esRolPermitido(c.USRROL_COD);
                        if (f) roles.Add(c.USRROL_COD);
                    }
                }
                catch (Exception)
                {
                    roles = null;
                }
            }
            return roles;
        }

        // cargo los roles permitidos de ventas y compras en la propiedad RolesPermitidos
        private void cargarRolesPermitidos()
        {
            // Joins the two parameters into one comma list. For example, rolesV "CLIENTE, AGENTE"
            // and rolesC "PROVEEDOR" give "CLIENTE, AGENTE,PROVEEDOR", stored as 0:CLIENTE,
            // 1:AGENTE, 2:PROVEEDOR. If both parameters are empty or fail, the dictionary stays
            // empty and no role is allowed.
            string roles = "";
            try
            {
                string rolesV = getRolesPermitidosVentas();
                string rolesC = getRolesPermitidosCompras();
                if (!string.IsNullOrEmpty(rolesV))
                {
                    if (!string.IsNullOrEmpty(roles))
                    {
                        roles += ",";
                    }
                    roles += rolesV;
                }
                if (!string.IsNullOrEmpty(rolesC))
                {
                    if (!string.IsNullOrEmpty(roles))
                    {
                        roles += ",";
                    }
                    roles += rolesC;
                }
            }
            catch (Exception)
            {
                roles = null;
            }
            int cont = 0;
            // Replaced rather than cleared, so entries from an earlier call never linger.
            RolesPermitidos = new Dictionary<int, string>();
            if (!string.IsNullOrEmpty(roles))
            {
                string[] aRoles = roles.Split(',');
                foreach (var rol in aRoles)
                {
                    // Trimming and upper-casing each entry means spaces after commas and case
                    // differences in the parameters don't stop a match.
                    RolesPermitidos.Add(cont, rol.Trim().ToUpper());
                    cont += 1;
                }
            }
        }

        //verifica si el rol esta incluido en los roles permitidos
        private bool esRolPermitido(string rol)
        {
            // Upper-cases the user's role so the comparison with the stored values ignores case.
            // ContainsValue scans every entry.
            return RolesPermitidos.ContainsValue(rol.ToUpper());
        }

        // dado un contacto veridico si es administrador b2b o no
        private bool esContactoAdministrador(RSOCCONTAC contacto)
        {
            // Asks for the contact's ADMIN_B2B classification as of now. Only the exact value "S"
            // counts as admin. Null, empty, any other value or an exception all give false.
            string esAdminB2BSn = "N";
            if (contacto != null)
            {
                try
                {
                    esAdminB2BSn = UtilidadesBd.Ejecutar<string>(gConexion, p_transaccion => Global.RSOCCONTACLA_GGCLASIF(p_transaccion, contacto.RSOCIAL_COD, contacto.CONTACTIP_COD, contacto.NOMBRE,
                                                                    "R", "ADMIN_B2B", (DateTime?)DateTime.Now, "V"));
                    if (String.IsNullOrEmpty(esAdminB2BSn))
                    {
                        esAdminB2BSn = "N";
                    }
                }
                catch (Exception)
                {
                    esAdminB2BSn = "N";
                }
            }
            bool esAdmin = (esAdminB2BSn == "S");
            return esAdmin;
        }

        // dado un agente verifico si es admninistrador b2b o no
        private bool esAgenteAdministrador(GVAGENTE agente)
        {
            // Admin status for an agent is the ADMIN_B2B classification of its supplier, read
            // under gDatosC. An agent without a supplier is never admin.
            string esAdminB2BSn = "N";
            if (agente != null && agente.GGCLIPR_PROV != null)
            {
                try
                {
                    IGGCLICLASIRepository cliprovClasiRepository = new GGCLICLASIRepository(gConexion, gDatosC);
                    // If getClasiCliente returns null, reading GGCLASIF_COD throws, and the catch
                    // below treats it as "N".
                    esAdminB2BSn = cliprovClasiRepository.getClasiCliente(gDatosC.GRUPO, gDatosC.TIPO_VC, agente.GGCLIPR_PROV, "ADMIN_B2B").GGCLASIF_COD;
                    if (String.IsNullOrEmpty(esAdminB2BSn))
                    {
                        esAdminB2BSn = "N";
                    }
                }
                catch (Exception)
                {
                    esAdminB2BSn = "N";
                }
            }
            return (esAdminB2BSn == "S");
        }

        // dado un cliente veridico si es administrador b2b o no
        private bool esCliProvAdministrador(GGCLIPR cliprov, DatosAplicacion datos)
        {
            // The repository is built with gDatosC, but the query passes datos.GRUPO and
            // datos.TIPO_VC. A client is therefore checked under gDatosV data and a supplier under
            // gDatosC data.
            string esAdminB2BSn = "N";
            if (cliprov != null)
            {
                try
                {
                    IGGCLICLASIRepository cliprovClasiRepository = new GGCLICLASIRepository(gConexion, gDatosC);
                    esAdminB2BSn = cliprovClasiRepository.getClasiCliente(datos.GRUPO, datos.TIPO_VC, cliprov.COD, "ADMIN_B2B").GGCLASIF_COD;
                    if (String.IsNullOrEmpty(esAdminB2BSn))
                    {
                        esAdminB2BSn = "N";
                    }
                }
                catch (Exception)
                {
                    esAdminB2BSn = "N";
                }
            }
            return (esAdminB2BSn == "S");
        }

        /// <summary>
        /// Returns null unless both codes are present. It always looks up the shipping address
        /// through a gDatosV repository.
        /// </summary>
        private RSOCDIR getDireccion(string rsocialCod, string rsocdirCod)
        {
            RSOCDIR rsocdir = null;
            if (!String.IsNullOrEmpty(rsocialCod) && !String.IsNullOrEmpty(rsocdirCod))
            {
                IRSOCDIRRepository rsocdirRepository = new RSOCDIRRepository(gConexion, gDatosV);
                rsocdir = rsocdirRepository.getDireccionEnvioRsocial(rsocialCod, rsocdirCod);
            }
            return rsocdir;
        }

        /// <summary>
        /// Looks up the supplier under gDatosC, then its razón social and default address through
        /// gDatosV. It returns null when the supplier code is null or the razón social has no
        /// address code.
        /// </summary>
        private RSOCDIR getDireccionProv(int? ggclipr_prov)
        {
            RSOCDIR rsocdir = null;
            if (ggclipr_prov != null)
            {
                IGGCLIPRRepository ggclipr = new GGCLIPRRepository(gConexion, gDatosC);
                GGCLIPR proveedor = ggclipr.getCliente(ggclipr_prov);
                IRSOCIALRepository rsoc = new RSOCIALRepository(gConexion, gDatosV);
                RSOCIAL rsocProv = rsoc.getRsocial(proveedor.RSOCIAL_COD);
                if (!String.IsNullOrEmpty(rsocProv.RSOCDIR_COD))
                {
                    rsocdir = this.getDireccion(proveedor.RSOCIAL_COD, rsocProv.RSOCDIR_COD);
                }
            }
            return rsocdir;
        }

        #endregion
    }

}
