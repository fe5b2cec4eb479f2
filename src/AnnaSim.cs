using System;
using System.Collections.Generic;
using System.IO;

namespace simmulator
{
    // The 16-bit ANNA machine (memory, registers r0 to r7 and the PC) and the assembler that
    // loads its program file.
    public class AnnaSim
    {
        // Each mnemonic's word before its operands are put in (opcode, and func for opcode 0),
        // and the kinds of its operands in order: r a register (rd, rs1, rs2 in turn), 6 imm6,
        // 8 imm8, b a branch offset in imm8, w a whole data word.
        private static readonly Dictionary<String, Tuple<int, String>> instrs = new Dictionary<String, Tuple<int, String>>
        {
            { "add",   Tuple.Create(0x0000, "rrr") },
            { "sub",   Tuple.Create(0x0001, "rrr") },
            { "and",   Tuple.Create(0x0002, "rrr") },
            { "or",    Tuple.Create(0x0003, "rrr") },
            { "not",   Tuple.Create(0x0004, "rr") },
            { "jalr",  Tuple.Create(0x1000, "rr") },
            { "out",   Tuple.Create(0x3000, "r") },
            { "addi",  Tuple.Create(0x4000, "rr6") },
            { "shf",   Tuple.Create(0x5000, "rr6") },
            { "lw",    Tuple.Create(0x6000, "rr6") },
            { "sw",    Tuple.Create(0x7000, "rr6") },
            { "lli",   Tuple.Create(0x8000, "r8") },
            { "lui",   Tuple.Create(0x9000, "r8") },
            { "bez",   Tuple.Create(0xA000, "rb") },
            { "bgz",   Tuple.Create(0xB000, "rb") },
            { ".fill", Tuple.Create(0x0000, "w") },
            { ".halt", Tuple.Create(0x3000, "") },
        };

        private readonly Int16[] memory = new Int16[65536];
        private readonly Int16[] regs = new Int16[8];
        private Int16[]          startMemory = new Int16[65536];
        private UInt16           pc;
        private bool             halted;

        // Assembler state: the labels of the file being loaded and the line being assembled
        private Dictionary<String, int> labels;
        private int                     lineNum;

        public bool isHalted()
        {
            return halted;
        }

        public int getPC()
        {
            return pc;
        }

        public Int16 getReg(int reg)
        {
            return regs[reg];
        }

        public Int16 getMemory(UInt16 addr)
        {
            return memory[addr];
        }

        // Back to the state of the last load: its memory, registers and PC at 0, not halted
        public void restoreState()
        {
            Array.Copy(startMemory, memory, memory.Length);
            Array.Clear(regs, 0, regs.Length);
            pc = 0;
            halted = false;
        }

        // Runs the word at PC. Returns the text it prints, or null when it prints nothing.
        public String executeInstr()
        {
            UInt16 addr = pc;
            int word = (UInt16)memory[addr];
            int rd   = (word >> 9) & 7;
            int rs1  = (word >> 6) & 7;
            int rs2  = (word >> 3) & 7;
            int imm6 = ((word & 0x3F) ^ 0x20) - 0x20;
            int imm8 = (sbyte)(word & 0xFF);

            // Opcodes 2 and 12 to 15, and opcode 0 with func 5 to 7, are illegal
            if (word >> 12 == 2 || word >> 12 >= 12 || (word >> 12 == 0 && (word & 7) > 4))
            {
                return stop(addr, String.Format("Illegal instruction 0x{0:x4} at 0x{1:x4}.\r\n", word, addr));
            }

            pc = (UInt16)(pc + 1);
            switch (word >> 12)
            {
                case 0:
                    switch (word & 7)
                    {
                        case 0: setReg(rd, regs[rs1] + regs[rs2]); break;
                        case 1: setReg(rd, regs[rs1] - regs[rs2]); break;
                        case 2: setReg(rd, regs[rs1] & regs[rs2]); break;
                        case 3: setReg(rd, regs[rs1] | regs[rs2]); break;
                        case 4: setReg(rd, ~regs[rs1]); break;
                    }
                    break;
                case 1:
                    int target = regs[rd];
                    setReg(rs1, pc);
                    pc = (UInt16)target;
                    break;
                case 3:
                    if (rd == 0)
                    {
                        return stop(addr, "Program halted.\r\n");
                    }
                    return regs[rd] + "\r\n";
                case 4: setReg(rd, regs[rs1] + imm6); break;
                case 5: setReg(rd, imm6 >= 0 ? regs[rs1] << imm6 : regs[rs1] >> Math.Min(-imm6, 15)); break;
                case 6: setReg(rd, memory[(UInt16)(regs[rs1] + imm6)]); break;
                case 7: memory[(UInt16)(regs[rs1] + imm6)] = regs[rd]; break;
                case 8: setReg(rd, imm8); break;
                case 9: setReg(rd, (imm8 << 8) | (regs[rd] & 0xFF)); break;
                case 10: if (regs[rd] == 0) pc = (UInt16)(pc + imm8); break;
                case 11: if (regs[rd] > 0) pc = (UInt16)(pc + imm8); break;
            }
            return null;
        }

        // r0 always reads 0, so a write to it is dropped
        private void setReg(int reg, int value)
        {
            if (reg != 0)
            {
                regs[reg] = (Int16)value;
            }
        }

        // Halts with the PC left on the word at addr
        private String stop(UInt16 addr, String text)
        {
            pc = addr;
            halted = true;
            return text;
        }

        // Assembles the file into memory from address 0 and makes that the start state. Returns,
        // for each word in address order, its label ("" if none) and its statement text. A file
        // with an error loads nothing: a FormatException names the line and what is wrong.
        public List<String[]> load(String fileName)
        {
            String[] lines = File.ReadAllLines(fileName);
            List<String[]> rows = new List<String[]>();
            List<String[]> statements = new List<String[]>();
            List<int> statementLines = new List<int>();
            String pendingLabel = "";
            labels = new Dictionary<String, int>();

            // First pass: labels and statements
            for (lineNum = 1; lineNum <= lines.Length; ++lineNum)
            {
                String text = lines[lineNum - 1];
                if (text.IndexOf('#') >= 0)
                {
                    text = text.Substring(0, text.IndexOf('#'));
                }
                text = text.Trim();
                String[] tokens = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length > 0 && tokens[0].EndsWith(":"))
                {
                    pendingLabel = tokens[0].Substring(0, tokens[0].Length - 1);
                    if (labels.ContainsKey(pendingLabel))
                    {
                        throw error("repeated label '" + pendingLabel + "'");
                    }
                    labels[pendingLabel] = rows.Count;
                    text = text.Substring(tokens[0].Length).Trim();
                    tokens = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                }
                if (tokens.Length > 0)
                {
                    rows.Add(new String[] { pendingLabel, text });
                    statements.Add(tokens);
                    statementLines.Add(lineNum);
                    pendingLabel = "";
                }
            }

            // Second pass: the words
            Int16[] words = new Int16[65536];
            for (int addr = 0; addr < statements.Count; ++addr)
            {
                lineNum = statementLines[addr];
                words[addr] = (Int16)encode(statements[addr], addr);
            }

            startMemory = words;
            restoreState();
            return rows;
        }

        private int encode(String[] tokens, int addr)
        {
            Tuple<int, String> instr;
            if (!instrs.TryGetValue(tokens[0], out instr))
            {
                throw error("unknown mnemonic '" + tokens[0] + "'");
            }
            String kinds = instr.Item2;
            if (tokens.Length - 1 != kinds.Length)
            {
                throw error("'" + tokens[0] + "' takes " + kinds.Length + " operand(s), not " + (tokens.Length - 1));
            }

            int word = instr.Item1;
            int shift = 9;
            for (int i = 0; i < kinds.Length; ++i)
            {
                String token = tokens[i + 1];
                switch (kinds[i])
                {
                    case 'r':
                        if (token.Length != 2 || token[0] != 'r' || token[1] < '0' || token[1] > '7')
                        {
                            throw error("bad register '" + token + "'");
                        }
                        word |= (token[1] - '0') << shift;
                        shift -= 3;
                        break;
                    case '6': word |= parseNum(token, -32, 31, 0) & 0x3F; break;
                    case '8': word |= parseNum(token, -128, 255, 0) & 0xFF; break;
                    case 'b': word |= parseNum(token, -128, 255, addr + 1) & 0xFF; break;
                    case 'w': word |= parseNum(token, -32768, 65535, 0) & 0xFFFF; break;
                }
            }
            return word;
        }

        // A number (decimal, or hex with 0x) or a label; a label gives its address less labelBase
        private int parseNum(String token, int min, int max, int labelBase)
        {
            long value;
            int labelAddr;
            bool isNum = token.StartsWith("0x")
                ? Int64.TryParse(token.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out value)
                : Int64.TryParse(token, System.Globalization.NumberStyles.AllowLeadingSign, null, out value);
            if (!isNum)
            {
                if (!labels.TryGetValue(token, out labelAddr))
                {
                    throw error("undefined label '" + token + "'");
                }
                value = labelAddr - labelBase;
            }
            if (value < min || value > max)
            {
                throw error("'" + token + "' is out of range (" + min + " to " + max + ")");
            }
            return (int)value;
        }

        private FormatException error(String what)
        {
            return new FormatException("Line " + lineNum + ": " + what + ".");
        }
    }
}
