using CommandLine;
using Xunit;

namespace Kombajn.Tests;

public sealed class ArgumentValidatorTests
{
    [Fact]
    public void BlankArgumentsAndShortCommandsAreRefused()
    {
        // An argument holding only whitespace counts as blank.
        Assert.False(ArgumentValidator.IsValidCommand(["COM3", "19200", " ", "223"]));
        // Three arguments are too few for a command.
        Assert.False(ArgumentValidator.IsValidCommand(["COM3", "19200", "01"]));
        Assert.False(ArgumentValidator.IsValidCommand(["$s$u\"}&tv~y${", "COM3", "19200", "01"]));
    }
}
