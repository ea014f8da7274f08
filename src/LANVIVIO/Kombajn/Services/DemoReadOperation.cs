namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// A null ExpectedSize, written as default, means no fixed dump size.
/// </summary>
internal sealed record class DemoReadOperation(string Name, long? ExpectedSize, string DefaultName, string DialogTitle, Func<string, string, string[]> BuildArguments);
