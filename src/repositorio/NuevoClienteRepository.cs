/*
 * Creates a client inside a caller-supplied transaction. GetParams turns the NuevoCliente model
 * into named parameters, and CrearCliente appends four more that it keeps references to. It then
 * runs ListaParametros.Ejecutar, whose callback calls CREA_GGCLIPR with the list id, and
 * afterwards copies those four parameters' values back onto the model, so the caller reads the
 * results from pCliente.MODELO.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Dalrazo.b2b.models.repositorio
{
    public class NuevoClienteRepository : interfaz.INuevoClienteRepository
    {
        /// <summary>
        /// Runs within pTransaccion and does not commit or roll it back, so the caller owns the
        /// transaction's outcome.
        /// </summary>
        public virtual void CrearCliente(IDbTransaction pTransaccion, ref CrearCliente<NuevoCliente> pCliente)
        {
            // These four are held in locals, unlike the GetParams ones, so their Valor can be read
            // after execution. Each starts from the model's current value.
            var cod = new ParamNum("P_GGCLIPR_COD", pCliente.MODELO.GGCLIPR_COD);
            var rowid = new ParamCar("P_ROWID", pCliente.MODELO.ROWID);
            var mensajeInfo = new ParamCar("P_MENSAJE_INFO", pCliente.MODELO.MENSAJE_INFO);
            var mensajeError = new ParamCar("P_MENSAJE_ERROR", pCliente.MODELO.MENSAJE_ERROR);

            // GetParams returns an array, so it is copied into a List to allow appending, giving
            // 20 + 4 = 24 parameters in this order.
            List<IParam> listaInputs = GetParams(pCliente.MODELO).ToList();
            listaInputs.Add(cod);
            listaInputs.Add(rowid);
            listaInputs.Add(mensajeInfo);
            listaInputs.Add(mensajeError);

                // The callback ignores p and passes the list id, cast to decimal, to the package
                // call on the same transaction.
                ListaParametros.Ejecutar(pTransaccion, (p, id_lisparam) => 
                    { 
                        Cs_b2b_ggclipr_pkg.CREA_GGCLIPR(pTransaccion, (decimal)id_lisparam);
                    },
                        listaInputs.ToArray()
                );
            // The values are written back only after Ejecutar returns, so a throw inside it leaves
            // the model unchanged.
            pCliente.MODELO.GGCLIPR_COD = cod.Valor;
            pCliente.MODELO.ROWID = rowid.Valor;
            pCliente.MODELO.MENSAJE_INFO = mensajeInfo.Valor;
            pCliente.MODELO.MENSAJE_ERROR = mensajeError.Valor;
        }
        /// <summary>
        /// Virtual, so a subclass can change the set or order of parameters. The names must match
        /// what CREA_GGCLIPR expects.
        /// </summary>
        public virtual IParam[] GetParams(NuevoCliente pCliente)
        {
            // Twenty parameters are built, using ParamCar, ParamNum and ParamFec by field.
            // RSOCIAL_NOM is sent under the name P_RSOCIAL_NOMBRE.
            IParam[] clienteParams = new IParam[]{
                    new ParamCar("P_EMPGRUPO_COD", pCliente.EMPGRUPO_COD),
                    new ParamCar("P_EMP_COD", pCliente.EMP_COD),
                    new ParamCar("P_TIP_VC", pCliente.TIP_VC),
                    new ParamCar("P_RSOCIAL_COD", pCliente.RSOCIAL_COD),
                    new ParamCar("P_RSOCIAL_NOMBRE", pCliente.RSOCIAL_NOM),
                    new ParamCar("P_NOMBRE", pCliente.NOMBRE),
                    new ParamCar("P_NOMBRE_REGISTRO", pCliente.NOMBRE_REGISTRO),
                    new ParamCar("P_IDIOMAS_COD", pCliente.IDIOMAS_COD),
                    new ParamCar("P_MONEDAS_COD", pCliente.MONEDAS_COD),
                    new ParamCar("P_GGESTADO_COD", pCliente.GGESTADO_COD),
                    new ParamNum("P_GVAGENTE_COD", pCliente.GVAGENTE_COD),
                    new ParamCar("P_FPAGO_COD", pCliente.FPAGO_COD),
                    new ParamCar("P_GGMENVIO_COD", pCliente.GGMENVIO_COD),
                    new ParamCar("P_WEB", pCliente.WEB),
                    new ParamCar("P_OBSER_WEB", pCliente.OBSER_WEB),
                    new ParamFec("P_F_BAJA", pCliente.F_BAJA),
                    new ParamNum("P_GGCLIPR_FAC", pCliente.GGCLIPR_FAC),
                    new ParamNum("P_CENTRAL_COD", pCliente.CENTRAL_COD),
                    new ParamCar("P_ALBVAL_SN", pCliente.ALBVAL_SN),
                    new ParamCar("P_OPCION", pCliente.OPCION)
            };

            return clienteParams;
        }

    }
}
