using System;
using System.Data;
using Dalrazo.b2b.models;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Each public method wraps one database routine of the same name. The delegate is built on the
    /// connection of the given transaction, the routine is run, and any failure is rethrown as a
    /// DalrazoException tagged with the routine name.
    /// </summary>
    public static class E_b2b_pkg
    {
      /// <summary>Interfaz asociada al tipo TABLE OF DAME_CARRITO_V. Esta interfaz es la que
      /// tiene que implementar el tipo de datos que se desea utilizar para los parámetros o
      /// resultados que sean del tipo TABLE OF DAME_CARRITO_V
      /// </summary>
      public interface IDAME_CARRITO
      {System.String GAART_COD {get;}
      /// <summary>
      /// The quantity is nullable because the column can be null. Readers should not assume a cart
      /// line always has a value.
      /// </summary>
      System.Decimal? CANTIDAD {get;}}

      /// <summary>Interfaz asociada al tipo TABLE OF DETALLE_FACTURAS_347_V. Esta interfaz es la que
      /// tiene que implementar el tipo de datos que se desea utilizar para los parámetros o
      /// resultados que sean del tipo TABLE OF DETALLE_FACTURAS_347_V
      /// </summary>
      public interface IDETALLE_FACTURAS_347
      {System.String CFIVALIBRO_COD {get;}
      System.String FACTUTIPO_COD {get;}
      /// <summary>
      /// Invoice number and customer code are nullable 32-bit integers mapped from NUMBER columns.
      /// A null means the column held no value, not zero.
      /// </summary>
      System.Int32? N_FACTURA {get;}
      System.Int32? GGCLIPR_COD {get;}
      /// <summary>
      /// The invoice date is nullable. Filtering or sorting on it must handle lines without a date.
      /// </summary>
      System.DateTime? F_FACTURA {get;}
      System.String FPAGO_COD {get;}
      /// <summary>
      /// The amount is nullable. Sums over these rows must skip or treat null explicitly, otherwise
      /// a lifted decimal addition yields null for the whole total.
      /// </summary>
      System.Decimal? IMPORTE {get;}}

      /// <summary>Delegado para invocar a la función "ANADIR_A_CARRITO". Este delegado no se podrá asociar a un método que 
      /// se encuentre directamente dentro del package. Tampoco se podrá asociar directamente a un método privado.</summary>
      [Nombre("E_B2B_PKG.ANADIR_A_CARRITO")]
      public delegate void __ANADIR_A_CARRITO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]System.String p_empgrupo_cod, [VARCHAR2(4)]System.String p_emp_cod, [VARCHAR2(1)]System.String p_tip_vc, [NUMBER(8)]System.Int32? p_ggclipr_cod, [VARCHAR2(20)]System.String p_gaart_cod, [NUMBER(13, 4)]System.Decimal? p_cantidad);
      
      /// <summary>Invoca a la función de la base de datos "ANADIR_A_CARRITO" correspondiente a este package. Si se produce alguna
      /// excepción, ya sea durant la invocación o por parte de la aplicación de base de datos, se lanzará
      /// una DalrazoException</summary>
      public static void ANADIR_A_CARRITO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.Int32? p_ggclipr_cod, System.String p_gaart_cod, System.Decimal? p_cantidad)
      {
          // The connection comes from the transaction, so the routine runs inside that
          // transaction. It sees cart changes that are not yet committed, and its own changes
          // commit or roll back with it. A null transaction throws here, before either try block,
          // so that error reaches the caller unwrapped.
          IDbConnection c = p_transaccion.Connection;
          __ANADIR_A_CARRITO d;
          try
          {
              // Building the delegate is kept in its own try block. A failure to bind the routine,
              // such as an unknown name or a signature mismatch, is reported separately from a
              // failure while the routine runs.
              d = Funcion.Crear<__ANADIR_A_CARRITO>(c);
          }
          catch (Exception e)
          {
              // Only the message of the caught exception is passed on. Callers cannot tell the
              // original exception type, so handling has to rely on the DalrazoException and the
              // routine name carried with it.
              throw new DalrazoException(e.Message, "E_B2B_PKG.ANADIR_A_CARRITO");
          }
          // Only the call itself is guarded here. An exception thrown later, after the method has
          // returned, is not converted to a DalrazoException.
          try
          {
             // Argument order must match the delegate declaration exactly. Several parameters are
             // strings of different declared lengths: group and company codes up to 4, the tip_vc
             // flag 1, and the article code 20. Swapping two of them still compiles but sends
             // wrong values to the routine.
             d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_cantidad);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.ANADIR_A_CARRITO");
          }
      } 

      /// <summary>Delegado para invocar a la función "BORRAR_CARRITO". Este delegado no se podrá asociar a un método que 
      /// se encuentre directamente dentro del package. Tampoco se podrá asociar directamente a un método privado.</summary>
      [Nombre("E_B2B_PKG.BORRAR_CARRITO")]
      public delegate void __BORRAR_CARRITO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]System.String p_empgrupo_cod, [VARCHAR2(4)]System.String p_emp_cod, [VARCHAR2(1)]System.String p_tip_vc, [NUMBER(8)]System.Int32? p_ggclipr_cod);
      
      /// <summary>Invoca a la función de la base de datos "BORRAR_CARRITO" correspondiente a este package. Si se produce alguna
      /// excepción, ya sea durant la invocación o por parte de la aplicación de base de datos, se lanzará
      /// una DalrazoException</summary>
      public static void BORRAR_CARRITO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.Int32? p_ggclipr_cod)
      {
          IDbConnection c = p_transaccion.Connection;
          __BORRAR_CARRITO d;
          try
          {
              d = Funcion.Crear<__BORRAR_CARRITO>(c);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.BORRAR_CARRITO");
          }
          try
          {
             // This removes the whole cart for the group, company, tip_vc and customer
             // combination. To remove a single article, use BORRAR_LINEA_CARRITO instead.
             d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.BORRAR_CARRITO");
          }
      } 

      /// <summary>Delegado para invocar a la función "BORRAR_LINEA_CARRITO". Este delegado no se podrá asociar a un método que 
      /// se encuentre directamente dentro del package. Tampoco se podrá asociar directamente a un método privado.</summary>
      [Nombre("E_B2B_PKG.BORRAR_LINEA_CARRITO")]
      public delegate void __BORRAR_LINEA_CARRITO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]System.String p_empgrupo_cod, [VARCHAR2(4)]System.String p_emp_cod, [VARCHAR2(1)]System.String p_tip_vc, [NUMBER(8)]System.Int32? p_ggclipr_cod, [VARCHAR2(20)]System.String p_gaart_cod);
      
      /// <summary>Invoca a la función de la base de datos "BORRAR_LINEA_CARRITO" correspondiente a este package. Si se produce alguna
      /// excepción, ya sea durant la invocación o por parte de la aplicación de base de datos, se lanzará
      /// una DalrazoException</summary>
      public static void BORRAR_LINEA_CARRITO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.Int32? p_ggclipr_cod, System.String p_gaart_cod)
      {
          IDbConnection c = p_transaccion.Connection;
          __BORRAR_LINEA_CARRITO d;
          try
          {
              d = Funcion.Crear<__BORRAR_LINEA_CARRITO>(c);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.BORRAR_LINEA_CARRITO");
          }
          try
          {
             // The article is identified only by its code within the same key used for the whole
             // cart. The customer key must therefore match the one used when the line was added.
             d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.BORRAR_LINEA_CARRITO");
          }
      } 

      /// <summary>Delegado para invocar a la función "CONFIRMAR_CARRITO". Este delegado no se podrá asociar a un método que 
      /// se encuentre directamente dentro del package. Tampoco se podrá asociar directamente a un método privado.</summary>
      [Nombre("E_B2B_PKG.CONFIRMAR_CARRITO")]
      public delegate void __CONFIRMAR_CARRITO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]System.String p_empgrupo_cod, [VARCHAR2(4)]System.String p_emp_cod, [VARCHAR2(1)]System.String p_tip_vc, [NUMBER(8)]System.Int32? p_ggclipr_cod, [VARCHAR2(8)]out System.String p_ggpedtip_cod, [NUMBER(8)]out System.Int32? p_n_pedido, [VARCHAR2(1000)]System.String p_obs);
      
      /// <summary>Invoca a la función de la base de datos "CONFIRMAR_CARRITO" correspondiente a este package. Si se produce alguna
      /// excepción, ya sea durant la invocación o por parte de la aplicación de base de datos, se lanzará
      /// una DalrazoException</summary>
      public static void CONFIRMAR_CARRITO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.Int32? p_ggclipr_cod, out System.String p_ggpedtip_cod, out System.Int32? p_n_pedido, System.String p_obs)
      {
          IDbConnection c = p_transaccion.Connection;
          __CONFIRMAR_CARRITO d;
          try
          {
              d = Funcion.Crear<__CONFIRMAR_CARRITO>(c);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.CONFIRMAR_CARRITO");
          }
          try
          {
             // The out values are set only when the call completes. If it throws, the caller gets
             // the exception and no order type or order number.
             d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, out p_ggpedtip_cod, out p_n_pedido, p_obs);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.CONFIRMAR_CARRITO");
          }
      } 

      /// <summary>Delegado para invocar a la función "DAME_CANT_ALB_PROV". Este delegado no se podrá asociar a un método que 
      /// se encuentre directamente dentro del package. Tampoco se podrá asociar directamente a un método privado.</summary>
      [Nombre("E_B2B_PKG.DAME_CANT_ALB_PROV")]
      [return: NUMBER]
      public delegate System.Decimal? __DAME_CANT_ALB_PROV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]System.String p_empgrupo_cod, [VARCHAR2(4)]System.String p_emp_cod, [VARCHAR2(1)]System.String p_tip_vc, [VARCHAR2(20)]System.String p_gaart_cod, [VARCHAR2(6)]System.String p_gaalmnom_cod);
      
      /// <summary>Invoca a la función de la base de datos "DAME_CANT_ALB_PROV" correspondiente a este package. Si se produce alguna
      /// excepción, ya sea durant la invocación o por parte de la aplicación de base de datos, se lanzará
      /// una DalrazoException</summary>
      public static System.Decimal? DAME_CANT_ALB_PROV(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_gaart_cod, System.String p_gaalmnom_cod)
      {
          IDbConnection c = p_transaccion.Connection;
          __DAME_CANT_ALB_PROV d;
          System.Decimal? r;
          try
          {
              d = Funcion.Crear<__DAME_CANT_ALB_PROV>(c);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.DAME_CANT_ALB_PROV");
          }
          try
          {
             // The result is nullable. A null return is passed to the caller as is and is not
             // turned into zero.
             r=d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gaart_cod, p_gaalmnom_cod);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.DAME_CANT_ALB_PROV");
          }
          return r;
      } 

      /// <summary>Delegado para invocar a la función "DAME_CARRITO". Este delegado no se podrá asociar a un método que 
      /// se encuentre directamente dentro del package. Tampoco se podrá asociar directamente a un método privado.</summary>
      [Nombre("E_B2B_PKG.DAME_CARRITO")]
      public delegate System.Collections.Generic.IEnumerable<IDAME_CARRITO> __DAME_CARRITO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]System.String p_empgrupo_cod, [VARCHAR2(4)]System.String p_emp_cod, [VARCHAR2(1)]System.String p_tip_vc, [NUMBER(8)]System.Int32? p_ggclipr_cod);
      
      /// <summary>Invoca a la función de la base de datos "DAME_CARRITO" correspondiente a este package. Si se produce alguna
      /// excepción, ya sea durant la invocación o por parte de la aplicación de base de datos, se lanzará
      /// una DalrazoException</summary>
      public static System.Collections.Generic.IEnumerable<IDAME_CARRITO> DAME_CARRITO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.Int32? p_ggclipr_cod)
      {
          IDbConnection c = p_transaccion.Connection;
          __DAME_CARRITO d;
          System.Collections.Generic.IEnumerable<IDAME_CARRITO> r;
          try
          {
              d = Funcion.Crear<__DAME_CARRITO>(c);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.DAME_CARRITO");
          }
          try
          {
             // This try covers only obtaining the sequence. If the rows are read as the caller
             // enumerates them, errors raised during enumeration escape as the original exception
             // rather than a DalrazoException. Any such enumeration would also need the
             // transaction and its connection to still be open.
             r=d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.DAME_CARRITO");
          }
          return r;
      } 

      /// <summary>Delegado para invocar a la función "DETALLE_FACTURAS_347". Este delegado no se podrá asociar a un método que 
      /// se encuentre directamente dentro del package. Tampoco se podrá asociar directamente a un método privado.</summary>
      [Nombre("E_B2B_PKG.DETALLE_FACTURAS_347")]
      public delegate System.Collections.Generic.IEnumerable<IDETALLE_FACTURAS_347> __DETALLE_FACTURAS_347(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]System.String p_empgrupo_cod, [VARCHAR2(4)]System.String p_emp_cod, [VARCHAR2(20)]System.String p_rsocial_cod, [VARCHAR2(2)]System.String p_cfivalibro_cod, [DATE]System.DateTime? p_f_desde, [DATE]System.DateTime? p_f_hasta);
      
      /// <summary>Invoca a la función de la base de datos "DETALLE_FACTURAS_347" correspondiente a este package. Si se produce alguna
      /// excepción, ya sea durant la invocación o por parte de la aplicación de base de datos, se lanzará
      /// una DalrazoException</summary>
      public static System.Collections.Generic.IEnumerable<IDETALLE_FACTURAS_347> DETALLE_FACTURAS_347(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_rsocial_cod, System.String p_cfivalibro_cod, System.DateTime? p_f_desde, System.DateTime? p_f_hasta)
      {
          IDbConnection c = p_transaccion.Connection;
          __DETALLE_FACTURAS_347 d;
          System.Collections.Generic.IEnumerable<IDETALLE_FACTURAS_347> r;
          try
          {
              d = Funcion.Crear<__DETALLE_FACTURAS_347>(c);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.DETALLE_FACTURAS_347");
          }
          try
          {
             // The same rule applies to this sequence. Enumerate it while the transaction is alive
             // if errors are to be caught and converted at a single point.
             r=d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_rsocial_cod, p_cfivalibro_cod, p_f_desde, p_f_hasta);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.DETALLE_FACTURAS_347");
          }
          return r;
      } 

      /// <summary>Delegado para invocar a la función "MODIFICAR_CANTIDAD_CARRITO". Este delegado no se podrá asociar a un método que 
      /// se encuentre directamente dentro del package. Tampoco se podrá asociar directamente a un método privado.</summary>
      [Nombre("E_B2B_PKG.MODIFICAR_CANTIDAD_CARRITO")]
      public delegate void __MODIFICAR_CANTIDAD_CARRITO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)]System.String p_empgrupo_cod, [VARCHAR2(4)]System.String p_emp_cod, [VARCHAR2(1)]System.String p_tip_vc, [NUMBER(8)]System.Int32? p_ggclipr_cod, [VARCHAR2(20)]System.String p_gaart_cod, [NUMBER(13, 4)]System.Decimal? p_cantidad);
      
      /// <summary>Invoca a la función de la base de datos "MODIFICAR_CANTIDAD_CARRITO" correspondiente a este package. Si se produce alguna
      /// excepción, ya sea durant la invocación o por parte de la aplicación de base de datos, se lanzará
      /// una DalrazoException</summary>
      public static void MODIFICAR_CANTIDAD_CARRITO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.Int32? p_ggclipr_cod, System.String p_gaart_cod, System.Decimal? p_cantidad)
      {
          IDbConnection c = p_transaccion.Connection;
          __MODIFICAR_CANTIDAD_CARRITO d;
          try
          {
              d = Funcion.Crear<__MODIFICAR_CANTIDAD_CARRITO>(c);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.MODIFICAR_CANTIDAD_CARRITO");
          }
          try
          {
             // The quantity is declared as NUMBER(13, 4), which allows up to 9 digits before the
             // decimal point and 4 after, for example 123456789.1234. A decimal with more
             // fractional digits may be rounded by the database, and a larger integer part is
             // rejected. Either way the failure surfaces as a DalrazoException.
             d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_cantidad);
          }
          catch (Exception e)
          {
              throw new DalrazoException(e.Message, "E_B2B_PKG.MODIFICAR_CANTIDAD_CARRITO");
          }
      } 
    }
}
