/*
 * Maps DateTime values for OLE DB. Parameters are typed DbType.DateTime, read values pass through
 * Convert.ToDateTime, values to write are boxed, and literals are wrapped in an SQL to_date call.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorDateTime : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            get { return typeof( DateTime ); }
        }

        public string FormatoLiteral
        {
            // The .NET pattern (day/month/four-digit year, 24-hour time) lines up field by field
            // with the SQL mask in to_date's second argument, so the text inserted is parsed back
            // in the same order.
            get { return "to_date('{0:dd/MM/yyyy HH:mm:ss}', 'dd/mm/yyyy hh24:mi:ss')"; }
        }

        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            return Sentencia.Asignacion(
                Expresion.Propiedad( p_parametroBd, "DbType", typeof( IDataParameter ) ),
                Expresion.Entero( (int)DbType.DateTime ) );
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            return Expresion.Llamada( "ToDateTime", typeof( Convert ), p_valorBd );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return new ValorBoxing( p_valor );
        }

        #endregion
    }
}
