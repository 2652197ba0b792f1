using Xunit;

namespace Dalrazo.b2b.models.Tests {
	/// <summary>The user of the app by code and password: USRNOMRepository over BCb2b.CUsrnom, whose rows are in Datos/comun.sql (setting bbdd).</summary>
	public class USRNOMTests {
		[Fact]
		public void getUsuario_ConSuPassword_DevuelveElUsuario_ConOtra_NoLoCarga() {
			var v_repositorio = new USRNOMRepository(BaseDatos.Conexion("comun.sql"), BaseDatos.Ventas);

			USRNOM v_usuario = v_repositorio.getUsuario("USR_B2B", "CLAVE1");
			Assert.Equal("USR_B2B", v_usuario.COD);
			Assert.Equal("ANA RUIZ", v_usuario.NOMBRE);
			Assert.Equal("S", v_usuario.ADMIN_SN);
			Assert.Equal("ESP", v_usuario.IDIOMAS_COD);
			Assert.Equal("ana@dalrazo.test", v_usuario.E_MAIL);

			// A wrong password loads no row: the repository still returns a USRNOM, with no code.
			USRNOM v_otra = v_repositorio.getUsuario("USR_B2B", "CLAVE2");
			Assert.NotNull(v_otra);
			Assert.Null(v_otra.COD);
			Assert.Null(v_otra.NOMBRE);
		}
	}
}
