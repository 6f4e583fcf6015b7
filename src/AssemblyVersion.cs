using System.Reflection;

internal static class AssemblyVersion
{
	public const string MAJOR_VERSION = "3";
	public const string MINOR_VERSION = "3";
	public const string REVISION_VERSION = "2";

	public const string RELEASE_TYPE = "";
}
