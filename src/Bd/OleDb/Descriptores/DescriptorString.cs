/*
 * Maps string values for OLE DB. It builds the parameter setup directly instead of using the
 * numeric helper, and it may add a Size taken from an attribute on the decorable. Reading and
 * writing use the dedicated ValorBdAString and ValorStringABd expressions instead of Convert and
 * boxing.
 */
using System;
using System.Data;
using Dalrazo.b2b.models.Bd.Expresiones;
using Dalrazo.b2b.models.Bd.Sentencias;

namespace Dalrazo.b2b.models.Bd.OleDb.Descriptores
{
    class DescriptorString : IDescriptorTipo
    {
        #region IDescriptorTipo Members

        public Type Tipo
        {
            get { return typeof( string ); }
        }

        public string FormatoLiteral
        {
            // Wraps the value in single quotes. The value is inserted as given, with nothing
            // doubled or escaped inside it.
            get { return "'{0}'"; }
        }

        public ISentencia InicializacionParametroBd( Variable p_parametroBd, IDecorable p_decorable )
        {
            ISentencia inicializacionBase =
                Sentencia.Asignacion(
                    Expresion.Propiedad( p_parametroBd, "DbType", typeof( IDataParameter ) ),
                    Expresion.Entero( (int)DbType.String ) );

            // With no SizeAttribute the setup stops at DbType String and the Size property is left
            // untouched.
            SizeAttribute sizeAttribute = p_decorable.ObtenerAtributo<SizeAttribute>();
            if( sizeAttribute != null )
            {
                // Sentencia.Luego chains the Size assignment after the DbType one. Size is reached
                // through IDbDataParameter because IDataParameter has no Size member.
                inicializacionBase =
                    Sentencia.Luego(
                        inicializacionBase,
                        Sentencia.Asignacion(
                            Expresion.Propiedad( p_parametroBd, "Size", typeof( IDbDataParameter ) ),
                            Expresion.Entero( sizeAttribute.StringLength ) ) );
            }

            return inicializacionBase;
        }

        public IExpresion ComoValorNet( IExpresion p_valorBd )
        {
            return new ValorBdAString( p_valorBd );
        }

        public IExpresion ComoValorBd( IDireccionable p_valor )
        {
            return new ValorStringABd( p_valor );
        }

        #endregion
    }
}
