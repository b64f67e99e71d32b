// Stand-in for Boo's runtime helper (Boo.Lang.Runtime), which the scripts converted from Boo call to join strings.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition (string left, string right)
		{
			return left + right;
		}
	}
}
