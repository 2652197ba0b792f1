/*
 * User lookups by code, with or without a password, plus a role membership check and a credential
 * and language update.
 */
namespace Dalrazo.b2b.models {

    public interface IUSRNOMRepository {

        USRNOM getUsuario(string usrnomCod);

        USRNOM getUsuario(string usrnomCod, string usrpass);

        bool usuarioPerteneceARol(string usrnomCod, string usrrolCod);

        void actualizarCredencialesUsuario(string usrnomCod, string usrnomPass, string idiomasCod);
    }
}
