/*
 * Each test opens the main window with a program through Ui, then presses its buttons, fills its
 * boxes and reads back the code grid, the register boxes and the output. The expectations fix the
 * grid columns as label, breakpoint mark, PC mark, address and statement, and show registers in
 * hex followed by decimal in brackets. Runs finish on a background worker whose completion enables
 * LOAD again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace simmulator.Tests
{
    public class FormTests
    {
        /// <summary>
        /// The words are 0 lli, 1 to 3 the loop, 4 lw from data at word 7, 5 out and 6 halt, so the
        /// program prints 3, 2, 1 and then 42.
        /// </summary>
        const String Sample =
            "# counts down from 3, printing each value\n" +
            "        lli r1 3\n" +
            "loop:   out r1\n" +
            "        addi r1 r1 -1\n" +
            "        bgz r1 loop\n" +
            "        lw r2 r0 data     # r2 = 42\n" +
            "        out r2\n" +
            "        .halt\n" +
            "data:   .fill 42\n";

        [Fact]
        public void LoadListsTheProgramAndRefusesABadFile()
        {
            using (simForm form = Ui.Open(Sample))
            {
                Assert.Equal(new[] { "loop", "", "", "1", "out r1" }, new[] { Ui.Cell(form, 1, 0), Ui.Cell(form, 1, 1), Ui.Cell(form, 1, 2), Ui.Cell(form, 1, 3), Ui.Cell(form, 1, 4) });
                Assert.Equal(new[] { "data", "7", ".fill 42" }, new[] { Ui.Cell(form, 7, 0), Ui.Cell(form, 7, 3), Ui.Cell(form, 7, 4) });
                Assert.Equal("Æ", Ui.Cell(form, 0, 2));
                foreach (String box in new[] { "pcBox", "r0Box", "r1Box", "r7Box" })
                {
                    Assert.Equal("0x0000 [0]", Ui.Text(form, box));
                }
                Assert.EndsWith(".ac.\n", Ui.Output(form));

                // The failing load reports the assembler's message with its line and keeps the
                // listing of the program loaded before it.
                Ui.Load(form, Ui.ProgramFile("lli r1 1\nfrob r1\n"));
                Assert.EndsWith("Line 2: unknown mnemonic 'frob'.\n", Ui.Output(form));
                Assert.Equal("out r1", Ui.Cell(form, 1, 4));
                Assert.Equal("lli r1 3", Ui.Cell(form, 0, 4));
            }
        }

        [Fact]
        public void NextRunsOneInstructionUntilTheHalt()
        {
            using (simForm form = Ui.Open("lli r1 -5\nout r1\n.halt\n"))
            {
                // One step sets r1 to -5, shown as 0xfffb, and moves both the PC box and the PC
                // mark to row 1.
                Ui.Click(form, "nextBtn");
                Assert.Equal("0xfffb [-5]", Ui.Text(form, "r1Box"));
                Assert.Equal("0x0001 [1]", Ui.Text(form, "pcBox"));
                Assert.Equal("Æ", Ui.Cell(form, 1, 2));
                Assert.Equal("", Ui.Cell(form, 0, 2));

                Ui.Click(form, "nextBtn");
                Assert.EndsWith("\n-5\n", Ui.Output(form));

                // The third step runs the halt, which leaves the PC mark on row 2 and disables
                // both stepping and continuing.
                Ui.Click(form, "nextBtn");
                Assert.EndsWith("\n-5\nProgram halted.\n", Ui.Output(form));
                Assert.Equal("Æ", Ui.Cell(form, 2, 2));
                Assert.False(Ui.Find<Button>(form, "nextBtn").Enabled);
                Assert.False(Ui.Find<Button>(form, "continueBtn").Enabled);
            }
        }

        [Fact]
        public void ContinueRunsToTheHalt()
        {
            using (simForm form = Ui.Open(Sample))
            {
                Ui.Continue(form);
                Assert.EndsWith(".ac.\n3\n2\n1\n42\nProgram halted.\n", Ui.Output(form));
                Assert.Equal("0x002a [42]", Ui.Text(form, "r2Box"));
                Assert.Equal("Æ", Ui.Cell(form, 6, 2));
                Assert.False(Ui.Find<Button>(form, "continueBtn").Enabled);
                Assert.False(Ui.Find<Button>(form, "nextBtn").Enabled);
            }
        }

        [Fact]
        public void ContinueStopsAtABreakpointAndGoesOn()
        {
            using (simForm form = Ui.Open(Sample))
            {
                // Word 3 is bgz r1 loop, and enabling the breakpoint puts the mark u in column 1
                // of its row.
                Ui.Find<TextBox>(form, "bpBox2").Text = "0x3";
                Ui.Find<CheckBox>(form, "EnCheckBox2").Checked = true;
                Assert.Equal("u", Ui.Cell(form, 3, 1));

                // The run stops before word 3 runs, after printing 3.
                Ui.Continue(form);
                Assert.EndsWith(".ac.\n3\nBreakpoint reached at address 3.\n", Ui.Output(form));
                Assert.Equal("Æ", Ui.Cell(form, 3, 2));
                Assert.True(Ui.Find<Button>(form, "continueBtn").Enabled);

                // Continuing from the breakpoint first executes word 3 instead of stopping there
                // again at once, so 2 is printed before the next stop.
                Ui.Continue(form);
                Assert.EndsWith("3\nBreakpoint reached at address 3.\n2\nBreakpoint reached at address 3.\n", Ui.Output(form));

                Ui.Click(form, "disableAllBtn");
                Assert.Equal("", Ui.Cell(form, 3, 1));
                // With every breakpoint off, the rest of the countdown and the 42 print before the
                // halt.
                Ui.Continue(form);
                Assert.EndsWith("2\nBreakpoint reached at address 3.\n1\n42\nProgram halted.\n", Ui.Output(form));
            }
        }

        [Fact]
        public void StopEndsAProgramThatLoopsForever()
        {
            using (simForm form = Ui.Open("loop: bez r0 loop\n"))
            {
                // The program branches to itself forever, so only STOP can end the run.
                Ui.Click(form, "continueBtn");
                Assert.True(Ui.Find<Button>(form, "stopBtn").Enabled);
                Ui.Click(form, "stopBtn");
                // The stop ends the run asynchronously, so messages are pumped until LOAD is
                // enabled again.
                Ui.PumpUntil(() => Ui.Find<Button>(form, "loadBtn").Enabled);
                Assert.EndsWith("Execution stopped by user.\n", Ui.Output(form));
                Assert.False(Ui.Find<Button>(form, "stopBtn").Enabled);
                Assert.True(Ui.Find<Button>(form, "continueBtn").Enabled);
                Assert.True(Ui.Find<Button>(form, "nextBtn").Enabled);
            }

            // While the window is busy, lines printed by the run wait in one report, not in one
            // report each ahead of Stop
            using (simForm form = Ui.Open("lli r1 100\nloop: out r1\naddi r1 r1 -1\nbgz r1 loop\nspin: bez r0 spin\n"))
            {
                // reports counts the ProgressChanged events of the form's private worker, reached
                // by reflection.
                int reports = 0;
                ((BackgroundWorker)typeof(simForm).GetField("backgroundSimWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).ProgressChanged += (s, e) => ++reports;
                Ui.Click(form, "continueBtn");
                // Sleeping blocks the window's thread without pumping messages, so the countdown
                // finishes and the loop spins while nothing reaches the window.
                System.Threading.Thread.Sleep(200);
                Ui.Click(form, "stopBtn");
                Ui.PumpUntil(() => Ui.Find<Button>(form, "loadBtn").Enabled);
                // One report carrying all hundred values is expected, followed by the stop
                // message; Range(1, 100).Reverse() gives 100 down to 1.
                Assert.Equal(1, reports);
                Assert.EndsWith(".ac.\n" + String.Join("\n", Enumerable.Range(1, 100).Reverse()) + "\nExecution stopped by user.\n", Ui.Output(form));
            }
        }

        [Fact]
        public void BreakpointBoxesRefuseTextThatIsNotAnAddress()
        {
            using (simForm form = Ui.Open(Sample))
            {
                // Box 1 holds a valid address; abc is not a number, 65536 is past the 16-bit
                // range, and box 4 stays empty.
                Ui.Find<TextBox>(form, "bpBox1").Text = "5";
                Ui.Find<TextBox>(form, "bpBox2").Text = "abc";
                Ui.Find<TextBox>(form, "bpBox3").Text = "65536";
                Ui.Click(form, "enableAllBtn");
                Assert.Contains("'abc' is not valid", Ui.Output(form));
                Assert.Contains("'65536' is not valid", Ui.Output(form));
                Assert.Contains("Breakpoint 4 has no address.", Ui.Output(form));
                // Only the valid breakpoint is enabled, and its word 5 gets the mark.
                Assert.True(Ui.Find<CheckBox>(form, "EnCheckBox1").Checked);
                Assert.False(Ui.Find<CheckBox>(form, "EnCheckBox2").Checked);
                Assert.False(Ui.Find<CheckBox>(form, "EnCheckBox3").Checked);
                Assert.False(Ui.Find<CheckBox>(form, "EnCheckBox4").Checked);
                Assert.Equal("u", Ui.Cell(form, 5, 1));

                // Clear All unchecks the boxes, empties their text and removes the mark.
                Ui.Click(form, "clearAllBtn");
                Assert.False(Ui.Find<CheckBox>(form, "EnCheckBox1").Checked);
                Assert.Equal("", Ui.Text(form, "bpBox1"));
                Assert.Equal("", Ui.Cell(form, 5, 1));
            }
        }

        [Fact]
        public void MemoryBoxWatchesTheWordThatAStoreChanges()
        {
            using (simForm form = Ui.Open("lli r1 -7\nsw r1 r0 data\n.halt\ndata: .fill 0x10\n"))
            {
                // Word 3 is data, which holds 0x10, or 16, before the store.
                Ui.TypeAddress(form, "addrBox1", "0x3");
                Assert.Equal("0x0010 [16]", Ui.Text(form, "valueBox1"));

                // After the lli and the sw, the watched value is refreshed to -7.
                Ui.Click(form, "nextBtn");
                Ui.Click(form, "nextBtn");
                Assert.Equal("0xfff9 [-7]", Ui.Text(form, "valueBox1"));
            }
        }

        [Fact]
        public void MemoryBoxRefusesTextThatIsNotAnAddress()
        {
            using (simForm form = Ui.Open(".fill 5\n"))
            {
                Ui.TypeAddress(form, "addrBox1", "0");
                Assert.Equal("0x0005 [5]", Ui.Text(form, "valueBox1"));

                // An invalid address reports an error and empties the value box, which stays empty
                // after a step instead of showing a stale word.
                Ui.TypeAddress(form, "addrBox1", "0xZZ");
                Assert.EndsWith("Memory address '0xZZ' is not valid.\n", Ui.Output(form));
                Assert.Equal("", Ui.Text(form, "valueBox1"));
                Ui.Click(form, "nextBtn");
                Assert.Equal("", Ui.Text(form, "valueBox1"));
            }
        }

        [Fact]
        public void HelpContentsOpensTheHelpDialogAndOkClosesIt()
        {
            using (simForm form = Ui.Open(".halt\n"))
            {
                String title = null;
                // A WinForms Timer ticks on the window's thread, so it can find and close the
                // dialog while the menu click is still waiting on it.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is helpDialog)
                        {
                            timer.Stop();
                            title = open.Text;
                            Ui.Click(open, "okBtn");
                            return;
                        }
                    }
                };
                timer.Start();
                ToolStripMenuItem help = (ToolStripMenuItem)form.MainMenuStrip.Items["helpToolStripMenuItem"];
                help.DropDownItems["helpContentsToolStripMenuItem"].PerformClick();
                // title is only set if a tick ran during the click, which holds only when the
                // dialog was shown modally.
                Assert.Equal("Help", title);
            }
        }
    }
}
