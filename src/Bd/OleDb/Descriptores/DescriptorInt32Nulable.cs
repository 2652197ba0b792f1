/*
 * Nullable counterpart of the Int32 descriptor. Parameter setup is the same, and reads and writes
 * go through DescriptorNulable<int>.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorInt32Nulable : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            // Plain int, the same Tipo as the non-nullable descriptor.
            get { return typeof( int ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            // The Convert.ToInt32(object) overload, found by its single object parameter, is the
            // conversion handed to the nullable helper.
            return DescriptorNulable<int>.Convertir( p_valorBd, typeof( Convert ).GetMethod( "ToInt32", new[] { typeof( object ) } ) );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return DescriptorNulable<int>.ConvertirBd( p_valor );
        }

        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            return DescriptorTipoNumerico.InicializacionParametroBd( p_parametroBd, p_decorable, DbType.Int32 );
        }

        public string FormatoLiteral
        {
            get { return "{0}"; }
        }
        #endregion
    }
}
