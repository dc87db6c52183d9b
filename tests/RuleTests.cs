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
                // 6655 register 5: mixer bias (bit 7), PLL (6) and lo_div1 (5) on, address 5.
                Assert.Equal("0000e5", run.Words()[5]);
                run.Transfers();
                run.Click(Program.mymainform.checkBox_r5);
                Assert.Equal(new[] { "CyUSB XferData ReqType=0x40 ReqCode=0xDD Value=0x00E5 Index=0x0000" }, run.Transfers());
            }
        }

        [Fact]
        public void Register_3_packs_the_17_bit_dither_restart_and_writes_it_split_at_bit_13()
        {
            using (ProgramRun run = ProgramRun.Started(ok: false))
            {
                main_form m = Program.mymainform;
                // Dither on (bit 20), magnitude "7" = code 1 (bits 22-21), restart 0x1ffff (bits 19-3).
                run.Ui(() => m.comboBox_dith_en.SelectedIndex = 0);
                run.Ui(() => m.comboBox_dith_mag.SelectedIndex = 1);
                run.Type(m.textBox_dith_restart, "131071");
                Assert.Equal("3ffffb", run.Words()[3]);
                run.Transfers();
                run.Click(m.checkBox_r3);
                Assert.Equal(new[] { "CyUSB XferData ReqType=0x40 ReqCode=0xDD Value=0xFFFB Index=0x003F" }, run.Transfers());
            }
        }

        [Fact]
        public void The_66xx_plan_scales_the_LO_by_the_pre_divider()
        {
            using (ProgramRun run = ProgramRun.Started())
            {
                synth_form s = Program.mysynthform;
                run.Ui(() => Program.mymainform.device_menu_item_6655.PerformClick());
                run.Click(Program.mymainform.label_vco_frequency_display);
                // Divide by 3: VCO 1940 * 3 = 5820, 5820 / 2 = 2910 = 75 * 38.4 + 30, MOD 38400 / (25 * 1.5).
                run.Click(s.radioButton_div3);
                Assert.Equal(new[] { "75", "800", "1024", "5820" }, run.Plan());
                Assert.Equal("1,940.000", run.Ui(() => s.textBox_LO_freq.Text));
                // Register 5 keeps lo_div1 to its one bit 5: no carry into PLL (6) and mixer bias (7).
                run.Transfers();
                run.Click(Program.mymainform.checkBox_r5);
                Assert.Equal(new[] { "CyUSB XferData ReqType=0x40 ReqCode=0xDD Value=0x00E5 Index=0x0000" }, run.Transfers());
            }
        }

        [Fact]
        public void The_6806_plan_follows_its_main_and_LO_output_dividers()
        {
            using (ProgramRun run = ProgramRun.Started(ok: false))
            {
                synth_form s = Program.mysynthform;
                run.Click(Program.mymainform.label_vco_frequency_display);
                // div by 4: VCO 2 * 900 * 4 = 7200, 3600 = 138 * 26 + 12, MOD 26000 / 50 = 520.
                run.Ui(() => s.comboBox_6806_main_divider.SelectedIndex = 1);
                Assert.Equal(new[] { "138", "240", "520", "7200" }, run.Plan());
                // LO output div by 6 (code 2) with the driver on: the pin carries 900 * 2 * 4 / 6.
                run.Ui(() => s.comboBox_lo_out_div.SelectedIndex = 1);
                run.Click(s.check_lo_out_enabled);
                Assert.Equal("1,200.000", run.Ui(() => s.textBox_ext_lo_freq.Text));
                Assert.Equal("000067", run.Words()[7]);
            }
        }
    }
}
