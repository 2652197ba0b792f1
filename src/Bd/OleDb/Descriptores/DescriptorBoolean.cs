/*
 * Describes how bool values move between .NET code and OLE DB parameters. It does this by
 * returning expression and statement objects, not by touching data. A parameter gets DbType
 * Boolean, a value read back goes through Convert.ToBoolean, and a value to write is boxed.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorBoolean : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            get { return typeof( bool ); }
        }

        public string FormatoLiteral
        {
            // The value is written exactly as it formats, with no quoting around it.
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
            return Expresion.Llamada( "ToBoolean", typeof( Convert ), p_valorBd );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return new ValorBoxing( p_valor );
        }

        #endregion
    }
}
