using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>One test a job of shared/JOBS.md, each through Program.Main as it joins the forms.</summary>
    public class JobTests
    {
        [Fact]
        public void J1_start_sets_up_the_6806_under_the_device_dialog_and_OK_shows_the_main_form()
        {
            using (ProgramRun run = new ProgramRun())
            {
                run.WaitForDialog();
                // 6806: LO 900 MHz, PFD 26 MHz, step 12.5 kHz, main divider 2: INT 69, MOD 1040, FRAC 240.
                Assert.Equal(new[] { "000228", "002081", "000782", "60000b", "0a6784", "000085", "1e6106", "000017" }, run.Words());
                run.Ui(() => Program.mydeviceform.usb_button.PerformClick());
                ProgramRun.WaitUntil(() => run.Ui(() => Program.mymainform.Visible && !Program.mydeviceform.Visible));
            }
        }

        [Fact]
        public void J1_no_adapter_listed_shows_the_not_found_message_and_exits()
        {
            using (ProgramRun run = new ProgramRun(adapter: false))
            {
                Assert.Contains("USB adapter not found", run.CloseMessageBox());
                Assert.True(run.Ended(10000));
            }
        }
    }
}
