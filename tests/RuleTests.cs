using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>The rules the jobs rest on: register packing, writes and frequency plans.</summary>
    public class RuleTests
    {
        [Fact]
        public void Register_7_word_shows_the_6806_main_divider_code()
        {
            using (ProgramRun run = ProgramRun.Started(ok: false))
            {
                ComboBox divider = Program.mysynthform.comboBox_6806_main_divider;
                // div by 6: code 0x5 at bits 9-6, external LO code 1 at bits 5-4, address 7.
                run.Ui(() => divider.SelectedIndex = 2);
                Assert.Equal("000157", run.Words()[7]);
                // div by 2: code 0x0.
                run.Ui(() => divider.SelectedIndex = 0);
                Assert.Equal("000017", run.Words()[7]);
            }
        }

        [Fact]
        public void Register_4_and_6_writes_send_the_shown_words()
        {
            using (ProgramRun run = ProgramRun.Started(ok: false))
            {
                main_form m = Program.mymainform;
                // Phase-offset multiplier 20 = 0b10100: bit 4 goes to register bit 16.
                run.Ui(() => m.numericUpDown_pfd_phase_offset_mult.Value = 20);
                // VCO band source SPI: register bit 9; VCO switch control Regular: bit 16 clear.
                run.Ui(() => m.comboBox_band_vco_bs_src.SelectedIndex = 1);
                run.Transfers();
                run.Click(m.checkBox_r4);
                run.Click(m.checkBox_r6);
                Assert.Equal(new[] { "0b4784", "1e6306" }, new[] { run.Words()[4], run.Words()[6] });
                Assert.Equal(new[]
                {
                    "CyUSB XferData ReqType=0x40 ReqCode=0xDD Value=0x4784 Index=0x000B",
                    "CyUSB XferData ReqType=0x40 ReqCode=0xDD Value=0x6306 Index=0x001E",
                }, run.Transfers());
            }
        }

        [Fact]
        public void Start_up_frequency_plans_lie_in_the_parts_ranges()
        {
            using (ProgramRun run = ProgramRun.Started(ok: false))
            {
                synth_form s = Program.mysynthform;
                // 6806: LO 900 MHz through the div-by-2 main divider: VCO 3600, MOD 26000 / 25.
                Assert.Equal(new[] { "3600", "1040" }, run.Ui(() => new[] { s.label_vco_freq.Text, s.label_mod.Text }));
                Assert.NotEqual(Color.Red, run.Ui(() => s.label_mod.BackColor));
                // 6655 (1050-2300 MHz): VCO 3880 divided by 2.
                run.Ui(() => Program.mymainform.device_menu_item_6655.PerformClick());
                Assert.Equal("1,940.000", run.Ui(() => s.textBox_LO_freq.Text));
                Assert.Equal(Color.White, run.Ui(() => s.textBox_LO_freq.BackColor));
            }
        }
    }
}
