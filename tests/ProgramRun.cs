using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Runs Program.Main on its own thread, as the program starts, with CYUSB_DEVICES naming a temp
    /// file, and drives its forms on their own thread the way a user does.
    /// </summary>
    public sealed class ProgramRun : IDisposable
    {
        public readonly string DevicesFile = Path.GetTempFileName();
        private readonly StringWriter output = new StringWriter();
        private readonly Thread thread;

        public ProgramRun(bool adapter = true)
        {
            File.WriteAllText(DevicesFile, adapter ? "0456:7050\n" : "");
            Environment.SetEnvironmentVariable("CYUSB_DEVICES", DevicesFile);
            Console.SetOut(TextWriter.Synchronized(output));
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            // Program keeps its state in statics: start each run from their first values.
            typeof(Program).TypeInitializer.Invoke(null, null);
            Program.mydeviceform = null;
            Program.mymainform = null;
            Program.mysynthform = null;
            thread = new Thread(() => { try { typeof(Program).Assembly.EntryPoint.Invoke(null, null); } catch (Exception e) { Console.Error.WriteLine(e); } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            WaitUntil(() => Program.mysynthform != null && Program.mysynthform.groupBox1.IsHandleCreated);
        }

        public static void WaitUntil(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
                Thread.Sleep(50);
            Assert.True(done());
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Program.mysynthform.groupBox1.Invoke(f);
        }

        public void Ui(Action a)
        {
            Program.mysynthform.groupBox1.Invoke(a);
        }

        public void WaitForDialog()
        {
            WaitUntil(() => Ui(() => Program.mydeviceform.Visible));
        }

        /// <summary>
        /// Starts the program and answers the device dialog: OK takes the part checked there (the
        /// 6702), closing it keeps the 6806 set-up.
        /// </summary>
        public static ProgramRun Started(bool ok = true)
        {
            ProgramRun run = new ProgramRun();
            run.WaitForDialog();
            if (ok)
                run.Ui(() => Program.mydeviceform.usb_button.PerformClick());
            else
                run.Ui(() => Program.mydeviceform.Close());
            WaitUntil(() => run.Ui(() => Program.mymainform.Visible && !Program.mydeviceform.Visible));
            return run;
        }

        private static readonly MethodInfo on_click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo on_key_down = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>A mouse click: check boxes and radio buttons change their state first.</summary>
        public void Click(Control c)
        {
            Ui(() => on_click.Invoke(c, new object[] { EventArgs.Empty }));
        }

        /// <summary>Types text into a box and presses Enter.</summary>
        public void Type(TextBox box, string text)
        {
            Ui(() =>
            {
                box.Text = text;
                on_key_down.Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
            });
        }

        public string[] Words()
        {
            main_form m = Program.mymainform;
            return Ui(() => new[] { m.label_r0_8, m.label_r1_8, m.label_r2_8, m.label_r3_8, m.label_r4_8, m.label_r5_8, m.label_r6_8, m.label_r7_8 }
                .Select(l => l.Text).ToArray());
        }

        /// <summary>The synth form's INT, FRAC, MOD and VCO.</summary>
        public string[] Plan()
        {
            synth_form s = Program.mysynthform;
            return Ui(() => new[] { s.label_int.Text, s.label_frac.Text, s.label_mod.Text, s.label_vco_freq.Text });
        }

        /// <summary>The stand-in adapter's transfers so far, and forgets them.</summary>
        public string[] Transfers()
        {
            string[] lines = output.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("CyUSB XferData")).ToArray();
            output.GetStringBuilder().Clear();
            return lines;
        }

        /// <summary>Waits for a message box, returns its text and closes it.</summary>
        public string CloseMessageBox()
        {
            Form box = null;
            WaitUntil(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox")))) != null);
            string text = Ui(() => string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box))));
            Ui(() => box.Close());
            return text;
        }

        public bool Ended(int ms)
        {
            return thread.Join(ms);
        }

        public void Dispose()
        {
            if (thread.IsAlive)
                Ui(() => Application.Exit());
            Assert.True(thread.Join(10000));
            File.Delete(DevicesFile);
        }
    }
}
