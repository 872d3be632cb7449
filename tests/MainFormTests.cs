/*
 * Exercises MainForm end to end through reflection on its private controls, clicking buttons and
 * setting spinners, boxes and text as a user would. Each test gets a fresh form and a fresh
 * temporary folder, and file dialogs open in that folder, so saved .bin, .lng, .hex and .asm files
 * can be read back and checked. Do runs an action while a timer answers the modal dialogs it opens
 * and records each message box text in messages. Tests run one at a time because the timer scans
 * Application.OpenForms, which every form in the process shares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssemblyCompiler.Tests
{
    /// <summary>
    /// Drives the real MainForm through its own controls. Dialogs and message boxes are answered
    /// from a timer, in the order they appear: a path is typed into a file dialog, any other
    /// answer is the text of the button to click. A dialog with no fitting answer is closed.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with its own form in its
        /// startup state.
        /// </summary>
        readonly MainForm form = new MainForm();
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        /// <summary>
        /// Message box texts in the order they appeared, gathered across all Do calls of one test;
        /// tests clear it between cases they check separately.
        /// </summary>
        readonly List<string> messages = new List<string>();

        /// <summary>
        /// Prompt the tests expect before New, Open or Close discards an image, and before Open
        /// replaces the source text.
        /// </summary>
        const string Discard = "If you continue, all unsaved work will be lost.\n\nContinue?";

        /// <summary>
        /// Index is the bit position in the control word and each name is a checkBox suffix, so
        /// Bits[0] toggles 0x1 and Bits[31] toggles 0x80000000; the U26 to U30 boxes are expected
        /// to stay disabled.
        /// </summary>
        static readonly string[] Bits = { "HLT", "PCEN", "PCOUT", "JMP", "CTRRST", "IRWR", "IRRD", "IRCLR",
            "PRWR", "PRRD", "PRCLR", "ADRWR", "RAMEN", "RAMRW", "AWR", "ARD", "BWR", "BRD", "ALUEN", "ALUOUT",
            "ALUOP0", "ALUOP1", "ALUOP2", "ALUOP3", "OUTDSP", "ALUBS", "U26", "U27", "U28", "U29", "U30", "ERROR" };

        public MainFormTests()
        {
            // The file dialogs start in the test's folder, as if the user had gone there.
            foreach (var field in typeof(MainForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => typeof(FileDialog).IsAssignableFrom(f.FieldType)))
                ((FileDialog)field.GetValue(form)).InitialDirectory = dir;
            // Shown, not run modally, so the test thread goes on; a button's PerformClick only
            // raises Click when the button can be selected, which needs its form visible.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Removes every file the test saved along with the folder.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads a private instance field by its designer name; a wrong name makes GetField return
        /// null and the GetValue call throw.
        /// </summary>
        T Get<T>(string name) => (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Runs action on the UI thread with a 50 ms timer live; modal dialogs and message boxes
        /// run their own message loops, so Tick keeps firing while action is blocked inside them.
        /// Answers are consumed in order, one per dialog.
        /// </summary>
        void Do(Action action, params string[] answers)
        {
            var queue = new Queue<string>(answers);
            // Last dialog handled, so a dialog still on screen while its click is pending is not
            // answered twice.
            Form answered = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The newest visible form other than the main window is taken as the dialog
                    // now waiting.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                    if (dialog == null || dialog == answered) return;
                    answered = dialog;
                    // Only dialog types with a private msgbox_text field yield text; a dialog
                    // without one gives null and is handled as a file dialog.
                    var text = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
                    var buttons = All(dialog).OfType<Button>().ToList();
                    if (text != null) messages.Add(text);
                    // A mismatch closes the dialog and keeps the answer for the next one: a
                    // message box met while the next answer is a path, or a file dialog met while
                    // it is a button text. An empty queue closes every dialog.
                    if (queue.Count == 0 || (text != null) == queue.Peek().Contains("/"))
                    {
                        // The cancel button, or failing that the last button found, closes it.
                        Press((Button)dialog.CancelButton ?? buttons.Last());
                        return;
                    }
                    string answer = queue.Dequeue();
                    if (answer.Contains("/"))
                    {
                        // A path is typed into the first combo box that accepts free text and
                        // confirmed with the dialog's accept button.
                        All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = answer;
                        Press((Button)dialog.AcceptButton);
                    }
                    else Press(buttons.First(b => b.Text == answer));
                };
                // Started before action so it is running when the first modal dialog opens; the
                // using block disposes it once action returns.
                timer.Start();
                action();
            }
        }

        /// <summary>Clicks once the timer's handler has returned, so it can answer what the click opens.</summary>
        void Press(Button button) => form.BeginInvoke((Action)button.PerformClick);

        /// <summary>
        /// Clicks a named button on whichever tab holds it, answering any dialogs with answers.
        /// </summary>
        void Click(string button, params string[] answers) => Do(() =>
        {
            // The button's parent must be a TabPage; selecting it shows the button so PerformClick
            // can raise Click.
            Get<TabControl>("tabControl").SelectedTab = (TabPage)Get<Button>(button).Parent;
            Get<Button>(button).PerformClick();
        }, answers);

        /// <summary>
        /// Every descendant in depth-first order, each parent before its children, so buttons
        /// inside nested panels are found too.
        /// </summary>
        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        string PathOf(string name) => Path.Combine(dir, name);

        /// <summary>
        /// Eight-digit hex text of the control word the bit boxes currently show.
        /// </summary>
        string Word => Get<Label>("labelControlDwHex").Text;

        /// <summary>
        /// Address as the tests read it: opcode shifted left 8, flags CF, ZF, EF at bits 5 to 7,
        /// param at bits 3 and 4, step at bits 0 to 2; Select(1, 2, 3) gives 0x100 + 0x10 + 0x3 =
        /// 0x0113.
        /// </summary>
        void Select(int opcode, int param, int step)
        {
            Get<NumericUpDown>("numericUpDownOpcode").Value = opcode;
            Get<NumericUpDown>("numericUpDownParam").Value = param;
            Get<NumericUpDown>("numericUpDownStep").Value = step;
        }

        /// <summary>
        /// Flips one control word bit through its check box; calling it twice restores the word.
        /// </summary>
        void Toggle(string bit) => Get<CheckBox>("checkBox" + bit).Checked ^= true;

        /// <summary>
        /// Sets the opcode spinner first so the keyword text and radio button land in that opcode's
        /// entry of the table.
        /// </summary>
        void Define(int opcode, string keyword, string radio)
        {
            Get<NumericUpDown>("numericUpDownOpcode").Value = opcode;
            Get<TextBox>("textBoxKeyword").Text = keyword;
            Get<RadioButton>("radioButtonPrm" + radio).Checked = true;
        }

        /// <summary>Saves the image from Microcode: Save... and returns its words.</summary>
        uint[] SaveImage(string name = "image")
        {
            Click("buttonSaveHex", PathOf(name + ".bin"));
            byte[] bytes = File.ReadAllBytes(PathOf(name + ".bin"));
            // 65536 words of 4 bytes each: 256 opcodes times 8 flag combinations times 4 params
            // times 8 steps.
            Assert.Equal(262144, bytes.Length);
            // BitConverter reads in the machine's byte order, which on little-endian hosts matches
            // the file's layout.
            return Enumerable.Range(0, 65536).Select(i => BitConverter.ToUInt32(bytes, i * 4)).ToArray();
        }

        /// <summary>
        /// Each 8-step group starts with 0x804 at step 0 and 0x3022 at step 1, the rest zero; index
        /// 9 is step 1 of the next group, so it holds 0x3022.
        /// </summary>
        static uint[] DefaultImage() =>
            Enumerable.Range(0, 65536).Select(i => i % 8 == 0 ? 0x804u : i % 8 == 1 ? 0x3022u : 0u).ToArray();

        /// <summary>Writes an image and, unless lng is null, its keyword file; then opens it.</summary>
        void OpenImage(byte[] bin, string lng)
        {
            File.WriteAllBytes(PathOf("in.bin"), bin);
            // With lng null no keyword file is written, though one left by an earlier call in the
            // same test stays in place.
            if (lng != null) File.WriteAllText(PathOf("in.lng"), lng);
            // Answers the file dialog with the path and any message box with OK.
            Click("buttonOpenHex", PathOf("in.bin"), "OK");
        }

        /// <summary>
        /// Pads the given words with zeros to a full 65536-word image and turns each into 4 bytes
        /// with BitConverter.GetBytes; Image() is all zeros.
        /// </summary>
        static byte[] Image(params uint[] words) =>
            words.Concat(new uint[65536 - words.Length]).SelectMany(BitConverter.GetBytes).ToArray();

        /// <summary>
        /// Header line, then lines of keyword, operand form number and False; i % 5 cycles through
        /// the five Parameter values, so k3 gets 3, ABSingle, and 256 lines give one per opcode.
        /// </summary>
        static string Language(int lines) =>
            "ASMDEF\n" + string.Concat(Enumerable.Range(0, lines).Select(i => "k" + i + ":" + i % 5 + ":False\n"));

        /// <summary>
        /// Gives the keyword table the forms the assembler tests use: nop is opcode 0 by default.
        /// </summary>
        void DefineLanguage()
        {
            // The same keyword on two opcodes lets the operand decide: lda 0x0A picks 1 and lda
            // *0x0A picks 2; likewise jmp with a label picks 7 and jmp *label picks 6.
            Define(1, "lda", "Immediate");
            Define(2, "lda", "Address");
            Define(3, "mov", "ABDual");
            Define(4, "inc", "ABSingle");
            Define(5, "hlt", "None");
            Define(6, "jmp", "Address");
            Define(7, "jmp", "Immediate");
        }

        /// <summary>
        /// Compiles the source from the Code Editor and returns the bytes of the .hex file written,
        /// or null when none was.
        /// </summary>
        byte[] Assemble(string source, params string[] answers)
        {
            // Random name, so each call checks a file of its own and not one left by an earlier
            // compile.
            string hex = PathOf(Path.GetRandomFileName() + ".hex");
            Get<TextBox>("textBoxCode").Text = source;
            // Without answers the save dialog gets the .hex path; given answers, such as OK for an
            // error box, replace it.
            Click("buttonCompile", answers.Length > 0 ? answers : new[] { hex });
            if (!File.Exists(hex)) return null;
            string[] lines = File.ReadAllLines(hex);
            Assert.Equal("v2.0 raw", lines[0]);
            // Rows after the header are joined and split on spaces, each item parsed as a hex
            // byte, so the row layout doesn't matter.
            return string.Join(" ", lines.Skip(1)).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        [Fact]
        public void StartsWithOnlyNewAndOpenUsable()
        {
            Assert.Equal("Compiler (8-Bit)", form.Text);
            Assert.Equal(new[] { "Microcode", "Code Editor" }, Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.True(Get<Button>("buttonNewHex").Enabled && Get<Button>("buttonOpenHex").Enabled);
            // Everything except New and Open stays disabled until an image exists.
            foreach (var name in new[] { "buttonSaveHex", "buttonCompileHex", "buttonCloseHex", "buttonOpen", "buttonSave", "buttonCompile", "textBoxCode", "checkBoxAutoUpdate" })
                Assert.False(Get<Control>(name).Enabled, name);
        }

        [Fact]
        public void NewFillsTheDefaultImageAndKeywords()
        {
            Click("buttonNewHex");
            Assert.Equal("0000", Get<Label>("labelOpaddrHex").Text);
            Assert.Equal("00000804", Word);
            Assert.Equal("nop", Get<TextBox>("textBoxKeyword").Text);
            Assert.True(Get<RadioButton>("radioButtonPrmNone").Checked);
            Assert.Equal(DefaultImage(), SaveImage());
            // The keyword file has the ASMDEF header and one nop:0:False line per opcode, 256 in
            // all.
            Assert.Equal(new[] { "ASMDEF" }.Concat(Enumerable.Repeat("nop:0:False", 256)), File.ReadAllLines(PathOf("image.lng")));
            Select(0, 0, 1);
            // A second New asks to discard; Yes loads a fresh image while the spinners keep
            // address 0x0001, whose word is 0x3022.
            Click("buttonNewHex", "Yes");
            Assert.Equal("0001", Get<Label>("labelOpaddrHex").Text);
            Assert.Equal("00003022", Word);
        }

        [Fact]
        public void AddressFollowsSpinnersAndFlags()
        {
            Click("buttonNewHex");
            Select(1, 2, 3);
            Assert.Equal("0000000100010011", Get<Label>("labelOpaddr").Text);
            Assert.Equal("0113", Get<Label>("labelOpaddrHex").Text);
            // Each flag adds its bit to 0x0113: CF 0x20, ZF 0x40, EF 0x80.
            foreach (var flag in new[] { ("CF", "0133"), ("ZF", "0153"), ("EF", "0193") })
            {
                Get<CheckBox>("checkBox" + flag.Item1).Checked = true;
                Assert.Equal(flag.Item2, Get<Label>("labelOpaddrHex").Text);
                Get<CheckBox>("checkBox" + flag.Item1).Checked = false;
            }
        }

        [Fact]
        public void ControlWordFollowsEachBitBox()
        {
            Click("buttonNewHex");
            for (int bit = 0; bit < 32; bit++)
            {
                // Bits 26 to 30 have disabled boxes and are skipped.
                if (bit >= 26 && bit <= 30)
                {
                    Assert.False(Get<CheckBox>("checkBox" + Bits[bit]).Enabled, Bits[bit]);
                    continue;
                }
                Toggle(Bits[bit]);
                // Starting from 0x804, toggling bit 3 expects 0x80C, while bit 2, already set,
                // expects 0x800.
                uint expected = 0x804u ^ (1u << bit);
                Assert.Equal(expected.ToString("X8"), Word);
                Assert.Equal(Convert.ToString(expected, 2).PadLeft(32, '0'), Get<Label>("labelControlDw").Text);
                Toggle(Bits[bit]);
            }
        }

        [Fact]
        public void GetLoadsAndSetStoresTheWordAtTheAddress()
        {
            Click("buttonNewHex");
            // Address 0x0001 holds 0x3022; HLT then flips bit 0 and Set writes 0x3023 back there
            // only, leaving 0x804 at 0x0000.
            Select(0, 0, 1);
            Click("buttonGetCW");
            Assert.Equal("00003022", Word);
            Toggle("HLT");
            Click("buttonSetCW");
            Select(0, 0, 0);
            Click("buttonGetCW");
            Assert.Equal("00000804", Word);
            Select(0, 0, 1);
            Click("buttonGetCW");
            Assert.Equal("00003023", Word);
        }

        [Fact]
        public void AutoUpdateStoresEachBitClickAndLoadsEachAddress()
        {
            Click("buttonNewHex");
            Get<CheckBox>("checkBoxAutoUpdate").Checked = true;
            // Auto update takes over loading and storing, so Get and Set are disabled.
            Assert.False(Get<Button>("buttonGetCW").Enabled || Get<Button>("buttonSetCW").Enabled);
            Get<CheckBox>("checkBoxERROR").Checked = true;
            Get<NumericUpDown>("numericUpDownStep").Value = 1;
            Assert.Equal("00003022", Word);
            // Checking ERROR stored 0x80000804 at step 0 straight away, and returning to step 0
            // loads it back.
            Get<NumericUpDown>("numericUpDownStep").Value = 0;
            Assert.Equal("80000804", Word);
            Assert.True(Get<CheckBox>("checkBoxERROR").Checked);
        }

        [Fact]
        public void BulkSetsStoreTheWordInEachGroupOfTheOpcode()
        {
            Click("buttonNewHex");
            uint[] expected = DefaultImage();
            Select(1, 2, 3);
            Toggle("HLT");
            // Entire Opcode writes the word at step 3 for all 32 flag and param groups of opcode
            // 1, indices 259, 267 and on to 507.
            Click("buttonSetEntireOpcode");
            for (int group = 0; group < 32; group++) expected[256 + group * 8 + 3] = 0x805;
            Toggle("PCEN");
            // Flags keeps param 2 and varies flags 0 to 7, at 256 + flags * 32 + 16 + 3; PCEN adds
            // bit 1, giving 0x807.
            Click("buttonSetFlags");
            for (int flags = 0; flags < 8; flags++) expected[256 + flags * 32 + 2 * 8 + 3] = 0x807;
            Get<CheckBox>("checkBoxCF").Checked = true;
            Toggle("JMP");
            // Params keeps the checked CF, flags value 1, and varies param 0 to 3; JMP adds bit 3,
            // giving 0x80F.
            Click("buttonSetParams");
            for (int param = 0; param < 4; param++) expected[256 + 32 + param * 8 + 3] = 0x80F;
            Assert.Equal(expected, SaveImage());
        }

        [Fact]
        public void KeywordTableKeepsAnEntryForEachOpcode()
        {
            Click("buttonNewHex");
            string[] radios = { "None", "Immediate", "Address", "ABSingle", "ABDual" };
            // Keyword "k 0" is read back as k0, so spaces are dropped from keywords.
            for (int i = 0; i < 5; i++) Define(i + 1, "k " + i, radios[i]);
            for (int i = 0; i < 5; i++)
            {
                Get<NumericUpDown>("numericUpDownOpcode").Value = i + 1;
                Assert.Equal("k" + i, Get<TextBox>("textBoxKeyword").Text);
                Assert.True(Get<RadioButton>("radioButtonPrm" + radios[i]).Checked, radios[i]);
            }
            // Opcode 0 was never redefined and keeps nop with no operand.
            Get<NumericUpDown>("numericUpDownOpcode").Value = 0;
            Assert.Equal("nop", Get<TextBox>("textBoxKeyword").Text);
            Assert.True(Get<RadioButton>("radioButtonPrmNone").Checked);
        }

        [Fact]
        public void SaveWritesLittleEndianWordsAndKeywordLines()
        {
            Click("buttonNewHex");
            Select(2, 0, 1);
            Click("buttonGetCW");
            Toggle("ERROR");
            Click("buttonSetCW");
            Define(2, "ld", "Address");
            SaveImage("NAME");
            // Address 0x0201 is word 513; 0x3022 with ERROR set is 0x80003022, stored low byte
            // first.
            Assert.Equal(new byte[] { 0x22, 0x30, 0, 0x80 }, File.ReadAllBytes(PathOf("NAME.bin")).Skip(4 * 513).Take(4));
            Assert.Equal("ld:2:False", File.ReadAllLines(PathOf("NAME.lng"))[3]);
        }

        [Fact]
        public void OpenReadsTheImageAndItsKeywords()
        {
            OpenImage(Image(0x12345678, 0x9ABCDEF0), Language(256));
            Assert.Empty(messages);
            Assert.Equal("12345678", Word);
            Assert.Equal("k0", Get<TextBox>("textBoxKeyword").Text);
            Select(0, 0, 1);
            Click("buttonGetCW");
            Assert.Equal("9ABCDEF0", Word);
            Get<NumericUpDown>("numericUpDownOpcode").Value = 3;
            Assert.Equal("k3", Get<TextBox>("textBoxKeyword").Text);
            Assert.True(Get<RadioButton>("radioButtonPrmABSingle").Checked);
            // Reopening asks to discard first, hence Yes before the path; the spinners keep
            // 0x0301, whose word in the loaded image is 0.
            Click("buttonOpenHex", "Yes", PathOf("in.bin"));
            Assert.Equal("0301", Get<Label>("labelOpaddrHex").Text);
            Assert.Equal("00000000", Word);
        }

        [Fact]
        public void OpenRejectsABadImageOrKeywordFile()
        {
            // One byte too many for an image is rejected outright.
            OpenImage(new byte[262145], null);
            Assert.Equal(new[] { "Invalid File!" }, messages);
            Assert.False(Get<Button>("buttonSaveHex").Enabled);
            // A wrong header and a table one line short are both rejected, and no image is left
            // open.
            foreach (var lng in new[] { Language(256).Replace("ASMDEF", "ASMDEX"), Language(255) })
            {
                messages.Clear();
                OpenImage(Image(), lng);
                Assert.Equal(new[] { "Invalid Assembly Definition File!" }, messages);
                Assert.False(Get<Button>("buttonSaveHex").Enabled);
            }
            messages.Clear();
            // The loop above left in.lng behind; deleting it makes this open find no keyword file.
            File.Delete(PathOf("in.lng"));
            OpenImage(Image(0x805), null);
            Assert.Equal(new[] { "Assembly Language File Missing!\n\nOne will be created." }, messages);
            // The image still loads, with default keywords.
            Assert.Equal("00000805", Word);
            Assert.Equal("nop", Get<TextBox>("textBoxKeyword").Text);
            Assert.True(Get<Button>("buttonSaveHex").Enabled);
        }

        [Fact]
        public void CompileImageWritesLogisimHex()
        {
            Click("buttonNewHex");
            Click("buttonCompileHex", PathOf("image.hex"));
            // The Logisim header line, then sixteen words per row in hex without leading zeros:
            // 65536 words make 4096 rows.
            Assert.Equal(new[] { "v2.0 raw" }.Concat(Enumerable.Repeat("804 3022 0 0 0 0 0 0 804 3022 0 0 0 0 0 0", 4096)), File.ReadAllLines(PathOf("image.hex")));
        }

        [Fact]
        public void CloseAsksThenDisablesEditing()
        {
            Click("buttonNewHex");
            Click("buttonCloseHex", "Yes");
            // Close asks once before discarding; Yes leaves only New and Open usable again.
            Assert.Equal(new[] { Discard }, messages);
            Assert.True(Get<Button>("buttonNewHex").Enabled && Get<Button>("buttonOpenHex").Enabled);
            foreach (var name in new[] { "buttonSaveHex", "buttonCompileHex", "buttonCloseHex", "buttonGetCW", "buttonSetEntireOpcode", "checkBoxHLT", "numericUpDownOpcode", "textBoxKeyword", "textBoxCode", "buttonCompile" })
                Assert.False(Get<Control>(name).Enabled, name);
        }

        [Fact]
        public void SourceFilesAreSavedAndOpened()
        {
            Click("buttonNewHex");
            Get<TextBox>("textBoxCode").Text = "lda 0x01\nhlt";
            // Compared against what the box holds after assignment rather than the literal.
            string text = Get<TextBox>("textBoxCode").Text;
            Click("buttonSave", PathOf("prog.asm"));
            Assert.Equal(text, File.ReadAllText(PathOf("prog.asm")));
            Get<TextBox>("textBoxCode").Text = "x";
            // Yes answers the discard prompt, then the path answers the open dialog.
            Click("buttonOpen", "Yes", PathOf("prog.asm"));
            Assert.Equal(new[] { Discard }, messages);
            Assert.Equal(text, Get<TextBox>("textBoxCode").Text);
        }

        [Fact]
        public void AssemblesLabelsCountedTheSameInBothPasses()
        {
            Click("buttonNewHex");
            DefineLanguage();
            string source = "; start\n$start\nmov a, b ; two bytes\n$afterpair\ndb 0x07\n; only a comment\n$afterdb\n" +
                "lda *$afterpair\njmp $start\njmp *$afterdb";
            // Labels take no bytes and mark the next byte: $start 0, mov a, b bytes 0 and 1,
            // $afterpair 2, db byte 2, $afterdb 3; then lda *$afterpair is 2, 2, jmp $start is 7,
            // 0 and jmp *$afterdb is 6, 3. Comment lines and trailing comments add nothing.
            Assert.Equal(new byte[] { 3, 1, 7, 2, 2, 7, 0, 6, 3 }, Assemble(source));
        }

        [Fact]
        public void EachOperandFormPicksItsOpcode()
        {
            Click("buttonNewHex");
            DefineLanguage();
            string source = "nop\nhlt\nlda 0x0A\nlda 0d10\nlda 0b1010\nlda *0x0B\nlda *0d11\nlda *0b1011\ninc a\ninc b\nmov a, b\nmov b, a\nmov b b";
            // Prefixes 0x, 0d and 0b all give 10 or 11; inc a and inc b give 0 and 1; mov gives 1,
            // 2 and 3 for a b, b a and b b, with or without a comma.
            Assert.Equal(new byte[] { 0, 5, 1, 10, 1, 10, 1, 10, 2, 11, 2, 11, 2, 11, 4, 0, 4, 1, 3, 1, 3, 2, 3, 3 }, Assemble(source));
        }

        [Fact]
        public void EachSyntaxErrorShowsAMessageAndWritesNothing()
        {
            Click("buttonNewHex");
            DefineLanguage();
            var errors = new Dictionary<string, string>
            {
                ["lda"] = "Invalid Statement: lda",
                ["lda 123"] = "Invalid Parameter(s): lda 123",
                ["jmp $nowhere"] = "Invalid Label: $nowhere\nat jmp $nowhere",
                ["$l nop"] = "Label definition must be alone: $l nop",
            };
            foreach (var error in errors)
            {
                messages.Clear();
                // Only OK is queued, so the error box is answered and any save dialog would be
                // closed without a path.
                Assert.Null(Assemble(error.Key, "OK"));
                Assert.Equal(new[] { "Syntax Error:\n" + error.Value }, messages);
            }
        }

        [Fact]
        public void OneLetterKeywordTakesOperandsAndLabels()
        {
            Click("buttonNewHex");
            Define(1, "j", "Immediate");
            // A one-letter keyword still parses: j 0x05 is 1, 5 and $l marks byte 2, so j $l is 1,
            // 2.
            Assert.Equal(new byte[] { 1, 5, 1, 2 }, Assemble("j 0x05\n$l\nj $l"));
        }

        [Fact]
        public void NoKeepsTheImageAtEachWarning()
        {
            Click("buttonNewHex");
            Toggle("HLT");
            Click("buttonSetCW");
            Get<TextBox>("textBoxCode").Text = "hlt";
            foreach (var button in new[] { "buttonNewHex", "buttonOpenHex", "buttonCloseHex", "buttonOpen" })
                Click(button, "No");
            Assert.Equal(Enumerable.Repeat(Discard, 4), messages);
            Assert.Equal("hlt", Get<TextBox>("textBoxCode").Text);
            Click("buttonGetCW");
            Assert.Equal("00000805", Word);
        }

        [Fact]
        public void ClosingTheWindowAsksWhileAnImageIsOpen()
        {
            Click("buttonNewHex");
            // Closing with an image open asks first; No cancels the close and the window stays.
            Do(form.Close, "No");
            Assert.True(form.Visible);
            Do(form.Close, "Yes");
            Assert.Equal(Enumerable.Repeat("If you close the window, all unsaved work will be lost.\n\nContinue?", 2), messages);
            // Yes lets the close finish, which disposes the shown form.
            Assert.True(form.IsDisposed);
        }
    }
}
