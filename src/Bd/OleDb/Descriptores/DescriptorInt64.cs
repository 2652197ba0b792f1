/*
 * Maps long values for OLE DB. Reads use Convert.ToInt64, writes are boxed, and the parameter is
 * set up by DescriptorTipoNumerico with DbType.Int64.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorInt64 : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            get { return typeof( long ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            return Expresion.Llamada( "ToInt64", typeof( Convert ), p_valorBd );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return new ValorBoxing( p_valor );
        }
        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            // The decorable goes along so the shared numeric helper can build the setup from it as
            // well as the DbType.
            return DescriptorTipoNumerico.InicializacionParametroBd( p_parametroBd, p_decorable, DbType.Int64 );
        }

        public string FormatoLiteral
        {
            // Plain placeholder: the number is inserted unquoted.
            get { return "{0}"; }
        }
        #endregion
    }
}
