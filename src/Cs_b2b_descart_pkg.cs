using System;
using System.Data;


namespace Dalrazo.b2b.models
{
    public static class Cs_b2b_descart_pkg
    {
        public static string DAME_DESCRIP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_DESCRIP metodo;
            try
            {
                metodo = Funcion.Crear<__DAME_DESCRIP>(p_conexion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_DESCART_PKG.DAME_DESCRIP");
            }

            // The database function is called in its own try block, so a failure to build the
            // delegate and a failure of the call itself are both rethrown as DalrazoException
            // with the same function tag.
            try
            {
                return metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod);

            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_B2B_DESCART_PKG.DAME_DESCRIP");
            }
        }


        /// <summary>
        /// The attribute values follow the declared column sizes, for example four characters for
        /// the company codes and up to 4000 characters for the returned description.
        /// </summary>
        [Nombre("CS_B2B_DESCART_PKG.DAME_DESCRIP")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_DESCRIP(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] String p_gaart_cod);
    }
}
