/*
 * Returns DatosSituacionPedido for one delivery note key, a client and a language.
 */
namespace Dalrazo.b2b.models
{
    public interface ISituacionPedidoRepository {
           DatosSituacionPedido getDatosSituacionPedido(string tAlbaran, int? nAlbaran, System.DateTime? fAlbaran, int? codCliente, string idioma);
    }
}
