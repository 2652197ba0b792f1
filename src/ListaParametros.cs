/*
 * Runs a caller-supplied action against a temporary parameter list kept through Cs_lisparam_pkg.
 * Each Ejecutar overload first creates the list and writes every parameter whose direction
 * includes In, using the PON_PARAM call that matches the parameter's class. It then invokes the
 * action with the list id. Afterwards it reads back every parameter whose direction includes Out
 * through the matching DAME_PARAM call and stores the value in the parameter object.
 * BORRA_LISPARAM runs in a finally block, so the list is removed even when the action or a read
 * throws. The older pair hands the action the transaction and a nullable id, while the newer pair
 * hands it only a non-null id.
 */
using System;
using System.Data;
using System.Linq;

namespace Dalrazo.b2b.models
{

	public static class ListaParametros
	{

		#region Vieja

		/// <summary>
		/// Old-style callbacks receive both the transaction and the nullable list id returned by
		/// CREA_LISPARAM.
		/// </summary>
		public delegate void AccionListaParametros (IDbTransaction transaccion, decimal? listaParametros);
		public delegate T FuncListaParametros<T> (IDbTransaction transaccion, decimal? listaParametros);


		[Obsolete]
		public static void Ejecutar (
			IDbTransaction p_transaccion,
			AccionListaParametros p_accion,
			params IParam[] p_parametros
		) {

			// The list is created before the try block, so if creation throws, the finally block
			// never runs.
			decimal? lisparam = Cs_lisparam_pkg.CREA_LISPARAM (p_transaccion);
			try {

				foreach (IParam param in p_parametros) {

					// Bitwise test on the direction flags. A parameter built with In | Out passes
					// both this test and the Out test below, so its value is sent first and then
					// overwritten with what the list holds after the action.
					if ((param.Direccion & DireccionParam.In) == DireccionParam.In) {

						// Only the four classes tested here are handled; a ParamBool, or any other
						// IParam, matches no branch and is neither written nor read back. Each
						// cast relies on the class exposing its own value type through
						// IParam.Valor.
						if (param is ParamNum)
							Cs_lisparam_pkg.PON_PARAM_NUM (p_transaccion, lisparam, param.Nombre, (decimal?) param.Valor);

						else if (param is ParamCar)
							Cs_lisparam_pkg.PON_PARAM_CAR (p_transaccion, lisparam, param.Nombre, (string) param.Valor);

						else if (param is ParamFec)
							Cs_lisparam_pkg.PON_PARAM_FEC (p_transaccion, lisparam, param.Nombre, (DateTime?) param.Valor);

						else if (param is ParamRowid)
							Cs_lisparam_pkg.PON_PARAM_ROWID (p_transaccion, lisparam, param.Nombre, (string) param.Valor);
					}

				}



				// If the action throws, the Out loop is skipped and output parameters keep their
				// previous values, but the finally block still removes the list.
				p_accion (p_transaccion, lisparam);



				// Out values have to be read here, before the finally block deletes the list.
				foreach (IParam param in p_parametros) {

					if ((param.Direccion & DireccionParam.Out) == DireccionParam.Out) {

						if (param is ParamNum)
							param.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM (p_transaccion, lisparam, param.Nombre);

						else if (param is ParamCar)
							param.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR (p_transaccion, lisparam, param.Nombre);

						else if (param is ParamFec)
							param.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC (p_transaccion, lisparam, param.Nombre);

						else if (param is ParamRowid)
							param.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID (p_transaccion, lisparam, param.Nombre);
					}

				}


			} finally {
				// Runs on both success and failure; if it throws, its exception replaces any
				// exception coming from the try block.
				Cs_lisparam_pkg.BORRA_LISPARAM (p_transaccion, lisparam);
			}

		}


		/// <summary>
		/// Same steps as the void overload, but it keeps the action's return value and returns it
		/// only after the list has been removed.
		/// </summary>
		[Obsolete]
		public static T Ejecutar<T> (
			IDbTransaction p_transaccion,
			FuncListaParametros<T> p_accion,
			params IParam[] p_parametros
		) {

			decimal? lisparam = Cs_lisparam_pkg.CREA_LISPARAM (p_transaccion);

			T resultado;

			try {

				foreach (IParam param in p_parametros) {

					if ((param.Direccion & DireccionParam.In) == DireccionParam.In) {

						if (param is ParamNum)
							Cs_lisparam_pkg.PON_PARAM_NUM (p_transaccion, lisparam, param.Nombre, (decimal?) param.Valor);

						else if (param is ParamCar)
							Cs_lisparam_pkg.PON_PARAM_CAR (p_transaccion, lisparam, param.Nombre, (string) param.Valor);

						else if (param is ParamFec)
							Cs_lisparam_pkg.PON_PARAM_FEC (p_transaccion, lisparam, param.Nombre, (DateTime?) param.Valor);

						else if (param is ParamRowid)
							Cs_lisparam_pkg.PON_PARAM_ROWID (p_transaccion, lisparam, param.Nombre, (string) param.Valor);
					}

				}



				resultado = p_accion (p_transaccion, lisparam);



				foreach (IParam param in p_parametros) {

					if ((param.Direccion & DireccionParam.Out) == DireccionParam.Out) {

						if (param is ParamNum)
							param.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM (p_transaccion, lisparam, param.Nombre);

						else if (param is ParamCar)
							param.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR (p_transaccion, lisparam, param.Nombre);

						else if (param is ParamFec)
							param.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC (p_transaccion, lisparam, param.Nombre);

						else if (param is ParamRowid)
							param.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID (p_transaccion, lisparam, param.Nombre);
					}

				}


			} finally {
				Cs_lisparam_pkg.BORRA_LISPARAM (p_transaccion, lisparam);
			}

			return resultado;
		}

		#endregion



		#region Nueva

		/// <summary>
		/// New-style callbacks receive only the list id, as a non-null decimal, and get no
		/// transaction from this class.
		/// </summary>
		public delegate void AccionEjecutarNuevaListaParametros (decimal p_listaParametros);
		public static void Ejecutar (
			IDbTransaction p_transaccion,
			AccionEjecutarNuevaListaParametros p_accion,
			params IParam[] p_parametros
		) {

			// .Value throws InvalidOperationException if CREA_LISPARAM returns null. This happens
			// before the try block, so no removal is attempted.
			decimal lisparam = Cs_lisparam_pkg.CREA_LISPARAM (p_transaccion).Value;

			try {

				// Where filters lazily with the same bitwise In test as the old overloads. An
				// explicitly null parameter array throws ArgumentNullException here, inside the
				// try block, so the list is still removed.
				foreach (IParam param in p_parametros.Where (p_parametro => (p_parametro.Direccion & DireccionParam.In) == DireccionParam.In)) {

					if (param is ParamNum)
						Cs_lisparam_pkg.PON_PARAM_NUM (p_transaccion, lisparam, param.Nombre, (decimal?) param.Valor);

					else if (param is ParamCar)
						Cs_lisparam_pkg.PON_PARAM_CAR (p_transaccion, lisparam, param.Nombre, (string) param.Valor);

					else if (param is ParamFec)
						Cs_lisparam_pkg.PON_PARAM_FEC (p_transaccion, lisparam, param.Nombre, (DateTime?) param.Valor);

					else if (param is ParamRowid)
						Cs_lisparam_pkg.PON_PARAM_ROWID (p_transaccion, lisparam, param.Nombre, (string) param.Valor);

				}



				p_accion (lisparam);



				// Parameters whose direction is In only are skipped here, so their Valor stays as
				// the caller set it.
				foreach (IParam param in p_parametros.Where (p_parametro => (p_parametro.Direccion & DireccionParam.Out) == DireccionParam.Out)) {

					if (param is ParamNum)
						param.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM (p_transaccion, lisparam, param.Nombre);

					else if (param is ParamCar)
						param.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR (p_transaccion, lisparam, param.Nombre);

					else if (param is ParamFec)
						param.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC (p_transaccion, lisparam, param.Nombre);

					else if (param is ParamRowid)
						param.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID (p_transaccion, lisparam, param.Nombre);

				}


			} finally {
				Cs_lisparam_pkg.BORRA_LISPARAM (p_transaccion, lisparam);
			}

		}


		public delegate T FuncEjecutarNuevaListaParametros<T> (decimal p_listaParametros);
		/// <summary>
		/// Generic form of the new overload. The result is held in resultado and returned only
		/// after BORRA_LISPARAM has run.
		/// </summary>
		public static T Ejecutar<T> (
			IDbTransaction p_transaccion,
			FuncEjecutarNuevaListaParametros<T> p_accion,
			params IParam[] p_parametros
		) {

			decimal lisparam = Cs_lisparam_pkg.CREA_LISPARAM (p_transaccion).Value;

			T resultado;

			try {

				foreach (IParam param in p_parametros.Where (p_parametro => (p_parametro.Direccion & DireccionParam.In) == DireccionParam.In)) {

					if (param is ParamNum)
						Cs_lisparam_pkg.PON_PARAM_NUM (p_transaccion, lisparam, param.Nombre, (decimal?) param.Valor);

					else if (param is ParamCar)
						Cs_lisparam_pkg.PON_PARAM_CAR (p_transaccion, lisparam, param.Nombre, (string) param.Valor);

					else if (param is ParamFec)
						Cs_lisparam_pkg.PON_PARAM_FEC (p_transaccion, lisparam, param.Nombre, (DateTime?) param.Valor);

					else if (param is ParamRowid)
						Cs_lisparam_pkg.PON_PARAM_ROWID (p_transaccion, lisparam, param.Nombre, (string) param.Valor);

				}



				resultado = p_accion (lisparam);



				foreach (IParam param in p_parametros.Where (p_parametro => (p_parametro.Direccion & DireccionParam.Out) == DireccionParam.Out)) {

					if (param is ParamNum)
						param.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM (p_transaccion, lisparam, param.Nombre);

					else if (param is ParamCar)
						param.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR (p_transaccion, lisparam, param.Nombre);

					else if (param is ParamFec)
						param.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC (p_transaccion, lisparam, param.Nombre);

					else if (param is ParamRowid)
						param.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID (p_transaccion, lisparam, param.Nombre);

				}


			} finally {
				Cs_lisparam_pkg.BORRA_LISPARAM (p_transaccion, lisparam);
			}

			return resultado;
		}


		#endregion
	}

}
