/*
 * Nullable counterpart of the bool descriptor. The parameter setup and the literal format are the
 * same as the plain one. Reading and writing go through DescriptorNulable<bool>, which is given
 * the Convert.ToBoolean overload to use on the read side.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorBooleanNulable : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            // Reports plain bool, not bool?, so both bool descriptors expose the same Tipo.
            get { return typeof( bool ); }
        }

        public string FormatoLiteral
        {
            get { return "{0}"; }
        }

        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            return Sentencia.Asignacion(
                Expresion.Propiedad( p_parametroBd, "DbType", typeof( IDataParameter ) ),
                Expresion.Entero( (int)DbType.Boolean ) );
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            // Asking GetMethod for a single object parameter selects the Convert.ToBoolean(object)
            // overload among the many ToBoolean overloads.
            return DescriptorNulable<bool>.Convertir( p_valorBd, typeof( Convert ).GetMethod( "ToBoolean", new[] { typeof( object ) } ) );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return DescriptorNulable<bool>.ConvertirBd( p_valor );
        }

        #endregion
    }
}
