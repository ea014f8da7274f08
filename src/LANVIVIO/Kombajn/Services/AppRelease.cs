/*
 * Holds the application title and reads the version from the assembly's informational version,
 * dropping any '+' suffix, so "1.2.0+abc" yields "1.2.0".
 */
using System.Reflection;

namespace LANVIVIO.Kombajn.Services;

public static class AppRelease
{
    public const string Title = "LANVIVIO Kombajn Demo by Lanvivia";

    public static string VersionText =>
        typeof(AppRelease).Assembly
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>()!
            .InformationalVersion.Split('+')[0];
}
