using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;

namespace Dalrazo.b2b.models
{
	/// <summary>
	/// Funciones y rutinas para WEB-B2B
	/// </summary>
    public static class Braretec_b2b_pkg
    {
		#region Public Common
		
		/// <summary>
		/// The bracketed attributes give the database type and size of each parameter, for example
		/// VARCHAR2(4) or NUMBER(8); the order of the parameters must match the routine's
		/// signature, because the binding follows this delegate.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.ACTUALIZA_FCONF")]
		public delegate void __ACTUALIZA_FCONF(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[VARCHAR2(8)] String p_ggpedtip_cod
			,[NUMBER(8)] Int32? p_n_pedido
			,[NUMBER(4)] Int32? p_n_lin
			,[DATE] DateTime? p_f_conf
			);
		
		///<summary>
		/// Actualiza F_CONF en la linea del pedido
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static void ACTUALIZA_FCONF(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_emp_cod
			,String p_tip_vc
			,String p_ggpedtip_cod
			,Int32? p_n_pedido
			,Int32? p_n_lin
			,DateTime? p_f_conf
			)
		{
		    // The connection is taken from the transaction, so the transaction must be open and
		    // not yet committed or rolled back; a null transaction fails here with a
		    // NullReferenceException before the DalrazoException wrapping applies.
		    var dbcon = p_transaccion.Connection;
		    
			__ACTUALIZA_FCONF storedProcedure;
			// The delegate is bound to the routine named in the Nombre attribute, using the
			// connection of the given transaction; any failure to bind is rethrown as a
			// DalrazoException tagged with the routine name, so callers only ever catch one
			// exception type.
			try { storedProcedure = Funcion.Crear<__ACTUALIZA_FCONF>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.ACTUALIZA_FCONF"); }
			
			try	{
    			// The transaction is passed along as well, so the update takes part in the
    			// caller's transaction and is kept or discarded only when the caller commits or
    			// rolls back.
    			storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_emp_cod
					,p_tip_vc
					,p_ggpedtip_cod
					,p_n_pedido
					,p_n_lin
					,p_f_conf
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.ACTUALIZA_FCONF"); }
        }


		[Nombre("BRARETEC_B2B_PKG.ACTUALIZA_PEDOBS")]
		public delegate void __ACTUALIZA_PEDOBS(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[VARCHAR2(8)] String p_ggpedtip_cod
			,[NUMBER(8)] Int32? p_n_pedido
			,[VARCHAR2(4)] String p_ggobstip_cod
			,[VARCHAR2(1000)] String p_obs
			);
		
		///<summary>
		/// Actualiza observaciones en el pedido 
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static void ACTUALIZA_PEDOBS(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_emp_cod
			,String p_tip_vc
			,String p_ggpedtip_cod
			,Int32? p_n_pedido
			,String p_ggobstip_cod
			,String p_obs
			)
		{
		    var dbcon = p_transaccion.Connection;
		    
			__ACTUALIZA_PEDOBS storedProcedure;
			try { storedProcedure = Funcion.Crear<__ACTUALIZA_PEDOBS>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.ACTUALIZA_PEDOBS"); }
			
			try	{
    			storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_emp_cod
					,p_tip_vc
					,p_ggpedtip_cod
					,p_n_pedido
					,p_ggobstip_cod
					,p_obs
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.ACTUALIZA_PEDOBS"); }
        }


		/// <summary>
		/// The two out parameters return the routine's info and error messages as text up to 4000
		/// characters, instead of raising an exception for business errors.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.CONFIRMA_FECHAS_LINEA")]
		public delegate void __CONFIRMA_FECHAS_LINEA(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[VARCHAR2(8)] String p_ggpedtip_cod
			,[NUMBER(8)] Int32? p_n_pedido
			,[NUMBER(4)] Int32? p_n_lin
			,[DATE] DateTime? p_f_entrprev
			,[DATE] DateTime? p_f_entrconf
			,[VARCHAR2(400)] String p_fconf_sn
			,[VARCHAR2(4000)] out String p_mensaje_info
			,[VARCHAR2(4000)] out String p_mensaje_error
			);
		
		///<summary>
		/// Rutina para confirmar linea de pedido 
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static void CONFIRMA_FECHAS_LINEA(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_emp_cod
			,String p_tip_vc
			,String p_ggpedtip_cod
			,Int32? p_n_pedido
			,Int32? p_n_lin
			,DateTime? p_f_entrprev
			,DateTime? p_f_entrconf
			,String p_fconf_sn
			,out String p_mensaje_info
			,out String p_mensaje_error
			)
		{
		    var dbcon = p_transaccion.Connection;
		    
			__CONFIRMA_FECHAS_LINEA storedProcedure;
			try { storedProcedure = Funcion.Crear<__CONFIRMA_FECHAS_LINEA>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.CONFIRMA_FECHAS_LINEA"); }
			
			try	{
    			// Business errors come back in p_mensaje_error and are not thrown here; only a
    			// failure of the call itself becomes a DalrazoException.
    			storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_emp_cod
					,p_tip_vc
					,p_ggpedtip_cod
					,p_n_pedido
					,p_n_lin
					,p_f_entrprev
					,p_f_entrconf
					,p_fconf_sn
					,out p_mensaje_info
					,out p_mensaje_error
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.CONFIRMA_FECHAS_LINEA"); }
        }

		///<summary>
		/// Rutina para confirmar linea de pedido 
		///<br/>Error de negocio en p_mensaje_error
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static void CONFIRMA_FECHAS_LINEA(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[VARCHAR2(8)] String p_ggpedtip_cod
			,[NUMBER(8)] Int32? p_n_pedido
			,[NUMBER(4)] Int32? p_n_lin
			,[DATE] DateTime? p_f_entrprev
			,[DATE] DateTime? p_f_entrconf
			,[VARCHAR2(400)] String p_fconf_sn
			,[VARCHAR2(4000)] out String p_mensaje_info
			)
		{
		    // Receives the error output that this overload hides from its caller; it is checked
		    // right after the call.
		    String v_error;
		CONFIRMA_FECHAS_LINEA(
		    p_transaccion
			,p_empgrupo_cod
			,p_emp_cod
			,p_tip_vc
			,p_ggpedtip_cod
			,p_n_pedido
			,p_n_lin
			,p_f_entrprev
			,p_f_entrconf
			,p_fconf_sn
			,out p_mensaje_info
			,out v_error
			);
		// The short overload turns a non-empty p_mensaje_error into a DalrazoException, so callers
		// that use it never see a business error as a return value; a null or empty message counts
		// as success and only p_mensaje_info comes back.
		if (!String.IsNullOrEmpty(v_error))
			throw new DalrazoException(v_error, "BRARETEC_B2B_PKG.CONFIRMA_FECHAS_LINEA");
			return;
        }

		/// <summary>
		/// Returns rows typed by IDAME_DEF_PROV_AGRU; the property names are expected to match the
		/// column names the routine returns.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.DAME_DEF_PROV_AGRU")]
		public delegate IEnumerable<IDAME_DEF_PROV_AGRU> __DAME_DEF_PROV_AGRU(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[VARCHAR2(400)] String p_braretec_margen_prov
			);

		///<summary>
		/// Define los proveedores con sus pedidos agrupados
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
		public interface IDAME_DEF_PROV_AGRU
		{
			
			/// <summary>
			/// The nullable types follow the database columns, so any column may come back as null.
			/// </summary>
			Int32? GGCLIPR_COD{get;}
			String NOMBRE{get;}
			String EMAIL{get;}
		}
		
		
		
        public static IEnumerable<IDAME_DEF_PROV_AGRU> DAME_DEF_PROV_AGRU(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_emp_cod
			,String p_tip_vc
			,String p_braretec_margen_prov
			)
		{
		    var dbcon = p_transaccion.Connection;
		    IEnumerable<IDAME_DEF_PROV_AGRU> result;
		    
			__DAME_DEF_PROV_AGRU storedProcedure;
			try { storedProcedure = Funcion.Crear<__DAME_DEF_PROV_AGRU>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_DEF_PROV_AGRU"); }
			
			try	{
    			// The sequence is returned as produced by the binding. If it is read lazily, rows
    			// may only be fetched after this method returns, so the transaction and connection
    			// have to stay open until the caller has finished enumerating.
    			result = storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_emp_cod
					,p_tip_vc
					,p_braretec_margen_prov
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_DEF_PROV_AGRU"); }
			
				return result;
        }

		[Nombre("BRARETEC_B2B_PKG.DAME_DEF_PROV_DET")]
		public delegate IEnumerable<IDAME_DEF_PROV_DET> __DAME_DEF_PROV_DET(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[NUMBER(8)] Int32? p_ggclipr_cod
			,[VARCHAR2(400)] String p_braretec_margen_prov
			);

		///<summary>
		/// Define el detalle de los pedidos de los proveedores
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
		public interface IDAME_DEF_PROV_DET
		{
			
			/// <summary>
			/// The key columns GGPEDTIP_COD, N_PEDIDO and N_LIN match the parameters taken by
			/// ACTUALIZA_FCONF and CONFIRMA_FECHAS_LINEA.
			/// </summary>
			String GGPEDTIP_COD{get;}
			Int32? N_PEDIDO{get;}
			Int32? N_LIN{get;}
			String GAART_COD{get;}
			String DESCRIP{get;}
			Decimal? C_UNI1{get;}
			DateTime? F_ENTRPREV{get;}
			DateTime? F_ENTRCONF{get;}
			DateTime? F_PED{get;}
		}
		
		
		
        public static IEnumerable<IDAME_DEF_PROV_DET> DAME_DEF_PROV_DET(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_emp_cod
			,String p_tip_vc
			,Int32? p_ggclipr_cod
			,String p_braretec_margen_prov
			)
		{
		    var dbcon = p_transaccion.Connection;
		    IEnumerable<IDAME_DEF_PROV_DET> result;
		    
			__DAME_DEF_PROV_DET storedProcedure;
			try { storedProcedure = Funcion.Crear<__DAME_DEF_PROV_DET>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_DEF_PROV_DET"); }
			
			try	{
    			// As with the grouped list, the transaction has to stay open until the caller has
    			// finished enumerating the returned rows.
    			result = storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_emp_cod
					,p_tip_vc
					,p_ggclipr_cod
					,p_braretec_margen_prov
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_DEF_PROV_DET"); }
			
				return result;
        }

		/// <summary>
		/// The return attribute maps the function's NUMBER result onto a nullable Decimal, so a
		/// null result from the database arrives as null rather than zero.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.DAME_DISPONIBLE_COMP")]
		[return: NUMBER]
		public delegate Decimal? __DAME_DISPONIBLE_COMP(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[VARCHAR2(8)] String p_ggpedtip_cod
			,[NUMBER(8)] Int32? p_n_pedido
			,[NUMBER(4)] Int32? p_n_lin
			,[VARCHAR2(20)] String p_gaart_cod
			,[VARCHAR2(6)] String p_gaalmnom_cod
			,[NUMBER(13,4)] Decimal? p_c_uni1
			,[DATE] DateTime? p_f_ped
			,[NUMBER] Decimal? p_dias_reserv
			,[VARCHAR2(4000)] out String p_mensaje_info
			,[VARCHAR2(4000)] out String p_mensaje_error
			);
		
		///<summary>
		/// Recupera disponible para reservar de la línea
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static Decimal? DAME_DISPONIBLE_COMP(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_emp_cod
			,String p_tip_vc
			,String p_ggpedtip_cod
			,Int32? p_n_pedido
			,Int32? p_n_lin
			,String p_gaart_cod
			,String p_gaalmnom_cod
			,Decimal? p_c_uni1
			,DateTime? p_f_ped
			,Decimal? p_dias_reserv
			,out String p_mensaje_info
			,out String p_mensaje_error
			)
		{
		    var dbcon = p_transaccion.Connection;
		    
			__DAME_DISPONIBLE_COMP storedProcedure;
			try { storedProcedure = Funcion.Crear<__DAME_DISPONIBLE_COMP>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_DISPONIBLE_COMP"); }
			
			Decimal? v_ret_val;
			try	{
    			// Both the return value and the out messages are filled in by the same call; a
    			// caller must check p_mensaje_error before relying on the returned quantity.
    			v_ret_val = storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_emp_cod
					,p_tip_vc
					,p_ggpedtip_cod
					,p_n_pedido
					,p_n_lin
					,p_gaart_cod
					,p_gaalmnom_cod
					,p_c_uni1
					,p_f_ped
					,p_dias_reserv
					,out p_mensaje_info
					,out p_mensaje_error
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_DISPONIBLE_COMP"); }
			
				return v_ret_val;
        }

		///<summary>
		/// Recupera disponible para reservar de la línea
		///<br/>Error de negocio en p_mensaje_error
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static Decimal? DAME_DISPONIBLE_COMP(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[VARCHAR2(8)] String p_ggpedtip_cod
			,[NUMBER(8)] Int32? p_n_pedido
			,[NUMBER(4)] Int32? p_n_lin
			,[VARCHAR2(20)] String p_gaart_cod
			,[VARCHAR2(6)] String p_gaalmnom_cod
			,[NUMBER(13,4)] Decimal? p_c_uni1
			,[DATE] DateTime? p_f_ped
			,[NUMBER] Decimal? p_dias_reserv
			,[VARCHAR2(4000)] out String p_mensaje_info
			)
		{
		    // Receives the error output that this overload hides from its caller; it is checked
		    // right after the call.
		    String v_error;
		Decimal? v_ret_val = DAME_DISPONIBLE_COMP(
		    p_transaccion
			,p_empgrupo_cod
			,p_emp_cod
			,p_tip_vc
			,p_ggpedtip_cod
			,p_n_pedido
			,p_n_lin
			,p_gaart_cod
			,p_gaalmnom_cod
			,p_c_uni1
			,p_f_ped
			,p_dias_reserv
			,out p_mensaje_info
			,out v_error
			);
		// A non-empty error message from the routine becomes a DalrazoException here, so the
		// available quantity is returned only when the routine reported no error; callers that
		// want to inspect the error text instead must use the overload with p_mensaje_error.
		if (!String.IsNullOrEmpty(v_error))
			throw new DalrazoException(v_error, "BRARETEC_B2B_PKG.DAME_DISPONIBLE_COMP");
			return v_ret_val;
        }

		[Nombre("BRARETEC_B2B_PKG.DAME_ESTADO_PEDIDO_SEGUN_FCONF")]
		[return: VARCHAR2(4)]
		public delegate String __DAME_ESTADO_PEDIDO_SEGUN_FCONF(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(4)] String p_emp_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[VARCHAR2(8)] String p_ggpedtip_cod
			,[NUMBER(8)] Int32? p_n_pedido
			);
		
		///<summary>
		/// Rutina para saber el estado del pedido segun confirmacion de lineas
		///<br/>Si tiene todas las lineas confirmadas es estado confirmado.
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static String DAME_ESTADO_PEDIDO_SEGUN_FCONF(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_emp_cod
			,String p_tip_vc
			,String p_ggpedtip_cod
			,Int32? p_n_pedido
			)
		{
		    var dbcon = p_transaccion.Connection;
		    String v_ret_val;
		    
			__DAME_ESTADO_PEDIDO_SEGUN_FCONF storedProcedure;
			try { storedProcedure = Funcion.Crear<__DAME_ESTADO_PEDIDO_SEGUN_FCONF>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_ESTADO_PEDIDO_SEGUN_FCONF"); }
			
			try	{
    			v_ret_val = storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_emp_cod
					,p_tip_vc
					,p_ggpedtip_cod
					,p_n_pedido
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_ESTADO_PEDIDO_SEGUN_FCONF"); }
			
				return v_ret_val;
        }

		/// <summary>
		/// Takes no input apart from the transaction; the result is nullable text of up to 10
		/// characters.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.DAME_GACLATIP_FCONF")]
		[return: VARCHAR2(10)]
		public delegate String __DAME_GACLATIP_FCONF(
		    IDbTransaction p_transaccion
			);
		
		///<summary>
		/// Rutina para obtener el tipo de condición de venta
		///<br/>Devuelve NULL si no tiene tipo de condición de venta.
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static String DAME_GACLATIP_FCONF(
		    IDbTransaction p_transaccion
			)
		{
		    var dbcon = p_transaccion.Connection;
		    String v_ret_val;
		    
			__DAME_GACLATIP_FCONF storedProcedure;
			try { storedProcedure = Funcion.Crear<__DAME_GACLATIP_FCONF>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_GACLATIP_FCONF"); }
			
			try	{
    			v_ret_val = storedProcedure(
				    p_transaccion
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_GACLATIP_FCONF"); }
			
				return v_ret_val;
        }

		/// <summary>
		/// The password comes back as plain text of up to 4000 characters, while PON_PASSWOR_B2B
		/// and DAME_PERFILES declare it as VARCHAR2(8), so a longer value passed in may be rejected
		/// by the database.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.DAME_PASSWOR_B2B")]
		[return: VARCHAR2(4000)]
		public delegate String __DAME_PASSWOR_B2B(
		    IDbTransaction p_transaccion
			,[VARCHAR2(30)] String p_cod
			);
		
		///<summary>
		/// Dame password b2b 
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static String DAME_PASSWOR_B2B(
		    IDbTransaction p_transaccion
			,String p_cod
			)
		{
		    var dbcon = p_transaccion.Connection;
		    String v_ret_val;
		    
			__DAME_PASSWOR_B2B storedProcedure;
			try { storedProcedure = Funcion.Crear<__DAME_PASSWOR_B2B>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_PASSWOR_B2B"); }
			
			try	{
    			v_ret_val = storedProcedure(
				    p_transaccion
					,p_cod
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_PASSWOR_B2B"); }
			
				return v_ret_val;
        }

		/// <summary>
		/// A null return means the password did not match, so callers must treat null as a failed
		/// login rather than as an empty profile list.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.DAME_PERFILES")]
		[return: VARCHAR2(4000)]
		public delegate String __DAME_PERFILES(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(30)] String p_cod
			,[VARCHAR2(8)] String p_password
			);
		
		///<summary>
		/// Rutina que da los perfiles b2b concatenados.
		///<br/>Devuelve nulo si no coincide password.
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static String DAME_PERFILES(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_cod
			,String p_password
			)
		{
		    var dbcon = p_transaccion.Connection;
		    String v_ret_val;
		    
			__DAME_PERFILES storedProcedure;
			try { storedProcedure = Funcion.Crear<__DAME_PERFILES>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_PERFILES"); }
			
			try	{
    			v_ret_val = storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_cod
					,p_password
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.DAME_PERFILES"); }
			
				return v_ret_val;
        }

		/// <summary>
		/// Both flags are passed to the routine as they are; the summary below lists the S and N
		/// combinations it handles and the states it returns for each.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.GGPEDCAB_GGESTADO_SEGUN_FCONF")]
		[return: VARCHAR2(4)]
		public delegate String __GGPEDCAB_GGESTADO_SEGUN_FCONF(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4000)] String p_exist_lin_conf_s
			,[VARCHAR2(4000)] String p_exist_lin_conf_n
			);
		
		///<summary>
		/// Rutina para obtener el estado de la cabecera del pedido, segun confirmación de fecha de entrega
		///<br/>Si el indicador de existe línea confirmada es S y tiene lineas sin confirmar, devolverá estado PP
		///<br/>Si el indicador de existe línea confirmada es S y NO tiene lineas sin confirmar, devolverá estado CF
		///<br/>Si el indicador de existe línea confirmada es N, devolverá estado PD
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static String GGPEDCAB_GGESTADO_SEGUN_FCONF(
		    IDbTransaction p_transaccion
			,String p_exist_lin_conf_s
			,String p_exist_lin_conf_n
			)
		{
		    var dbcon = p_transaccion.Connection;
		    String v_ret_val;
		    
			__GGPEDCAB_GGESTADO_SEGUN_FCONF storedProcedure;
			try { storedProcedure = Funcion.Crear<__GGPEDCAB_GGESTADO_SEGUN_FCONF>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.GGPEDCAB_GGESTADO_SEGUN_FCONF"); }
			
			try	{
    			v_ret_val = storedProcedure(
				    p_transaccion
					,p_exist_lin_conf_s
					,p_exist_lin_conf_n
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.GGPEDCAB_GGESTADO_SEGUN_FCONF"); }
			
				return v_ret_val;
        }

		[Nombre("BRARETEC_B2B_PKG.PON_PASSWOR_B2B")]
		public delegate void __PON_PASSWOR_B2B(
		    IDbTransaction p_transaccion
			,[VARCHAR2(30)] String p_cod
			,[VARCHAR2(8)] String p_password
			);
		
		///<summary>
		/// Pon password b2b 
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static void PON_PASSWOR_B2B(
		    IDbTransaction p_transaccion
			,String p_cod
			,String p_password
			)
		{
		    var dbcon = p_transaccion.Connection;
		    
			__PON_PASSWOR_B2B storedProcedure;
			try { storedProcedure = Funcion.Crear<__PON_PASSWOR_B2B>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.PON_PASSWOR_B2B"); }
			
			try	{
    			storedProcedure(
				    p_transaccion
					,p_cod
					,p_password
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.PON_PASSWOR_B2B"); }
        }


		/// <summary>
		/// The return value and p_mensaje_error both carry the routine's result; only the overload
		/// without p_mensaje_error turns an error into an exception.
		/// </summary>
		[Nombre("BRARETEC_B2B_PKG.VALIDAR_PRECIO")]
		[return: VARCHAR2(4000)]
		public delegate String __VALIDAR_PRECIO(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[NUMBER(8)] Int32? p_ggclipr_cod
			,[VARCHAR2(20)] String p_gaart_cod
			,[NUMBER] Decimal? p_precio
			,[DATE] DateTime? p_fecha
			,[VARCHAR2(4000)] out String p_mensaje_info
			,[VARCHAR2(4000)] out String p_mensaje_error
			);
		
		///<summary>
		/// rutina para ver si precio i. v.concuerta con el precio de la tabla, si lo cambio devuelve mensaje de error
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static String VALIDAR_PRECIO(
		    IDbTransaction p_transaccion
			,String p_empgrupo_cod
			,String p_tip_vc
			,Int32? p_ggclipr_cod
			,String p_gaart_cod
			,Decimal? p_precio
			,DateTime? p_fecha
			,out String p_mensaje_info
			,out String p_mensaje_error
			)
		{
		    var dbcon = p_transaccion.Connection;
		    
			__VALIDAR_PRECIO storedProcedure;
			try { storedProcedure = Funcion.Crear<__VALIDAR_PRECIO>(dbcon); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.VALIDAR_PRECIO"); }
			
			String v_ret_val;
			try	{
    			v_ret_val = storedProcedure(
				    p_transaccion
					,p_empgrupo_cod
					,p_tip_vc
					,p_ggclipr_cod
					,p_gaart_cod
					,p_precio
					,p_fecha
					,out p_mensaje_info
					,out p_mensaje_error
					);
			}
			catch (Exception ex) { throw new DalrazoException(ex.Message, "BRARETEC_B2B_PKG.VALIDAR_PRECIO"); }
			
				return v_ret_val;
        }

		///<summary>
		/// rutina para ver si precio i. v.concuerta con el precio de la tabla, si lo cambio devuelve mensaje de error
		///<br/>Error de negocio en p_mensaje_error
		///</summary>
		///<exception cref="DalrazoException">Excepcion de negocio</exception>
        public static String VALIDAR_PRECIO(
		    IDbTransaction p_transaccion
			,[VARCHAR2(4)] String p_empgrupo_cod
			,[VARCHAR2(1)] String p_tip_vc
			,[NUMBER(8)] Int32? p_ggclipr_cod
			,[VARCHAR2(20)] String p_gaart_cod
			,[NUMBER] Decimal? p_precio
			,[DATE] DateTime? p_fecha
			,[VARCHAR2(4000)] out String p_mensaje_info
			)
		{
		    // Receives the error output that this overload hides from its caller; it is checked
		    // right after the call.
		    String v_error;
		String v_ret_val = VALIDAR_PRECIO(
		    p_transaccion
			,p_empgrupo_cod
			,p_tip_vc
			,p_ggclipr_cod
			,p_gaart_cod
			,p_precio
			,p_fecha
			,out p_mensaje_info
			,out v_error
			);
		// A non-empty error message becomes a DalrazoException, so this overload returns the
		// routine's result only when no error was reported; an empty string is treated the same as
		// null.
		if (!String.IsNullOrEmpty(v_error))
			throw new DalrazoException(v_error, "BRARETEC_B2B_PKG.VALIDAR_PRECIO");
			return v_ret_val;
        }

		#endregion Public Common
    }
}
