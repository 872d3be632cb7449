using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssemblyCompiler;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssemblyCompiler.Tests
{
    /// <summary>
    /// Drives the real MainForm through its own controls. Dialogs and message boxes are answered
    /// from a timer, in the order they appear: a path is typed into a file dialog, any other
    /// answer is the text of the button to click.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        readonly MainForm form = new MainForm();
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        readonly List<string> messages = new List<string>();

        public MainFormTests() { form.Show(); }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        T Get<T>(string name) => (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        void Click(string button, params string[] answers)
        {
            var queue = new Queue<string>(answers);
            Form answered = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f != answered && f.Visible);
                    if (dialog == null) return;
                    answered = dialog;
                    var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
                    if (text != null) messages.Add((string)text);
                    if (queue.Count == 0 || (text != null) == queue.Peek().Contains("/")) { dialog.Close(); return; }
                    string answer = queue.Dequeue();
                    var controls = All(dialog).ToList();
                    if (answer.Contains("/"))
                    {
                        controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = answer;
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                    else controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
                };
                timer.Start();
                Get<TabControl>("tabControl").SelectedTab = (TabPage)Get<Button>(button).Parent;
                Get<Button>(button).PerformClick();
            }
        }

        string PathOf(string name) => Path.Combine(dir, name);

        void Define(int opcode, string keyword, string radio)
        {
            Get<NumericUpDown>("numericUpDownOpcode").Value = opcode;
            Get<TextBox>("textBoxKeyword").Text = keyword;
            Get<RadioButton>("radioButtonPrm" + radio).Checked = true;
        }

        /// <summary>
        /// Compiles the source from the Code Editor and returns the bytes of the .hex file written,
        /// or null when none was.
        /// </summary>
        byte[] Assemble(string source, params string[] answers)
        {
            string hex = PathOf(Path.GetRandomFileName() + ".hex");
            Get<TextBox>("textBoxCode").Text = source;
            Click("buttonCompile", answers.Length > 0 ? answers : new[] { hex });
            if (!File.Exists(hex)) return null;
            string[] lines = File.ReadAllLines(hex);
            Assert.Equal("v2.0 raw", lines[0]);
            return string.Join(" ", lines.Skip(1)).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        [Fact]
        public void StartsWithOnlyNewAndOpenUsable()
        {
            Assert.Equal("Compiler (8-Bit)", form.Text);
            Assert.Equal(new[] { "Microcode", "Code Editor" }, Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.True(Get<Button>("buttonNewHex").Enabled && Get<Button>("buttonOpenHex").Enabled);
            foreach (var name in new[] { "buttonSaveHex", "buttonCompileHex", "buttonCloseHex", "buttonOpen", "buttonSave", "buttonCompile", "textBoxCode", "checkBoxAutoUpdate" })
                Assert.False(Get<Control>(name).Enabled, name);
        }

        [Fact]
        public void AutoUpdateStoresEachBitClickAndLoadsEachAddress()
        {
            Click("buttonNewHex");
            Get<CheckBox>("checkBoxAutoUpdate").Checked = true;
            Assert.False(Get<Button>("buttonGetCW").Enabled || Get<Button>("buttonSetCW").Enabled);
            Get<CheckBox>("checkBoxERROR").Checked = true;
            Get<NumericUpDown>("numericUpDownStep").Value = 1;
            Assert.Equal("00003022", Get<Label>("labelControlDwHex").Text);
            Get<NumericUpDown>("numericUpDownStep").Value = 0;
            Assert.Equal("80000804", Get<Label>("labelControlDwHex").Text);
            Assert.True(Get<CheckBox>("checkBoxERROR").Checked);
        }

        [Fact]
        public void OneLetterKeywordTakesOperandsAndLabels()
        {
            Click("buttonNewHex");
            Define(1, "j", "Immediate");
            Assert.Equal(new byte[] { 1, 5, 1, 2 }, Assemble("j 0x05\n$l\nj $l"));
        }
    }
}
