/*
 * Extension methods that run a delegate inside a new transaction on a connection. The connection
 * is opened only if it was not already open, and only in that case is it closed again in a finally
 * block. The delegate receives the transaction. If the delegate returns normally the transaction
 * is committed, and if it throws the transaction is rolled back and the exception is rethrown
 * unchanged.
 */
using System;
using System.Data;
using System.Diagnostics;


namespace Dalrazo.b2b.models
{
	public static class UtilidadesBd
	{
		public delegate void Accion (IDbTransaction p_transaccion);

		public static void Ejecutar (this IDbConnection p_conexion, Accion p_accion)
		{
			if (p_conexion == null)
				throw new ArgumentNullException ("p_conexion");
			if (p_accion == null)
				throw new ArgumentNullException ("p_accion");

			// Bitwise test on State: a connection that is already open is neither opened nor
			// closed here, so a caller that opened it still has it open afterwards.
			bool esta_abierto = (p_conexion.State & ConnectionState.Open) == ConnectionState.Open;

			if (!esta_abierto) {
				Trace.WriteLine ("Abriendo conexión con la base de datos...");
				p_conexion.Open ();
			}

			try {

				Trace.WriteLine ("Iniciando nueva transacción...");
				IDbTransaction transaccion = p_conexion.BeginTransaction ();

				try {
					p_accion (transaccion);
				} catch {

					transaccion.Rollback ();
					Trace.WriteLine ("Rollback! Se han deshecho los cambios!");

					throw;
				}

				// Commit sits outside the inner try block, so an exception from Commit itself does
				// not trigger Rollback; the finally block still closes a connection this method
				// opened.
				transaccion.Commit ();
				Trace.WriteLine ("Commit! Se han hecho permanentes los cambios");

			} finally {
				if (!esta_abierto) {
					p_conexion.Close ();
					Trace.WriteLine ("Se ha cerrado la conexión con la base de datos...");
				}
			}

		}



		public delegate TResultado Consulta<TResultado> (IDbTransaction p_transaccion);

		/// <summary>
		/// Forwards to the generic Ejecutar. Because p_consulta is a Consulta&lt;TResultado&gt;,
		/// overload resolution picks that method and not the Accion one.
		/// </summary>
		public static TResultado EjecutarConsulta<TResultado> (this IDbConnection p_conexion, Consulta<TResultado> p_consulta)
		{
			return p_conexion.Ejecutar (p_consulta);
		}

		public static TResultado Ejecutar<TResultado> (this IDbConnection p_conexion, Consulta<TResultado> p_consulta)
		{
			if (p_conexion == null)
				throw new ArgumentNullException ("p_conexion");
			if (p_consulta == null)
				throw new ArgumentNullException ("p_consulta");

			bool esta_abierto = (p_conexion.State & ConnectionState.Open) == ConnectionState.Open;


			if (!esta_abierto) {
				p_conexion.Open ();
				Trace.WriteLine ("Abriendo conexión con la base de datos...");
			}

			TResultado lo_que_devuelve_la_funcion;

			try {

				IDbTransaction transaccion = p_conexion.BeginTransaction ();
				Trace.WriteLine ("Iniciando nueva transacción...");

				try {
					lo_que_devuelve_la_funcion = p_consulta (transaccion);
				} catch {

					transaccion.Rollback ();
					Trace.WriteLine ("Rollback! Se han deshecho los cambios!");

					throw;
				}

				transaccion.Commit ();
				Trace.WriteLine ("Commit! Se han hecho permanentes los cambios");

			} finally {
				if (!esta_abierto) {
					p_conexion.Close ();
					Trace.WriteLine ("Se ha cerrado la conexión con la base de datos...");
				}
			}

			return lo_que_devuelve_la_funcion;
		}

	}

}
