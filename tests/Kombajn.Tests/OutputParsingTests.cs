using LANVIVIO.Kombajn.Services;
using Xunit;

namespace Kombajn.Tests;

public sealed class OutputParsingTests
{
    [Fact]
    public void IdentificationNamesTheReadFile()
    {
        var output = "Connecting\r\nFull ECU text:  0281010332 1039S02900 MSA15.5 R4 1,9l  \r\nDone\r\n";

        var identification = ReadFileName.FindIdentification(output);

        Assert.Equal("0281010332 1039S02900 MSA15.5 R4 1,9l", identification);
        // Spaces become underscores. The extension comes from the default name, and the module
        // hint is appended when the read is not an EEPROM.
        Assert.Equal("0281010332_1039S02900_MSA15.5_R4_1,9l_MSA15.bin",
            ReadFileName.Suggest(identification, "eeprom.bin", eeprom: false, moduleHint: "MSA15"));
        // The module session takes the name without extension and adds its own part.
        Assert.Equal("0281010332_1039S02900_MSA15.5_R4_1,9l",
            Path.GetFileNameWithoutExtension(ReadFileName.Suggest(identification, "module.bin", null, null)));
    }

    [Fact]
    public void IdentificationInPolishIsFoundAndRefusedCharactersLeaveTheName()
    {
        Assert.Equal("4B0 920 / 80: \"A\"", ReadFileName.FindIdentification("pełny tekst: 4B0 920 / 80: \"A\"\n"));
        // Slash, colon and quote characters are dropped, and each run of spaces and dropped
        // characters becomes one underscore. An EEPROM read adds "_EEPROM".
        Assert.Equal("4B0_920_80_A_EEPROM.bin",
            ReadFileName.Suggest("4B0 920 / 80: \"A\"", "dump.bin", eeprom: true, moduleHint: null));
    }

    [Fact]
    public void WithoutIdentificationTheDefaultNameStays()
    {
        // The "Hardware :" line has a colon but no identification label, so it is not taken.
        Assert.Null(ReadFileName.FindIdentification("Hardware : HEX / LANVIVIO interface / 1.2\r\nDone\r\n"));
        Assert.Null(ReadFileName.FindIdentification("Full ECU text:   \r\n"));
        Assert.Equal("dump.bin", ReadFileName.Suggest(null, "dump.bin", true, "KWP1281"));
        // An identification with nothing usable left after cleaning keeps the default name.
        Assert.Equal("dump.bin", ReadFileName.Suggest(" ?* ", "dump.bin", null, null));
    }

    [Fact]
    public void ImmoStatusReadsTheLitValue()
    {
        var status = ImmoChannelStatus.Parse("Immo check\r\nImmo: 0x0b\r\n");

        // Hex digits are normalised to upper case.
        Assert.Equal("0x0B", status?.ToString());
        Assert.Equal("zapalony", ImmoChannelStatus.Name(status));
    }

    [Fact]
    public void OtherImmoValuesAndMissingOnesHaveNoName()
    {
        var other = ImmoChannelStatus.Parse("Immo: 0x0A\n");
        Assert.Equal("0x0A", other?.ToString());
        Assert.Null(ImmoChannelStatus.Name(other));

        // A decimal value without the 0x prefix is not parsed.
        Assert.Null(ImmoChannelStatus.Parse("Immo: 11\nNo answer\n"));
        Assert.Null(ImmoChannelStatus.Name(null));
    }

    [Fact]
    public void FaultCodesBecomeRowsInTheChosenLanguage()
    {
        var output = "Full ECU text: 038906019\r\n" +
                     "DTC 17965: Charge pressure control / positive deviation / sporadic\r\n" +
                     "DTC P0101:\r\n" +
                     "Faults: 2\r\n";

        Assert.Equal(
            [
                new DtcDisplayRow("17965", "Charge pressure control / positive deviation", "sporadic"),
                new DtcDisplayRow("P0101", "Brak opisu", "")
            ],
            DtcCatalog.Parse(output, polish: true, "engine"));
        Assert.Equal("No description", DtcCatalog.Parse(output, polish: false, "engine")[1].Description);
    }

    [Fact]
    public void OutputWithoutFaultCodesGivesNoRows()
    {
        Assert.Empty(DtcCatalog.Parse("Full ECU text: 038906019\r\nFaults: 0\r\nError: no answer\r\n", true, "engine"));
    }

    [Fact]
    public void ErrorTextIsALineThatReportsAnError()
    {
        Assert.True(ResponseParsing.ContainsErrorText("Reading\r\n  ERROR: no response from module\r\n"));
        Assert.True(ResponseParsing.ContainsErrorText("Błąd: brak odpowiedzi"));
        // A line counts only when it starts with the error label, ignoring leading whitespace. "No
        // error:" and "Error" inside a fault description do not count.
        Assert.False(ResponseParsing.ContainsErrorText("Reading\r\nNo error: done\r\nDTC 17965: Error in circuit\r\n"));
    }
}
