using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace simmulator.Tests
{
    // Drives the main window as a user does: a program file, the form shown, clicks and text
    static class Ui
    {
        public static String ProgramFile(String text)
        {
            String path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ac");
            File.WriteAllText(path, text);
            return path;
        }

        // A shown form with the program loaded as File > Load does with the chosen file
        public static simForm Open(String program)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            simForm form = new simForm();
            form.Show();
            Load(form, ProgramFile(program));
            return form;
        }

        public static void Load(simForm form, String path)
        {
            typeof(simForm).GetMethod("loadFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { path });
        }

        public static T Find<T>(Form form, String name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, String name)
        {
            Find<Button>(form, name).PerformClick();
        }

        // Types an address into a memory box and leaves the box
        public static void TypeAddress(Form form, String name, String text)
        {
            Find<TextBox>(form, name).Text = text;
            Find<TextBox>(form, name).Focus();
            Find<TextBox>(form, "addrBox5").Focus();
        }

        public static String Text(Form form, String name)
        {
            return Find<Control>(form, name).Text;
        }

        public static String Output(Form form)
        {
            return Text(form, "outputBox").Replace("\r\n", "\n");
        }

        // Pumps messages until the condition holds, for 20 s at most
        public static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(done(), "timed out");
        }

        // Continue, then pump until the run has ended (RunWorkerCompleted enables LOAD again)
        public static void Continue(Form form)
        {
            Click(form, "continueBtn");
            PumpUntil(() => Find<Button>(form, "loadBtn").Enabled);
        }

        public static String Cell(Form form, int row, int col)
        {
            return (String)Find<DataGridView>(form, "codeDisplay").Rows[row].Cells[col].Value;
        }
    }
}
