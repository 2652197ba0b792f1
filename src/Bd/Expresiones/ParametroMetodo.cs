/*
 * Represents one argument of the method being emitted and writes the IL to read it, take its
 * address or assign it. The constructor strips a by-ref type to its element type and records
 * porReferencia. That flag then chooses between using the argument slot directly and going through
 * the managed pointer it holds, with Ldobj and Stobj. Argumento picks the short opcode form for
 * positions up to 255.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.b2b.models.Bd.Expresiones
{
    /// <summary>
    /// Argument Posicion of the method being emitted. For a by-ref (out/ref) argument Tipo is the
    /// element type and the value is read and written through the reference.
    /// </summary>
    class ParametroMetodo : IParametro, IAsignable, IDecorable
    {
        private bool porReferencia;
        private IDecorable decorable;

        public Type Tipo { get; private set; }
        public int Posicion { get; private set; }
        public string Nombre { get; private set; }
        public Direccion Direccion { get; private set; }
        /// <summary>
        /// These three checks are exact matches, so a ref parameter (Entrada | Salida) is neither
        /// DeEntrada nor DeSalida.
        /// </summary>
        public bool DeEntrada { get { return Direccion == Direccion.Entrada; } }
        public bool DeSalida { get { return Direccion == Direccion.Salida; } }
        public bool DeEntradaSalida { get { return Direccion == (Direccion.Entrada | Direccion.Salida); } }

        public ParametroMetodo(int p_posicion, string p_nombre, Type p_tipo, Direccion p_direccion, IDecorable p_decorable)
        {
            porReferencia = p_tipo.IsByRef;
            Tipo = porReferencia ? p_tipo.GetElementType() : p_tipo;
            Posicion = p_posicion;
            Nombre = p_nombre;
            Direccion = p_direccion;
            decorable = p_decorable;
        }

        public T ObtenerAtributo<T>()
        {
            // With no decorable every lookup yields default(T), which is null for attribute
            // classes.
            return decorable == null ? default(T) : decorable.ObtenerAtributo<T>();
        }

        public void Obtener(ILGenerator p_codigo)
        {
            Argumento(p_codigo, OpCodes.Ldarg_S, OpCodes.Ldarg);
            if (porReferencia)
                p_codigo.Emit(OpCodes.Ldobj, Tipo);
        }

        public void ObtenerDireccion(ILGenerator p_codigo)
        {
            // A by-ref argument already holds an address, so that address is loaded rather than
            // the address of the slot holding it.
            if (porReferencia)
                Argumento(p_codigo, OpCodes.Ldarg_S, OpCodes.Ldarg);
            else
                Argumento(p_codigo, OpCodes.Ldarga_S, OpCodes.Ldarga);
        }

        public void Establecer(IExpresion p_valor, ILGenerator p_codigo)
        {
            if (porReferencia)
            {
                // Stobj expects the address below the value, so the pointer is pushed before the
                // value.
                Argumento(p_codigo, OpCodes.Ldarg_S, OpCodes.Ldarg);
                p_valor.Obtener(p_codigo);
                p_codigo.Emit(OpCodes.Stobj, Tipo);
            }
            else
            {
                // For a plain argument the value must already be on the stack when Starg stores it
                // into the slot.
                p_valor.Obtener(p_codigo);
                Argumento(p_codigo, OpCodes.Starg_S, OpCodes.Starg);
            }
        }

        private void Argumento(ILGenerator p_codigo, OpCode p_corto, OpCode p_largo)
        {
            // Position 3 emits Ldarg_S with the byte 3; position 300 emits Ldarg with a 16-bit
            // operand.
            if (Posicion <= byte.MaxValue)
                p_codigo.Emit(p_corto, (byte)Posicion);
            else
                p_codigo.Emit(p_largo, (short)Posicion);
        }
    }
}
