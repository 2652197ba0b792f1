/*
 * Nullable counterpart of the double descriptor. Parameter setup is the same, and reads and writes
 * go through DescriptorNulable<double>.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorDoubleNulable : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            // Plain double, the same Tipo as the non-nullable descriptor.
            get { return typeof( double ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            return DescriptorNulable<double>.Convertir( p_valorBd, typeof( Convert ).GetMethod( "ToDouble", new[] { typeof( object ) } ) );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return DescriptorNulable<double>.ConvertirBd( p_valor );
        }

        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            return DescriptorTipoNumerico.InicializacionParametroBd( p_parametroBd, p_decorable, DbType.Double );
        }

        public string FormatoLiteral
        {
            get { return "{0}"; }
        }
        #endregion
    }
}
