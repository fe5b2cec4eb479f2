/*
 * Builds a fixed-size help window: a read-only, scrolling text about the main window's controls
 * and the program file format, and an OK button that ends the dialog. All of it is set up in the
 * constructor, and the form keeps no other state.
 */
using System;
using System.Windows.Forms;

namespace simmulator
{
    // Help > Help Contents: what each control does and what the program file holds
    public class helpDialog : Form
    {
        private TextBox helpText;
        private Button  okBtn;

        public helpDialog()
        {
            this.helpText = new TextBox();
            this.okBtn = new Button();

            this.helpText.Location = new System.Drawing.Point(12, 12);
            this.helpText.Size = new System.Drawing.Size(420, 300);
            // Multiline lets the \r\n-joined lines show as separate lines, and ScrollBars only
            // takes effect on a multiline box.
            this.helpText.Multiline = true;
            this.helpText.ReadOnly = true;
            // Read-only keeps the text from being edited, and with no tab stop the focus goes to
            // OK instead.
            this.helpText.TabStop = false;
            this.helpText.ScrollBars = ScrollBars.Vertical;
            this.helpText.Text = String.Join("\r\n", new String[] {
                "LOAD (File > Load, Ctrl+L): assemble a program file and list it in Code.",
                "NEXT (Alt+N): run one instruction.",
                "CONTINUE (Alt+C): run until the program halts, a breakpoint is reached or STOP is pressed.",
                "STOP: stop a running program.",
                "RESET (Alt+R): put memory, registers and PC back as they were loaded.",
                "Breakpoints: type an address, then check En. Enable All, Disable All and Clear All act on all four.",
                "Memory: type an address and press Return to watch the word there.",
                "CLEAR: empty the output.",
                "Addresses are decimal, or hex with 0x.",
                "",
                "The program file holds one statement per line: [label:] [mnemonic operands] [# comment].",
                "Instructions: add, sub, and, or, not, jalr, out, addi, shf, lw, sw, lli, lui, bez, bgz.",
                "Registers are r0 to r7; operands are separated by spaces.",
                "A label names the next word; use it where a number goes.",
                ".fill value puts one data word; .halt stops the program (the same as out r0).",
                "# starts a comment to the end of the line." });

            this.okBtn.Location = new System.Drawing.Point(357, 322);
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.Name = "okBtn";
            this.okBtn.Text = "OK";
            // With DialogResult set, a click closes the dialog when it is shown with ShowDialog,
            // so no Click handler is needed.
            this.okBtn.DialogResult = DialogResult.OK;

            this.ClientSize = new System.Drawing.Size(444, 357);
            this.Controls.Add(this.helpText);
            this.Controls.Add(this.okBtn);
            // Pressing Enter clicks OK, so the keyboard alone can close the dialog.
            this.AcceptButton = this.okBtn;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // CenterParent places the dialog over its owner when it is opened with ShowDialog, and
            // it stays out of the taskbar.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Help";
        }
    }
}
