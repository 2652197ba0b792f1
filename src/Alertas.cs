/*
 * Exposes fixed alert keys for a failed login and for several matching users.
 */
namespace Dalrazo.b2b.models
{
    public class Alertas
    {
		public static string LoginIncorrecto { 
			get { return "#LoginIncorrecto"; } 
		}
		public static string MultiplesUsuarios { 
			get { return "#MultiplesUsuarios"; } 
		}
	}
}
