/*
 * Each test writes a small program to a temporary file, assembles it with load, steps it with
 * executeInstr, and then checks registers, memory, PC, halt state or printed text. The helpers
 * hold the shared setup. Run stops after 200 steps, so a program that never halts fails an
 * assertion instead of hanging. The expected values are worked out by hand from the encodings and
 * from 16-bit wrap-around.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace simmulator.Tests
{
    public class AnnaSimTests
    {
        static AnnaSim Load(String program)
        {
            AnnaSim sim = new AnnaSim();
            sim.load(Ui.ProgramFile(program));
            return sim;
        }

        // Runs until the halt (200 instructions at most); returns what the program printed
        static String Run(AnnaSim sim)
        {
            String printed = "";
            for (int i = 0; i < 200 && !sim.isHalted(); ++i)
            {
                // Adding a null result adds nothing, so only the out lines and the halt message
                // collect.
                printed += sim.executeInstr();
            }
            Assert.True(sim.isHalted());
            return printed;
        }

        static Int16[] Regs(AnnaSim sim)
        {
            Int16[] regs = new Int16[8];
            for (int r = 0; r < 8; ++r)
            {
                regs[r] = sim.getReg(r);
            }
            return regs;
        }

        [Fact]
        public void RestoreStateGoesBackToTheLoadedProgram()
        {
            // The words are 0 lli, 1 sw into word 3, 2 halt and 3 data 4; after the run word 3
            // holds 9, so a restore must bring back the 4.
            AnnaSim sim = Load("lli r1 9\nsw r1 r0 3\n.halt\n.fill 4\n");
            Run(sim);
            Assert.Equal(9, sim.getMemory(3));

            sim.restoreState();
            Assert.Equal(4, sim.getMemory(3));
            Assert.Equal(new Int16[8], Regs(sim));
            Assert.Equal(0, sim.getPC());
            Assert.False(sim.isHalted());
            // A second run writes 9 again, which shows that the restored program runs from PC 0
            // and is no longer halted.
            Run(sim);
            Assert.Equal(9, sim.getMemory(3));
        }

        [Fact]
        public void ArithmeticAndLogicWrapAt16BitsAndR0StaysZero()
        {
            // lli -1 fills r1 with 0xFFFF, and lui 0x7F replaces only the high byte, giving
            // 0x7FFF; adding 1 wraps to -32768, and subtracting 1 from that wraps back to 32767.
            AnnaSim sim = Load(
                "lli r1 -1\n" +
                "lui r1 0x7F\n" +        // r1 = 0x7FFF
                "lli r2 1\n" +
                "add r3 r1 r2\n" +       // 0x8000
                "sub r4 r3 r2\n" +       // 0x7FFF
                "and r5 r1 r2\n" +
                "or r6 r3 r2\n" +
                "not r7 r2\n" +
                "add r0 r1 r2\n" +
                "addi r0 r2 5\n" +
                ".halt\n");
            Run(sim);
            // r0 stays 0 even though two instructions name it as their destination; not of 1 gives
            // -2.
            Assert.Equal(new Int16[] { 0, 32767, 1, -32768, 32767, 1, -32767, -2 }, Regs(sim));
        }

        [Fact]
        public void ShfShiftsLeftAndArithmeticRight()
        {
            AnnaSim sim = Load(
                "lli r1 -64\n" +
                "shf r2 r1 -3\n" +
                "shf r3 r1 2\n" +
                "lli r4 1\n" +
                "shf r5 r4 15\n" +
                "shf r6 r1 -32\n" +
                "shf r7 r4 0\n" +
                ".halt\n");
            Run(sim);
            // -64 >> 3 is -8 and -64 << 2 is -256; 1 << 15 becomes -32768 in 16 bits; shift -32
            // asks for 32 right shifts, which the executor clamps to 15, so the sign bit fills the
            // word and gives -1.
            Assert.Equal(new Int16[] { 0, -64, -8, -256, 1, -32768, -1, 1 }, Regs(sim));
        }

        [Fact]
        public void LwAndSwAddRs1AndImm6WithWrapAround()
        {
            AnnaSim sim = Load(
                "lli r1 9\n" +
                "sw r1 r0 data\n" +
                "lw r2 r0 data\n" +
                "lli r3 -1\n" +
                "sw r2 r3 -1\n" +        // M[0xFFFE]
                "lli r4 6\n" +
                "lw r5 r4 -5\n" +        // M[1]
                ".halt\n" +
                "data: .fill 3\n");
            Run(sim);
            Assert.Equal(9, sim.getMemory(8));
            // -1 plus -1 is -2, which as an unsigned address is 0xFFFE.
            Assert.Equal(9, sim.getMemory(0xFFFE));
            Assert.Equal(9, sim.getReg(2));
            // Word 1 is the sw r1 r0 data instruction itself, read back as data: opcode 7, rd 1
            // and offset 8, because data is word 8.
            Assert.Equal(0x7000 | (1 << 9) | 8, (UInt16)sim.getReg(5));
        }

        [Fact]
        public void LliSignExtendsAndLuiKeepsTheLowByte()
        {
            AnnaSim sim = Load(
                "lli r1 -128\n" +
                "lli r2 255\n" +
                "lli r3 0x12\n" +
                "lui r3 0xAB\n" +
                "lli r4 -1\n" +
                "lui r4 0\n" +
                ".halt\n");
            Run(sim);
            // lli 255 stores the byte 0xFF, which the executor sign-extends to -1; lui 0xAB over
            // 0x12 gives 0xAB12, and lui 0 over -1 keeps only the low byte 0xFF.
            Assert.Equal(new Int16[] { 0, -128, -1, unchecked((Int16)0xAB12), 0x00FF, 0, 0, 0 }, Regs(sim));
        }

        [Fact]
        public void BranchesAreTakenOnlyWhenTheirTestHolds()
        {
            AnnaSim sim = Load(
                "       lli r1 -1\n" +
                "       bgz r1 a        # negative: not taken\n" +
                "       addi r2 r2 1\n" +
                "a:     bgz r0 b        # zero: not taken\n" +
                "       addi r2 r2 2\n" +
                "b:     bez r1 c        # not zero: not taken\n" +
                "       addi r2 r2 4\n" +
                "c:     bez r0 d        # taken\n" +
                "       addi r2 r2 8\n" +
                "d:     lli r3 1\n" +
                "       bgz r3 e        # taken\n" +
                "       addi r2 r2 16\n" +
                "e:     .halt\n");
            Run(sim);
            // Each branch that is not taken falls into its addi, which adds 1, 2 and 4; the two
            // taken branches skip the 8 and the 16, so r2 ends at 7.
            Assert.Equal(7, sim.getReg(2));
        }

        [Fact]
        public void JalrJumpsToRdAndLinksInRs1()
        {
            AnnaSim sim = Load(
                "     lli r1 fn\n" +
                "     jalr r1 r7\n" +
                "     lli r2 5\n" +
                "     .halt\n" +
                "fn:  lli r3 9\n" +
                "     jalr r7 r0\n");
            Run(sim);
            // fn is word 4, so jalr r1 r7 jumps there and links return word 2 into r7; the return
            // jalr links into r0, which drops the link, and the halt at word 3 leaves the PC
            // there.
            Assert.Equal(new Int16[] { 0, 4, 5, 9, 0, 0, 0, 2 }, Regs(sim));
            Assert.Equal(3, sim.getPC());
        }

        [Fact]
        public void HaltStaysOnItsWord()
        {
            AnnaSim sim = Load("lli r1 1\nout r0\n");
            Assert.Null(sim.executeInstr());
            Assert.Equal("Program halted.\r\n", sim.executeInstr());
            Assert.True(sim.isHalted());
            // The PC stays on the out r0 at word 1 instead of moving past it.
            Assert.Equal(1, sim.getPC());
        }

        [Theory]
        [InlineData(0x2000)]
        [InlineData(0x0005)]
        [InlineData(0x0007)]
        [InlineData(0xC000)]
        [InlineData(0xF123)]
        public void IllegalWordsHalt(int word)
        {
            // Each word is passed to .fill in decimal and sits at address 1; the cases are opcodes
            // 2, 12 and 15, and opcode 0 with func 5 and 7.
            AnnaSim sim = Load("lli r1 1\n.fill " + word + "\n");
            sim.executeInstr();
            Assert.Equal(String.Format("Illegal instruction 0x{0:x4} at 0x0001.\r\n", word), sim.executeInstr());
            Assert.True(sim.isHalted());
            Assert.Equal(1, sim.getPC());
        }

        [Fact]
        public void AssemblerPlacesWordsAndResolvesLabels()
        {
            AnnaSim sim = new AnnaSim();
            List<String[]> rows = sim.load(Ui.ProgramFile(
                "# comment line\n" +
                "\n" +
                "top:\n" +
                "    bez r0 end   # forward\n" +
                "    lw r2 r0 end\n" +
                "mid: bgz r1 top  # back\n" +
                "end: .fill top\n" +
                "     .fill -1\n" +
                "     .fill 0x1F\n" +
                "     .fill -32768\n" +
                "     addi r1 r2 -32\n"));
            // top: on a line of its own names the next statement, and the comment and blank lines
            // produce no rows.
            Assert.Equal(new[] { "top", "bez r0 end" }, rows[0]);
            Assert.Equal(new[] { "", "lw r2 r0 end" }, rows[1]);
            Assert.Equal(new[] { "mid", "bgz r1 top" }, rows[2]);
            Assert.Equal(new[] { "end", ".fill top" }, rows[3]);
            Assert.Equal(8, rows.Count);
            // Offsets count from the next word: bez at 0 to end at 3 stores 2, and bgz at 2 back
            // to top stores -3 as 0xFD; addi with -32 keeps its low six bits, 0x20.
            Assert.Equal(new[] { 0xA002, 0x6403, 0xB2FD, 0x0000, 0xFFFF, 0x001F, 0x8000, 0x42A0 },
                         Array.ConvertAll(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, a => (int)(UInt16)sim.getMemory((UInt16)a)));
        }

        /// <summary>
        /// Line numbers count blank and comment lines, and an undefined label is only found in the
        /// second pass, on the line of the statement that uses it.
        /// </summary>
        [Theory]
        [InlineData("foo r1\n", "Line 1: unknown mnemonic 'foo'.")]
        [InlineData("\n\nadd r1 r2\n", "Line 3: 'add' takes 3 operand(s), not 2.")]
        [InlineData(".halt r0\n", "Line 1: '.halt' takes 0 operand(s), not 1.")]
        [InlineData("add r1 r8 r2\n", "Line 1: bad register 'r8'.")]
        [InlineData("not x1 r2\n", "Line 1: bad register 'x1'.")]
        [InlineData("addi r1 r1 32\n", "Line 1: '32' is out of range (-32 to 31).")]
        [InlineData("lli r1 -129\n", "Line 1: '-129' is out of range (-128 to 255).")]
        [InlineData(".fill 65536\n", "Line 1: '65536' is out of range (-32768 to 65535).")]
        [InlineData(".halt\nbez r1 nowhere\n", "Line 2: undefined label 'nowhere'.")]
        [InlineData("a: .halt\na: .halt\n", "Line 2: repeated label 'a'.")]
        public void AssemblerErrorsNameTheLineAndLoadNothing(String program, String message)
        {
            // One step first sets r1 to 3 and the PC to 1, so the checks after the failed load
            // show that nothing changed.
            AnnaSim sim = Load("lli r1 3\n.fill 77\n");
            sim.executeInstr();

            FormatException ex = Assert.Throws<FormatException>(() => sim.load(Ui.ProgramFile(program)));
            Assert.Equal(message, ex.Message);
            Assert.Equal(77, sim.getMemory(1));
            Assert.Equal(3, sim.getReg(1));
            Assert.Equal(1, sim.getPC());
        }
    }
}
