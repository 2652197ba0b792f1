/*
 * Nullable counterpart of the UInt32 descriptor. Parameter setup is the same, and reads and writes
 * go through DescriptorNulable<uint>.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorUInt32Nulable : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            // Plain uint, the same Tipo as the non-nullable descriptor.
            get { return typeof( uint ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            // The Convert.ToUInt32(object) overload, found by its single object parameter, is the
            // conversion handed to the nullable helper.
            return DescriptorNulable<uint>.Convertir( p_valorBd, typeof( Convert ).GetMethod( "ToUInt32", new[] { typeof( object ) } ) );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return DescriptorNulable<uint>.ConvertirBd( p_valor );
        }

        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            return DescriptorTipoNumerico.InicializacionParametroBd( p_parametroBd, p_decorable, DbType.UInt32 );
        }

        public string FormatoLiteral
        {
            get { return "{0}"; }
        }
        #endregion
    }
}
