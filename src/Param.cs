/*
 * Defines named, typed parameter objects that carry a value and a direction, for use with
 * ListaParametros. Param<T> holds the name, the typed value and the direction flags. Each of the
 * five subclasses fixes T and implements IParam, exposing the value as object so that
 * ListaParametros can treat them alike and choose the database call by testing the concrete class.
 * Each subclass offers In, InOut and Out factory methods alongside its constructors, most of which
 * are marked Obsolete.
 */
using System;

namespace Dalrazo.b2b.models
{
	/// <summary>
	/// Name and direction are fixed at construction; only Valor can change, and ListaParametros
	/// overwrites it for parameters whose direction includes Out.
	/// </summary>
	public class Param<T>
	{
		public string Nombre { get; private set; }

		public T Valor { get; set; }

		public DireccionParam Direccion { get; private set; }

		/// <summary>
		/// With no value given, the direction defaults to Out and Valor starts at default(T), which
		/// is null for every subclass here.
		/// </summary>
		public Param (string p_nombre)
		{
			Nombre = p_nombre;
			Direccion = DireccionParam.Out;
		}

		public Param (string p_nombre, DireccionParam p_direccion)
		{
			Nombre = p_nombre;
			Direccion = p_direccion;
		}

		/// <summary>
		/// Supplying a value without a direction makes the parameter both In and Out, so the value
		/// is sent and later replaced by what is read back.
		/// </summary>
		public Param (string p_nombre, T p_valor)
		{
			Nombre = p_nombre;
			Valor = p_valor;
			Direccion = DireccionParam.In | DireccionParam.Out;
		}

		public Param (string p_nombre, T p_valor, DireccionParam p_direccion)
		{
			Nombre = p_nombre;
			Valor = p_valor;
			Direccion = p_direccion;
		}
	}

	public class ParamNum : Param<decimal?>, IParam
	{
		/// <summary>
		/// The factory methods always pass an explicit direction, so their results do not depend on
		/// the constructor defaults above.
		/// </summary>
		public static ParamNum In (string p_nombre, decimal? p_valor)
		{
			return new ParamNum (p_nombre, p_valor, DireccionParam.In);
		}

		public static ParamNum InOut (string p_nombre, decimal? p_valor)
		{
			return new ParamNum (p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
		}

		public static ParamNum Out (string p_nombre)
		{
			return new ParamNum (p_nombre, DireccionParam.Out);
		}


		[Obsolete]
		public ParamNum (string p_nombre) : base (p_nombre) {}

		[Obsolete]
		public ParamNum (string p_nombre, DireccionParam p_direccion) : base (p_nombre, p_direccion) {}

		[Obsolete]
		public ParamNum (string p_nombre, decimal? p_valor) : base (p_nombre, p_valor) {}

		[Obsolete]
		public ParamNum (string p_nombre, decimal? p_valor, DireccionParam p_direccion) : base (p_nombre, p_valor, p_direccion) {}


		#region IParam Members

		/// <summary>
		/// Explicit IParam implementation: the getter boxes the decimal? and the setter unboxes it.
		/// Setting a boxed decimal 5m works, a boxed int 5 throws InvalidCastException, and null
		/// gives a null Valor.
		/// </summary>
		object IParam.Valor {
			get { return Valor; }
			set { Valor = (decimal?) value; }
		}

		#endregion
	}

	/// <summary>
	/// ParamBool implements IParam like the other subclasses, but ListaParametros has no branch for
	/// it, so it is neither sent nor read back there.
	/// </summary>
	public class ParamBool : Param<bool?>, IParam
	{
		public static ParamBool In (string p_nombre, bool? p_valor)
		{
			return new ParamBool (p_nombre, p_valor, DireccionParam.In);
		}

		public static ParamBool InOut (string p_nombre, bool? p_valor)
		{
			return new ParamBool (p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
		}

		public static ParamBool Out (string p_nombre)
		{
			return new ParamBool (p_nombre, DireccionParam.Out);
		}


		[Obsolete]
		public ParamBool (string p_nombre) : base (p_nombre) {}

		[Obsolete]
		public ParamBool (string p_nombre, DireccionParam p_direccion) : base (p_nombre, p_direccion) {}

		[Obsolete]
		public ParamBool (string p_nombre, bool? p_valor) : base (p_nombre, p_valor) {}

		[Obsolete]
		public ParamBool (string p_nombre, bool? p_valor, DireccionParam p_direccion) : base (p_nombre, p_valor, p_direccion) {}


		#region IParam Members

		object IParam.Valor {
			get { return Valor; }
			set { Valor = (bool?) value; }
		}

		#endregion
	}

	public class ParamCar : Param<string>, IParam
	{
		public static ParamCar In (string p_nombre, string p_valor)
		{
			return new ParamCar (p_nombre, p_valor, DireccionParam.In);
		}

		public static ParamCar InOut (string p_nombre, string p_valor)
		{
			return new ParamCar (p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
		}

		public static ParamCar Out (string p_nombre)
		{
			return new ParamCar (p_nombre, DireccionParam.Out);
		}


		[Obsolete]
		public ParamCar (string p_nombre) : base (p_nombre) {}

		[Obsolete]
		public ParamCar (string p_nombre, DireccionParam p_direccion) : base (p_nombre, p_direccion) {}

		[Obsolete]
		public ParamCar (string p_nombre, string p_valor) : base (p_nombre, p_valor) {}

		/// <summary>
		/// Unlike the four-argument constructors of the other subclasses, this one is not marked
		/// Obsolete.
		/// </summary>
		public ParamCar (string p_nombre, string p_valor, DireccionParam p_direccion) : base (p_nombre, p_valor, p_direccion) {}


		#region IParam Members

		object IParam.Valor {
			get { return Valor; }
			set { Valor = (string) value; }
		}

		#endregion
	}

	public class ParamFec : Param<DateTime?>, IParam
	{
		public static ParamFec In (string p_nombre, DateTime? p_valor)
		{
			return new ParamFec (p_nombre, p_valor, DireccionParam.In);
		}

		public static ParamFec InOut (string p_nombre, DateTime? p_valor)
		{
			return new ParamFec (p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
		}

		public static ParamFec Out (string p_nombre)
		{
			return new ParamFec (p_nombre, DireccionParam.Out);
		}


		[Obsolete]
		public ParamFec (string p_nombre) : base (p_nombre) {}

		[Obsolete]
		public ParamFec (string p_nombre, DireccionParam p_direccion) : base (p_nombre, p_direccion) {}

		[Obsolete]
		public ParamFec (string p_nombre, DateTime? p_valor) : base (p_nombre, p_valor) {}

		[Obsolete]
		public ParamFec (string p_nombre, DateTime? p_valor, DireccionParam p_direccion) : base (p_nombre, p_valor, p_direccion) {}


		#region IParam Members

		object IParam.Valor {
			get { return Valor; }
			set { Valor = (DateTime?) value; }
		}

		#endregion
	}

	/// <summary>
	/// Stores a string exactly as ParamCar does; the separate class lets ListaParametros route it
	/// to the ROWID calls instead of the character ones.
	/// </summary>
	public class ParamRowid : Param<string>, IParam
	{
		public static ParamRowid In (string p_nombre, string p_valor)
		{
			return new ParamRowid (p_nombre, p_valor, DireccionParam.In);
		}

		public static ParamRowid InOut (string p_nombre, string p_valor)
		{
			return new ParamRowid (p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
		}

		public static ParamRowid Out (string p_nombre)
		{
			return new ParamRowid (p_nombre, DireccionParam.Out);
		}


		[Obsolete]
		public ParamRowid (string p_nombre) : base (p_nombre) {}

		[Obsolete]
		public ParamRowid (string p_nombre, DireccionParam p_direccion) : base (p_nombre, p_direccion) {}

		[Obsolete]
		public ParamRowid (string p_nombre, string p_valor) : base (p_nombre, p_valor) {}

		[Obsolete]
		public ParamRowid (string p_nombre, string p_valor, DireccionParam p_direccion) : base (p_nombre, p_valor, p_direccion) {}


		#region IParam Members

		object IParam.Valor {
			get { return Valor; }
			set { Valor = (string) value; }
		}

		#endregion
	}

}
