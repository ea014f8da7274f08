/*
 * Checks whether an engine argument list is an accepted command before it runs, and throws with
 * usage text when it is not. The list is read by position after an optional leading marker: the
 * address is at offset+2, the operation code at offset+3, and everything after that counts as
 * extra arguments. The number of extras allowed depends on the operation. IsValidCommand applies
 * its rules in order and returns at the first operation group that matches, so an operation listed
 * in two groups is judged only by the earlier one. EnsureValidCommand wraps it for callers that
 * want an exception.
 */
using App.Strings;

namespace CommandLine;

internal static class ArgumentValidator
{
    internal static bool IsValidCommand(IReadOnlyList<string> arguments)
    {
        // When the first element equals the marker, every position shifts by one; e.g. a 5-element
        // list starting with the marker has offset 1, the operation at index 4 and zero extras.
        var offset = arguments.Count > 0 && arguments[0] == "$s$u\"}&tv~y${" ? 1 : 0;
        // At least four positional values are needed past the offset, and one null, empty or
        // whitespace element rejects the whole list.
        if (arguments.Count < offset + 4 || arguments.Any(string.IsNullOrWhiteSpace))
        {
            return false;
        }

        var operation = arguments[offset + 3];
        var address = arguments[offset + 2];
        // Counts the arguments after the operation code; e.g. 7 arguments with offset 0 give 3
        // extras.
        var extraArguments = arguments.Count - offset - 4;
        // With the leading marker present, only one operation value is allowed.
        if (offset != 0 && operation != StringTable.CachedString865())
        {
            return false;
        }

        // This address limits which operations may follow it; the check can only reject, so a
        // permitted operation still has to pass its own rule below.
        if (address == StringTable.CachedString85() &&
            !IsAnyOf(operation,
                StringTable.CachedString576(),
                StringTable.CachedString577(),
                StringTable.CachedString563(),
                "121",
                "223"))
        {
            return false;
        }

        // Operations in this group take no extra arguments.
        if (IsAnyOf(operation,
            StringTable.CachedString586(),
            StringTable.CachedString583(),
            StringTable.CachedString580(),
            StringTable.CachedString870(),
            StringTable.CachedString874(),
            StringTable.CachedString584(),
            StringTable.CachedString578(),
            StringTable.CachedString875(),
            StringTable.CachedString577(),
            StringTable.CachedString576(),
            StringTable.CachedString877(),
            StringTable.CachedString581(),
            StringTable.CachedString579()))
        {
            return extraArguments == 0;
        }

        // Operations "f" and "d" are accepted only with one specific address and no extras.
        if (operation == "f")
        {
            return extraArguments == 0 && address == StringTable.CachedString89();
        }

        if (operation == "d")
        {
            return extraArguments == 0 && address == StringTable.CachedString89();
        }

        // Operations in this group take exactly one extra argument.
        if (IsAnyOf(operation,
            StringTable.CachedString868(),
            StringTable.CachedString869(),
            StringTable.CachedString871(),
            StringTable.CachedString872(),
            StringTable.CachedString873(),
            StringTable.CachedString878(),
            "227",
            StringTable.CachedString883(),
            StringTable.CachedString885(),
            StringTable.CachedString884()))
        {
            return extraArguments == 1;
        }

        if (IsAnyOf(operation,
            StringTable.CachedString879(),
            StringTable.CachedString865(),
            StringTable.CachedString886()))
        {
            return extraArguments == 3;
        }

        // "206" and "10f" need three extras, a fixed address and fixed values in the first two
        // extras. They differ only in the second extra, and the third is checked only for being
        // non-blank.
        if (operation == "206")
        {
            return extraArguments == 3 &&
                address == StringTable.CachedString89() &&
                arguments[offset + 4] == StringTable.CachedString889() &&
                arguments[offset + 5] == StringTable.CachedString890();
        }

        if (operation == "10f")
        {
            return extraArguments == 3 &&
                address == StringTable.CachedString89() &&
                arguments[offset + 4] == StringTable.CachedString889() &&
                arguments[offset + 5] == StringTable.CachedString891();
        }

        // The remaining groups allow a range of extras; e.g. one of these two operations passes
        // with 4 extras and fails with 5.
        if (IsAnyOf(operation, StringTable.CachedString563(), StringTable.CachedString564()))
        {
            return extraArguments >= 1 && extraArguments <= 4;
        }

        if (IsAnyOf(operation, StringTable.CachedString562(), StringTable.CachedString876()))
        {
            return extraArguments >= 1 && extraArguments <= 3;
        }

        if (IsAnyOf(operation, StringTable.CachedString561(), StringTable.CachedString560()))
        {
            return extraArguments >= 1 && extraArguments <= 3;
        }

        if (operation == StringTable.CachedString880())
        {
            return extraArguments == 1;
        }

        // These two codes pass only without the marker, with no extras, with the specific address
        // and with a specific value at index 1; the address check above already lets them through.
        if (operation == "121" || operation == "223")
        {
            return offset == 0 &&
                extraArguments == 0 &&
                address == StringTable.CachedString85() &&
                arguments[offset + 1] == StringTable.CachedString393();
        }

        // Any operation not matched above is rejected.
        return false;
    }

    internal static void EnsureValidCommand(IReadOnlyList<string> arguments)
    {
        if (!IsValidCommand(arguments))
        {
            // The message joins the short usage text, a separator string and the extended usage
            // text.
            throw new InvalidOperationException(CommandBuilder.GetUsageText(false) + StringTable.CachedString349() + CommandBuilder.GetUsageText(true));
        }
    }

    private static bool IsAnyOf(string value, params string[] candidates) =>
        candidates.Contains(value);
}
