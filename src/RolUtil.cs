/*
 * Maps role names to short codes and to client filter letters by matching on prefixes.
 */
using System;
using System.Web.Mvc;


namespace Dalrazo.b2b.models
{
	public class RolUtil
	{
		/// <summary>
		/// Checks prefixes in order and returns the first match, so "CLIENTE_X" gives "CL"; an
		/// unknown role comes back unchanged, and a null rol throws.
		/// </summary>
		public virtual string getRolEquiv(string rol)
		{
			if (rol.StartsWith("CLIENTE"))
				return "CL";
			else if (rol.StartsWith("PROVEEDOR"))
				return "PR";
			else if (rol.StartsWith("AGENTE"))
				return "AG";
			else if (rol.StartsWith("INTERNO"))
				return "IND";
			else if (rol.StartsWith("SUPERVENTAS"))
				return "SVT";
			else if (rol.StartsWith("SUPERCOMPRAS"))
				return "SCP";
			else
				return rol;
		}

		public virtual string getFiltroClientes(string rol)
		{
			// Clients and suppliers give "C", agents "A", the internal and super roles "T", and
			// any other role falls back to "C".
			if (rol.StartsWith("CLIENTE") || rol.StartsWith("PROVEEDOR"))
				return "C";
			else if (rol.StartsWith("AGENTE"))
				return "A";
			else if (rol.StartsWith("SUPERVENTAS") || rol.StartsWith("SUPERCOMPRAS") || rol.StartsWith("INTERNO"))
				return "T";
			else
				return "C";

		}


	}
}
