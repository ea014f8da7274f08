using System.IO;
using App.Strings;
using LANVIVIO.Kombajn.Services;

namespace CommandLine;

public sealed class EngineExtractor
{
    private readonly List<string> createdFiles = [];
    private readonly string destinationDirectory;
    private readonly Func<string, Stream?> openResource;
    private bool createdDestination;

    public EngineExtractor()
        : this(
            DemoPaths.EngineDirectory,
            name => System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.GetString1308() + name))
    {
    }

    /// <summary>
    /// Takes the resource opener as a parameter so extraction can run without the bundled assembly
    /// resources.
    /// </summary>
    internal EngineExtractor(string destinationDirectory, Func<string, Stream?> openResource)
    {
        // Made absolute once, so later changes to the current directory don't move the target.
        this.destinationDirectory = Path.GetFullPath(destinationDirectory);
        this.openResource = openResource;
    }

    public void Extract()
    {
        // Refuses to reuse an existing folder, whether this instance made it or it was already
        // there, so Rollback can only ever remove a folder this instance created.
        if (createdDestination || Directory.Exists(destinationDirectory))
        {
            throw new IOException(StringTable.Jr());
        }

        Directory.CreateDirectory(destinationDirectory);
        // Set right after creation so a failure on the first file still lets Rollback remove the
        // folder.
        createdDestination = true;
        try
        {
            foreach (var resourceName in FileNames)
            {
                // A missing resource stops extraction and triggers rollback instead of leaving an
                // incomplete set.
                using var source = openResource(resourceName) ?? throw new InvalidOperationException(StringTable.JS() + resourceName);
                var destinationPath = Path.Combine(destinationDirectory, resourceName);
                using var destination = new FileStream(destinationPath, FileMode.CreateNew, FileAccess.Write, FileShare.None);
                // Recorded only after CreateNew succeeds, so a path that already existed is never
                // added to the list and never deleted by Rollback.
                createdFiles.Add(destinationPath);
                source.CopyTo(destination);
            }
        }
        catch
        {
            // Undoes partial extraction before rethrowing the original exception unchanged.
            Rollback();
            throw;
        }
    }

    public void Rollback()
    {
        if (!createdDestination)
        {
            return;
        }

        foreach (var path in createdFiles.ToArray())
        {
            try
            {
                File.Delete(path);
                // Failed deletes stay in the list and the flag stays set, so a later Rollback call
                // retries the leftovers.
                createdFiles.Remove(path);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        try
        {
            // Non-recursive delete, so any file not removed above keeps the folder in place rather
            // than being deleted with it.
            Directory.Delete(destinationDirectory, false);
            createdDestination = false;
        }
        catch (IOException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
    }

    /// <summary>
    /// Each name is both the resource suffix and the file name written in the folder.
    /// </summary>
    internal static IReadOnlyList<string> FileNames { get; } =
    [
        StringTable.CachedString594(),
        StringTable.Cs(),
        StringTable.CT(),
        StringTable.Cr()
    ];
}

internal static class OperationResolver
{
    /// <summary>
    /// Returns null for an unknown name; sizes are byte counts, such as 524288 for 512 KiB or
    /// 2097152 for 2 MiB.
    /// </summary>
    internal static DemoReadOperation? Resolve(string name) => name switch
    {
        _ when name == StringTable.iN() => new DemoReadOperation(StringTable.iU(), 256, StringTable.iu(), StringTable.iV(), (port, file) => [port, StringTable.CachedString393(), StringTable.DN(), StringTable.IZ(), file]),
        _ when name == StringTable.@in() => new DemoReadOperation(StringTable.iv(), 524288, StringTable.iW(), StringTable.iw(), (port, file) => [StringTable.IQ(), port, StringTable.CachedString393(), StringTable.GetString1289(), StringTable.CachedString865(), StringTable.CachedString889(), StringTable.GetString1307(), file]),
        _ when name == StringTable.iO() => new DemoReadOperation(StringTable.iX(), 524288, StringTable.ix(), StringTable.iY(), (port, file) => [port, StringTable.CachedString393(), StringTable.GetString1289(), StringTable.CachedString865(), StringTable.CachedString889(), StringTable.GetString1307(), file]),
        _ when name == StringTable.iQ() => new DemoReadOperation(StringTable.iy(), 512, StringTable.iZ(), StringTable.iz(), (port, file) => [port, StringTable.CachedString393(), StringTable.GetString1289(), StringTable.CachedString883(), file]),
        _ when name == StringTable.io() => new DemoReadOperation(StringTable.JA(), 2097152, StringTable.Ja(), StringTable.JB(), (port, file) => [port, StringTable.CachedString395(), StringTable.DN(), StringTable.CachedString871(), file]),
        _ when name == StringTable.ir() => new DemoReadOperation(StringTable.Jb(), 4096, StringTable.JC(), StringTable.Jc(), (port, file) => [port, StringTable.CachedString395(), StringTable.DN(), StringTable.CachedString884(), file]),
        _ when name == StringTable.iS() => new DemoReadOperation(StringTable.JD(), 524288, StringTable.Jd(), StringTable.JE(), (port, file) => [port, StringTable.CachedString395(), StringTable.DN(), StringTable.CachedString868(), file]),
        _ when name == StringTable.iP() => new DemoReadOperation(StringTable.Je(), 2097152, StringTable.JF(), StringTable.Jf(), (port, file) => [port, StringTable.CachedString395(), StringTable.DN(), StringTable.CachedString872(), file]),
        _ when name == StringTable.@is() => new DemoReadOperation(StringTable.JG(), 4096, StringTable.Jg(), StringTable.JH(), (port, file) => [port, StringTable.CachedString395(), StringTable.DN(), StringTable.CachedString869(), file]),
        _ when name == StringTable.ip() => new DemoReadOperation(StringTable.Jh(), 524288, StringTable.JI(), StringTable.Ji(), (port, file) => [port, StringTable.CachedString395(), StringTable.DN(), StringTable.CachedString873(), file]),
        _ when name == StringTable.iq() => new DemoReadOperation(StringTable.JJ(), default, StringTable.Jj(), StringTable.JK(), (port, file) => [port, StringTable.CachedString395(), StringTable.DN(), StringTable.CachedString879(), StringTable.CachedString889(), StringTable.B(), file]),
        _ when name == StringTable.iT() => new DemoReadOperation(StringTable.Jk(), 512, StringTable.JL(), StringTable.Jl(), (port, file) => [port, StringTable.CachedString395(), StringTable.DN(), StringTable.CachedString885(), file]),
        _ when name == StringTable.iR() => new DemoReadOperation(StringTable.JM(), default, StringTable.Jm(), StringTable.JN(), (port, file) => [port, StringTable.CachedString395(), StringTable.GetString1289(), StringTable.CachedString886(), StringTable.CachedString889(), StringTable.B(), file]),
        _ when name == StringTable.it() => new DemoReadOperation(StringTable.Jn(), 512, StringTable.JO(), StringTable.Jo(), (port, file) => [port, StringTable.CachedString395(), StringTable.GetString1289(), StringTable.CachedString878(), file]),
        _ => null
    };
}
