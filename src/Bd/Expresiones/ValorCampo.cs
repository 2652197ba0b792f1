/*
 * Reads, addresses or assigns an instance field defined through a Campo, loading the owning object
 * before every Ldfld, Ldflda or Stfld. campo.builder is read only at emit time, so it must be set
 * by then.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Field of the object given by objeto (usually This).
    /// </summary>
    class ValorCampo : IDireccionable, IAsignable
    {
        private IExpresion objeto;
        private Campo campo;

        public Type Tipo { get { return campo.Tipo; } }

        public ValorCampo(IExpresion p_objeto, Campo p_campo)
        {
            objeto = p_objeto;
            campo = p_campo;
        }

        public void Obtener(ILGenerator p_codigo)
        {
            objeto.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Ldfld, campo.builder);
        }

        public void ObtenerDireccion(ILGenerator p_codigo)
        {
            objeto.Obtener(p_codigo);
            // Ldflda gives the field's address, which lets Receptor call value-type members on the
            // field itself rather than on a copy.
            p_codigo.Emit(OpCodes.Ldflda, campo.builder);
        }

        public void Establecer(IExpresion p_valor, ILGenerator p_codigo)
        {
            objeto.Obtener(p_codigo);
            // Stfld expects the object below the value, hence the object is pushed first.
            p_valor.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Stfld, campo.builder);
        }
    }
}
