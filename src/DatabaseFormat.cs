/*
 * Declares attributes that tag delegates with a name, and parameters or return values with a
 * column type and size. SizeAttribute holds either a string length or a numeric precision and
 * scale. Its subclasses fix the defaults: VARCHAR2 uses 32768 unless a length is given, ROWID uses
 * 18, and NUMBER uses precision 38 and scale 0. DATE and BOOLEAN carry no values and only mark the
 * type.
 */
using System;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Allowed only on delegate declarations, at most once each, and not inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Delegate, Inherited = false, AllowMultiple = false)]
    public sealed class NombreAttribute : Attribute
    {
        public string Nombre { get; private set; }

        public NombreAttribute(string p_nombre)
        {
            this.Nombre = p_nombre;
        }
    }

    /// <summary>
    /// Each constructor sets only its own properties, so the others keep their default of 0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public class SizeAttribute : Attribute
    {
        public int StringLength { get; private set; }
        public byte NumericPrecision { get; private set; }
        public byte NumericScale { get; private set; }

        public SizeAttribute(int stringLength)
        {
            StringLength = stringLength;
        }

        /// <summary>
        /// Both values are bytes, so each is limited to 0 to 255.
        /// </summary>
        public SizeAttribute(byte numericPrecision, byte numericScale)
        {
            NumericPrecision = numericPrecision;
            NumericScale = numericScale;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class VARCHAR2Attribute : SizeAttribute
    {
        public VARCHAR2Attribute() : base(32768) { }
        public VARCHAR2Attribute(int p_longitud) : base(p_longitud) { }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class ROWIDAttribute : SizeAttribute
    {
        public ROWIDAttribute() : base(18) { }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class NUMBERAttribute : SizeAttribute
    {
        /// <summary>
        /// NUMBER() gives 38,0; NUMBER(10) gives 10,0; NUMBER(10,2) gives 10,2.
        /// </summary>
        public NUMBERAttribute() : base(38, 0) { }
        public NUMBERAttribute(byte p_precision) : base(p_precision, 0) { }
        public NUMBERAttribute(byte p_precision, byte p_escala) : base(p_precision, p_escala) { }
    }

    /// <summary>
    /// Derives from Attribute rather than SizeAttribute, so it holds no size.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class DATEAttribute : Attribute
    {
        public DATEAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false, AllowMultiple = false)]
    public sealed class BOOLEANAttribute : Attribute
    {
        public BOOLEANAttribute() { }
    }
}
