/*
 * Nullable counterpart of the Single descriptor. Parameter setup is the same, and reads and writes
 * go through DescriptorNulable<float>.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorSingleNulable : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            // Plain float, the same Tipo as the non-nullable descriptor.
            get { return typeof( float ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            // The Convert.ToSingle(object) overload, found by its single object parameter, is the
            // conversion handed to the nullable helper.
            return DescriptorNulable<float>.Convertir( p_valorBd, typeof( Convert ).GetMethod( "ToSingle", new[] { typeof( object ) } ) );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return DescriptorNulable<float>.ConvertirBd( p_valor );
        }

        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            return DescriptorTipoNumerico.InicializacionParametroBd( p_parametroBd, p_decorable, DbType.Single );
        }

        public string FormatoLiteral
        {
            get { return "{0}"; }
        }
        #endregion
    }
}
