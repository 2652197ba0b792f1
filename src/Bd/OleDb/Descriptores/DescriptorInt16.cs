/*
 * Maps short values for OLE DB. Reads use Convert.ToInt16, writes are boxed, and the parameter is
 * set up by DescriptorTipoNumerico with DbType.Int16.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorInt16 : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            get { return typeof( short ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            return Expresion.Llamada( "ToInt16", typeof( Convert ), p_valorBd );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return new ValorBoxing( p_valor );
        }
        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            // The decorable goes along so the shared numeric helper can build the setup from it as
            // well as the DbType.
            return DescriptorTipoNumerico.InicializacionParametroBd( p_parametroBd, p_decorable, DbType.Int16 );
        }

        public string FormatoLiteral
        {
            // Plain placeholder: the number is inserted unquoted.
            get { return "{0}"; }
        }
        #endregion
    }
}
