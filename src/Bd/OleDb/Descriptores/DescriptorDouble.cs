using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorDouble : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            get { return typeof( double ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            return Expresion.Llamada( "ToDouble", typeof( Convert ), p_valorBd );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return new ValorBoxing( p_valor );
        }

        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            // The decorable is passed on so the shared numeric helper can build the setup from
            // both it and the DbType.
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
