/*
 * Nullable counterpart of the decimal descriptor. Reads and writes go through
 * DescriptorNulable<decimal>, and parameter setup goes through DescriptorTipoNumerico with
 * DbType.Double.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorDecimalNulable : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            // Plain decimal, matching the non-nullable descriptor's Tipo.
            get { return typeof( decimal ); }
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            // Convert.ToDecimal(object) is picked by reflection from its overloads so the nullable
            // helper can apply it to the database value.
            return DescriptorNulable<decimal>.Convertir( p_valorBd, typeof( Convert ).GetMethod( "ToDecimal", new[] { typeof( object ) } ) );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return DescriptorNulable<decimal>.ConvertirBd( p_valor );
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
