using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;
using System.Windows.Forms;

namespace AssemblyCompiler
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Index into hexFile, built by CalculateAddress as opcode*256 + EF*128 + ZF*64 + CF*32 +
        /// param*8 + step. It always stays below FILE_SIZE.
        /// </summary>
        private ushort opAddr;
        /// <summary>
        /// The 32-bit control word being edited. Bit n is the nth checkbox in
        /// CalculateControlDword, from HLT at bit 0 to ERROR at bit 31.
        /// </summary>
        private uint controlDword;
        private bool isOpen;
        /// <summary>
        /// Holds FILE_SIZE control words, one per opcode/flags/param/step address. It is null until
        /// New or Open runs, so the controls that read it stay disabled until then.
        /// </summary>
        private uint[] hexFile;

        /// <summary>
        /// One keyword per opcode. The assembler matches source keywords against these with an
        /// exact, case-sensitive compare.
        /// </summary>
        private string[] keywords;
        private bool[] reverseflags;
        private Parameter[] parameters;

        /// <summary>
        /// UpdateCheckboxes and UpdateKeyword clear this flag while they set controls from code.
        /// Without it, each assignment would fire the change handlers and write the half-updated
        /// state back into controlDword or the keyword tables.
        /// </summary>
        private bool runChangeEvents = true;

        // Constants that are constant
        private const int FILE_SIZE = 64 * 1024;
        /// <summary>
        /// 256 words per opcode: 8 flag combinations * 4 param slots * 8 steps.
        /// </summary>
        private const int OPCODE_SIZE = 256;
        /// <summary>
        /// Steps per param slot. This is the lowest field of the address.
        /// </summary>
        private const int OPINSTRUCTION_SIZE = 8;
        private const int NUM_OPCODES = 256;
        /// <summary>
        /// Address stride between flag combinations. CF is worth 256 / 8 = 32, so for a fixed flag
        /// setting the four param slots * 8 steps fill 32 consecutive words.
        /// </summary>
        private const int FLAGS_GROUP_SIZE = 32;

        // Create the control form
        public MainForm()
        {
            // The loops below assume every control already exists, so this call must come first.
            InitializeComponent();

            // Add handlers to all controls on the Microcode tab (using a horrible method)
            foreach (Control control in tabControl.TabPages[0].Controls)
            {
                // Every checkbox on the Microcode tab, except the three flags and auto-update, is
                // a control-word bit. Adding a checkbox there makes it a bit handler
                // automatically.
                if (control is CheckBox)
                {
                    // Check for all CW controls
                    if (control.Name != "checkBoxCF" &&
                        control.Name != "checkBoxZF" &&
                        control.Name != "checkBoxEF" &&
                        control.Name != "checkBoxAutoUpdate")
                    {
                        ((CheckBox)control).CheckedChanged += new EventHandler(OnDwordControlChange);
                    }
                    // Check for address/flags CW controls
                    else if (control.Name != "checkBoxAutoUpdate" &&
                        (control.Name == "checkBoxCF" ||
                        control.Name == "checkBoxZF" ||
                        control.Name == "checkBoxEF"))
                    {
                        ((CheckBox)control).CheckedChanged += new EventHandler(OnAddressControlChange);
                    }
                }
                else if (control is NumericUpDown)
                {
                    ((NumericUpDown)control).ValueChanged += new EventHandler(OnAddressControlChange);
                }
            }
            
            // Add handlers to Parameter group box controls
            foreach (Control control in groupBoxParameters.Controls)
            {
                // Keyword, parameter radios and the reversed box all go through OnKeywordChange,
                // which rewrites the whole entry for the current opcode.
                if (control is RadioButton)
                {
                    ((RadioButton)control).CheckedChanged += new EventHandler(OnKeywordChange);
                }
            }

            // Add handlers to textbox and checkbox
            textBoxKeyword.TextChanged += new EventHandler(OnKeywordChange);
            // numericUpDownOpcode also gets OnAddressControlChange from the loop above and
            // UpdateKeyword from the designer, so an opcode change refreshes the address and the
            // keyword panel.
            checkBoxPrmReversed.CheckedChanged += new EventHandler(OnKeywordChange);
        }

        /// <summary>
        /// Starts in the closed state so that nothing can touch hexFile before it exists.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // SetOpen also calls CalculateAddress, so opAddr matches the spinners from the start.
            SetOpen(false);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With nothing open there is no work to lose, so the form closes without asking.
            if (isOpen)
            {
                if (MessageBox.Show("If you close the window, all unsaved work will be lost.\n\nContinue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Safely close hex file
                    SetOpen(false);
                }
                else
                {
                    // Close was canceled
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Two passes. PreprocessLabels assigns byte addresses to labels and drops label-only
        /// lines. This pass then turns each remaining line into bytes. Any exception thrown while
        /// parsing is shown in a message box and makes the result false.
        /// </summary>
        private bool CompileAssembly(out byte[] code)
        {
            if (isOpen)
            {
                try
                {
                    // Create label list
                    Dictionary<string, byte> labels;

                    // Create new list of instructions (after preprocessing)
                    string[] instructions;

                    // Create new list of code
                    List<byte> codeList = new List<byte>();

                    // Preprocess labels in the code
                    labels = PreprocessLabels(out instructions);

                    // Iterate through the instructions
                    for (int i = 0; i < instructions.Length; i++)
                    {
                        // Skip empty lines
                        if (!string.IsNullOrWhiteSpace(instructions[i]))
                        {
                            // Split the line into each parameter (as well as removing commas and spaces)
                            string[] instruction = instructions[i].Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

                            // Define keyword (1st parameter of instruction) and parameter type(s)
                            string keyword = instruction[0];
                            // Parameter forms: None emits 1 byte, Immediate/Address/ABSingle emit
                            // opcode plus 1 byte, and ABDual packs both registers into one byte.
                            Parameter parameter;
                            // The offsets must agree with the length counting in PreprocessLabels,
                            // or label addresses will point at the wrong bytes.
                            string param1 = "", param2 = "";

                            // Remove comments from the end of instruction
                            instruction = RemoveComments(instruction);

                            // Parse labels in the instruction
                            if (!CheckLabels(instruction) || !ParseLabels(instruction, labels, (byte)codeList.Count))
                            {
                                // Check for special keyword(s)
                                if (CheckSpecialKeyword(instruction))
                                {
                                    // "db" emits its value directly with no opcode byte.
                                    foreach (byte value in ParseSpecialKeyword(instruction))
                                    {
                                        // codeList.Count is the address of the next byte.
                                        // ParseLabels receives it as a byte, so it wraps past 255.
                                        codeList.Add(value);
                                    }
                                }
                                else
                                {
                                    // Get parameter
                                    parameter = FindParameterType(instruction, out param1, out param2);

                                    // Go through all the potential opcodes
                                    for (int o = 0; o < NUM_OPCODES; o++)
                                    {
                                        // Match found
                                        if (keyword == keywords[o] && parameter == parameters[o])
                                        {
                                            // Parse parameter(s)
                                            switch (parameter)
                                            {
                                                case Parameter.None:
                                                    // The opcode number is the index of the first table
                                                    // entry whose keyword and parameter form both match.
                                                    // With duplicate definitions, the lowest opcode
                                                    // wins.
                                                    codeList.Add((byte)o);
                                                    break;
                                                case Parameter.Immediate:
                                                    codeList.Add((byte)o);
                                                    // Immediate and Address emit the same bytes. Only
                                                    // the opcode chosen differs, picked by whether the
                                                    // operand had a leading '*'.
                                                    codeList.Add(ParseStringByte(param1));
                                                    break;
                                                case Parameter.Address:
                                                    codeList.Add((byte)o);
                                                    codeList.Add(ParseStringByte(param1));
                                                    break;
                                                case Parameter.ABSingle:
                                                    codeList.Add((byte)o);
                                                    // Register a is 0 and register b is 1.
                                                    codeList.Add(ParseRegisterByte(param1));
                                                    break;
                                                case Parameter.ABDual:
                                                    // Shift param2 over 1 bit
                                                    codeList.Add((byte)o);
                                                    // The first register goes in bit 1 and the second in
                                                    // bit 0, for example "b, a" gives 1*2 + 0 = 2 and
                                                    // "a, b" gives 1.
                                                    codeList.Add((byte)(ParseRegisterByte(param2) + (ParseRegisterByte(param1) * 2)));
                                                    break;
                                                default:
                                                    break;
                                            }
                                            // Stops at the first match, so the o == 255 check
                                            // below is reached only when no entry matches.
                                            break;
                                        }

                                        // Check for failure
                                        if (o == NUM_OPCODES - 1)
                                        {
                                            // Reached only when opcode 255 is also not a match,
                                            // meaning no keyword/parameter pair fits this line.
                                            throw new Exception("Syntax Error:\nInvalid Statement: " + instructions[i]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The image is exactly the emitted bytes, with no padding to any size.
                    code = codeList.ToArray();
                    // Returns true only after every line has compiled.
                    return true;
                }
                catch (Exception e)
                {
                    // Any parse error, including a Substring on a too-short token, lands here as a
                    // message box instead of escaping the click handler.
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Compile failed
            code = new byte[] { 244 };
            // The caller checks the return value and does not write the placeholder array.
            return false;
        }

        private Parameter FindParameterType(string[] instruction, out string param1, out string param2)
        {
            // param1 is param slot 1, param2 is param slot 2
            // Try to get parameter(s)
            param1 = "";
            // Returned even on the None path, so callers can always read both out values.
            param2 = "";
            Parameter param;

            // Find parameter number
            switch (instruction.Length)
            {
                // length 1 is nop
                case 1:
                    // Line is just the keyword.
                    param = Parameter.None;
                    break;
                // length 2 is either def.param1
                case 2:
                    // Grab first param
                    param1 = instruction[1];
                    // Register names are matched lowercase only.
                    if (param1 == "a" || param1 == "b")
                    {
                        param = Parameter.ABSingle;
                    }
                    // If param1 is an address *0x, *0d, *0b, 
                    else if (param1.Substring(0, 3) == "*0x" ||
                        param1.Substring(0, 3) == "*0b" ||
                        param1.Substring(0, 3) == "*0d")
                    {
                        // The '*' marks memory addressing. ParseStringByte strips it before
                        // parsing the number.
                        param = Parameter.Address;
                    }
                    // If param1 is an immediate
                    else if (param1.Substring(0, 2) == "0x" ||
                        param1.Substring(0, 2) == "0b" ||
                        param1.Substring(0, 2) == "0d")
                    {
                        // An operand shorter than 3 characters throws from Substring above before
                        // reaching this test, and CompileAssembly reports it as an error.
                        param = Parameter.Immediate;
                    }
                    // Error
                    else
                    {
                        // Any other operand form is rejected rather than guessed.
                        throw new Exception("Syntax Error:\nInvalid Parameter(s): " + string.Join(" ", instruction));
                    }
                    break;
                // length 3 is def.param1.param2
                case 3:
                    // Grab first and second parameters
                    param1 = instruction[1];
                    // Only register pairs take two operands. No immediate or address form has two.
                    param2 = instruction[2];
                    // check for valid param1 and param2
                    if (param1 == "a" || param1 == "b")
                    {
                        if (param2 == "a" || param2 == "b")
                        {
                            // Both a/a and b/b are accepted, giving 0 and 3.
                            param = Parameter.ABDual;
                        }
                        // error
                        else
                        {
                            // Second operand is not a register.
                            throw new Exception("Syntax Error:\nInvalid Parameter(s): " + string.Join(" ", instruction));
                        }
                    }
                    // error
                    else
                    {
                        // First operand is not a register.
                        throw new Exception("Syntax Error:\nInvalid Parameter(s): " + string.Join(" ", instruction));
                    }
                    // ABDual is the only two-operand form.
                    break;
                // length undefined is undefined lol
                default:
                    // Four or more tokens never form a valid instruction.
                    throw new Exception("Syntax Error:\nInvalid Parameter(s): " + string.Join(" ", instruction));
            }
            // Every path either sets param or throws.
            return param;
        }

        /// <summary>
        /// Directives that emit raw bytes instead of looking up an opcode. Only "db" exists.
        /// </summary>
        private bool CheckSpecialKeyword(string[] instruction)
        {
            // Callers pass arrays from Split with RemoveEmptyEntries on non-blank lines, so index
            // 0 exists.
            string keyword = instruction[0];
            // Directive names are matched case-sensitively, like keywords.
            switch (keyword)
            {
                // "db" is handled as a directive before any opcode lookup.
                case "db":
                    // Reports "db" as a directive.
                    return true;
                default:
                    // Any other keyword is an instruction.
                    return false;
            }
        }

        /// <summary>
        /// Both passes call this, so the length it returns is also what PreprocessLabels counts for
        /// label addresses.
        /// </summary>
        private byte[] ParseSpecialKeyword(string[] instruction)
        {
            // Same index-0 assumption as CheckSpecialKeyword.
            string keyword = instruction[0];
            switch (keyword)
            {
                case "db":
                    // Exactly one byte. Any tokens after the first operand are ignored.
                    return new byte[] { ParseStringByte(instruction[1]) };
                default:
                    // Non-directives yield no bytes.
                    return new byte[] { };
            }
            
        }

        /// <summary>
        /// Drops the first token starting with ';' and every token after it. A comment with no
        /// space before it, such as "0x1;x", stays inside the operand.
        /// </summary>
        private string[] RemoveComments(string[] instruction)
        {
            // Remove index 1 (and above) of string array
            List<string> newInstruction = new List<string>();
            // Tokens come from Split with RemoveEmptyEntries, so each has at least one character
            // for Substring(0, 1).
            for (int i = 0; i < instruction.Length; i++)
            {
                // If the character is a semicolon
                if (instruction[i].Substring(0, 1) == ";")
                {
                    // Everything after the ';' belongs to the comment.
                    break;
                }
                // Add non-comment instructions
                newInstruction.Add(instruction[i]);
            }
            // A line that was only a comment comes back empty. PreprocessLabels skips it.
            return newInstruction.ToArray();
        }

        /// <summary>
        /// True if any token is a label definition or reference ("$name") or a label address
        /// ("*$name").
        /// </summary>
        private bool CheckLabels(string[] instruction)
        {
            // Check for 1 or more labels
            for (int i = 0; i < instruction.Length; i++)
            {
                // The two-character Substring below would throw on a one-character token, so a
                // lone "$" or "*" is never treated as a label.
                if (instruction[i].Length > 1)
                {
                    if (instruction[i].Substring(0, 1) == "$" || instruction[i].Substring(0, 2) == "*$")
                    {
                        // Label was found
                        return true;
                    }
                }
            }
            // No label on the line.
            return false;
        }

        /// <summary>
        /// Single-token variant, used on the first token of a line.
        /// </summary>
        private bool CheckLabels(string instruction)
        {
            // "$name" or "*$name" at the start of the line.
            if (instruction.Substring(0, 1) == "$" || instruction.StartsWith("*$"))
            {
                // Label was found
                return true;
            }
            // The first token is not a label.
            return false;
        }

        /// <summary>
        /// First pass. It walks the lines counting emitted bytes so each "$label" line gets the
        /// address of the next byte. It returns the labels and the lines that still need compiling,
        /// with label-only lines removed. Labels must be defined before any byte count they depend
        /// on, and addresses wrap at 256 because they are stored as bytes.
        /// </summary>
        private Dictionary<string, byte> PreprocessLabels(out string[] instructions)
        {
            // Read the assembly code in its own line format
            string[] code = textBoxCode.Lines;
            // Initialize the label dictionary
            Dictionary<string, byte> labels = new Dictionary<string, byte>();
            // Start a line counter for how long the hex code should be
            int codeLength = 0;

            // If the textbox isn't empty
            if (!string.IsNullOrWhiteSpace(textBoxCode.Text))
            {
                // Create new string where the labels are removed
                List<string> instructionsList = new List<string>();
                // Lines are counted as in the second pass, so blank and comment-only lines add no
                // bytes.
                for (int i = 0; i < code.Length; i++)
                {
                    // Skip empty lines
                    if (!string.IsNullOrWhiteSpace(code[i]))
                    {
                        // Otherwise, split the line into each parameter (as well as removing commas, spaces and comments)
                        string[] instruction = RemoveComments(code[i].Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));

                        // Skip comment-only lines
                        if (instruction.Length == 0)
                        {
                            // Comment-only lines add no bytes.
                            continue;
                        }

                        // Check if the instruction is a label definition only
                        if (instruction.Length == 1 && CheckLabels(instruction) && !labels.ContainsKey(instruction[0]))
                        {
                            // Add the label definition
                            labels.Add(instruction[0], (byte)codeLength);
                        }
                        else
                        {
                            // Throw error if label definition enclosed with other params in the instruction
                            if (instruction.Length > 1 && CheckLabels(instruction[0]) && !labels.ContainsKey(instruction[0]))
                            {
                                // A "$name" at the start of a longer line is rejected here, unless
                                // that name was already defined.
                                throw new Exception("Syntax Error:\nLabel definition must be alone: " + code[i]);
                            }
                            // Check for special keyword(s)
                            else if (CheckSpecialKeyword(instruction))
                            {
                                // Asks the same routine the second pass uses, so directive sizes
                                // can't drift apart. A label operand, resolved only in the second
                                // pass, stands in as 0x0 here.
                                codeLength += ParseSpecialKeyword(instruction.Select(p => CheckLabels(p) ? "0x0" : p).ToArray()).Length;
                            }
                            // Addd 1 more instruction address for 3 parameter instructions
                            else if (instruction.Length == 3 && (instruction[1] == "a" || instruction[1] == "b") && (instruction[2] == "a" || instruction[2] == "b"))
                            {
                                // Register-pair instructions are 3 tokens but emit 2 bytes.
                                codeLength += 2;
                            }
                            // Increment for parameters for nop, def.param1, or def
                            else
                            {
                                // Otherwise each token is one byte, for example "lda 0x10" gives 2
                                // and "nop" gives 1.
                                codeLength += instruction.Length;
                            }
                            // Add it to the new instruction list
                            instructionsList.Add(code[i]);
                        }
                    }
                }
                // Define instructions array to be used .CompilerAssembly
                instructions = instructionsList.ToArray();
            }
            else
            {
                // An all-blank editor yields no labels. CompileAssembly then skips every line as
                // whitespace.
                instructions = code;
            }
            // Return label dictionary
            return labels;
        }

        /// <summary>
        /// Replaces label tokens in the given array with numeric operands. The array is modified in
        /// place, so the caller's tokens change too. Returning false tells the caller to compile
        /// the line.
        /// </summary>
        private bool ParseLabels(string[] instruction, Dictionary<string, byte> labels, byte codeLength)
        {
            // Check for 1 or more labels
            if (instruction.Length > 1)
            {
                // A single-token line is never a label reference. Lone definitions were already
                // removed by PreprocessLabels.
                for (int i = 0; i < instruction.Length; i++)
                {
                    // Tokens reaching here are non-empty, so Substring(0, 1) is safe. The
                    // two-character check below follows only when this one fails.
                    if (instruction[i].Substring(0, 1) == "$")
                    {
                        // Check for label as an instruction
                        if (i == 0)
                        {
                            // Check label definition (only instruction)
                            if (instruction.Length == 1)
                            {
                                // Skip this instruction
                                return true;
                            }
                            else
                            {
                                // remove label definition from array
                                instruction = instruction.Skip(1).ToArray();
                            }
                        }
                        // Value is an absolute address
                        else if (labels.ContainsKey(instruction[i]))
                        {
                            // Calculate the valid address as 8 bit hex string
                            instruction[i] = "0x" + labels[instruction[i]].ToString("X");
                        }
                        // throw error
                        else
                        {
                            // References to names that were never defined stop the compile.
                            throw new Exception("Syntax Error:\nInvalid Label: " + instruction[i] + "\nat " + string.Join(" ", instruction));
                        }
                    }
                    else if (instruction[i].StartsWith("*$"))
                    {
                        // throw error if label at beginning of intruction
                        if (i == 0)
                        {
                            // An address label cannot stand in the keyword position.
                            throw new Exception("Syntax Error:\nInvalid Label: " + instruction[i] + "\nat " + string.Join(" ", instruction));
                        }

                        // Value is an aboslute address
                        else if (labels.ContainsKey(instruction[i].Substring(1)))
                        {
                            // Calculate the valid address as 8 bit hex string
                            instruction[i] = "*0x" + labels[instruction[i].Substring(1)].ToString("X");
                        }
                        // throw error
                        else
                        {
                            // The name after the '*' was never defined.
                            throw new Exception("Syntax Error:\nInvalid Label: " + instruction[i] + "\nat " + string.Join(" ", instruction));
                        }
                    }
                }
            }
            // Labels replaced, instruction still has to be compiled
            return false;
        }

        /// <summary>
        /// Parses "0d", "0x" or "0b" operands into one byte. A leading '*' is removed first. Length
        /// caps fix the digit counts: up to 3 decimal, 2 hex or 8 binary digits.
        /// </summary>
        private byte ParseStringByte(string param)
        {
            // Remove address symbol
            param = param.Replace("*", "");
            // Parse binary address string
            if (param.Substring(0, 2) == "0d")
            {
                // Check length
                if (param.Length > 5)
                {
                    // "0d" plus 3 digits is 5 characters. byte.TryParse then rejects values above
                    // 255.
                    throw new Exception("Syntax Error:\nInvalid Parameter: " + param);
                }
                // Parse byte, check for failed parse
                byte value;
                if (!byte.TryParse(param.Substring(2), out value))
                {
                    // Rejects digits that don't parse, and decimal values above 255.
                    throw new Exception("Syntax Error:\nInvalid Parameter: " + param);
                }
                return value;
            }
            // Parse hex address string
            else if (param.Substring(0, 2) == "0x")
            {
                // Check length
                if (param.Length > 4)
                {
                    throw new Exception("Syntax Error:\nInvalid Parameter: " + param);
                }
                // Two hex digits always fit in a byte, for example "0xFF" gives 255.
                return Convert.ToByte(param.Substring(2), 16);
            }
            // Parse dec address string
            else if (param.Substring(0, 2) == "0b")
            {
                // Check length
                if (param.Length > 10)
                {
                    // "0b" plus 8 digits is 10 characters.
                    throw new Exception("Syntax Error:\nInvalid Parameter: " + param);
                }
                string str = param.Substring(2);
                byte value = 0;
                for (int index = 1; index <= str.Length; index++)
                {
                    if (str[str.Length - index] != '0' && str[str.Length - index] != '1')
                    {
                        // Any other digit is not binary.
                        throw new Exception("Syntax Error:\nInvalid Parameter: " + param);
                    }
                    // Walks from the rightmost digit, weighting by powers of 2, for example
                    // "0b101" gives 1*1 + 0*2 + 1*4 = 5.
                    value += (byte)(Convert.ToByte(str[str.Length - index].ToString()) * Math.Pow(2, index - 1));
                }
                return value;
            }
            // Third param type was invalid
            else
            {
                // The prefix is none of 0d, 0x or 0b.
                throw new Exception("Syntax Error:\nInvalid Parameter: " + param);
            }
        }

        /// <summary>
        /// Maps a register name to its encoding: a is 0, b is 1.
        /// </summary>
        private byte ParseRegisterByte(string register)
        {
            switch (register)
            {
                case "a":
                    return 0;
                case "b":
                    return 1;
                default:
                    // Only a and b exist.
                    throw new Exception("Syntax Error:\nInvalid Register Parameter: " + register);
            }
        }

        /// <summary>
        /// Compiles the editor text and writes the bytes as a hex image.
        /// </summary>
        private void buttonCompile_Click(object sender, EventArgs e)
        {
            // Compile assembly and check for success, save file, check for success if selected
            if (!string.IsNullOrWhiteSpace(textBoxCode.Text) && CompileAssembly(out byte[] code))
            {
                    // Try to save file
                    if (compileSaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // ISA Hex file format
                        using (StreamWriter writer = new StreamWriter(compileSaveFileDialog.OpenFile()))
                        {
                            // Header line of the simulator's raw hex image format. The loader
                            // reads the values that follow as space-separated hex.
                            writer.WriteLine("v2.0 raw");
                            for (int i = 0; i < code.Length; i++)
                            {
                                // Puts 16 values on each line. A final partial line is left
                                // without a line break.
                                if ((i + 1) % 16 == 0)
                                {
                                    // No leading zeros, for example 10 is written "A". The format
                                    // accepts variable-width hex.
                                    writer.WriteLine(code[i].ToString("X"));
                                }
                                else
                                {
                                    writer.Write(code[i].ToString("X") + " ");
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Loads an assembly source file into the editor, replacing the current text.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // If the textbox isn't empty, throw warning
            if (!string.IsNullOrWhiteSpace(textBoxCode.Text))
            {
                if (MessageBox.Show("If you continue, all unsaved work will be lost.\n\nContinue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    // Cancel open operation
                    return;
                }
            }

            // Try to open file
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // ISA assembly file format
                using (StreamReader reader = new StreamReader(openFileDialog.OpenFile()))
                {
                    // Replaces the editor contents. The microcode tables stay as they are.
                    textBoxCode.Text = reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Writes the editor text exactly as shown.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Try to save file
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // ISA assembly file format
                using (StreamWriter writer = new StreamWriter(saveFileDialog.OpenFile()))
                {
                    // Writes the text with no added header.
                    writer.Write(textBoxCode.Text);
                }
            }
        }

        // Calculate the hex address for hexFile[]
        private void CalculateAddress()
        {
            // Example: opcode 3, ZF set, param 2, step 5 gives 768 + 64 + 16 + 5 = 853 (0x355).
            // Step is limited to 0-7 and param to 0-3 by the spinners, so the fields never
            // overlap.
            opAddr = (ushort)(numericUpDownOpcode.Value * OPCODE_SIZE + Convert.ToUInt16(checkBoxEF.Checked) * 128 + Convert.ToUInt16(checkBoxZF.Checked) * 64 + Convert.ToUInt16(checkBoxCF.Checked) * FLAGS_GROUP_SIZE + numericUpDownParam.Value * OPINSTRUCTION_SIZE + numericUpDownStep.Value);
        }

        // Calculate the hex value for controlDword
        private void CalculateControlDword()
        {
            // Bit n is 2^n, and each box sets exactly one bit. The masks in UpdateCheckboxes must
            // list the same boxes in the same order.
            controlDword =
                Convert.ToUInt32(checkBoxHLT.Checked) +
                Convert.ToUInt32(checkBoxPCEN.Checked) * (uint)Math.Pow(2, 1) +
                Convert.ToUInt32(checkBoxPCOUT.Checked) * (uint)Math.Pow(2, 2) +
                Convert.ToUInt32(checkBoxJMP.Checked) * (uint)Math.Pow(2, 3) +
                Convert.ToUInt32(checkBoxCTRRST.Checked) * (uint)Math.Pow(2, 4) +
                Convert.ToUInt32(checkBoxIRWR.Checked) * (uint)Math.Pow(2, 5) +
                Convert.ToUInt32(checkBoxIRRD.Checked) * (uint)Math.Pow(2, 6) +
                Convert.ToUInt32(checkBoxIRCLR.Checked) * (uint)Math.Pow(2, 7) +
                Convert.ToUInt32(checkBoxPRWR.Checked) * (uint)Math.Pow(2, 8) +
                Convert.ToUInt32(checkBoxPRRD.Checked) * (uint)Math.Pow(2, 9) +
                Convert.ToUInt32(checkBoxPRCLR.Checked) * (uint)Math.Pow(2, 10) +
                Convert.ToUInt32(checkBoxADRWR.Checked) * (uint)Math.Pow(2, 11) +
                Convert.ToUInt32(checkBoxRAMEN.Checked) * (uint)Math.Pow(2, 12) +
                Convert.ToUInt32(checkBoxRAMRW.Checked) * (uint)Math.Pow(2, 13) +
                Convert.ToUInt32(checkBoxAWR.Checked) * (uint)Math.Pow(2, 14) +
                Convert.ToUInt32(checkBoxARD.Checked) * (uint)Math.Pow(2, 15) +
                Convert.ToUInt32(checkBoxBWR.Checked) * (uint)Math.Pow(2, 16) +
                Convert.ToUInt32(checkBoxBRD.Checked) * (uint)Math.Pow(2, 17) +
                Convert.ToUInt32(checkBoxALUEN.Checked) * (uint)Math.Pow(2, 18) +
                Convert.ToUInt32(checkBoxALUOUT.Checked) * (uint)Math.Pow(2, 19) +
                Convert.ToUInt32(checkBoxALUOP0.Checked) * (uint)Math.Pow(2, 20) +
                Convert.ToUInt32(checkBoxALUOP1.Checked) * (uint)Math.Pow(2, 21) +
                Convert.ToUInt32(checkBoxALUOP2.Checked) * (uint)Math.Pow(2, 22) +
                Convert.ToUInt32(checkBoxALUOP3.Checked) * (uint)Math.Pow(2, 23) +
                Convert.ToUInt32(checkBoxOUTDSP.Checked) * (uint)Math.Pow(2, 24) +
                Convert.ToUInt32(checkBoxALUBS.Checked) * (uint)Math.Pow(2, 25) +
                Convert.ToUInt32(checkBoxU26.Checked) * (uint)Math.Pow(2, 26) +
                Convert.ToUInt32(checkBoxU27.Checked) * (uint)Math.Pow(2, 27) +
                Convert.ToUInt32(checkBoxU28.Checked) * (uint)Math.Pow(2, 28) +
                Convert.ToUInt32(checkBoxU29.Checked) * (uint)Math.Pow(2, 29) +
                Convert.ToUInt32(checkBoxU30.Checked) * (uint)Math.Pow(2, 30) +
                Convert.ToUInt32(checkBoxERROR.Checked) * (uint)Math.Pow(2, 31);
        }

        // Set the controlDword to hexFile[opAddr]
        private void GetControlDword()
        {
            // Set control dword from the hex file opcode
            controlDword = hexFile[opAddr];
        }

        // Set hexFile[opAddr] to controlDword
        private void SetControlDword()
        {
            // Writes at the address selected by the controls.
            SetControlDword(opAddr);
        }

        /// <summary>
        /// Writes the current controlDword to any address. The bulk "Set ..." buttons use this
        /// overload.
        /// </summary>
        private void SetControlDword(ushort opAddress)
        {
            // Set opcode value to index of control word
            hexFile[opAddress] = controlDword;
        }

        /// <summary>
        /// Fixed-width displays: 16 bits / 4 hex digits for the address, 32 bits / 8 hex digits for
        /// the control word.
        /// </summary>
        private void UpdateLabels()
        {
            // Opaddr Dword
            labelOpaddr.Text = Convert.ToString(opAddr, 2).PadLeft(16, '0');
            // With hex format
            labelOpaddrHex.Text = opAddr.ToString("X").PadLeft(4, '0');
            // Control Dword
            labelControlDw.Text = Convert.ToString(controlDword, 2).PadLeft(32, '0');
            // With hex format
            labelControlDwHex.Text = controlDword.ToString("X").PadLeft(8, '0');
        }

        /// <summary>
        /// Inverse of CalculateControlDword. The mask for each box is 2^n for its bit.
        /// </summary>
        private void UpdateCheckboxes()
        {
            // Disable change events
            runChangeEvents = false;

            // Bit 0.
            checkBoxHLT.Checked = Convert.ToBoolean((controlDword & 1));
            checkBoxPCEN.Checked = Convert.ToBoolean((controlDword & 2));
            checkBoxPCOUT.Checked = Convert.ToBoolean((controlDword & 4));
            checkBoxJMP.Checked = Convert.ToBoolean((controlDword & 8));
            checkBoxCTRRST.Checked = Convert.ToBoolean((controlDword & 16));
            checkBoxIRWR.Checked = Convert.ToBoolean((controlDword & 32));
            checkBoxIRRD.Checked = Convert.ToBoolean((controlDword & 64));
            checkBoxIRCLR.Checked = Convert.ToBoolean((controlDword & 128));
            checkBoxPRWR.Checked = Convert.ToBoolean((controlDword & 256));
            checkBoxPRRD.Checked = Convert.ToBoolean((controlDword & 512));
            checkBoxPRCLR.Checked = Convert.ToBoolean((controlDword & 1024));
            checkBoxADRWR.Checked = Convert.ToBoolean((controlDword & 2048));
            checkBoxRAMEN.Checked = Convert.ToBoolean((controlDword & 4096));
            checkBoxRAMRW.Checked = Convert.ToBoolean((controlDword & 8192));
            checkBoxAWR.Checked = Convert.ToBoolean((controlDword & 16384));
            checkBoxARD.Checked = Convert.ToBoolean((controlDword & 32768));
            checkBoxBWR.Checked = Convert.ToBoolean((controlDword & 65536));
            checkBoxBRD.Checked = Convert.ToBoolean((controlDword & 131072));
            checkBoxALUEN.Checked = Convert.ToBoolean((controlDword & 262144));
            checkBoxALUOUT.Checked = Convert.ToBoolean((controlDword & 524288));
            checkBoxALUOP0.Checked = Convert.ToBoolean((controlDword & 1048576));
            checkBoxALUOP1.Checked = Convert.ToBoolean((controlDword & 2097152));
            checkBoxALUOP2.Checked = Convert.ToBoolean((controlDword & 4194304));
            checkBoxALUOP3.Checked = Convert.ToBoolean((controlDword & 8388608));
            checkBoxOUTDSP.Checked = Convert.ToBoolean((controlDword & 16777216));
            checkBoxALUBS.Checked = Convert.ToBoolean((controlDword & 33554432));
            checkBoxU26.Checked = Convert.ToBoolean((controlDword & 67108864));
            checkBoxU27.Checked = Convert.ToBoolean((controlDword & 134217728));
            checkBoxU28.Checked = Convert.ToBoolean((controlDword & 268435456));
            checkBoxU29.Checked = Convert.ToBoolean((controlDword & 536870912));
            checkBoxU30.Checked = Convert.ToBoolean((controlDword & 1073741824));
            // Bit 31. The literal needs uint range, so it works because controlDword is uint.
            checkBoxERROR.Checked = Convert.ToBoolean((controlDword & 2147483648));

            // Enable change events
            runChangeEvents = true;
        }

        /// <summary>
        /// Shows the stored keyword and parameter form for the selected opcode without writing them
        /// back.
        /// </summary>
        private void UpdateKeyword()
        {
            // Disable change events
            runChangeEvents = false;

            // Update textbox
            textBoxKeyword.Text = keywords[(int)numericUpDownOpcode.Value];

            // Reset checkbox
            checkBoxPrmReversed.Checked = false;

            // Reset radios
            switch (parameters[(int)numericUpDownOpcode.Value])
            {
                // The radio matching the stored form is checked.
                case Parameter.None:
                    radioButtonPrmNone.Checked = true;
                    break;
                case Parameter.Immediate:
                    radioButtonPrmImmediate.Checked = true;
                    break;
                case Parameter.Address:
                    radioButtonPrmAddress.Checked = true;
                    break;
                case Parameter.ABSingle:
                    radioButtonPrmABSingle.Checked = true;
                    break;
                case Parameter.ABDual:
                    radioButtonPrmABDual.Checked = true;
                    break;
                default:
                    // Unknown enum values from a hand-edited .lng show as None.
                    radioButtonPrmNone.Checked = true;
                    break;
            }

            // Enable change events
            runChangeEvents = true;
        }

        /// <summary>
        /// initialize fills default data, and asmOnly rebuilds only the keyword tables and keeps
        /// hexFile. Without initialize, every word, keyword and parameter starts as zero, null or
        /// None and must be filled by the caller.
        /// </summary>
        private void CreateLists(bool initialize, bool asmOnly)
        {
            // hexFile only created for opening/new
            if (!asmOnly)
            {
                // Initialize hex dword array
                hexFile = new uint[FILE_SIZE];

                // Initialize empty data (nop opcode)
                if (initialize)
                {
                    // 8192 iterations, one for each 8-step group. Only steps 0 and 1 get the fixed
                    // words, and steps 2-7 stay 0.
                    for (int i = 0; i < FILE_SIZE; i += OPINSTRUCTION_SIZE)
                    {
                        // Set 8-bit params op to nop and set value = 8'b0000_1000
                        hexFile[i] = 2052;
                        // Set 16-bit params op to nop and set value = 16'b0000_1000_0001_1000
                        hexFile[i + 1] = 12322;
                        // Update form
                        Application.DoEvents();
                    }
                }
            }

            // Initialize the keyword list
            keywords = new string[NUM_OPCODES];

            // Fill keywords with default values
            if (initialize)
            {
                // Every opcode starts as "nop" with no parameter. Until keywords are edited, "nop"
                // compiles to opcode 0 as the first match.
                for (int i = 0; i < NUM_OPCODES; i++)
                {
                    keywords[i] = "nop";
                }
            }

            // Initialize default parameters
            parameters = new Parameter[NUM_OPCODES];
            // Reverse flags are kept and saved but never set to true here.
            reverseflags = new bool[NUM_OPCODES];
        }

        /// <summary>
        /// Central open/closed switch. It always recalculates opAddr, so the address matches the
        /// spinners after a state change.
        /// </summary>
        private void SetOpen(bool isOpen)
        {
            // Update open state
            this.isOpen = isOpen;

            // Update control state
            SetControlState(isOpen);

            // Reset opcode
            CalculateAddress();
        }

        // Handle enabling/disabling of controls
        private void SetControlState(bool isOpen)
        {
            // List of controls (in order) on the form (that needs to be changed)
            // buttonNewHex, buttonOpenHex, buttonSaveHex, buttonCompileHex, buttonGetCW, buttonSetCW, buttonCloseHex,
            // buttonSetEntireOpcode, buttonSetFlags, buttonSetParams, buttonOpen, buttonSave, buttonCompile,
            // textboxCode,
            // checkboxHLT, checkboxPCEN, checkboxPCOUT, checkboxJMP, checkboxCTRLRST,
            // checkboxIRWR, checkBoxIRRD, checkboxIRCLR, 
            // checkboxPRWR, checkboxPRRD, checkboxPRCLR,
            // checkboxADRWR, checkboxRAMEN, checkboxRAMRW,
            // checkboxAWR, checkboxARD, checkboxBWR, checkboxBRD, 
            // checkboxALUEN, checkboxALUOUT, checkboxOP0, ..., checkboxOP3, 
            // checkboxOUTDSP, checkboxU26, ..., checkboxU31, checkboxERROR
            // checkboxCF, checkboxZF, checkboxEF,
            // updownOpcode, updownParam, updownStep, textboxKeyword,
            // radioPrmNone, radioPrmIammdiate, radioPrmAddress, radioPrmABSingle, radioPrmABDual, checkPrmReversed,
            // checkAutoUpdate

            // NEW, OPEN HEX
            buttonNewHex.Enabled = true;
            // New and Open stay available in both states.
            buttonOpenHex.Enabled = true;

            // SAVE, COMPILE HEX
            buttonSaveHex.Enabled = isOpen;
            // Save and compile need hexFile, so they follow the open state.
            buttonCompileHex.Enabled = isOpen;

            // GET/SET CW, CLOSE HEX
            buttonGetCW.Enabled = (!checkBoxAutoUpdate.Checked && this.isOpen);
            // With auto-update on, every edit already reads or writes hexFile, so the manual
            // Get/Set buttons are disabled.
            buttonSetCW.Enabled = (!checkBoxAutoUpdate.Checked && this.isOpen);
            // Close, and the bulk writes that follow, need an open image.
            buttonCloseHex.Enabled = isOpen;
            // Bulk write across the whole opcode.
            buttonSetEntireOpcode.Enabled = isOpen;
            // Bulk write across flag combinations.
            buttonSetFlags.Enabled = isOpen;
            // Bulk write across param slots.
            buttonSetParams.Enabled = isOpen;

            // OPEN, SAVE, COMPILE ASM
            buttonOpen.Enabled = isOpen;
            // The code editor is usable only while an image is open, because compiling needs the
            // keyword tables.
            buttonSave.Enabled = isOpen;
            // Compile follows the same rule.
            buttonCompile.Enabled = isOpen;
            // The editor text box follows the same rule.
            textBoxCode.Enabled = isOpen;

            // CHECKBOX CW CONTROLS
            // Bit checkboxes can only be edited when an image is open.
            checkBoxHLT.Enabled = isOpen;
            checkBoxPCEN.Enabled = isOpen;
            checkBoxPCOUT.Enabled = isOpen;
            checkBoxJMP.Enabled = isOpen;
            checkBoxCTRRST.Enabled = isOpen;
            checkBoxIRWR.Enabled = isOpen;
            checkBoxIRRD.Enabled = isOpen;
            checkBoxIRCLR.Enabled = isOpen;
            checkBoxPRWR.Enabled = isOpen;
            checkBoxPRRD.Enabled = isOpen;
            checkBoxPRCLR.Enabled = isOpen;
            checkBoxADRWR.Enabled = isOpen;
            checkBoxRAMEN.Enabled = isOpen;
            checkBoxRAMRW.Enabled = isOpen;
            checkBoxAWR.Enabled = isOpen;
            checkBoxARD.Enabled = isOpen;
            checkBoxBWR.Enabled = isOpen;
            checkBoxBRD.Enabled = isOpen;
            checkBoxALUEN.Enabled = isOpen;
            checkBoxALUOUT.Enabled = isOpen;
            checkBoxALUOP0.Enabled = isOpen;
            checkBoxALUOP1.Enabled = isOpen;
            checkBoxALUOP2.Enabled = isOpen;
            checkBoxALUOP3.Enabled = isOpen;
            checkBoxOUTDSP.Enabled = isOpen;
            // ALUBS follows the open state here, although the designer starts it disabled.
            checkBoxALUBS.Enabled = isOpen;
            // always disabled
            checkBoxU26.Enabled = false;
            // Bits 26-30 stay read-only. They still show and keep whatever value the loaded word
            // has.
            checkBoxU27.Enabled = false;
            checkBoxU28.Enabled = false;
            checkBoxU29.Enabled = false;
            checkBoxU30.Enabled = false;
            // Bit 31 is editable like the other used bits.
            checkBoxERROR.Enabled = isOpen;

            // FLAGS AND OPCODE/PARAM/STTEP CONTROLS
            checkBoxCF.Enabled = isOpen;
            // Flags and spinners select the address, so they need an image to address into.
            checkBoxZF.Enabled = isOpen;
            checkBoxEF.Enabled = isOpen;
            // The opcode spinner follows the open state.
            numericUpDownOpcode.Enabled = isOpen;
            // The param spinner follows the open state.
            numericUpDownParam.Enabled = isOpen;
            // The step spinner follows the open state.
            numericUpDownStep.Enabled = isOpen;

            // KEYWORD AND PARAM CONTROLS
            textBoxKeyword.Enabled = isOpen;
            // Keyword-table editing follows the open state.
            radioButtonPrmNone.Enabled = isOpen;
            // Immediate radio follows the open state.
            radioButtonPrmImmediate.Enabled = isOpen;
            // Address radio follows the open state.
            radioButtonPrmAddress.Enabled = isOpen;
            // Single A/B radio follows the open state.
            radioButtonPrmABSingle.Enabled = isOpen;
            // Dual A/B radio follows the open state.
            radioButtonPrmABDual.Enabled = isOpen;
            // Reversed is never enabled, so reverseflags is only written as false from the UI.
            checkBoxPrmReversed.Enabled = false;
            checkBoxAutoUpdate.Enabled = isOpen;

            // OPEN, SAVE, COMPILE ASM
            buttonOpen.Enabled = isOpen;
            // Same settings as above, applied again.
            buttonSave.Enabled = isOpen;
            // Compile is enabled again with the open state.
            buttonCompile.Enabled = isOpen;
            // The editor text box is enabled again with the open state.
            textBoxCode.Enabled = isOpen;
        }

        // Handles any CW change
        private void OnDwordControlChange(object sender, EventArgs e)
        {
            // Make sure events are enabled
            if (runChangeEvents)
            {
                // The new word comes from the checkboxes, not from hexFile.
                CalculateControlDword();
                if (checkBoxAutoUpdate.Checked)
                {
                    // Auto-update writes every checkbox click straight into the image.
                    SetControlDword();
                }
                UpdateLabels();
                // Safe to call from here because it clears runChangeEvents, so setting the boxes
                // does not fire this handler again.
                UpdateCheckboxes();
            }
        }

        // Flags, Address, OpSelect changed
        private void OnAddressControlChange(object sender, EventArgs e)
        {
            // Runs even while runChangeEvents is false. It only recomputes opAddr and reads, never
            // writes the image.
            CalculateAddress();
            if (checkBoxAutoUpdate.Checked)
            {
                // Auto-update loads the word at the new address, so the boxes show what is stored
                // there.
                GetControlDword();
                UpdateCheckboxes();
            }
            // Without auto-update the boxes keep their old word, and only the address display
            // changes.
            UpdateLabels();
        }

        // Button Event Handlers -------------------------------------------------------------
        private void buttonNewHex_Click(object sender, EventArgs e)
        {
            // If an hexFile is currently open
            if (isOpen)
            {
                // New file will cause unsaved changes to be lost
                if (MessageBox.Show("If you continue, all unsaved work will be lost.\n\nContinue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    // Cancel new file operation
                    return;
                }
            }

            // Close hex file
            SetOpen(false);

            // Create empty list
            CreateLists(true, false);
            // Starts at the address the spinners and flags select, as SetOpen(true) keeps it.
            CalculateAddress();
            // Cleared before GetControlDword reads the stored word.
            controlDword = 0;
            // Loads the word at that address.
            GetControlDword();
            // Refreshes the address and word displays.
            UpdateLabels();
            // Sets the bit boxes from the loaded word.
            UpdateCheckboxes();
            // Shows the keyword for the selected opcode.
            UpdateKeyword();

            // Update form
            SetOpen(true);
        }

        /// <summary>
        /// Loads the word at the current address and refreshes all displays.
        /// </summary>
        private void buttonGetCW_Click(object sender, EventArgs e)
        {
            // Reads hexFile at opAddr.
            GetControlDword();
            // Refreshes the address and word displays.
            UpdateLabels();
            // Sets the bit boxes from the loaded word.
            UpdateCheckboxes();
            // Shows the keyword for the selected opcode.
            UpdateKeyword();
        }

        /// <summary>
        /// Stores the edited word at the current address.
        /// </summary>
        private void buttonSetCW_Click(object sender, EventArgs e)
        {
            // Writes controlDword to hexFile at opAddr.
            SetControlDword();
            // Refreshes the address and word displays.
            UpdateLabels();
            // Sets the bit boxes from the stored word.
            UpdateCheckboxes();
            // Shows the keyword for the selected opcode.
            UpdateKeyword();
        }

        /// <summary>
        /// Loads a .bin image of FILE_SIZE little-endian 32-bit words. It also loads the matching
        /// .lng keyword file beside it, or creates default keywords when that file is missing.
        /// </summary>
        private void buttonOpenHex_Click(object sender, EventArgs e)
        {
            // If an hexFile is currently open
            if (isOpen)
            {
                // Open will cause unsaved changes to be lost
                if (MessageBox.Show("If you continue, all unsaved work will be lost.\n\nContinue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    // Cancel open file operation
                    return;
                }
            }

            // Ask user to open file
            if (openFileDialogHex.ShowDialog() == DialogResult.OK)
            {
                // Close hex file
                SetOpen(false);

                // Create empty file
                CreateLists(false, false);

                // Parse data from file
                using (BinaryReader binread = new BinaryReader(openFileDialogHex.OpenFile()))
                {
                    // The file must hold exactly 65536 words, which is 262144 bytes. Any other
                    // size is rejected before reading.
                    if (binread.BaseStream.Length == FILE_SIZE * 4)
                    {
                        for (int i = 0; i < hexFile.Length; i++)
                        {
                            // BinaryReader reads little-endian words, matching BinaryWriter in
                            // buttonSaveHex.
                            hexFile[i] = binread.ReadUInt32();
                            // Update form
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Rejected before anything is read.
                        MessageBox.Show("Invalid File!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Leaves the form closed, because SetOpen(false) already ran.
                        return;
                    }
                }

                // If a language definition file exists
                if (File.Exists(Path.ChangeExtension(openFileDialogHex.FileName, ".lng")))
                {
                    // Import keywords and parameters
                    using (StreamReader reader = new StreamReader(Path.ChangeExtension(openFileDialogHex.FileName, ".lng")))
                    {
                        // Check ASMDEF header
                        if (reader.ReadLine() == "ASMDEF")
                        {
                            // A short file or a malformed line throws here, and the catch below
                            // rejects the whole .lng.
                            try
                            {
                                // Parse symbol files
                                for (int i = 0; i < NUM_OPCODES; i++)
                                {
                                    // Each line is "keyword:parameter number:True/False", as
                                    // written by buttonSaveHex.
                                    string[] line = reader.ReadLine().Split(':');

                                    // First value is keyword
                                    keywords[i] = line[0];

                                    // Second value is param enum
                                    parameters[i] = (Parameter)Convert.ToInt32(line[1]);

                                    // Third value is reverse param bool
                                    reverseflags[i] = Convert.ToBoolean(line[2]);
                                }
                            }
                            catch
                            {
                                // A bad .lng leaves the form closed even though the binary loaded.
                                MessageBox.Show("Invalid Assembly Definition File!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Close hex file
                                SetOpen(false);
                                // Stops before the open-state updates below.
                                return;
                            }
                        }
                        else
                        {
                            // The first line must be exactly "ASMDEF".
                            MessageBox.Show("Invalid Assembly Definition File!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Close hex file
                            SetOpen(false);
                            // Stops before the open-state updates below.
                            return;
                        }
                    }
                }
                // Display message and regenerate the language definitions
                else
                {
                    // asmOnly = true keeps the image just read and only rebuilds the keyword
                    // tables.
                    MessageBox.Show("Assembly Language File Missing!\n\nOne will be created.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Fills the default keyword tables.
                    CreateLists(true, true);
                }

                // Starts at the address the spinners and flags select, as SetOpen(true) keeps it.
                CalculateAddress();
                // Cleared before GetControlDword reads the stored word.
                controlDword = 0;

                // Loads the word at that address.
                GetControlDword();
                // Refreshes the address and word displays.
                UpdateLabels();
                // Sets the bit boxes from the loaded word.
                UpdateCheckboxes();
                // Shows the keyword for the selected opcode.
                UpdateKeyword();

                // Update form
                SetOpen(true);
            }
        }

        /// <summary>
        /// Closing keeps hexFile in memory but disables every control that uses it.
        /// </summary>
        private void buttonCloseHex_Click(object sender, EventArgs e)
        {
            // Check if close will cause unsaved changes to be lost
            if (isOpen && MessageBox.Show("If you continue, all unsaved work will be lost.\n\nContinue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Safely close hex file
                SetOpen(false);
            }
        }

        /// <summary>
        /// Writes the image and the matching .lng keyword file with the same base name. Both are
        /// needed to reopen with the same keywords.
        /// </summary>
        private void buttonSaveHex_Click(object sender, EventArgs e)
        {
            // Only an open image can be saved.
            if (isOpen)
            {
                // Try to save file
                if (saveFileDialogHex.ShowDialog() == DialogResult.OK)
                {
                    // Save binary file
                    using (BinaryWriter binwrite = new BinaryWriter(saveFileDialogHex.OpenFile()))
                    {
                        // ISA hexFile file format
                        for (int i = 0; i < hexFile.Length; i++)
                        {
                            // 4 bytes per word, little-endian. buttonOpenHex requires this exact
                            // length.
                            binwrite.Write(hexFile[i]);
                        }
                    }
                    // Save language support file
                    using (StreamWriter writer = new StreamWriter(Path.ChangeExtension(saveFileDialogHex.FileName, ".lng")))
                    {
                        // buttonOpenHex checks for this header line.
                        writer.WriteLine("ASMDEF");
                        // ISA assembly file format
                        for (int i = 0; i < NUM_OPCODES; i++)
                        {
                            // bool prints as "True"/"False", which Convert.ToBoolean reads back on
                            // open.
                            writer.WriteLine(keywords[i] + ":" + (int)parameters[i] + ":" + reverseflags[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exports the whole microcode image as a simulator hex file, in the same layout as the
        /// assembler output but with 32-bit values.
        /// </summary>
        private void buttonCompileHex_Click(object sender, EventArgs e)
        {
            // Compile assembly and check for success, save file, check for success if selected
            if (isOpen)
            {
                // Try to save file
                if (compileSaveFileDialogHex.ShowDialog() == DialogResult.OK)
                {
                    // ISA Hex file format
                    using (StreamWriter writer = new StreamWriter(compileSaveFileDialogHex.OpenFile()))
                    {
                        // Same header and 16-values-per-line layout as buttonCompile_Click.
                        writer.WriteLine("v2.0 raw");
                        // Writes all FILE_SIZE words.
                        for (int i = 0; i < hexFile.Length; i++)
                        {
                            if ((i + 1) % 16 == 0)
                            {
                                // Variable-width hex, with no padding to 8 digits.
                                writer.WriteLine(hexFile[i].ToString("X"));
                            }
                            else
                            {
                                // Values are separated by single spaces.
                                writer.Write(hexFile[i].ToString("X") + " ");
                            }
                        }
                    }
                }
            }
        }

        // Set the control dword for every instruction of the opcode at the current step
        private void buttonSetEntireOpcode_Click(object sender, EventArgs e)
        {
            // Make a multiplication for opcode start address
            for (int address = (int)(numericUpDownOpcode.Value * OPCODE_SIZE); address < ((int)((numericUpDownOpcode.Value + 1) * OPCODE_SIZE)); address += OPINSTRUCTION_SIZE)
            {
                // Use step to get offset
                SetControlDword((ushort)(address + numericUpDownStep.Value));
            }
        }

        // When opcode is changed update the keyword and reverse controls
        private void numericUpDownOpcode_ValueChanged(object sender, EventArgs e)
        {
            // Only the keyword panel changes here. The address update comes from the handler the
            // constructor attached.
            UpdateKeyword();
        }

        // When the keyword or parameter controls change, store them for the current opcode
        private void OnKeywordChange(object sender, EventArgs e)
        {
            // Suppressed while UpdateKeyword fills the controls, so showing an opcode doesn't
            // overwrite its entry.
            if (runChangeEvents)
            {
                // Save cursor index
                int index = textBoxKeyword.SelectionStart;

                // Remove spaces from instruction
                textBoxKeyword.Text = textBoxKeyword.Text.Replace(" ", "");

                // Restore cursor index
                textBoxKeyword.SelectionStart = index;

                // Update keyword
                keywords[(int)numericUpDownOpcode.Value] = textBoxKeyword.Text;

                // Update reverse
                reverseflags[(int)numericUpDownOpcode.Value] = false;

                // Update param
                if (radioButtonPrmNone.Checked)
                {
                    // Reached when the None radio is checked.
                    parameters[(int)numericUpDownOpcode.Value] = Parameter.None;
                }
                else if (radioButtonPrmImmediate.Checked)
                {
                    // Reached when the Immediate radio is checked.
                    parameters[(int)numericUpDownOpcode.Value] = Parameter.Immediate;
                }
                else if (radioButtonPrmAddress.Checked)
                {
                    // Reached when the Address radio is checked.
                    parameters[(int)numericUpDownOpcode.Value] = Parameter.Address;
                }
                else if (radioButtonPrmABSingle.Checked)
                {
                    // Reached when the Single A/B radio is checked.
                    parameters[(int)numericUpDownOpcode.Value] = Parameter.ABSingle;
                }
                else if (radioButtonPrmABDual.Checked)
                {
                    // Reached when the Dual A/B radio is checked.
                    parameters[(int)numericUpDownOpcode.Value] = Parameter.ABDual;
                }
                else
                {
                    // Reached only in the brief moment during a radio change when none is checked.
                    parameters[(int)numericUpDownOpcode.Value] = Parameter.None;
                }
            }
        }

        // Disable controls when editing is enabled
        private void checkBoxAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Disable following controls
            buttonGetCW.Enabled = (!checkBoxAutoUpdate.Checked && isOpen);
            // Manual Get/Set only make sense without auto-update.
            buttonSetCW.Enabled = (!checkBoxAutoUpdate.Checked && isOpen);

            // Update the assembler
            if (checkBoxAutoUpdate.Checked)
            {
                // Turning auto-update on shows the stored word, so the next click edits that word
                // rather than overwriting it with stale boxes.
                GetControlDword();
                // Sets the bit boxes from the stored word.
                UpdateCheckboxes();
                // Refreshes the address and word displays.
                UpdateLabels();
            }
        }

        /// <summary>
        /// Writes controlDword at the current param and step for all 8 flag combinations of the
        /// opcode. Example: opcode 1, param 2, step 3 writes 256 + 16 + 3 = 275, then 307, 339 and
        /// so on up to 499.
        /// </summary>
        private void buttonSetFlags_Click(object sender, EventArgs e)
        {
            // Make a multiplication for opcode start address
            for (int address = (int)((numericUpDownOpcode.Value * OPCODE_SIZE) + (numericUpDownParam.Value * OPINSTRUCTION_SIZE)); address < ((int)((numericUpDownOpcode.Value + 1) * OPCODE_SIZE)); address += FLAGS_GROUP_SIZE)
            {
                // Use step to get offset
                SetControlDword((ushort)(address + numericUpDownStep.Value));
            }
        }

        /// <summary>
        /// Writes controlDword at the current step for all 4 param slots under the current flag
        /// setting. Example: opcode 1, CF only, step 3 writes 256 + 32 + 3 = 291, 299, 307 and 315.
        /// </summary>
        private void buttonSetParams_Click(object sender, EventArgs e)
        {
            // Get the address of the beginning of the flag bits
            int address = (int)((numericUpDownOpcode.Value * OPCODE_SIZE) + (Convert.ToUInt16(checkBoxEF.Checked) * 128) + (Convert.ToUInt16(checkBoxZF.Checked) * 64) + (Convert.ToUInt16(checkBoxCF.Checked) * FLAGS_GROUP_SIZE));

            // Save the address of the end of the flags (flags group goes from low to high)
            for (int addressEnd = address + FLAGS_GROUP_SIZE; address < addressEnd; address += OPINSTRUCTION_SIZE)
            {
                // Use step to get offset
                SetControlDword((ushort)(address + numericUpDownStep.Value));
            }
        }
    }
}
