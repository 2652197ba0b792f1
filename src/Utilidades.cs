/*
 * Rounds a nullable decimal to n_decim places, half away from zero.
 */
using System;

namespace Dalrazo.b2b.models
{
    public class Utilidades
    {
        public static decimal? FormatearNumero(decimal? valor, int? n_decim)
        {
            decimal? result = valor;
            // If either argument is null, valor comes back unchanged. For example, 2.345 with 2
            // places gives 2.35.
            if (valor != null && n_decim != null)
                result = Decimal.Round((decimal)valor, (int)n_decim, MidpointRounding.AwayFromZero);
            return result;
        }
    }
}
