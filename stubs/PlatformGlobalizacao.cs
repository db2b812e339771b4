// Stand-in for the platform's resource texts (namespace Primavera.Platform.Globalizacao), which
// are not to be had here. No text is written in their place: the result is the resource's
// reference, module and id, such as "ADM 9017".
namespace Primavera.Platform.Globalizacao
{
	public static class StdGlobalizacao
	{
		public static string StdGlobal_DaResString(string strModulo, int lngId, int intCultura)
		{
			return strModulo + " " + lngId;
		}
	}
}
