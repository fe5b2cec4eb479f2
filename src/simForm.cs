/*
 * Drives a simulator window: a file is assembled into the AnnaSim instance, its words are listed
 * in a grid, and the program is then stepped one instruction at a time on the UI thread or run on
 * a BackgroundWorker until it halts, hits one of four breakpoints or is stopped. After each step
 * or run, the register boxes, the five watched memory rows and the PC arrow are redrawn from the
 * simulator state. One StringBuilder serves both as scratch space for formatting on the UI thread
 * and as the buffer that carries run output from the worker to the output box under a lock. Run,
 * step, load and reset buttons and menu items are enabled or disabled together so the UI thread
 * does not call into the simulator while the worker is using it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace simmulator
{
    public unsafe partial class simForm : Form
    {
        /// <summary>
        /// The one simulator every handler reads and drives; load, step, run and reset all act on
        /// this same instance.
        /// </summary>
        private readonly AnnaSim  sim;
        /// <summary>
        /// Path of the last file that loaded without error; it is set only after the load
        /// succeeded.
        /// </summary>
        private string       currFile;
        /// <summary>
        /// Count of rows listed by the last load; markBreakpoint and setPCArrowInCodeDisplay use it
        /// to keep grid row indexes within the listed words.
        /// </summary>
        private int          numInstructions;
        /// <summary>
        /// Four breakpoint slots in unmanaged memory, one per En check box. A stored 0 marks an
        /// empty slot. Addresses up to 65535 are kept as Int16 and read back through a UInt16 cast,
        /// so 40000 is stored as -25536 and compared as 40000.
        /// </summary>
        private Int16*       breakpoints;
        /// <summary>
        /// Shared buffer: the worker appends run output here under a lock and ProgressChanged
        /// drains it, while the update methods also use it as a scratch builder and empty it after
        /// each use.
        /// </summary>
        private StringBuilder sBuilder;
        /// <summary>
        /// Address watched by memory row 1 as Int16, with -1 meaning the row shows nothing; rows 2
        /// to 5 below follow the same rule. Read back through a UInt16 cast, as with breakpoints.
        /// </summary>
        private Int16        memAddr1;
        private Int16        memAddr2;
        private Int16        memAddr3;
        private Int16        memAddr4;
        private Int16        memAddr5;
        
        public simForm()
        {
            InitializeComponent();

            this.sim = new AnnaSim();
            this.sBuilder = new StringBuilder();

            // Four Int16 slots are allocated and zeroed before any breakpoint handler can read
            // them, since the check box handlers index this block directly.
            breakpoints = (Int16*)System.Runtime.InteropServices.Marshal.AllocHGlobal(4 * sizeof(Int16));
            for (int i = 0; i < 4; ++i)
            {
                breakpoints[i] = 0;
            }
            // Every memory row starts unset, so updateMemDisplays skips all of them until an
            // address is entered.
            memAddr1    = memAddr2 = memAddr3 = memAddr4 = memAddr5 = -1;

            // Set all breakpoints to known state
            disableAllBtn_Click(null, null);
        }

        /***********************************/
        /* Load Event and Button Listeners */
        /***********************************/
       
        // Load button event listeners
        private void loadBtn_Click(object sender, EventArgs e)
        {
            // The button and the menu item share one handler so both paths behave the same.
            loadToolStripMenuItem_Click(sender, e);
        }

        // Load menu item event listeners
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "Assembly files (*.ac)|*.ac|All files (*.*)|*.*";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed dialog loads; cancelling leaves the current program and grid as
                // they are.
                loadFile(openDialog.FileName);
            }
        }

        // Assemble the file into the simulator and list its words in the code display
        private void loadFile(String fileName)
        {
            List<String[]> rows;
            try
            {
                // Each returned row is a pair: index 0 goes to the label column and index 1 to the
                // instruction column.
                rows = sim.load(fileName);
            }
            catch (Exception ex)
            {
                // A file with an error loads nothing
                outputBox.AppendText(ex.Message + "\r\n");
                return;
            }

            // The grid and the recorded file change only after load returned, so a failed load
            // keeps showing the previous program.
            currFile = fileName;
            codeDisplay.Rows.Clear();
            for (int i = 0; i < rows.Count; ++i)
            {
                // Columns are label, breakpoint marker, PC arrow, row index and instruction; the
                // marker and arrow cells start empty and are filled below.
                codeDisplay.Rows.Add(rows[i][0], "", "", i.ToString(), rows[i][1]);
            }
            numInstructions = rows.Count;
            // Clearing the rows dropped every breakpoint marker, so each set slot is marked again
            // on the new listing; slots beyond the new word count stay unmarked.
            for (int i = 0; i < 4; ++i)
            {
                if (breakpoints[i] != 0)
                {
                    markBreakpoint(i, "u");
                }
            }

            // Registers, watched memory and the arrow are redrawn after numInstructions is set,
            // because the arrow method bounds its row indexes by that count.
            updateRegs();
            updateMemDisplays();
            setPCArrowInCodeDisplay();

            // Continue and Next become usable again here, since a halted earlier program may have
            // left them disabled.
            continueBtn.Enabled     = true;
            continueToolStripMenuItem.Enabled = true;
            nextBtn.Enabled         = true;
            nextToolStripMenuItem.Enabled = true;

            outputBox.AppendText("Loaded " + System.IO.Path.GetFileName(fileName) + ".\r\n");
        }

        // Stop button event listeners
        private void stopBtn_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending; the worker sees it before its next
            // instruction, so at most the instruction in progress finishes before the run ends.
            backgroundSimWorker.CancelAsync();
            stopBtn.Enabled = false;
        }

        // Continue button / menu item event listeners
        private void continueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A halted program does not start the worker; only a message is shown.
            if (sim.isHalted())
            {
                outputBox.AppendText("Program is halted.\r\n");
            } 
            else 
            {
                // Enable / Disable Appropriate buttons / menu items and 'load' options
                stopBtn.Enabled         = true;
                // Load, reset, continue and next are turned off while the worker runs, so nothing
                // on the UI thread can reload or step the simulator under it; RunWorkerCompleted
                // turns them back on.
                loadBtn.Enabled         = false;
                loadToolStripMenuItem.Enabled = false;
                resetBtn.Enabled        = false;
                resetToolStripMenuItem.Enabled = false;
                continueBtn.Enabled     = false;
                continueToolStripMenuItem.Enabled = false;
                nextBtn.Enabled         = false;
                nextToolStripMenuItem.Enabled = false;

                // Start background execution thread
                backgroundSimWorker.RunWorkerAsync();
            }
        }

        // Continue button / menu item event listeners
        private void continueBtn_Click(object sender, EventArgs e)
        {
            continueToolStripMenuItem_Click(sender, e);
        }

        // Background worker thread event handlers
        private void backgroundSimWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread pool thread, not the UI thread, so nothing here touches controls
            // directly.
            BackgroundWorker worker;

            // Get the BackgroundWorker that raised this event.
            worker = sender as BackgroundWorker;

            // Run the simulation on this worker
            continueSimulation(worker, e);
        }

        // Run instructions until the program halts, the user stops it or a breakpoint is reached
        private void continueSimulation(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // The halt state is tested before each instruction, so a program that halts ends the
            // loop with no cancel and no breakpoint report.
            while (!sim.isHalted())
            {
                // Cancellation is checked before executing, and setting e.Cancel makes
                // RunWorkerCompleted see Cancelled and print the stop message.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // A non-null return is text the instruction produced; null means it printed
                // nothing.
                String ret = sim.executeInstr();
                if (ret != null)
                {
                    // Text in the buffer means a report is still pending and will take this text
                    // too, so only one report waits at a time and Stop is not queued behind more.
                    bool pending;
                    lock (this.sBuilder)
                    {
                        pending = this.sBuilder.Length > 0;
                        this.sBuilder.Append(ret);
                    }
                    if (!pending)
                    {
                        worker.ReportProgress(0);
                    }
                }

                // Breakpoints are tested after the instruction runs, so continuing from a row that
                // holds a breakpoint executes at least that instruction before stopping. The halt
                // test in the condition keeps a halting instruction from being reported as a
                // breakpoint hit.
                for (int i = 0; i < 4 && !sim.isHalted(); ++i)
                {
                    // The UInt16 cast turns a stored negative Int16 back into its address, e.g.
                    // -25536 matches a PC of 40000; empty slots hold 0 and are skipped.
                    if (breakpoints[i] != 0 && (UInt16)breakpoints[i] == sim.getPC())
                    {
                        lock (this.sBuilder)
                        {
                            // The message is queued through the same buffer so it appears after
                            // any text still waiting in it.
                            this.sBuilder.Append("Breakpoint reached at address " + sim.getPC() + ".\r\n");
                        }
                        // This report is always sent, even when one is pending; a later report
                        // that finds the buffer already drained appends an empty string.
                        worker.ReportProgress(0);
                        return;
                    }
                }
            }
        }

        // Output stuff during run
        private void backgroundSimWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged runs on the UI thread. It moves the buffered text into the output
            // box, then empties the buffer so the same text is not appended twice.
            // The worker appends to the buffer under the same lock.
            lock (this.sBuilder)
            {
                // The text is appended and the buffer emptied within one lock, so text the worker
                // adds in between cannot be lost or shown twice.
                this.outputBox.AppendText(this.sBuilder.ToString());
                this.sBuilder.Remove(0, this.sBuilder.ToString().Length);
            }
        }     

        // Method called when background worker completes
        private void backgroundSimWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Check for exception
            if (e.Error != null)
            {
                // An exception thrown by the simulator on the worker thread arrives here as
                // e.Error, and its message is shown instead of the stop message.
                outputBox.AppendText(e.Error.Message);
                outputBox.AppendText("\r\n");
            }
            else if(e.Cancelled)
            {
                // Alert user execution stopped
                outputBox.AppendText("Execution stopped by user.\r\n");
            }

            // Update registers / RAM / PC arrow
            updateRegs();
            // These redraws are left until the run ends; during the run only output text is shown.
            updateMemDisplays();
            setPCArrowInCodeDisplay();

            // Enable / Disable Appropriate buttons / menu items and 'load' options
            stopBtn.Enabled         = false;
            loadBtn.Enabled         = true;
            loadToolStripMenuItem.Enabled = true;
            resetBtn.Enabled        = true;
            resetToolStripMenuItem.Enabled = true;

            // Continue and Next come back only if the program can still run; after a halt only
            // Load and Reset stay usable.
            if (!sim.isHalted())
            {
                continueBtn.Enabled     = true;
                continueToolStripMenuItem.Enabled = true;
                nextBtn.Enabled         = true;
                nextToolStripMenuItem.Enabled = true;
            }
        }

        // Next Instruction Event Listeners
        private void nextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Execute instruction
            String ret = sim.executeInstr();

            // Stepping runs on the UI thread, so output goes straight to the box without the
            // shared buffer. No breakpoint check is made when stepping.
            if (ret != null)
            {
                outputBox.AppendText(ret); 
            }

            // refresh contents
            updateRegs();
            updateMemDisplays();
            setPCArrowInCodeDisplay();

            // Once halted, both ways to run further are disabled until a reset or a new load.
            if (sim.isHalted())
            {
                continueBtn.Enabled = false;
                continueToolStripMenuItem.Enabled = false;
                nextBtn.Enabled = false;
                nextToolStripMenuItem.Enabled = false;
            }
        }

        // Next Instruction Button Event Listeners
        private void nextBtn_Click(object sender, EventArgs e)
        {
            // Shares the menu item handler so the button and Alt+N behave alike.
            nextToolStripMenuItem_Click(sender, e);
        }

        // Reset Program Event Listeners
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Alert the user of Reset
            if (MessageBox.Show("Are you sure to reset the program?", "Reset Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes) 
            {
                // Restore program to starting state
                sim.restoreState();

                // Update PC, regs, mem, etc 
                updateRegs();
                // Watched memory is redrawn because restoreState may change memory as well as
                // registers and PC.
                updateMemDisplays();
                setPCArrowInCodeDisplay();

                // Enable continue options
                continueBtn.Enabled     = true;
                continueToolStripMenuItem.Enabled = true;
                nextBtn.Enabled         = true;
                nextToolStripMenuItem.Enabled = true;

                outputBox.AppendText("Program is reset.\r\n");
            }
        }

        // Reset Program Button Event Listeners
        private void resetBtn_Click(object sender, EventArgs e)
        {
            resetToolStripMenuItem_Click(sender, e);
        }

        // Help menu item 
        private void helpContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show help dialog
            simmulator.helpDialog helpbox = new helpDialog();
            // Shown modally, so the main window waits until the help dialog closes.
            helpbox.ShowDialog();
        }

        // Exit menu item
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Update arrow in Code Display to point to current instruction
        // to be executed (at Program Counter)
        private void setPCArrowInCodeDisplay()
        {
            // The arrow column is first blanked on rows 0 through numInstructions so only one row
            // shows the arrow afterwards.
            for (int i = 0; i <= numInstructions; ++i)
            {
                codeDisplay.Rows[i].Cells[2].Value = "";
            }

            // The arrow is drawn only when the PC falls in that same row range; a PC beyond it
            // leaves every row blank.
            if (0 <= sim.getPC() && sim.getPC() <= numInstructions)
            {
                // The character is drawn in the Wingdings 3 font set on the pcArrow column, which
                // turns it into the arrow glyph.
                codeDisplay.Rows[sim.getPC()].Cells[2].Value = "Æ"; 
            }
        }

        // Update reg box's contents to current simmulator state
        private void updateRegs()
        {
            // PC
            Int16 val = (Int16)sim.getPC();
            // Each box reads "0x" plus four hex digits, then the signed decimal value in brackets.
            // A value of -2 gives "0xfffe [-2]"; a PC of 40000 cast to Int16 gives "0x9c40
            // [-25536]".
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            pcBox.Text = sBuilder.ToString();
            // The builder is emptied after each box so the next value does not carry this one's
            // text.
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length);    

            // $r0
            val = sim.getReg(0);
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            r0Box.Text = sBuilder.ToString();
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 

            // $r1
            val = sim.getReg(1);
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            r1Box.Text = sBuilder.ToString();
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 

            // $r2
            val = sim.getReg(2);
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            r2Box.Text = sBuilder.ToString();
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 

            // $r3
            val = sim.getReg(3);
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            r3Box.Text = sBuilder.ToString();
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 

            // $r4
            val = sim.getReg(4);
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            r4Box.Text = sBuilder.ToString();
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length);

            // $r5
            val = sim.getReg(5);
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            r5Box.Text = sBuilder.ToString();
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 

            // $r6 
            val = sim.getReg(6);
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            r6Box.Text = sBuilder.ToString();
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 

            // $r7
            val = sim.getReg(7);
            this.sBuilder.Append("0x")
                         .Append(String.Format("{0:x4}", val))
                         .Append(" [")
                         .Append(val)
                         .Append("]");
            r7Box.Text = sBuilder.ToString();
            this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 
        }

        // Update memory addresses specified in memory window to reflect 
        // current simmulator state
        private void updateMemDisplays()
        {
            // Only watched rows are refreshed; unset rows keep whatever text they already show.
            Int16 val;

            if( memAddr1 != -1)
            {
                // The UInt16 cast turns a stored negative Int16 back into an address above 32767
                // before reading memory.
                val = sim.getMemory((UInt16)memAddr1);
                this.sBuilder.Append("0x")
                             .Append(String.Format("{0:x4}", val));
                this.sBuilder.Append(" [")
                             .Append(val)
                             .Append("]");
                valueBox1.Text = this.sBuilder.ToString();
                this.sBuilder.Remove(0, this.sBuilder.ToString().Length);    

            }

            if( memAddr2 != -1)
            {
                val = sim.getMemory((UInt16)memAddr2);
                this.sBuilder.Append("0x")
                             .Append(String.Format("{0:x4}", val));
                this.sBuilder.Append(" [")
                             .Append(val)
                             .Append("]");
                valueBox2.Text = this.sBuilder.ToString();
                this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 
            }

            if( memAddr3 != -1)
            {
                val = sim.getMemory((UInt16)memAddr3);
                this.sBuilder.Append("0x")
                             .Append(String.Format("{0:x4}", val));
                this.sBuilder.Append(" [")
                             .Append(val)
                             .Append("]");
                valueBox3.Text = this.sBuilder.ToString();
                this.sBuilder.Remove(0, this.sBuilder.ToString().Length);
            }

            if( memAddr4 != -1)
            {
                val = sim.getMemory((UInt16)memAddr4);
                this.sBuilder.Append("0x")
                             .Append(String.Format("{0:x4}", val));
                this.sBuilder.Append(" [")
                             .Append(val)
                             .Append("]");
                valueBox4.Text = this.sBuilder.ToString();
                this.sBuilder.Remove(0, this.sBuilder.ToString().Length); 
            }

            if( memAddr5 != -1)
            {
                val = sim.getMemory((UInt16)memAddr5);
                this.sBuilder.Append("0x")
                             .Append(String.Format("{0:x4}", val));
                this.sBuilder.Append(" [")
                             .Append(val)
                             .Append("]");
                valueBox5.Text = this.sBuilder.ToString();
                this.sBuilder.Remove(0, this.sBuilder.ToString().Length);
            }
        }
    
        /******************************/
        /* Breakpoint Event Listeners */
        /******************************/
        // Enable breakpoints when checked
        private void EnCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Each En box passes its own address box, and the slot index is derived from that box.
            processBreakpointChange(bpBox1, EnCheckBox1);
        }
        private void EnCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            processBreakpointChange(bpBox2, EnCheckBox2);
        }
        private void EnCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            processBreakpointChange(bpBox3, EnCheckBox3);
        }
        private void EnCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            processBreakpointChange(bpBox4, EnCheckBox4);
        }

        // Set or drop the breakpoint of the box's slot as its En box is checked or unchecked
        private void processBreakpointChange(TextBox bpBox, CheckBox enBox)
        {
            // The slot is the position of the address box among the four, so bpBox1 maps to slot 0
            // and bpBox4 to slot 3.
            int slot = Array.IndexOf(new TextBox[] { bpBox1, bpBox2, bpBox3, bpBox4 }, bpBox);

            if (enBox.Checked)
            {
                // The address is read only at the moment the box is checked, so editing the text
                // later has no effect until the box is unchecked and checked again.
                int addr = parseAddress(bpBox.Text);
                if (addr < 0)
                {
                    // An empty box and text that is not an address get different messages, with
                    // the slot numbered from 1 for the user.
                    outputBox.AppendText(bpBox.Text.Length == 0
                        ? "Breakpoint " + (slot + 1) + " has no address.\r\n"
                        : "Breakpoint address '" + bpBox.Text + "' is not valid.\r\n");
                    // Unchecking comes back here and leaves the slot empty
                    enBox.Checked = false;
                    return;
                }
                // An address over 32767 is stored as a negative Int16, e.g. 65535 becomes -1;
                // readers cast it back to UInt16.
                breakpoints[slot] = (Int16)addr;
                markBreakpoint(slot, "u");
            }
            else
            {
                // The marker is cleared before the slot is zeroed, because markBreakpoint finds
                // the row from the value still stored in the slot.
                markBreakpoint(slot, "");
                breakpoints[slot] = 0;
            }
        }

        // Put the marker in the breakPoint column of the slot's row, if the grid has a word
        // there. "u" is shown in the Wingdings 3 font set on that column.
        private void markBreakpoint(int slot, String marker)
        {
            // The UInt16 cast makes a stored negative value a large address, so breakpoints beyond
            // the listed words are kept in the slot but get no marker in the grid.
            if ((UInt16)breakpoints[slot] < numInstructions)
            {
                codeDisplay.Rows[(UInt16)breakpoints[slot]].Cells[1].Value = marker;
            }
        }

        // An address typed into a breakpoint or memory box: decimal, or hex with 0x, 0 to 65535.
        // Returns -1 for text that is not an address.
        private int parseAddress(String text)
        {
            int addr;
            // Input is either decimal digits or "0x" followed by hex digits. "0x1F" gives 31 and
            // "12" gives 12. NumberStyles.None rejects signs and spaces, so "-5" and " 12" fail,
            // and "0X10" fails because only a lowercase x is recognized.
            bool ok = text.StartsWith("0x")
                ? Int32.TryParse(text.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out addr)
                : Int32.TryParse(text, System.Globalization.NumberStyles.None, null, out addr);
            // Parsed values outside 0 to 65535 are rejected as well: "70000" fails, and
            // "0xFFFFFFFF" parses as the Int32 -1 and fails the lower bound.
            return (ok && addr >= 0 && addr <= 0xFFFF) ? addr : -1;
        }

        // Enable / Disable / Clear All Breakpoint(s)
        private void enableAllBtn_Click(object sender, EventArgs e)
        {
            // Each change of CheckState raises CheckedChanged, so every box goes through
            // processBreakpointChange; a box with an empty or invalid address reports it and
            // unchecks itself.
            if (EnCheckBox1.CheckState != CheckState.Checked)
            {
                EnCheckBox1.CheckState = CheckState.Checked;
            }
            if (EnCheckBox2.CheckState != CheckState.Checked)
            {
                EnCheckBox2.CheckState = CheckState.Checked;
            }
            if (EnCheckBox3.CheckState != CheckState.Checked)
            {
                EnCheckBox3.CheckState = CheckState.Checked;
            }
            if (EnCheckBox4.CheckState != CheckState.Checked)
            {
                EnCheckBox4.CheckState = CheckState.Checked;
            }
        }

        private void disableAllBtn_Click(object sender, EventArgs e)
        {
            // Unchecking raises CheckedChanged per box, which removes its marker and zeroes its
            // slot. From the constructor all boxes are already unchecked, so nothing fires there.
            if (EnCheckBox1.CheckState != CheckState.Unchecked)
            {
                EnCheckBox1.CheckState = CheckState.Unchecked;
            }
            if (EnCheckBox2.CheckState != CheckState.Unchecked)
            {
                EnCheckBox2.CheckState = CheckState.Unchecked;
            }
            if (EnCheckBox3.CheckState != CheckState.Unchecked)
            {
                EnCheckBox3.CheckState = CheckState.Unchecked;
            }
            if (EnCheckBox4.CheckState != CheckState.Unchecked)
            {
                EnCheckBox4.CheckState = CheckState.Unchecked;
            }
        }

        private void clearAllBtn_Click(object sender, EventArgs e)
        {
            // Breakpoints are disabled first, while each slot still holds its address, so their
            // markers are removed before the text boxes are emptied.
            disableAllBtn_Click(sender, e);
       
            bpBox1.Clear();
            bpBox2.Clear();
            bpBox3.Clear();
            bpBox4.Clear();
        }

        /**********************************/
        /* Clear Output Button/Text Event */
        /**********************************/
        // Post instruction output
        private void clearBtn_Click(object sender, EventArgs e)
        {
            // Clearing the box also raises TextChanged, which places the caret at the now empty
            // end.
            outputBox.Clear();
        }

        /// <summary>
        /// Runs after every AppendText from any handler, so the newest line stays in view.
        /// </summary>
        private void outputBox_TextChanged(object sender, EventArgs e)
        {
            // keep output textbox scrolled to bottom
            this.outputBox.Select(this.outputBox.Text.Length, 0);  
            this.outputBox.ScrollToCaret();
        }

        /******************************************/
        /* Memory Addr/Value Event Listeners      */
        /*                                        */
        /* Validate input on Return or Focus Loss */ 
        /******************************************/
        private void addrBox1_Leave(object sender, EventArgs e)
        {
            // The returned address, or -1, becomes the row's watched address that later refreshes
            // use.
            memAddr1 = processMemAddrChange(addrBox1, valueBox1);
        }
        private void addrBox2_Leave(object sender, EventArgs e)
        {
            memAddr2 = processMemAddrChange(addrBox2, valueBox2);
        }
        private void addrBox3_Leave(object sender, EventArgs e)
        {
            memAddr3 = processMemAddrChange(addrBox3, valueBox3);
        }
        private void addrBox4_Leave(object sender, EventArgs e)
        {
            memAddr4 = processMemAddrChange(addrBox4, valueBox4);
        }
        private void addrBox5_Leave(object sender, EventArgs e)
        {
            memAddr5 = processMemAddrChange(addrBox5, valueBox5);
        }

        // Show the word at the box's address; returns the address, or -1 when the row is unset
        private Int16 processMemAddrChange(TextBox addrBox, TextBox valueBox)
        {
            // An emptied address box unsets the row and blanks its value, without an error
            // message.
            if (addrBox.Text.Length == 0)
            {
                valueBox.Clear();
                return -1;
            }

            int addr = parseAddress(addrBox.Text);
            if (addr < 0)
            {
                // Invalid text both reports and unsets the row, so later refreshes stop updating
                // its value.
                outputBox.AppendText("Memory address '" + addrBox.Text + "' is not valid.\r\n");
                valueBox.Clear();
                return -1;
            }

            // The value is read immediately, so a new address shows its word without waiting for
            // the next step.
            Int16 val = sim.getMemory((UInt16)addr);
            // Same layout as the register boxes: a word of -2 reads "0xfffe [-2]".
            valueBox.Text = String.Format("0x{0:x4} [{1}]", val, val);
            return (Int16)addr;
        }

        private void addrBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return evaluates the address at once without leaving the box; leaving it later
            // evaluates the same text again, with the same result.
            if (e.KeyCode == Keys.Return)
            {
                addrBox1_Leave(sender, e); 
            }
        }
        private void addrBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                addrBox2_Leave(sender, e);
            }
        }
        private void addrBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                addrBox3_Leave(sender, e);
            }
        }
        private void addrBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                addrBox4_Leave(sender, e);
            }
        }
        private void addrBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                addrBox5_Leave(sender, e);
            }
        }
    }    
}
