/*
 * Call result with an OK flag, a message and an untyped Objeto that readers must cast.
 */
using System;

namespace Dalrazo.b2b.models
{
    public class ApiResult
    {
        public Boolean OK { get; set; }
        public string Mensaje { get; set; }

        public object Objeto { get; set; }

    }
}
