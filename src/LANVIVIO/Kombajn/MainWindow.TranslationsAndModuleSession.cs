/*
 * Holds the window's UI string tables, LED brushes and the helpers that drive a module read.
 * ApplyTranslations walks the logical tree and swaps string content using a table such as
 * EnglishUi or its inverse PolishUi. ModuleSession puts the port, the address's baud and the
 * address in front of each engine call. EepromReader builds on it: it confirms with the user,
 * records a temp file and a name in the session's file list, runs the read and checks the file
 * length. LogAppender carries a text tail to append to the owner's log box.
 */
using App.Strings;
using LANVIVIO.Kombajn.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LANVIVIO.Kombajn;

public partial class MainWindow : Window
{
    /// <summary>
    /// Maps each key string to its counterpart, and some entries map a string to itself so it stays
    /// unchanged in either direction. Keys must be distinct, and because PolishUi inverts this
    /// table, the values must be distinct too.
    /// </summary>
    static readonly Dictionary<string, string> EnglishUi = new(StringComparer.Ordinal)
    {
        [StringTable.CachedString375()] = StringTable.CachedString375(), [StringTable.CachedString603()] = StringTable.CachedString604(), [StringTable.CachedString605()] = StringTable.CachedString606(), [StringTable.CachedString607()] = StringTable.CachedString608(), [StringTable.CachedString609()] = StringTable.CachedString610(), [StringTable.CachedString611()] = StringTable.CachedString612(),
        [StringTable.CachedString613()] = StringTable.CachedString614(), [StringTable.CachedString615()] = StringTable.CachedString616(), [StringTable.CachedString617()] = StringTable.CachedString618(), [StringTable.CachedString619()] = StringTable.CachedString620(), [StringTable.CachedString621()] = StringTable.CachedString622(), [StringTable.CachedString623()] = StringTable.CachedString624(),
        [StringTable.CachedString625()] = StringTable.CachedString626(), [StringTable.CachedString627()] = StringTable.CachedString628(), [StringTable.CachedString629()] = StringTable.CachedString630(), [StringTable.CachedString631()] = StringTable.CachedString632(), [StringTable.CachedString633()] = StringTable.CachedString634(), [StringTable.CachedString635()] = StringTable.CachedString636(),
        [StringTable.CachedString637()] = StringTable.CachedString638(), [StringTable.CachedString639()] = StringTable.CachedString639(), [StringTable.CachedString640()] = StringTable.CachedString641(), [StringTable.CachedString642()] = StringTable.CachedString643(), [StringTable.CachedString644()] = StringTable.CachedString645(), [StringTable.CachedString646()] = StringTable.CachedString647(),
        [StringTable.CachedString374()] = StringTable.CachedString374(), [StringTable.CachedString648()] = StringTable.CachedString649(), [StringTable.CachedString650()] = StringTable.CachedString651(), [StringTable.CachedString652()] = StringTable.CachedString653(), [StringTable.CachedString654()] = StringTable.CachedString655(), [StringTable.CachedString656()] = StringTable.CachedString657(),
        [StringTable.CachedString658()] = StringTable.CachedString659(), [StringTable.CachedString660()] = StringTable.CachedString661(), [StringTable.CachedString662()] = StringTable.CachedString663(), [StringTable.CachedString664()] = StringTable.CachedString665(), [StringTable.ai()] = StringTable.aJ(), [StringTable.CachedString666()] = StringTable.CachedString667(),
        [StringTable.CachedString668()] = StringTable.CachedString669(), [StringTable.CachedString596()] = StringTable.CachedString670(), [StringTable.CachedString671()] = StringTable.CachedString672(), [StringTable.CachedString673()] = StringTable.CachedString674(), [StringTable.CachedString675()] = StringTable.CachedString676(), [StringTable.CachedString677()] = StringTable.CachedString678(),
        [StringTable.CachedString679()] = StringTable.CachedString680(), [StringTable.CachedString681()] = StringTable.CachedString682(), [StringTable.CachedString683()] = StringTable.CachedString684(), [StringTable.CachedString685()] = StringTable.CachedString686(), [StringTable.CachedString687()] = StringTable.CachedString688(), [StringTable.CachedString689()] = StringTable.CachedString690(),
        [StringTable.CachedString691()] = StringTable.CachedString692(), [StringTable.CachedString693()] = StringTable.CachedString694(), [StringTable.CachedString695()] = StringTable.CachedString696(), [StringTable.CachedString571()] = StringTable.CachedString697(), [StringTable.CachedString698()] = StringTable.CachedString699(), [StringTable.CachedString700()] = StringTable.CachedString701(),
        [StringTable.CachedString702()] = StringTable.CachedString703(), [StringTable.CachedString401()] = StringTable.CachedString704(), [StringTable.CachedString705()] = StringTable.CachedString706(), [StringTable.CachedString367()] = StringTable.CachedString368(), [StringTable.CachedString707()] = StringTable.gQ(), [StringTable.gq()] = StringTable.gR(),
        [StringTable.gr()] = StringTable.gS(), [StringTable.gs()] = StringTable.gT(), [StringTable.gt()] = StringTable.gU(), [StringTable.CachedString589()] = StringTable.gu(), [StringTable.gV()] = StringTable.gv(), [StringTable.gW()] = StringTable.gw(),
        [StringTable.gX()] = StringTable.gx(), [StringTable.gY()] = StringTable.gy(), [StringTable.gZ()] = StringTable.gz(), [StringTable.HA()] = StringTable.Ha(), [StringTable.HB()] = StringTable.Hb(), [StringTable.HC()] = StringTable.Hc(),
        [StringTable.HD()] = StringTable.Hd(), [StringTable.HE()] = StringTable.He(), [StringTable.HF()] = StringTable.Hf(), [StringTable.HG()] = StringTable.Hg(), [StringTable.HH()] = StringTable.Hh(), [StringTable.HI()] = StringTable.Hi(),
        [StringTable.HJ()] = StringTable.Hj(), [StringTable.HK()] = StringTable.Hk(), [StringTable.HL()] = StringTable.Hl(), [StringTable.HM()] = StringTable.Hm(), [StringTable.HN()] = StringTable.Hn(), [StringTable.HO()] = StringTable.Ho(),
        [StringTable.HP()] = StringTable.HP(), [StringTable.Hp()] = StringTable.HQ(), [StringTable.Hq()] = StringTable.Hq(), [StringTable.HR()] = StringTable.HR(), [StringTable.Hr()] = StringTable.HS(), [StringTable.Hs()] = StringTable.HT(),
        [StringTable.Ht()] = StringTable.HU(), [StringTable.Hu()] = StringTable.HV(), [StringTable.Hv()] = StringTable.HW(), [StringTable.Hw()] = StringTable.HX(), [StringTable.Hx()] = StringTable.HY(), [StringTable.Hy()] = StringTable.HZ(),
        [StringTable.Hz()] = StringTable.hA(), [StringTable.ha()] = StringTable.hB(), [StringTable.hb()] = StringTable.hC(), [StringTable.hc()] = StringTable.hD(), [StringTable.hd()] = StringTable.hE(), [StringTable.he()] = StringTable.hF(),
        [StringTable.hf()] = StringTable.hG(), [StringTable.hg()] = StringTable.hH(), [StringTable.hh()] = StringTable.hI(), [StringTable.hi()] = StringTable.hJ(), [StringTable.hj()] = StringTable.hK(), [StringTable.hk()] = StringTable.hL(),
        [StringTable.CachedString429()] = StringTable.k(), [StringTable.hl()] = StringTable.hM(), [StringTable.hm()] = StringTable.hN(), [StringTable.hn()] = StringTable.hO(), [StringTable.ho()] = StringTable.hP(), [StringTable.hp()] = StringTable.hQ(),
        [StringTable.CachedString390()] = StringTable.hq(), [StringTable.hR()] = StringTable.hr(), [StringTable.hS()] = StringTable.hs(), [StringTable.hT()] = StringTable.ht(), [StringTable.hU()] = StringTable.hu(), [StringTable.hV()] = StringTable.CachedString456(),
        [StringTable.hv()] = StringTable.CachedString457(), [StringTable.hW()] = StringTable.CachedString458(), [StringTable.hw()] = StringTable.CachedString459(), [StringTable.hX()] = StringTable.hx(), [StringTable.hY()] = StringTable.hy(), [StringTable.hZ()] = StringTable.hz(),
        [StringTable.CachedString832()] = StringTable.CachedString833(), [StringTable.IB()] = StringTable.Ib(), [StringTable.IC()] = StringTable.Ic(), [StringTable.ID()] = StringTable.Id(), [StringTable.IE()] = StringTable.Ie(), [StringTable.IF()] = StringTable.If(),
        [StringTable.IG()] = StringTable.Ig(), [StringTable.IH()] = StringTable.Ih(), [StringTable.II()] = StringTable.Ii(), [StringTable.IJ()] = StringTable.Ij(), [StringTable.IK()] = StringTable.Ik(), [StringTable.CachedString364()] = StringTable.IL(),
        [StringTable.Il()] = StringTable.IM(), [StringTable.Im()] = StringTable.IN(), [StringTable.In()] = StringTable.IO(), [StringTable.CachedString387()] = StringTable.Io()
    };
    /// <summary>
    /// Inverse of EnglishUi, built once when the type loads: each value becomes a key. ToDictionary
    /// throws on a repeated value, which fails the static initializer, so adding an entry whose
    /// value already appears breaks every use of the class's statics. Ordinal comparison makes
    /// lookups exact, case-sensitive matches.
    /// </summary>
    static readonly Dictionary<string, string> PolishUi = EnglishUi.ToDictionary(x => x.Value, x => x.Key, StringComparer.Ordinal);

    /// <summary>
    /// Unlit TX LED colour, and TxLedOnBrush is its lit counterpart; the RX pair below follows the
    /// same off and on split.
    /// </summary>
    static readonly Brush LedOffTx = new SolidColorBrush(Color.FromRgb(0x5b, 0x47, 0x30));
    static readonly Brush TxLedOnBrush = new SolidColorBrush(Color.FromRgb(0xff, 0xae, 0x36));
    static readonly Brush LedOffRx = new SolidColorBrush(Color.FromRgb(0x29, 0x45, 0x2f));
    static readonly Brush RxLedOnBrush = new SolidColorBrush(Color.FromRgb(0x68, 0xc8, 0x49));
    /// <summary>
    /// Same colour as RxLedOnBrush, but a separate brush instance.
    /// </summary>
    static readonly Brush LedReady = new SolidColorBrush(Color.FromRgb(0x68, 0xc8, 0x49));
    /// <summary>
    /// Both patterns come from the string table and are compiled once for the whole class;
    /// ProgressPattern matches case-sensitively, while MeasurementPattern ignores case.
    /// </summary>
    static readonly Regex ProgressPattern = new(StringTable.IP(), RegexOptions.Compiled);
    static readonly Regex MeasurementPattern = new(StringTable.Ip(), RegexOptions.Compiled | RegexOptions.IgnoreCase);

    /// <summary>
    /// Recursively rewrites the Content of each ContentControl whose content is a plain string
    /// found as a key in the table. Text with no entry, non-string content and controls that are
    /// not ContentControls are left as they are, so applying EnglishUi and then PolishUi returns
    /// each mapped string to its key.
    /// </summary>
    static void ApplyTranslations(DependencyObject parent, ref TranslationStore translator)
    {
        // A control gets one lookup: the replaced text is not looked up again, so chained entries
        // are not followed.
        if (parent is ContentControl control && control.Content is string text && translator.translations.TryGetValue(text, out string? translated))
            control.Content = translated;
        // GetChildren can yield plain strings, such as a ContentControl's string content; OfType
        // drops them, so the recursion reaches only elements, and each child is visited after its
        // parent has been rewritten.
        foreach (DependencyObject child in LogicalTreeHelper.GetChildren(parent).OfType<DependencyObject>())
            ApplyTranslations(child, ref translator);
    }

    /// <summary>
    /// The table that ApplyTranslations reads, handed down the tree by reference.
    /// </summary>
    private struct TranslationStore
    {
        /// <summary>
        /// Read-only table shared by the whole walk; ApplyTranslations only reads it.
        /// </summary>
        public IReadOnlyDictionary<string, string> translations;
    }

    /// <summary>
    /// Carries one chunk of output to the owner's log box; Owner and displayTail must be set before
    /// AppendOutput is called.
    /// </summary>
    private sealed class LogAppender
    {
        public MainWindow Owner;
        public string displayTail;

        /// <summary>
        /// Passes the tail through FriendlyOutput, appends the result and scrolls to the end; it
        /// touches a WPF control, so it must run on the window's UI thread.
        /// </summary>
        internal void AppendOutput()
        {
            Owner.LogBox.AppendText(FriendlyOutput(displayTail));
            Owner.LogBox.ScrollToEnd();
        }
    }

    /// <summary>
    /// Holds the port, address and dialog title for one module run, plus the files it produces;
    /// EepromReader adds each file as a (temporary path, file name, expected size) entry.
    /// </summary>
    private sealed class ModuleSession
    {
        public MainWindow Owner;
        public string port;
        public string address;
        public string title;
        public List<(string, string, int)> files;

        /// <summary>
        /// Returns false without starting anything once the owner's cancellation flag is set, so a
        /// cancelled run stops at its next command. Otherwise it returns whatever RunEngineAsync
        /// reports, with the label and true passed through unchanged.
        /// </summary>
        internal async Task<bool> RunCommandAsync(string label, params string[] command)
        {
            if (Owner._moduleCancelled)
                return false;
            // The engine gets the port, the baud for the address and the raw address
            // first, and the command-specific arguments follow in order.
            List<string> arguments = new() { port, ResponseParsing.ModuleBaud(address), address };
            arguments.AddRange(command);
            return await Owner.RunEngineAsync(arguments.ToArray(), label, true);
        }
    }

    /// <summary>
    /// Reads EEPROM ranges for one identified module through a shared ModuleSession; Session must
    /// be set before either method is called.
    /// </summary>
    private sealed class EepromReader
    {
        public string identification;
        public ModuleSession Session;

        /// <summary>
        /// Shows an OK/Cancel warning, owned by the main window and titled with the session title.
        /// Its text is the identification, a separator, the given detail, a separator and a
        /// module-specific prompt. Returns true only for OK; Cancel or closing the box gives false.
        /// </summary>
        internal bool Confirm(string detail)
        {
            string message = identification + StringTable.GetString1188() + detail + StringTable.GetString1188() + Session.Owner.ModuleText(StringTable.GetString1189(), StringTable.GetString1190());
            return MessageBox.Show(Session.Owner, message, Session.title, MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK;
        }

        internal async Task<bool> ReadEepromAsync(string command, int start, int size, string suffix)
        {
            // Stored before the engine runs, so progress reported during this read can be offset
            // by the start of the range.
            Session.Owner._eepromProgressStart = start;
            // A fresh GUID on each call keeps two reads in the same run from sharing a temp file.
            string tempFile = Path.Combine(Path.GetTempPath(), StringTable.GetString1361() + Guid.NewGuid().ToString(StringTable.im()) + StringTable.GetString1206());
            // The second Suggest argument depends only on whether the session address equals one
            // fixed string; the extension of the suggested name is dropped below and replaced.
            string suggested = ReadFileName.Suggest(identification, Session.address == StringTable.CachedString89() ? StringTable.GetString1363() : StringTable.GetString1362(), null, null);
            // The entry is added before the read runs, so it stays in files even if the command is
            // cancelled, fails or throws, and its temp file may then be missing or short.
            Session.files.Add((tempFile, Path.GetFileNameWithoutExtension(suggested) + StringTable.Bw() + suffix + StringTable.js(), size));
            // Start and size use the same prefix and format string, so both reach the engine in
            // one notation.
            string startArgument = StringTable.GetString1364() + start.ToString(StringTable.GetString1365());
            string sizeArgument = StringTable.GetString1364() + size.ToString(StringTable.GetString1365());
            // After the session prefix, the engine gets its arguments in this order: the command,
            // the start, the size, then the output file.
            if (!await Session.RunCommandAsync(Session.title, command, startArgument, sizeArgument, tempFile))
                return false;
            // The file must exist and hold exactly size bytes; a 256-byte request that yields 255
            // bytes throws rather than returning false. Callers therefore see a size mismatch as
            // an exception, and a cancel or engine failure as false.
            if (!File.Exists(tempFile) || new FileInfo(tempFile).Length != size)
                throw new InvalidDataException(Session.Owner.ModuleText(StringTable.GetString1366(), StringTable.GetString1367()));
            // Progress is shown only when the VDO EEPROM read workflow flag is set; otherwise a
            // successful read just returns true.
            if (Session.Owner._vdoEepromReadWorkflow)
                Session.Owner.ShowVdoReadProgress(size);
            return true;
        }
    }
}
