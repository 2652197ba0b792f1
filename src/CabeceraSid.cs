namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Header of a Web API call (UtilidadesWebApi.Invoca sends each public property as an HTTP
    /// header under its own name): the report service reads the session id from "sid".
    /// </summary>
    public class CabeceraSid<T>
    {
        public CabeceraSid(T valor)
        {
            sid = valor;
        }

        public T sid { get; set; }
    }
}
