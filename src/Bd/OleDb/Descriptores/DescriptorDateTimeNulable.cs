/*
 * Nullable counterpart of the DateTime descriptor. Parameter setup and the to_date literal are the
 * same as the plain one, while reads and writes go through DescriptorNulable<DateTime>.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorDateTimeNulable : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            // Reports plain DateTime, not DateTime?, so both DateTime descriptors share one Tipo.
            get { return typeof( DateTime ); }
        }
        
        public string FormatoLiteral
        {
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
            // The helper gets the Convert.ToDateTime(object) MethodInfo, chosen by its single
            // object parameter, as the conversion to apply to the database value.
            return DescriptorNulable<DateTime>.Convertir( p_valorBd, typeof( Convert ).GetMethod( "ToDateTime", new[] { typeof( object ) } ) );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return DescriptorNulable<DateTime>.ConvertirBd( p_valor );    
        }

        #endregion
    }
}
