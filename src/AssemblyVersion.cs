/*
 * Sets the assembly version from the major, minor and revision constants below; the informational
 * version uses the same three parts and appends RELEASE_TYPE as a suffix.
 */
using System.Reflection;

[assembly: AssemblyVersion(AssemblyVersion.MAJOR_VERSION + "." + AssemblyVersion.MINOR_VERSION + "." + AssemblyVersion.REVISION_VERSION)]
[assembly: AssemblyInformationalVersion(AssemblyVersion.MAJOR_VERSION + "." + AssemblyVersion.MINOR_VERSION + "." + AssemblyVersion.REVISION_VERSION + AssemblyVersion.RELEASE_TYPE)]

internal static class AssemblyVersion
{
	public const string MAJOR_VERSION = "3";
	public const string MINOR_VERSION = "3";
	public const string REVISION_VERSION = "2";

	public const string RELEASE_TYPE = "";
}
