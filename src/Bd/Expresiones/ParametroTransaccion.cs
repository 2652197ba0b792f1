using System.Data;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Argument 0 of the generated static methods: the transaction the call runs in.
    /// </summary>
    class ParametroTransaccion : ParametroMetodo
    {
        public ParametroTransaccion()
            : base(0, "p_transaccion", typeof(IDbTransaction), Direccion.Entrada, null)
        {
        }
    }
}
