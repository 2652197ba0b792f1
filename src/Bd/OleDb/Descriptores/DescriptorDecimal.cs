/*
 * Maps decimal values for OLE DB. Reads go through Convert.ToDecimal and writes are boxed.
 * Parameter setup is delegated to the shared DescriptorTipoNumerico helper.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorDecimal : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            get { return typeof( decimal ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            return Expresion.Llamada( "ToDecimal", typeof( Convert ), p_valorBd );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return new ValorBoxing( p_valor );
        }
        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            // Hands the helper DbType.Double rather than DbType.Decimal, together with the
            // decorable it may inspect.
            return DescriptorTipoNumerico.InicializacionParametroBd( p_parametroBd, p_decorable, DbType.Double );
        }

        public string FormatoLiteral
        {
            // Plain placeholder: the number is inserted unquoted.
            get { return "{0}"; }
        }
        #endregion
    }
}
