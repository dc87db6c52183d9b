/*
 * Drives the program through its forms, one scenario per test, and checks the resulting 24-bit
 * register words, labels, colours and adapter transfers. In each hex word the low three bits hold
 * the register number and the fields sit above them, so the worked numbers below read as field <<
 * 3 | address. Under the device dialog the 6806 is set up first. The checks after
 * ProgramRun.Started() with default arguments use 6702 values, the dialog's checked part. Orange
 * on a register box follows a changed word and blue follows a write; transfers are the lines
 * CyControlEndPoint.XferData prints.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>One test a job of the program, each through Program.Main as it joins the forms.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_sets_up_the_6806_under_the_device_dialog_and_OK_shows_the_main_form()
        {
            using (ProgramRun run = new ProgramRun())
            {
                run.WaitForDialog();
                // 6806: LO 900 MHz, PFD 26 MHz, step 12.5 kHz, main divider 2: INT 69, MOD 1040, FRAC 240.
                Assert.Equal(new[] { "000228", "002081", "000782", "60000b", "0a6784", "000085", "1e6106", "000017" }, run.Words());
                run.Ui(() => Program.mydeviceform.usb_button.PerformClick());
                // OK must do both things, hiding the dialog and showing the main form; the check
                // is polled until they hold together.
                ProgramRun.WaitUntil(() => run.Ui(() => Program.mymainform.Visible && !Program.mydeviceform.Visible));
            }
        }

        [Fact]
        public void No_adapter_listed_shows_the_not_found_message_and_exits()
        {
            // With no adapter listed, the message box is the only way forward, and closing it has
            // to end the program.
            using (ProgramRun run = new ProgramRun(adapter: false))
            {
                Assert.Contains("USB adapter not found", run.CloseMessageBox());
                Assert.True(run.Ended(10000));
            }
        }

        [Fact]
        public void A_part_picked_in_the_dialog_or_the_Device_menu_sets_up_that_part()
        {
            using (ProgramRun run = ProgramRun.Started())
            {
                main_form m = Program.mymainform;
                // The dialog's checked part, the 6702: LO 1940 MHz at PFD 38.4: INT 50, MOD 1536, FRAC 800.
                Assert.Equal("DortaTor ADRF6x0x Software v5.0.0 - ADRF6702 TxMod 1550-2150MHz", run.Ui(() => m.Text));
                Assert.Equal("1940 MHz", run.Ui(() => m.label_LO_frequency_display.Text));
                // 0x190 = 50 << 3, 0x3001 = 1536 << 3 | 1 and 0x1902 = 800 << 3 | 2. Registers 5
                // and 7 also differ from the 6806 start: 0xe5 against 0x85, and 0x07 against 0x17.
                Assert.Equal(new[] { "000190", "003001", "001902", "60000b", "0a6784", "0000e5", "1e6106", "000007" }, run.Words());
                // 6601: LO 900 MHz through the divide-by-4 pre-divider: INT 46, FRAC 1344.
                run.Ui(() => m.device_menu_item_6601.PerformClick());
                Assert.Equal("DortaTor ADRF6x0x Software v5.0.0 - ADRF6601 TOR 750-1160MHz", run.Ui(() => m.Text));
                Assert.Equal("900 MHz", run.Ui(() => m.label_LO_frequency_display.Text));
                // 0x170 = 46 << 3 and 0x2a02 = 1344 << 3 | 2; 46 + 1344 / 1536 = 46.875, times
                // 38.4 is 1800 MHz, twice the LO. Registers 1 and 3 to 7 keep the 6702 words.
                Assert.Equal(new[] { "000170", "003001", "002a02", "60000b", "0a6784", "0000e5", "1e6106", "000007" }, run.Words());
            }
        }

        [Fact]
        public void The_synth_form_turns_LO_and_reference_path_into_INT_FRAC_and_MOD()
        {
            using (ProgramRun run = ProgramRun.Started())
            {
                synth_form s = Program.mysynthform;
                run.Click(Program.mymainform.label_LO_frequency_display);
                Assert.True(run.Ui(() => s.Visible));
                // 6702 at PFD 38.4 MHz: 2000 / 38.4 = 52 + 3.2 / 38.4, and 3.2 * 1536 / 38.4 = 128.
                run.Type(s.textBox_LO_freq, "2000");
                // Plan lists INT, FRAC and MOD in that order, then a fourth value that the
                // frequency change leaves at 4000 here.
                Assert.Equal(new[] { "52", "128", "1536", "4000" }, run.Plan());
                // Reference doubled: PFD 76.8 MHz, MOD 76800 / 25 = 3072, past 2047.
                run.Click(s.ref_in_mux_radioButton1);
                // 2000 / 76.8 gives 26 with 3.2 left over, and 3.2 * 3072 / 76.8 = 128, so
                // doubling the reference halves INT, doubles MOD and keeps FRAC.
                Assert.Equal(new[] { "26", "128", "3072", "4000" }, run.Plan());
                Assert.Equal(Color.Red, run.Ui(() => s.label_mod.BackColor));
                // 2200 MHz lies outside the 6702's 1550-2150 MHz.
                run.Type(s.textBox_LO_freq, "2200");
                // The frequency box itself turns red for an out-of-range LO.
                Assert.Equal(Color.Red, run.Ui(() => s.textBox_LO_freq.BackColor));
            }
        }

        [Fact]
        public void Channel_steps_move_the_LO_and_live_steps_write_all_registers()
        {
            using (ProgramRun run = ProgramRun.Started())
            {
                synth_form s = Program.mysynthform;
                run.Click(Program.mymainform.label_channel_step_size_display);
                // 25 kHz times 4 is 0.1 MHz: 1940.1 MHz is FRAC 20.1 * 1536 / 38.4 = 804.
                run.Ui(() => s.numericUpDown_ch_st_sz_mult.Value = 4);
                run.Ui(() => s.button_inc_ch_step.PerformClick());
                // 1940 + 0.1 = 1940.1 MHz; FRAC rises by 0.1 * 1536 / 38.4 = 4, so 800 becomes
                // 804.
                Assert.Equal(new[] { "1,940.100", "804" }, run.Ui(() => new[] { s.textBox_LO_freq.Text, s.label_frac.Text }));
                run.Ui(() => s.button_dec_ch_step.PerformClick());
                Assert.Equal(new[] { "1,940.000", "800" }, run.Ui(() => new[] { s.textBox_LO_freq.Text, s.label_frac.Text }));
                // The plain step buttons only change the form; nothing reaches the adapter until a
                // live step.
                Assert.Empty(run.Transfers());
                run.Ui(() => s.button_live_inc_ch_step.PerformClick());
                Assert.Equal("804", run.Ui(() => s.label_frac.Text));
                string[] sent = run.Transfers();
                // One transfer for each register. Writes run from register 7 down to 0, so sent[5]
                // is register 2.
                Assert.Equal(8, sent.Length);
                // Register 2 last but one: FRAC 804 << 3 plus address 2.
                Assert.EndsWith("Value=0x1922 Index=0x0000", sent[5]);
            }
        }

        [Fact]
        public void LO_output_driver_and_external_LO_source_follow_on_both_forms()
        {
            using (ProgramRun run = ProgramRun.Started())
            {
                main_form m = Program.mymainform;
                synth_form s = Program.mysynthform;
                // Driver on: register 5 bit 3, and the internal LO is mirrored to the LO pin.
                run.Click(s.check_lo_out_enabled);
                // Main form and synth form share the driver state, so the checkbox on one relabels
                // the toggle on the other.
                Assert.Equal("LO Output Driver Enabled", run.Ui(() => m.Toggle_LO_Output_Driver.Text));
                Assert.Equal("1,940.000", run.Ui(() => s.textBox_ext_lo_freq.Text));
                // 0xe5 | 0x08 = 0xed.
                Assert.Equal("0000ed", run.Words()[5]);
                // External LO: register 5 bit 4; a 67xx runs at half the external frequency.
                run.Click(s.checkBox_lo_source);
                Assert.Equal("Mixer LO Source - External LO", run.Ui(() => m.Toggle_Mixer_LO_Source.Text));
                // A 67xx halves the external frequency: 1940 / 2 = 970.
                Assert.Equal("970.000", run.Ui(() => s.textBox_LO_freq.Text));
                // 0xed | 0x10 = 0xfd, with the driver bit from the step before still set.
                Assert.Equal("0000fd", run.Words()[5]);
                run.Type(s.textBox_ext_lo_freq, "2000");
                // Editing the external frequency keeps the halving: 2000 / 2 = 1000.
                Assert.Equal("1,000.000", run.Ui(() => s.textBox_LO_freq.Text));
            }
        }

        [Fact]
        public void Register_fields_recompute_their_word_and_mark_it_stale()
        {
            using (ProgramRun run = ProgramRun.Started())
            {
                main_form m = Program.mymainform;
                // Integer mode: register 0 bit 10.
                run.Ui(() => m.comboBox_divide_mode.SelectedIndex = 1);
                // 0x190 | 0x400 = 0x590; INT 50 in bits 3 and up is untouched.
                Assert.Equal("000590", run.Words()[0]);
                Assert.Equal(Color.Orange, run.Ui(() => m.checkBox_r0.BackColor));
                // RF output off: register 5 bit 6.
                run.Click(m.Toggle_RF_Output_Enable);
                // 0xe5 with bit 6 (0x40) cleared is 0xa5.
                Assert.Equal("0000a5", run.Words()[5]);
                Assert.Equal(Color.Orange, run.Ui(() => m.checkBox_r5.BackColor));
                // Dither restart 8192 = bit 13 of the value, register bit 16.
                run.Type(m.textBox_dith_restart, "8192");
                // The restart field starts at bit 3. The old word 0x60000b held value 1 (0x8) plus
                // address 3, so 0x600000 | 8192 << 3 | 3 = 0x610003.
                Assert.Equal("610003", run.Words()[3]);
                Assert.Equal(Color.Orange, run.Ui(() => m.checkBox_r3.BackColor));
                // CP current x4 of 250 uA; phase offset 6 * 22.5 / 4 degrees.
                run.Ui(() => m.comboBox_current_multiplier.SelectedIndex = 3);
                Assert.Equal(new[] { "1mA", "33.75°" }, run.Ui(() => new[] { m.label_cp_current_display.Text, m.label_pfd_phase_offset_display.Text }));
                // The multiplier changes register 4, so that box turns orange too.
                Assert.Equal(Color.Orange, run.Ui(() => m.checkBox_r4.BackColor));
            }
        }

        [Fact]
        public void Register_writes_send_the_shown_words_and_turn_blue()
        {
            // With ok set to false, the words written below are the 6806 start words from the
            // first test.
            using (ProgramRun run = ProgramRun.Started(ok: false))
            {
                main_form m = Program.mymainform;
                run.Click(m.checkBox_r0);
                // Word 0x000228 is split into Value 0x0228 and Index 0x0000, with ReqType 0x40 and
                // ReqCode 0xDD.
                Assert.Equal(new[] { "CyUSB XferData ReqType=0x40 ReqCode=0xDD Value=0x0228 Index=0x0000" }, run.Transfers());
                Assert.Equal(Color.Blue, run.Ui(() => m.checkBox_r0.BackColor));
                // The all-registers box sends eight transfers. For example 0x0a6784 goes as Value
                // 0x6784 and Index 0x000A.
                run.Click(m.checkBox_allreg);
                // Registers 7 down to 0 of the 6806 start: Value = word bits 15-0, Index = bits 23-16.
                Assert.Equal(new[] { 0x000017, 0x1e6106, 0x000085, 0x0a6784, 0x60000b, 0x000782, 0x002081, 0x000228 }
                    .Select(w => string.Format("CyUSB XferData ReqType=0x40 ReqCode=0xDD Value=0x{0:X4} Index=0x{1:X4}", w & 0xffff, w >> 16)), run.Transfers());
                // After the full write, every register box shows blue; three of them are sampled
                // here.
                Assert.All(new[] { m.checkBox_r1, m.checkBox_r4, m.checkBox_r7 }, c => Assert.Equal(Color.Blue, run.Ui(() => c.BackColor)));
            }
        }

        [Fact]
        public void The_adapter_unplugged_brings_the_not_found_message_and_the_exit()
        {
            using (ProgramRun run = ProgramRun.Started())
            {
                // An empty devices file makes read_devices return no entries. On the next poll
                // tick, which runs every 1000 ms, the listed adapter is missing and DeviceRemoved
                // is raised.
                File.WriteAllText(run.DevicesFile, "");
                Assert.Contains("USB adapter not found", run.CloseMessageBox());
                Assert.True(run.Ended(10000));
            }
        }

        [Fact]
        public void The_synth_form_closes_to_hidden_and_the_main_form_ends_the_program()
        {
            using (ProgramRun run = ProgramRun.Started())
            {
                synth_form s = Program.mysynthform;
                run.Click(Program.mymainform.label_pfd_frequency_display);
                run.Ui(() => s.Close());
                // Closing the synth form only hides it, so the label clicks can show the same
                // instance again.
                Assert.False(run.Ui(() => s.Visible || s.IsDisposed));
                run.Click(Program.mymainform.label_modulus_display);
                Assert.True(run.Ui(() => s.Visible));
                // button1 also hides the form without closing it.
                run.Ui(() => s.button1.PerformClick());
                Assert.False(run.Ui(() => s.Visible));
                run.Ui(() => Program.mymainform.Close());
                // Unlike the synth form, closing the main form ends the program.
                Assert.True(run.Ended(10000));
            }
        }
    }
}
