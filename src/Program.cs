/*
 * Drives a family of frequency-synthesizer parts through a USB adapter from a WinForms front end.
 * Each GUI handler updates static fields. calc_synth turns a requested LO frequency into integer,
 * fractional and modulus divider values. calc_reg_all renders all eight 24-bit register images as
 * bit-group labels on the main form. Nothing reaches the hardware except through the
 * checkBox_rN_Click methods, which pack the same fields into a 16-bit Value and a 16-bit Index and
 * issue one control transfer per register. Labels turn orange when a field changes and blue once
 * its transfer returns. Main must find the adapter, load its hex image and set up the control
 * endpoint before init_device seeds defaults and the main form runs.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using CyUSB;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// All state the handlers share lives in static fields here. The register images are rebuilt
    /// from these fields, except where the calc_reg methods read group text back from labels they
    /// did not write themselves.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The three forms are created once in Main before any handler is attached. Every handler
        /// dereferences these fields directly, so none of them may run before Main assigns them.
        /// </summary>
        public static device_form mydeviceform;
        public static main_form mymainform;
        public static synth_form mysynthform;
        /// <summary>
        /// Selects the bit layout and the frequency formulas. Branches test it either by exact
        /// match or by the ADRF66/ADRF67 substring, so the 6655 string also enters every 66-family
        /// path unless a 6655 test comes first. Main's init_device call replaces this start value
        /// with the 6806 string.
        /// </summary>
        static string device = "ADRF6702";

        /// <summary>
        /// Frequencies are in MHz, as the display labels append.
        /// </summary>
        static double ref_input_freq;
        /// <summary>
        /// Used only when init_device first seeds pfd_freq. The ref-in radio handlers and the end
        /// of init_device then set pfd_freq directly from the checked radio.
        /// </summary>
        static double in_mult;
        /// <summary>
        /// The comparison frequency: ref_input_freq times 2, 1, 0.5 or 0.25 depending on the
        /// reference path. calc_synth divides by it, so it must be nonzero before any
        /// recalculation.
        /// </summary>
        static double pfd_freq;
        /// <summary>
        /// Only init_device reads this, to seed lo_freq. The VCO figures on screen come from
        /// calc_synth's label text.
        /// </summary>
        static double vco_freq;
        /// <summary>
        /// The LO frequency. Each internal-LO calc_synth re-reads it from textBox_LO_freq, then
        /// replaces it with the frequency that the rounded id, fd and md actually produce.
        /// </summary>
        static double lo_freq;
        /// <summary>
        /// Channel step in kHz, as the label shows. This is why the step buttons divide by 1000
        /// before adding to lo_freq in MHz.
        /// </summary>
        static double ch_st_sz;
        /// <summary>
        /// There is one flag per control group. The first change in a group only records the value
        /// and rebuilds the images; later changes also paint that register's labels orange. r4p0 is
        /// shared by eight register 4 controls, so whichever of them fires first uses it up.
        /// </summary>
        static bool r0_initiated=false;
        static bool r4p0_initiated=false;
        static bool r4p1_initiated = false;
        static bool r4p2_initiated = false;
        static bool r6p0_initiated = false;
        static bool r6p1_initiated = false;
        static bool r6p2_initiated = false;
        static bool r6p3_initiated = false;
        static bool r6p4_initiated = false;
        static bool r6p5_initiated = false;
        static bool r7_initiated = false;
        
        /// <summary>
        /// Valid ranges for the integer and modulus values. calc_synth only paints labels red
        /// outside them and never clamps, so out-of-range values can still be sent.
        /// </summary>
        static int id_min = 24;
        static int id_max = 119;
        static int md_min = 1;
        static int md_max = 2047;

        /// <summary>
        /// The modulus that makes one fractional step equal ch_st_sz at the LO. calc_synth
        /// multiplies it by the synth form's scale factor to get md.
        /// </summary>
        static int base_mod_div;

        /// <summary>
        /// Integer (id), modulus (md) and fractional (fd) divider values. They are doubles, but
        /// calc_synth stores whole numbers in them (Floor for id, Round for fd). The register code
        /// casts them to int or shifts them past the address bits. These start values last only
        /// until init_device runs calc_synth.
        /// </summary>
        static double id = 56;
        static int div_mode = 0;
        static double md = 1536;
        static double fd = 768;

        /// <summary>
        /// Register 3 fields: the dither magnitude code (0–3, register bits 22–21), the enable bit
        /// (bit 20) and a restart value of up to 17 bits at register bits 19–3.
        /// </summary>
        static int sdm_dith_mag = 3;
        static int sdm_dith_en = 0;
        static uint sdm_dither_restart_val = 1;
        /// <summary>
        /// Reference output mux code 0–6 at register 4 bits 23–21. Both the main combo box and the
        /// seven synth-form radios set it.
        /// </summary>
        static int ref_out_mux_sel = 0;
        /// <summary>
        /// Reference input path code at register 4 bits 20–19. Radio 1 gives 0 (×2), radio 2 gives
        /// 1 (×1), radio 3 gives 2 (÷2) and radio 4 gives 3 (÷4), matching the pfd_freq each ref-in
        /// handler sets.
        /// </summary>
        static int ref_in_path = 1;

        /// <summary>
        /// Register 4 charge-pump and PFD fields. pfd_phs_off_mult has five bits (0–31), split
        /// between Value bits 15–12 and Index bit 0. cp_imult, cp_ctrl and pfd_anti_bl_delay have
        /// two bits each.
        /// </summary>
        static int cp_iref_src = 0;
        static int pfd_phs_off_pol = 1;
        static int pfd_phs_off_mult = 10;
        static int cp_imult = 1;
        static int cp_ctrl_src = 1;
        static int cp_ctrl = 3;
        static int div_path_edge = 0;
        static int ref_path_edge = 0;
        static int pfd_anti_bl_delay = 0;

        /// <summary>
        /// Register 5 fields. lo_div1 and lo_div2 also set the pre-LO ratio (1+lo_div1)(1+lo_div2)
        /// that calc_synth uses: 0/0 gives 1, 1/0 gives 2, 2/0 gives 3 and 1/1 gives 4.
        /// </summary>
        static int cap_dac_iip3 = 0;
        static int mod_bias_en = 1;
        static int rf_out_en = 1;
        static int lo_div1 = 1;
        static int lo_div2 = 1;
        static int pll_en = 1;
        static int out_lo_div2 = 1;
        static int ext_lo_en = 0;
        static int lo_out_drv_en = 0;

        /// <summary>
        /// Register 6 fields. The five enables go to Index bits 4–0 (register bits 20–16), vco_amp
        /// to Value bits 15–10, vco_bs_src to bit 9 and vco_bs_sel_spi to bits 8–3.
        /// </summary>
        static int cp_en=1;
        static int l3en=1;
        static int lven=1;
        static int vco_en=1;
        static int vco_sw=0;
        static int vco_amp=55;
        static int vco_bs_sw=0;
        static int vco_bs_src=0;
        static int vco_bs_sel_spi = 32;//32-63
        
        /// <summary>
        /// Register 7 fields and 6806-only settings. scan_en goes to Index bit 8 and spare to
        /// register bit 3.
        /// </summary>
        static int scan_en = 0;
        static int dmod_div_6806=0;
        /// <summary>
        /// The 6806 fields come in pairs. dmod_div_6806 and ext_lo_div_6806 are the codes written
        /// to register 7, and the _mult fields are the matching division ratios that calc_synth
        /// multiplies and divides by. Each handler sets both members of a pair together.
        /// </summary>
        static int dmod_div_6806_mult=2;
        static int low_power_mode_6806=0;
        static int ext_vco_en=1;
        static int mix_bias_en = 0;
        static int ext_lo_div_6806 = 1;
        static int ext_lo_div_6806_mult = 4;
        static int spare = 0;

        /// <summary>
        /// Last 24-bit images built by calc_reg from the label groups. Only the calc_reg_N methods
        /// assign them; they feed the hex labels, not the USB writes.
        /// </summary>
        static long r0_hex_val = 0, r1_hex_val = 0, r2_hex_val = 0, r3_hex_val = 0;
        static long r4_hex_val = 0, r5_hex_val = 0, r6_hex_val = 0, r7_hex_val = 0;

        /// <summary>
        /// Main sets this from LoadExternalRam once a device is found.
        /// </summary>
        static bool loaded;
        /// <summary>
        /// The payload of every control transfer: one byte, length 1, passed by reference to
        /// XferData. The register data itself travels in the setup packet's Value and Index fields.
        /// </summary>
        static int buf_len = 1;
        static byte[] buf = new Byte[1];
        static bool xferdatasuccess = false;


        /// <summary>
        /// Devices of the class given to USBDeviceList in Main. Its DeviceRemoved event drives
        /// USB_Cable_Check.
        /// </summary>
        static USBDeviceList myusbdevicelist;

        /// <summary>
        /// The adapter whose ControlEndPt carries every register write. Main configures that
        /// endpoint once, and the write methods change only Value and Index.
        /// </summary>
        static CyUSB.CyFX2Device mydevice;

        /// <summary>
        /// LO range for the selected part, set by init_device. calc_synth paints the LO and VCO
        /// fields red outside it.
        /// </summary>
        static int lo_out_min;
        static int lo_out_max;

        /// <summary>
        /// Handles the device list's DeviceRemoved event.
        /// </summary>
        static void USB_Cable_Check(object sender, EventArgs e)
        {
            // The app quits only when the list is empty. If another matching device is still
            // attached, it keeps running.
            if (myusbdevicelist.Count == 0)
            {
                MessageBox.Show("GARSARIO USB adapter not found");
                Application.Exit();
            }
        }
        /// <summary>
        /// Keeps the main-form toggle and the synth-form check box showing the same LO driver state
        /// by copying text and colour; the synth box's Checked is left alone. It then stores
        /// register 5 bit 3, redraws the diagram, marks register 5 pending and rebuilds the images.
        /// Nothing is sent to the device here.
        /// </summary>
        static void Toggle_LO_Output_Driver_Click(object sender, EventArgs e)
        {
            if (mymainform.Toggle_LO_Output_Driver.Checked == true)
            {
                mymainform.Toggle_LO_Output_Driver.Text = "LO Output Driver Enabled";
                mymainform.Toggle_LO_Output_Driver.BackColor = Color.LightGreen;
                mysynthform.check_lo_out_enabled.Text = "LO Output Driver Enabled";
                mysynthform.check_lo_out_enabled.BackColor = Color.LightGreen;
                lo_out_drv_en = 1;
            }
            else
            {
                mymainform.Toggle_LO_Output_Driver.Text = "LO Output Driver Disabled";
                mymainform.Toggle_LO_Output_Driver.BackColor = Color.Red;
                mysynthform.check_lo_out_enabled.Text = "LO Output Driver Disabled";
                mysynthform.check_lo_out_enabled.BackColor = Color.Red;
                lo_out_drv_en = 0;
            }
            // The redraw must follow the field update because it paints the LO output triangle
            // from lo_out_drv_en.
            mysynthform_Redraw(null, null);
            // Orange on both forms means register 5 changed but has not been sent.
            // checkBox_r5_Click turns both blue.
            mymainform.checkBox_r5.BackColor = Color.Orange;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            calc_reg_all();
        }

        /// <summary>
        /// Sets the mixer LO source bit, register 5 bit 4 in every layout. Unlike
        /// checkBox_lo_source_Click, it touches neither the synth form's check box nor calc_synth,
        /// so the LO fields there keep their last values until the next recalculation.
        /// </summary>
        static void Toggle_Mixer_LO_Source_Click(object sender, EventArgs e)
        {
            if (mymainform.Toggle_Mixer_LO_Source.Checked == true)
            {
                mymainform.Toggle_Mixer_LO_Source.Text = "Mixer LO Source - External LO";
                mymainform.Toggle_Mixer_LO_Source.BackColor = Color.LightGreen;
                ext_lo_en = 1;
            }
            else
            {
                mymainform.Toggle_Mixer_LO_Source.Text = "Mixer LO Source - Internal VCO";
                mymainform.Toggle_Mixer_LO_Source.BackColor = Color.Red;
                ext_lo_en = 0;
            }
            mymainform.checkBox_r5.BackColor = Color.Orange;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            // The redraw reads ext_lo_en to colour the input triangle and switch the Int LO/Ext LO
            // caption.
            mysynthform_Redraw(null, null);
            calc_reg_all();
        }
        /// <summary>
        /// Sets the bias enable bit. checkBox_r5 and calc_reg_5 place it at bit 7 for the 67
        /// layout, the 6806 and the 6655. Other 66 parts use bit 7 for lo_div2 and never read this
        /// field.
        /// </summary>
        static void Toggle_Modulator_Bias_Enable_Click(object sender, EventArgs e)
        {
            if (mymainform.Toggle_Modulator_Bias_Enable.Checked == true)
            {
                // This is an exact match: only the 6655 gets mixer wording, and every other string
                // gets modulator wording.
                if (device == "ADRF6655") mymainform.Toggle_Modulator_Bias_Enable.Text = "Mixer Bias Enabled";
                else mymainform.Toggle_Modulator_Bias_Enable.Text = "Modulator Bias Enabled";
                mymainform.Toggle_Modulator_Bias_Enable.BackColor = Color.LightGreen;
                mod_bias_en = 1;
            }
            else
            {
                if (device == "ADRF6655") mymainform.Toggle_Modulator_Bias_Enable.Text = "Mixer Bias Disabled";
                else mymainform.Toggle_Modulator_Bias_Enable.Text = "Modulator Bias Disabled";
                mymainform.Toggle_Modulator_Bias_Enable.BackColor = Color.Red;
                mod_bias_en = 0;
            }
            mymainform.checkBox_r5.BackColor = Color.Orange;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            calc_reg_all();

        }
        /// <summary>
        /// Sets out_lo_div2, which is register 5 bit 5 in the 67 layout and also chooses the LO
        /// output mirror in calc_synth for the 67 family and the 6655.
        /// </summary>
        static void Toggle_Divide_by_Two_in_LO_Chain_Enable_Click(object sender, EventArgs e)
        {
            if (mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Checked == true)
            {
                mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Text = "Div-by-2 in Output LO Chain Enabled";
                mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.BackColor = Color.LightGreen;
                out_lo_div2 = 1;
                // Assigning Checked does not raise the radio's Click, so
                // radioButton_lo_out_div2_Click and its calc_synth call do not run from here.
                mysynthform.radioButton_lo_out_div2.Checked = true;
            }
            else
            {
                mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Text = "Div-by-2 in Output LO Chain Disabled";
                mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.BackColor = Color.Red;
                out_lo_div2 = 0;
                mysynthform.radioButton_lo_out_div1.Checked = true;
            }
            mymainform.checkBox_r5.BackColor = Color.Orange;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            calc_reg_all();

        }
        /// <summary>
        /// RF output enable is register 5 bit 6 in the 67 layout. No other layout reads rf_out_en.
        /// </summary>
        static void Toggle_RF_Output_Enable_Click(object sender, EventArgs e)
        {
            if (mymainform.Toggle_RF_Output_Enable.Checked == true)
            {
                mymainform.Toggle_RF_Output_Enable.Text = "RF Output Enabled";
                mymainform.Toggle_RF_Output_Enable.BackColor = Color.LightGreen;
                rf_out_en = 1;
            }
            else
            {
                mymainform.Toggle_RF_Output_Enable.Text = "RF Output Disabled";
                mymainform.Toggle_RF_Output_Enable.BackColor = Color.Red;
                rf_out_en = 0;
            }
            mymainform.checkBox_r5.BackColor = Color.Orange;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            calc_reg_all();

        }
        /// <summary>
        /// PLL enable is register 5 bit 6 in both 66 layouts. The synth form's charge-pump group
        /// box is shaded pink or green to match.
        /// </summary>
        static void Toggle_pll_en_Click(object sender, EventArgs e)
        {
            if (mymainform.Toggle_pll_en.Checked == false)
            {
                mymainform.Toggle_pll_en.BackColor = Color.Red;
                mymainform.Toggle_pll_en.Text = "PLL Disabled";
                mysynthform.groupBox7.BackColor = Color.FromArgb(255,128,128);

                pll_en = 0;
            }
            else
            {
                mymainform.Toggle_pll_en.BackColor = Color.LightGreen;
                mymainform.Toggle_pll_en.Text = "PLL Enabled";
                mysynthform.groupBox7.BackColor = Color.LightGreen;
                pll_en = 1;
            }

            mymainform.checkBox_r5.BackColor = Color.Orange;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            calc_reg_all();
        }
        /// <summary>
        /// Maps the selected item text to the mux code 0–6 and checks the matching synth-form
        /// radio. Text that matches no case falls back to Lock Detect (0). For example, "Buffered
        /// 2x Ref In" gives 4, which checkBox_r4 puts at Index bits 7–5 as binary 100.
        /// </summary>
        static void comboBox_output_mux_source_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (mymainform.comboBox_output_mux_source.SelectedItem.ToString())
            {
                case "Lock Detect":
                    ref_out_mux_sel = 0;
                    // Setting Checked does not raise the radio's Click, so
                    // ref_out_mux_radioButtonN_Click is not re-entered from here.
                    mysynthform.ref_out_mux_radioButton1.Checked = true;
                    break;
                case "VPTAT":
                    ref_out_mux_sel = 1;
                    mysynthform.ref_out_mux_radioButton2.Checked = true;
                    break;
                case "Buffered 1x Ref In":
                    ref_out_mux_sel = 2;
                    mysynthform.ref_out_mux_radioButton3.Checked = true;
                    break;
                case "Buffered 0.5x Ref In":
                    ref_out_mux_sel = 3;
                    mysynthform.ref_out_mux_radioButton4.Checked = true;
                    break;
                case "Buffered 2x Ref In":
                    ref_out_mux_sel = 4;
                    mysynthform.ref_out_mux_radioButton5.Checked = true;
                    break;
                case "Tristate":
                    ref_out_mux_sel = 5;
                    mysynthform.ref_out_mux_radioButton6.Checked = true;
                    break;
                case "Buffered 0.25x Ref In":
                    ref_out_mux_sel = 6;
                    mysynthform.ref_out_mux_radioButton7.Checked = true;
                    break;
                default:
                    ref_out_mux_sel = 0;
                    mysynthform.ref_out_mux_radioButton1.Checked = true;
                    break;
            }
            // The first of the shared register 4 controls to fire skips the orange mark. Every
            // later change among them marks register 4 pending.
            if (r4p0_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p0_initiated = true;
            calc_reg_all();

        }
        /// <summary>
        /// Parses the restart value only on Enter (key code 13), but every key press marks register
        /// 3 pending and rebuilds the images. UInt32.Parse throws on empty, negative or non-numeric
        /// text, and nothing here catches it.
        /// </summary>
        static void textBox_dith_restart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                // Only the low 17 bits reach the hardware: checkBox_r3 masks bits 12–0 into Value
                // and bits 16–13 into Index.
                sdm_dither_restart_val = UInt32.Parse(mymainform.textBox_dith_restart.Text);
            }
            mymainform.checkBox_r3.BackColor = Color.Orange;
            mysynthform.label_reg3_update.BackColor = Color.Orange;
            calc_reg_all();
        }
        /// <summary>
        /// Item 0 is "Dither En", so index 0 sets the enable bit (register 3 bit 20) and any other
        /// index clears it.
        /// </summary>
        static void comboBox_dith_en_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_dith_en.SelectedIndex == 0)
            {
                sdm_dith_en = 1;
            }
            else
            {
                sdm_dith_en = 0;
            }
            mymainform.checkBox_r3.BackColor = Color.Orange;
            mysynthform.label_reg3_update.BackColor = Color.Orange;
            calc_reg_all();
        }
        /// <summary>
        /// Stores the selected index itself as the two-bit magnitude code. The first item ("15")
        /// gives code 0 and the last ("1") gives 3. An index of -1 matches no case and keeps the
        /// old code.
        /// </summary>
        static void comboBox_dith_mag_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (mymainform.comboBox_dith_mag.SelectedIndex)
            {
                case 3:
                    sdm_dith_mag = 3;
                    break;
                case 2:
                    sdm_dith_mag = 2;
                    break;
                case 1:
                    sdm_dith_mag = 1;
                    break;
                case 0:
                    sdm_dith_mag = 0;
                    break;

            }
            mymainform.checkBox_r3.BackColor = Color.Orange;
            mysynthform.label_reg3_update.BackColor = Color.Orange;
            calc_reg_all();
        }
        /// <summary>
        /// The band-select value fills Value bits 8–3, so only 0–63 fit. A larger number carries
        /// into bit 9 (vco_bs_src) and above when checkBox_r6 adds the fields. Like the other text
        /// boxes, it is parsed on Enter only.
        /// </summary>
        static void textBox_VCO__bs_from_spi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                vco_bs_sel_spi = Int32.Parse(mymainform.textBox_VCO__bs_from_spi.Text);
            }
            mymainform.checkBox_r6.BackColor = Color.Orange;
            mysynthform.label_reg6_update.BackColor = Color.Orange;
            calc_reg_all();
        }
        /// <summary>
        /// VCO amplitude takes six bits at register bits 15–10, so 0–63. calc_reg_6 shows only
        /// those six bits.
        /// </summary>
        static void text_VCO_amp_setting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                vco_amp = Int32.Parse(mymainform.text_VCO_amp_setting.Text);

            }
            mymainform.checkBox_r6.BackColor = Color.Orange;
            mysynthform.label_reg6_update.BackColor = Color.Orange;
            calc_reg_all();
        }
        /// <summary>
        /// Index 0 ("Band Cal") gives 0 and index 1 ("SPI") gives 1. The bit sits at register 6 bit
        /// 9.
        /// </summary>
        static void comboBox_band_vco_src_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_band_vco_bs_src.SelectedIndex == 0)
            {
                vco_bs_src = 0;
            }
            else
            {
                vco_bs_src = 1;
            }
            
            if (r6p0_initiated == true)
            {
                mymainform.checkBox_r6.BackColor = Color.Orange;
                mysynthform.label_reg6_update.BackColor = Color.Orange;
            }
            r6p0_initiated = true;
            calc_reg_all();
        }

        /// <summary>
        /// Index 0 ("Fractional") gives div_mode 0 and any other index gives 1. Register 0 places
        /// it at bit 10, just above the seven-bit integer field.
        /// </summary>
        static void comboBox_divide_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_divide_mode.SelectedIndex == 0)
                div_mode = 0;
            else
                div_mode = 1;
            if (r0_initiated==true) {
                mymainform.checkBox_r0.BackColor = Color.Orange;
                mysynthform.label_reg0_update.BackColor = Color.Orange;
            }
            r0_initiated = true;
            calc_reg_all();
            
            
        }
        /// <summary>
        /// Index 0 is "Enable", so it sets vco_en (register 6 bit 17). The LDO and charge-pump
        /// boxes below follow the same index pattern.
        /// </summary>
        static void comboBox_vco_en_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_vco_en.SelectedIndex == 0)
                vco_en = 1;
            else
                vco_en = 0;
            if (r6p1_initiated == true)
            {
                mymainform.checkBox_r6.BackColor = Color.Orange;
                mysynthform.label_reg6_update.BackColor = Color.Orange;
            }
            r6p1_initiated = true;
            calc_reg_all();

        }
        /// <summary>
        /// VCO LDO enable, register 6 bit 18.
        /// </summary>
        static void comboBox_vco_ldo_en_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_vco_ldo_en.SelectedIndex == 0)
                lven = 1;
            else
                lven = 0;
            if (r6p2_initiated == true)
            {
                mymainform.checkBox_r6.BackColor = Color.Orange;
                mysynthform.label_reg6_update.BackColor = Color.Orange;
            }
            r6p2_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// 3.3 V LDO enable, register 6 bit 19.
        /// </summary>
        static void comboBox_3p3V_ldo_en_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_3p3V_ldo_en.SelectedIndex == 0)
                l3en = 1;
            else
                l3en = 0;
            if (r6p3_initiated == true)
            {
                mymainform.checkBox_r6.BackColor = Color.Orange;
                mysynthform.label_reg6_update.BackColor = Color.Orange;
            }
            r6p3_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// Charge-pump enable, register 6 bit 20, which is the only set bit in group 1 of the
        /// image.
        /// </summary>
        static void comboBox_cp_en_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_cp_en.SelectedIndex == 0)
                cp_en = 1;
            else
                cp_en = 0;
            if (r6p4_initiated == true)
            {
                mymainform.checkBox_r6.BackColor = Color.Orange;
                mysynthform.label_reg6_update.BackColor = Color.Orange;
            }
            r6p4_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// This list puts "Disable" first, so index 0 clears ext_vco_en. checkBox_r7 sends it at
        /// Index bit 7 for the 66 and 67 layouts; the 6806 branch does not read it.
        /// </summary>
        static void comboBox_ext_vco_en_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_ext_vco_en.SelectedIndex == 0)
                ext_vco_en = 0;
            else
                ext_vco_en = 1;
            if (r7_initiated == true)
            {
                mymainform.checkBox_r7.BackColor = Color.Orange;
                mysynthform.label_reg7_update.BackColor = Color.Orange;
            }
            r7_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// Index 0 ("Regular") clears vco_bs_sw and "Band Cal" sets it. It goes to register 6 bit
        /// 16.
        /// </summary>
        static void comboBox_vco_sw_ctrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_vco_sw_ctrl.SelectedIndex == 0)
                vco_bs_sw = 0;
            else
                vco_bs_sw = 1;
            if (r6p5_initiated == true)
            {
                mymainform.checkBox_r6.BackColor = Color.Orange;
                mysynthform.label_reg6_update.BackColor = Color.Orange;
            }
            r6p5_initiated = true;
            calc_reg_all();
        }

        //==========begin register calc and print methods======//
        static void checkBox_allreg_Click(object sender, EventArgs e)
        {
            // Sends every register from 7 down to 0, each as its own control transfer built from
            // the current fields rather than from the labels. Register 0 is therefore the last one
            // the device receives; reordering these calls changes which write lands last.
            checkBox_r7_Click(null, null);
            checkBox_r6_Click(null, null);
            checkBox_r5_Click(null, null);
            checkBox_r4_Click(null, null);
            checkBox_r3_Click(null, null);
            checkBox_r2_Click(null, null);
            checkBox_r1_Click(null, null);
            checkBox_r0_Click(null, null);


        }
        /// <summary>
        /// Packs register 7 into Value (bits 15–0, whose low three bits are the address 7) and
        /// Index (bits 23–16 and up). Fields that the selected layout does not use stay zero. A
        /// device string that matches no branch still sends the address with empty data.
        /// </summary>
        static void checkBox_r7_Click(object sender, EventArgs e)
        {
            UInt16 value = 0, index = 0; 

            // In the 6806 branch the main-divider code sits at Value bits 9–6 and the
            // output-divider code at bits 5–4, the same places calc_reg_7 shows them. For example,
            // main divide by 4 (code 1) with output divide by 4 (code 1) gives 64 + 16 = 80, plus
            // 7 for the address.
            if (device == "ADRF6806")
            {
                value = (UInt16)(dmod_div_6806 * Math.Pow(2, 6) 
                    + ext_lo_div_6806 * Math.Pow(2, 4) 
                    + spare * Math.Pow(2, 3));
                    

                // scan_en goes to Index bit 8, which is register bit 24, one bit past the 24 the
                // labels display.
                index = (UInt16)(scan_en * Math.Pow(2, 8));
            }
            else if (device.Contains("ADRF67"))
            {
                // In the 67 layout only ext_vco_en is set, at Index bit 7.
                value = (UInt16)(spare * Math.Pow(2, 3));

                index = (UInt16)(scan_en * Math.Pow(2, 8) 
                    + ext_vco_en * Math.Pow(2, 7));
            }
            else if (device.Contains("ADRF66"))
            {
                // The 66 layout adds mix_bias_en at Index bit 6 next to ext_vco_en at bit 7.
                value = (UInt16)(spare * Math.Pow(2, 3));
                index = (UInt16)(scan_en * Math.Pow(2, 8) 
                    + ext_vco_en * Math.Pow(2, 7) 
                    + mix_bias_en * Math.Pow(2, 6));
            }
            // The low three Value bits carry the register address. Every data field was shifted
            // past them, so adding 7 cannot carry into a field.
            value = (UInt16)(value + 7);
            // Only Value and Index change per write; target, request type, direction and request
            // code were set once in Main.
            mydevice.ControlEndPt.Value = value;
            mydevice.ControlEndPt.Index = index;

            
            // XferData sends the setup packet with the one-byte buf. The register data rides in
            // Value and Index, not in the buffer.
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
    	


            

            // Blue marks the register as sent. The colour changes once XferData returns.
            mymainform.checkBox_r7.BackColor = Color.Blue;
            mysynthform.label_reg7_update.BackColor = Color.Blue;
            
        }
        /// <summary>
        /// Example with cp_en, l3en, lven and vco_en set, vco_bs_sw clear, vco_amp 55, vco_bs_src 0
        /// and vco_bs_sel_spi 32: Value = 55·1024 + 32·8 + 6 = 56582 (0xDD06) and Index = 16 + 8 +
        /// 4 + 2 = 30 (0x1E). Together they are the 24-bit image 0x1EDD06.
        /// </summary>
        static void checkBox_r6_Click(object sender, EventArgs e)
        {
            UInt16 value = 0, index = 0;

            // The Math.Pow products are exact in double for these small integers, so the UInt16
            // cast keeps the intended bits while the sum stays under 65536.
            value = (UInt16)(vco_amp * Math.Pow(2, 10) 
                + vco_bs_src * Math.Pow(2, 9) 
                + vco_bs_sel_spi * Math.Pow(2,3));

            index = (UInt16)(cp_en * Math.Pow(2, 4) 
                + l3en * Math.Pow(2, 3) 
                + lven * Math.Pow(2, 2) 
                + vco_en * Math.Pow(2, 1) 
                + vco_bs_sw * Math.Pow(2, 0));
            
            value = (UInt16)(value + 6);

            mydevice.ControlEndPt.Value = value;
            mydevice.ControlEndPt.Index = index;

            
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
    	

            mymainform.checkBox_r6.BackColor = Color.Blue;
            mysynthform.label_reg6_update.BackColor = Color.Blue;
        }
        /// <summary>
        /// The register 5 layout depends on the family. The 6655 test has to stay ahead of the
        /// general ADRF66 test because the 6655 string also contains ADRF66. A device string
        /// matching none of the branches sends only the address.
        /// </summary>
        static void checkBox_r5_Click(object sender, EventArgs e)
        {
            UInt16 value = 0, index = 0;
            if (device.Contains("ADRF6655"))
            {
                // For the 6655, bit 7 carries mod_bias_en instead of lo_div2, and Math.Min caps
                // lo_div1 at 1, so divide by 3 (lo_div1 = 2) still sets only bit 5. Example with
                // divide by 3, the PLL on and bias on: 128 + 64 + 32 = 224, plus 5.
                value = (UInt16)(cap_dac_iip3 * Math.Pow(2, 8)
                    + mod_bias_en * Math.Pow(2, 7)
                    + pll_en * Math.Pow(2, 6)
                    + Math.Min(lo_div1, 1) * Math.Pow(2, 5)
                    + ext_lo_en * Math.Pow(2, 4)
                    + lo_out_drv_en * Math.Pow(2, 3));

                index = 0;
            }
            else if (device.Contains("ADRF66"))
            {
                // On other 66 parts lo_div2 is bit 7, pll_en bit 6 and lo_div1 bit 5. Example for
                // divide by 2 with the PLL on: 64 + 32 + 5 = 101 (0x65), the same value calc_reg_5
                // shows when the other fields are 0.
                value = (UInt16)(cap_dac_iip3 * Math.Pow(2, 8)
                    + lo_div2 * Math.Pow(2, 7)
                    + pll_en * Math.Pow(2, 6)
                    + lo_div1 * Math.Pow(2, 5)
                    + ext_lo_en * Math.Pow(2, 4)
                    + lo_out_drv_en * Math.Pow(2, 3));
                index = 0;
            }
            else if (device.Contains("ADRF67"))
            {
                // 67 layout: bias bit 7, RF output bit 6, output divide-by-2 bit 5, external LO
                // bit 4 and LO driver bit 3. Index stays 0 because no field reaches bit 16.
                value = (UInt16)(mod_bias_en * Math.Pow(2, 7)
                    + rf_out_en * Math.Pow(2, 6)
                    + out_lo_div2 * Math.Pow(2, 5)
                    + ext_lo_en * Math.Pow(2, 4)
                    + lo_out_drv_en * Math.Pow(2, 3));

                index = 0;
            }
            else if (device == "ADRF6806") {
                // 6806 layout: bias bit 7, bit 6 left clear and low power at bit 5.
                value = (UInt16)(mod_bias_en * Math.Pow(2, 7)
                    + low_power_mode_6806 * Math.Pow(2, 5)
                    + ext_lo_en * Math.Pow(2, 4)
                    + lo_out_drv_en * Math.Pow(2, 3));

                index = 0;
            }

            // Adds the register 5 address into bits 2–0, which every branch above leaves clear.
            value = (UInt16)(value + 5);
	        mydevice.ControlEndPt.Value = value;
	        mydevice.ControlEndPt.Index = index;

            
	        xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            mymainform.checkBox_r5.BackColor = Color.Blue;
            mysynthform.label_reg5_update.BackColor = Color.Blue;
            
        }
        /// <summary>
        /// Sends register 4, split like the others: Value holds register bits 15–3 plus the address
        /// 4, and Index holds bits 23–16.
        /// </summary>
        static void checkBox_r4_Click(object sender, EventArgs e)
        {
            UInt16 value = 0, index = 0;

            // Bits 3-0 of the phase-offset multiplier go to Value bits 15-12, and its bit 4 to
            // Index bit 0, which is register bit 16 as calc_reg_4 shows it.
            value = (UInt16)(((pfd_phs_off_mult & 0xf)
                 * Math.Pow(2, 12))
                 + (cp_imult * Math.Pow(2, 10)) +
                (cp_ctrl_src * Math.Pow(2, 9))
                + (cp_ctrl * Math.Pow(2, 7))
                + (div_path_edge * Math.Pow(2, 6))
                + (ref_path_edge * Math.Pow(2, 5))
                + (pfd_anti_bl_delay * Math.Pow(2, 3)));

            // The Index bits are the mux code at 7–5, the reference path at 4–3, the current
            // source at 2, the polarity at 1 and the phase multiplier's bit 4 at 0. For example,
            // multiplier 10 (01010) adds nothing to Index and 40960 to Value. Multiplier 22
            // (10110) sets Index bit 0 and adds 6·4096 to Value.
            index = (UInt16)((ref_out_mux_sel * Math.Pow(2, 5))
                + (ref_in_path * Math.Pow(2, 3))
                + (cp_iref_src * Math.Pow(2, 2))
                + (pfd_phs_off_pol * Math.Pow(2, 1))
                + ((pfd_phs_off_mult & 0x10) / 0x10 * Math.Pow(2, 0)));
            
            value = (UInt16)(value + 4);

            mydevice.ControlEndPt.Value = value;
            mydevice.ControlEndPt.Index = index;

            
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            mymainform.checkBox_r4.BackColor = Color.Blue;
            mysynthform.label_reg4_update.BackColor = Color.Blue;
            
        }
        /// <summary>
        /// Splits the 17-bit restart value: bits 12–0 go to Value bits 15–3 and bits 16–13 to Index
        /// bits 3–0. For example, 10000 (0x2710) gives ls3 = 0x710 = 1808, so Value = 1808·8 + 3 =
        /// 14467, and ms3 = 1 in Index.
        /// </summary>
        static void checkBox_r3_Click(object sender, EventArgs e)
        {
            UInt16 value = 0, index = 0;
            UInt32 ls3, ms3;
            
            // Dividing the masked value by 0x2000 shifts bits 16–13 down to 3–0. Bits above 16 are
            // dropped by the mask.
            ls3 = sdm_dither_restart_val & 0x1fff;
            ms3 = (sdm_dither_restart_val & 0x1E000) / 0x2000;

            value = (UInt16)(ls3 * Math.Pow(2, 3));

            // The magnitude code goes to Index bits 6–5 and the enable to bit 4, which are
            // register bits 22–21 and 20.
            index = (UInt16)(sdm_dith_mag * Math.Pow(2, 5)
                + sdm_dith_en * Math.Pow(2, 4)
                + ms3 * Math.Pow(2, 0));

            value = (UInt16)(value + 3);

            mydevice.ControlEndPt.Value = value;
            mydevice.ControlEndPt.Index = index;

            
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            mymainform.checkBox_r3.BackColor = Color.Blue;
            mysynthform.label_reg3_update.BackColor = Color.Blue;
            

        }
        /// <summary>
        /// The fractional word fills Value bits 13–3, and any fd up to 2047 fits in 16 bits. Index
        /// stays 0. For example, fd 800 gives 6400 + 2 = 6402.
        /// </summary>
        static void checkBox_r2_Click(object sender, EventArgs e)
        {
            UInt16 value = 0, index = 0;
            value = (UInt16)(fd * Math.Pow(2, 3));
            
            
            value = (UInt16)(value + 2);
            mydevice.ControlEndPt.Value = value;
            mydevice.ControlEndPt.Index = index;

            
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            mymainform.checkBox_r2.BackColor = Color.Blue;
            mysynthform.label_reg2_update.BackColor = Color.Blue;
            

        }
        /// <summary>
        /// The modulus fills Value bits 13–3 plus the address 1. For example, md 1536 gives 12288 +
        /// 1 = 12289 (0x3001).
        /// </summary>
        static void checkBox_r1_Click(object sender, EventArgs e)
        {
            UInt16 value = 0, index = 0;
            value = (UInt16)(md * Math.Pow(2, 3));
            value = (UInt16)(value + 1);

            mydevice.ControlEndPt.Value = value;
            mydevice.ControlEndPt.Index = index;

            
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            mymainform.checkBox_r1.BackColor = Color.Blue;
            mysynthform.label_reg1_update.BackColor = Color.Blue;
            

        }
        /// <summary>
        /// Register 0's address is 0, so nothing is added: div_mode goes to bit 10 and id to bits
        /// 9–3. For example, id 50 in fractional mode gives 400 (0x190). An id above 127 would run
        /// into bit 10.
        /// </summary>
        static void checkBox_r0_Click(object sender, EventArgs e)
        {
            UInt16 value = 0, index = 0;
            value = (UInt16)(div_mode * Math.Pow(2, 10) + id * Math.Pow(2, 3));

            mydevice.ControlEndPt.Value = value;
            mydevice.ControlEndPt.Index = index;


            
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            mymainform.checkBox_r0.BackColor = Color.Blue;
            mysynthform.label_reg0_update.BackColor = Color.Blue;
            

        }

        //==========end register calc and print methods========//



        //*********begin linked text boxes*********************//
        static void textBox_spare_KeyDown(object sender, KeyEventArgs e)
        {
            // The spare bit is register 7 bit 3. checkBox_r7 multiplies the parsed integer by 8,
            // so only 0 or 1 stays within that bit. It is parsed on Enter, but any key marks
            // register 7 pending.
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                spare = Int32.Parse(mymainform.textBox_spare.Text);
            }
            mymainform.checkBox_r7.BackColor = Color.Orange;
            mysynthform.label_reg7_update.BackColor = Color.Orange;
            calc_reg_all();
        }
        static void textBox_cap_dac_iip3_KeyDown(object sender, KeyEventArgs e)
        {
            // Only 66-family strings take the typed value: four bits at register 5 bits 11–8.
            // 67-family strings force it to 0, and the 6806 keeps whatever value it had.
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                    if (device.Contains("ADRF66"))
                    cap_dac_iip3 = Int32.Parse(mymainform.textBox_cap_dac_iip3.Text);
                else if (device.Contains("ADRF67"))
                    cap_dac_iip3 = 0;
            }
            mymainform.checkBox_r5.BackColor = Color.Orange;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            calc_reg_all();
        }
        /// <summary>
        /// Index 0–3 maps straight to the two-bit delay code at register 4 bits 4–3. The items name
        /// the delays 0 to 0.9 ns.
        /// </summary>
        static void comboBox_anti_backlash_delay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_anti_backlash_delay.SelectedIndex == 0)
                pfd_anti_bl_delay = 0x00;
            else if (mymainform.comboBox_anti_backlash_delay.SelectedIndex == 1)
                pfd_anti_bl_delay = 0x01;
            if (mymainform.comboBox_anti_backlash_delay.SelectedIndex == 2)
                pfd_anti_bl_delay = 0x02;
            if (mymainform.comboBox_anti_backlash_delay.SelectedIndex == 3)
                pfd_anti_bl_delay = 0x03;
            if (r4p0_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p0_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// Reference path edge: index 0 "Falling Edge" gives 0 and "Rising Edge" gives 1, at
        /// register 4 bit 5.
        /// </summary>
        static void comboBox_ref_path_edge_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_ref_path_edge.SelectedIndex == 0)
            {
                ref_path_edge = 0x0;
            }
            else
                ref_path_edge = 0x1;
            if (r4p0_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p0_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// Divider path edge, at register 4 bit 6, with the same falling/rising index order.
        /// </summary>
        static void comboBox_div_path_edge_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_div_path_edge.SelectedIndex == 0)
            {
                div_path_edge = 0x0;
            }
            else
                div_path_edge = 0x1;
            if (r4p0_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p0_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// Index 0 ("CP Control") gives 0 and "PFD" gives 1, at register 4 bit 9.
        /// </summary>
        static void comboBox_cp_control_source_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_cp_control_source.SelectedIndex == 0)
                cp_ctrl_src = 0x0;
            else
                cp_ctrl_src = 0x1;
            if (r4p0_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p0_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// Index 0 is "negative" (0) and index 1 "positive" (1), at register 4 bit 17. The label
        /// shows the multiplier × ±22.5° divided by the current multiplier's index + 1. For
        /// example, multiplier 10 with x2 gives ±112.5°.
        /// </summary>
        static void comboBox_pfd_phase_offset_polarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_pfd_phase_offset_polarity.SelectedIndex == 0)
            {
                pfd_phs_off_pol = 0x0;
                mymainform.label_pfd_phase_offset_display.Text = String.Format("{0}", (double)mymainform.numericUpDown_pfd_phase_offset_mult.Value * -22.5 / (mymainform.comboBox_current_multiplier.SelectedIndex + 1)) + "°";
            }
            else
            {
                pfd_phs_off_pol = 0x01;
                mymainform.label_pfd_phase_offset_display.Text = String.Format("{0}", (double)mymainform.numericUpDown_pfd_phase_offset_mult.Value * 22.5 / (mymainform.comboBox_current_multiplier.SelectedIndex + 1)) + "°";
            }
            if (r4p0_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p0_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// Main limits the value to 0–31, the five-bit field. The angle label uses the same formula
        /// as the polarity handler, with its sign taken from the stored polarity.
        /// </summary>
        static void numericUpDown_pfd_phase_offset_mult_ValueChanged(object sender, EventArgs e)
        {
            pfd_phs_off_mult = (int)mymainform.numericUpDown_pfd_phase_offset_mult.Value;
            if (pfd_phs_off_pol == 0)
                mymainform.label_pfd_phase_offset_display.Text = String.Format("{0}",(double)mymainform.numericUpDown_pfd_phase_offset_mult.Value*-22.5/(mymainform.comboBox_current_multiplier.SelectedIndex+1))+"°";
            else
                mymainform.label_pfd_phase_offset_display.Text = String.Format("{0}",(double)mymainform.numericUpDown_pfd_phase_offset_mult.Value*22.5/(mymainform.comboBox_current_multiplier.SelectedIndex+1))+"°";
            if (r4p0_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p0_initiated = true;
            calc_reg_all();

        }
        /// <summary>
        /// Index 0–3 maps to the two-bit charge-pump control code at register 4 bits 8–7, in item
        /// order Both On, Pump-Down, Pump-Up, Hi-Z.
        /// </summary>
        static void comboBox_cp_control_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_cp_control.SelectedIndex == 0)
                cp_ctrl = 0x0;
            else if (mymainform.comboBox_cp_control.SelectedIndex == 1)
                cp_ctrl = 0x1;
            else if (mymainform.comboBox_cp_control.SelectedIndex == 2)
                cp_ctrl = 0x2;
            else if (mymainform.comboBox_cp_control.SelectedIndex == 3)
                cp_ctrl = 0x3;
            if (r4p0_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p0_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// With the internal reference, the label shows 250 µA times the multiplier, and the phase
        /// label is recomputed because its divisor is the multiplier index + 1. With an external
        /// reference the label shows a formula text instead and the phase label is left as it was.
        /// </summary>
        static void comboBox_current_multiplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_current_ref_source.Text == "Internal(250uA)")
            {
                switch (mymainform.comboBox_current_multiplier.Text)
                {
                    #region
                    case "x1":
                        mymainform.label_cp_current_display.Text = "250uA";
                        break;
                    case "x2":
                        mymainform.label_cp_current_display.Text = "500uA";
                        break;
                    case "x3":
                        mymainform.label_cp_current_display.Text = "750uA";
                        break;
                    case "x4":
                        mymainform.label_cp_current_display.Text = "1mA";
                        break;
                    #endregion
                }
                if (pfd_phs_off_pol == 0)
                    mymainform.label_pfd_phase_offset_display.Text = String.Format("{0}", (double)mymainform.numericUpDown_pfd_phase_offset_mult.Value * -22.5 / (mymainform.comboBox_current_multiplier.SelectedIndex + 1)) + "°";
                else
                    mymainform.label_pfd_phase_offset_display.Text = String.Format("{0}", (double)mymainform.numericUpDown_pfd_phase_offset_mult.Value * 22.5 / (mymainform.comboBox_current_multiplier.SelectedIndex + 1)) + "°";

            }
            else
                mymainform.label_cp_current_display.Text = "(RSET+37.8)*(250uA/217.4)*CP Multiplier)";

            // Index 0–3 becomes cp_imult at register 4 bits 11–10.
            if (mymainform.comboBox_current_multiplier.SelectedIndex == 0)
                cp_imult = 0x0;
            else if (mymainform.comboBox_current_multiplier.SelectedIndex == 1)
                cp_imult = 0x1;
            else if (mymainform.comboBox_current_multiplier.SelectedIndex == 2)
                cp_imult = 0x2;
            else if (mymainform.comboBox_current_multiplier.SelectedIndex == 3)
                cp_imult = 0x3;
            if (r4p1_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p1_initiated = true;
            calc_reg_all();
        }
        /// <summary>
        /// Index 0 ("Internal(250uA)") gives 0 and any other index gives 1, at register 4 bit 18.
        /// The current label changes only when the multiplier handler runs.
        /// </summary>
        static void comboBox_current_ref_source_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mymainform.comboBox_current_ref_source.SelectedIndex == 0)
                cp_iref_src = 0x0;
            else
                cp_iref_src = 0x1;
            if (r4p2_initiated == true)
            {
                mymainform.checkBox_r4.BackColor = Color.Orange;
                mysynthform.label_reg4_update.BackColor = Color.Orange;
            }
            r4p2_initiated = true;
            calc_reg_all();
        }

        //*********************end linked text boxes******************************//

        [STAThread]
        static void Main()
        {
            // Main wires every control to its handler and fills the combo lists. Only after
            // finding the adapter does it load it, configure the endpoint, seed the defaults and
            // start the message loop.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // loaded receives the load result only when an adapter is found below.
            loaded = false;
            xferdatasuccess = false;
            // Lists devices of the CyUSB driver class; the adapter is picked from this list
            // further down.
            myusbdevicelist = new USBDeviceList(CyConst.DEVICES_CYUSB);
            // The forms must exist before the wiring below, because every handler and default
            // refers to them.
            mydeviceform = new device_form();
            mymainform = new main_form();
            mysynthform = new synth_form();

            // Handlers are attached before init_device runs, so the default texts it assigns
            // select items, fire these handlers and seed both the fields and the rX_initiated
            // flags.
            mymainform.Toggle_LO_Output_Driver.Click += new EventHandler(Toggle_LO_Output_Driver_Click);
            mymainform.Toggle_Mixer_LO_Source.Click += new EventHandler(Toggle_Mixer_LO_Source_Click);
            mymainform.Toggle_Modulator_Bias_Enable.Click += new EventHandler(Toggle_Modulator_Bias_Enable_Click);
            mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Click += new EventHandler(Toggle_Divide_by_Two_in_LO_Chain_Enable_Click);
            mymainform.Toggle_RF_Output_Enable.Click += new EventHandler(Toggle_RF_Output_Enable_Click);
            mymainform.Toggle_pll_en.Click += new EventHandler(Toggle_pll_en_Click);

            // The handler is attached and Text is set while the list is still empty, so this
            // default selects no item.
            mymainform.comboBox_output_mux_source.SelectedIndexChanged += new EventHandler(comboBox_output_mux_source_SelectedIndexChanged);
            mymainform.comboBox_output_mux_source.Text = "Lock Detect";
            mymainform.comboBox_output_mux_source.Items.Add("Lock Detect");
            mymainform.comboBox_output_mux_source.Items.Add("VPTAT");
            mymainform.comboBox_output_mux_source.Items.Add("Buffered 1x Ref In");
            mymainform.comboBox_output_mux_source.Items.Add("Buffered 0.5x Ref In");
            mymainform.comboBox_output_mux_source.Items.Add("Buffered 2x Ref In");
            mymainform.comboBox_output_mux_source.Items.Add("Tristate");
            mymainform.comboBox_output_mux_source.Items.Add("Buffered 0.25x Ref In");

            mymainform.textBox_dith_restart.KeyDown += new KeyEventHandler(textBox_dith_restart_KeyDown);

            // Item order fixes the handlers' index-to-value mapping: index 0 here means the enable
            // bit is set.
            mymainform.comboBox_dith_en.Items.Add("Dither En");
            mymainform.comboBox_dith_en.Items.Add("Dither Dis");
            mymainform.comboBox_dith_en.SelectedIndexChanged += new EventHandler(comboBox_dith_en_SelectedIndexChanged);

            // Text "1" is set before the handler is attached, so it selects index 3 silently,
            // matching the start value of sdm_dith_mag.
            mymainform.comboBox_dith_mag.Items.Add("15");
            mymainform.comboBox_dith_mag.Items.Add("7");
            mymainform.comboBox_dith_mag.Items.Add("3");
            mymainform.comboBox_dith_mag.Items.Add("1");
            mymainform.comboBox_dith_mag.Text = "1";
            mymainform.comboBox_dith_mag.SelectedIndexChanged += new EventHandler(comboBox_dith_mag_SelectedIndexChanged);

            mymainform.textBox_VCO__bs_from_spi.KeyDown += new KeyEventHandler(textBox_VCO__bs_from_spi_KeyDown);
            mymainform.text_VCO_amp_setting.KeyDown += new KeyEventHandler(text_VCO_amp_setting_KeyDown);

            mymainform.comboBox_band_vco_bs_src.Items.Add("Band Cal");
            mymainform.comboBox_band_vco_bs_src.Items.Add("SPI");
            mymainform.comboBox_band_vco_bs_src.SelectedIndexChanged += new EventHandler(comboBox_band_vco_src_SelectedIndexChanged);

            mymainform.comboBox_divide_mode.Items.Add("Fractional");
            mymainform.comboBox_divide_mode.Items.Add("Integer");
            mymainform.comboBox_divide_mode.SelectedIndexChanged += new EventHandler(comboBox_divide_mode_SelectedIndexChanged);

            // Each Enable/Disable pair is added in the order its handler expects. init_device
            // later sets each Text, which selects an item and fires the handler.
            mymainform.comboBox_vco_en.Items.Add("Enable");
            mymainform.comboBox_vco_en.Items.Add("Disable");
            mymainform.comboBox_vco_en.SelectedIndexChanged += new EventHandler(comboBox_vco_en_SelectedIndexChanged);

            mymainform.comboBox_vco_ldo_en.Items.Add("Enable");
            mymainform.comboBox_vco_ldo_en.Items.Add("Disable");
            mymainform.comboBox_vco_ldo_en.SelectedIndexChanged += new EventHandler(comboBox_vco_ldo_en_SelectedIndexChanged);

            mymainform.comboBox_3p3V_ldo_en.Items.Add("Enable");
            mymainform.comboBox_3p3V_ldo_en.Items.Add("Disable");
            mymainform.comboBox_3p3V_ldo_en.SelectedIndexChanged += new EventHandler(comboBox_3p3V_ldo_en_SelectedIndexChanged);

            mymainform.comboBox_cp_en.Items.Add("Enable");
            mymainform.comboBox_cp_en.Items.Add("Disable");
            mymainform.comboBox_cp_en.SelectedIndexChanged += new EventHandler(comboBox_cp_en_SelectedIndexChanged);

            mymainform.comboBox_ext_vco_en.Items.Add("Disable");
            mymainform.comboBox_ext_vco_en.Items.Add("Enable");
            mymainform.comboBox_ext_vco_en.SelectedIndexChanged += new EventHandler(comboBox_ext_vco_en_SelectedIndexChanged);

            mymainform.comboBox_vco_sw_ctrl.Items.Add("Regular");
            mymainform.comboBox_vco_sw_ctrl.Items.Add("Band Cal");
            mymainform.comboBox_vco_sw_ctrl.SelectedIndexChanged += new EventHandler(comboBox_vco_sw_ctrl_SelectedIndexChanged);

            // init_device gives the current source and multiplier boxes their default text. The
            // multiplier handler reads the source box, so both lists must be filled first.
            mymainform.comboBox_current_ref_source.Items.Add("Internal(250uA)");
            mymainform.comboBox_current_ref_source.Items.Add("External(RSET)");
            mymainform.comboBox_current_ref_source.SelectedIndexChanged += new EventHandler(comboBox_current_ref_source_SelectedIndexChanged);

            mymainform.comboBox_current_multiplier.Items.Add("x1");
            mymainform.comboBox_current_multiplier.Items.Add("x2");
            mymainform.comboBox_current_multiplier.Items.Add("x3");
            mymainform.comboBox_current_multiplier.Items.Add("x4");
            mymainform.comboBox_current_multiplier.SelectedIndexChanged += new EventHandler(comboBox_current_multiplier_SelectedIndexChanged);

            // Each default text in this block names the item whose index equals the field's start
            // value: Hi-Z 3, positive 1, PFD 1, Falling Edge 0 and 0 nsec 0. The fields and the
            // shown text therefore agree before any handler runs.
            mymainform.comboBox_cp_control.Text = "Hi-Z";
            mymainform.comboBox_cp_control.Items.Add("Both On");
            mymainform.comboBox_cp_control.Items.Add("Pump-Down");
            mymainform.comboBox_cp_control.Items.Add("Pump-Up");
            mymainform.comboBox_cp_control.Items.Add("Hi-Z");
            mymainform.comboBox_cp_control.SelectedIndexChanged += new EventHandler(comboBox_cp_control_SelectedIndexChanged);

            // The 0–31 range matches the five-bit phase field. Value 10 is set before the handler
            // is attached, so it fires nothing and equals the field's start value.
            mymainform.numericUpDown_pfd_phase_offset_mult.Minimum = 0;
            mymainform.numericUpDown_pfd_phase_offset_mult.Maximum = 31;
            mymainform.numericUpDown_pfd_phase_offset_mult.Value = 10;
            mymainform.numericUpDown_pfd_phase_offset_mult.ValueChanged += new EventHandler(numericUpDown_pfd_phase_offset_mult_ValueChanged);
            // The starting angle uses 22.5° per step without the multiplier divisor. The handlers
            // replace it with the divided form on the next change.
            mymainform.label_pfd_phase_offset_display.Text = String.Format("{0}", (double)mymainform.numericUpDown_pfd_phase_offset_mult.Value * 22.5) + "°";

            mymainform.comboBox_pfd_phase_offset_polarity.Text = "positive";
            mymainform.comboBox_pfd_phase_offset_polarity.Items.Add("negative");
            mymainform.comboBox_pfd_phase_offset_polarity.Items.Add("positive");
            mymainform.comboBox_pfd_phase_offset_polarity.SelectedIndexChanged += new EventHandler(comboBox_pfd_phase_offset_polarity_SelectedIndexChanged);

            mymainform.comboBox_cp_control_source.Text = "PFD";
            mymainform.comboBox_cp_control_source.Items.Add("CP Control");
            mymainform.comboBox_cp_control_source.Items.Add("PFD");
            mymainform.comboBox_cp_control_source.SelectedIndexChanged += new EventHandler(comboBox_cp_control_source_SelectedIndexChanged);

            mymainform.comboBox_div_path_edge.Text = "Falling Edge";
            mymainform.comboBox_div_path_edge.Items.Add("Falling Edge");
            mymainform.comboBox_div_path_edge.Items.Add("Rising Edge");
            mymainform.comboBox_div_path_edge.SelectedIndexChanged += new EventHandler(comboBox_div_path_edge_SelectedIndexChanged);

            mymainform.comboBox_ref_path_edge.Text = "Falling Edge";
            mymainform.comboBox_ref_path_edge.Items.Add("Falling Edge");
            mymainform.comboBox_ref_path_edge.Items.Add("Rising Edge");
            mymainform.comboBox_ref_path_edge.SelectedIndexChanged += new EventHandler(comboBox_ref_path_edge_SelectedIndexChanged);

            mymainform.comboBox_anti_backlash_delay.Text = "0 nsec";
            mymainform.comboBox_anti_backlash_delay.Items.Add("0 nsec");
            mymainform.comboBox_anti_backlash_delay.Items.Add("0.5 nsec");
            mymainform.comboBox_anti_backlash_delay.Items.Add("0.75 nsec");
            mymainform.comboBox_anti_backlash_delay.Items.Add("0.9 nsec");
            mymainform.comboBox_anti_backlash_delay.SelectedIndexChanged += new EventHandler(comboBox_anti_backlash_delay_SelectedIndexChanged);

            // These boxes show the current fields, and their handlers parse only on Enter.
            mymainform.textBox_cap_dac_iip3.Text = string.Format("{0}", cap_dac_iip3);
            mymainform.textBox_cap_dac_iip3.KeyDown += new KeyEventHandler(textBox_cap_dac_iip3_KeyDown);
            mymainform.textBox_spare.Text = string.Format("{0}", spare);
            mymainform.textBox_spare.KeyDown += new KeyEventHandler(textBox_spare_KeyDown);

            // The device dialog's OK button selects the part and re-initialises.
            mydeviceform.usb_button.Click += new EventHandler(usb_button_Click);

            // Clicking any frequency readout on the main form opens the synth form.
            mymainform.label_ref_input_frequency_display.Click += new EventHandler(open_synth_form);
            mymainform.label_pfd_frequency_display.Click += new EventHandler(open_synth_form);
            mymainform.label_modulus_display.Click += new EventHandler(open_synth_form);
            mymainform.label_vco_frequency_display.Click += new EventHandler(open_synth_form);
            mymainform.label_LO_frequency_display.Click += new EventHandler(open_synth_form);
            mymainform.label_channel_step_size_display.Click += new EventHandler(open_synth_form);

            // Each register box sends its own register immediately; checkBox_allreg sends all
            // eight.
            mymainform.checkBox_r0.Click += new EventHandler(checkBox_r0_Click);
            mymainform.checkBox_r1.Click += new EventHandler(checkBox_r1_Click);
            mymainform.checkBox_r2.Click += new EventHandler(checkBox_r2_Click);
            mymainform.checkBox_r3.Click += new EventHandler(checkBox_r3_Click);
            mymainform.checkBox_r4.Click += new EventHandler(checkBox_r4_Click);
            mymainform.checkBox_r5.Click += new EventHandler(checkBox_r5_Click);
            mymainform.checkBox_r6.Click += new EventHandler(checkBox_r6_Click);
            mymainform.checkBox_r7.Click += new EventHandler(checkBox_r7_Click);
            mymainform.checkBox_allreg.Click += new EventHandler(checkBox_allreg_Click);

            // Scale factor for the modulus, 1–10000, which calc_synth multiplies base_mod_div by.
            // Raising Minimum to 1 also lifts a lower current Value up to 1.
            mysynthform.numericUpDown_bmd_sf.Minimum = 1;
            mysynthform.numericUpDown_bmd_sf.Maximum = 10000;
            mysynthform.textBox_ext_ref_freq.KeyDown += new KeyEventHandler(textBox_ext_ref_freq_KeyDown);

            mysynthform.ref_in_mux_radioButton1.Click += new EventHandler(ref_in_mux_radioButton1_Click);
            mysynthform.ref_in_mux_radioButton2.Click += new EventHandler(ref_in_mux_radioButton2_Click);
            mysynthform.ref_in_mux_radioButton3.Click += new EventHandler(ref_in_mux_radioButton3_Click);
            mysynthform.ref_in_mux_radioButton4.Click += new EventHandler(ref_in_mux_radioButton4_Click);

            // Matches ref_out_mux_sel's start value 0 (Lock Detect).
            mysynthform.ref_out_mux_radioButton1.Checked = true;
            mysynthform.ref_out_mux_radioButton1.Click += new EventHandler(ref_out_mux_radioButton1_Click);
            mysynthform.ref_out_mux_radioButton2.Click += new EventHandler(ref_out_mux_radioButton2_Click);
            mysynthform.ref_out_mux_radioButton3.Click += new EventHandler(ref_out_mux_radioButton3_Click);
            mysynthform.ref_out_mux_radioButton4.Click += new EventHandler(ref_out_mux_radioButton4_Click);
            mysynthform.ref_out_mux_radioButton5.Click += new EventHandler(ref_out_mux_radioButton5_Click);
            mysynthform.ref_out_mux_radioButton6.Click += new EventHandler(ref_out_mux_radioButton6_Click);
            mysynthform.ref_out_mux_radioButton7.Click += new EventHandler(ref_out_mux_radioButton7_Click);

            mysynthform.radioButton_div1.Click += new EventHandler(radioButton_div1_Click);
            mysynthform.radioButton_div2.Click += new EventHandler(radioButton_div2_Click);
            mysynthform.radioButton_div3.Click += new EventHandler(radioButton_div3_Click);
            mysynthform.radioButton_div4.Click += new EventHandler(radioButton_div4_Click);

            // Checked means internal LO, matching ext_lo_en's start value 0.
            mysynthform.checkBox_lo_source.Checked = true;
            mysynthform.numericUpDown_bmd_sf.ValueChanged += new EventHandler(numericUpDown_bmd_sf_ValueChanged);
            mysynthform.textBox_LO_freq.KeyDown += new KeyEventHandler(textBox_LO_freq_KeyDown);
            mysynthform.checkBox_lo_source.Click += new EventHandler(checkBox_lo_source_Click);
            mysynthform.radioButton_lo_out_div2.Click += new EventHandler(radioButton_lo_out_div2_Click);
            mysynthform.radioButton_lo_out_div1.Click += new EventHandler(radioButton_lo_out_div1_Click);
            mysynthform.check_lo_out_enabled.Click += new EventHandler(check_lo_out_enabled_Click);
            mysynthform.textBox_ch_st_sz.KeyDown += new KeyEventHandler(textBox_ch_st_sz_KeyDown);
            mysynthform.numericUpDown_ch_st_sz_mult.Minimum = 1;
            // Set once from md's start value of 1536, giving a largest step multiplier of 1535.
            mysynthform.numericUpDown_ch_st_sz_mult.Maximum = (int)md - 1;
            mysynthform.button_inc_ch_step.Click += new EventHandler(button_inc_ch_step_Click);
            mysynthform.button_dec_ch_step.Click += new EventHandler(button_dec_ch_step_Click);
            mysynthform.textBox_ext_lo_freq.KeyDown += new KeyEventHandler(textBox_ext_lo_freq_KeyDown);

            // Closing the main form ends the whole application through close_app.
            mymainform.FormClosed += new FormClosedEventHandler(close_app);

            mysynthform.button_live_inc_ch_step.Click += new EventHandler(button_live_inc_ch_step_Click);
            mysynthform.button_live_dec_ch_step.Click += new EventHandler(button_live_dec_ch_step_Click);
            mysynthform.button1.Click += new EventHandler(button1_Click);
            mysynthform.button2.Click += new EventHandler(button2_Click);

            // Redraw's (object, EventArgs) signature also fits PaintEventHandler because
            // PaintEventArgs derives from EventArgs. The same method therefore repaints the
            // diagram on Shown and on every Paint of the two group boxes.
            mysynthform.Shown += new EventHandler(mysynthform_Redraw);
            mysynthform.groupBox1.Paint += new PaintEventHandler(mysynthform_Redraw);
            mysynthform.groupBox6.Paint += new PaintEventHandler(mysynthform_Redraw);
            mysynthform.comboBox_6806_main_divider.SelectedIndexChanged += new EventHandler(comboBox_6806_main_divider_SelectedIndexChanged);
            mysynthform.comboBox_lo_out_div.SelectedIndexChanged += new EventHandler(comboBox_lo_out_div_SelectedIndexChanged);
            mymainform.Toggle_low_power_mode.Click += new EventHandler(Toggle_low_power_mode_Click);

            // The menu items switch parts without reopening the device dialog.
            mymainform.device_menu_item_6601.Click += new EventHandler(device_menu_item_6601_Click);
            mymainform.device_menu_item_6602.Click += new EventHandler(device_menu_item_6602_Click);
            mymainform.device_menu_item_6603.Click += new EventHandler(device_menu_item_6603_Click);
            mymainform.device_menu_item_6604.Click += new EventHandler(device_menu_item_6604_Click);
            mymainform.device_menu_item_6701.Click += new EventHandler(device_menu_item_6701_Click);
            mymainform.device_menu_item_6702.Click += new EventHandler(device_menu_item_6702_Click);
            mymainform.device_menu_item_6703.Click += new EventHandler(device_menu_item_6703_Click);
            mymainform.device_menu_item_6704.Click += new EventHandler(device_menu_item_6704_Click);
            mymainform.device_menu_item_6655.Click += new EventHandler(device_menu_item_6655_Click);
            // On removal, USB_Cable_Check quits once no device remains.
            myusbdevicelist.DeviceRemoved += new EventHandler(USB_Cable_Check);

            // With no device, Main shows a message and exits before Application.Run, so no form is
            // ever shown.
            if (myusbdevicelist.Count == 0)
            {
                MessageBox.Show("GARSARIO USB adapter not found");
                Application.Exit();
            }
            else
            {
                // Looks up the adapter by its vendor/product ID pair. A missing or non-FX2 match
                // comes back as null through the as cast, and Main stops there.
                mydevice = myusbdevicelist[0x0456, 0x7050] as CyFX2Device;
                if (mydevice == null)
                {
                    MessageBox.Show("GARSARIO USB adapter not found");
                    Application.Exit();
                    return;
                }
                // Loads the hex image into the adapter before any control transfer and keeps the
                // result in loaded.
                loaded = mydevice.LoadExternalRam("ADRF6702_r1p0.hex");
                // Endpoint setup shared by every register write: device target, vendor request
                // type 0x40, host-to-device direction and a fixed request code. The write methods
                // change only Value and Index after this.
                mydevice.ControlEndPt.Target = 0;
                mydevice.ControlEndPt.ReqType = 0x40;
                mydevice.ControlEndPt.Direction = 0;
                mydevice.ControlEndPt.ReqCode = 0xDD;
                mydevice.ControlEndPt.Value = 0;
                mydevice.ControlEndPt.Index = 0;
                // init_device runs before the dialog, so every combo, label and register image
                // already holds values when the main form appears.
                init_device("ADRF6806");
                // The device dialog's OK button picks the part; closing the dialog keeps the 6806.
                mydeviceform.ShowDialog();
                // Application.Run blocks until close_app calls Application.Exit.
                Application.Run(mymainform);
            }
        }

        //========begin button GUI handler methods==============//
        static void usb_button_Click(object sender, EventArgs e)
        {
            // Hides the dialog, shows and sizes the main form, maps the checked radio to a device
            // string and re-initialises. If no radio is checked, device keeps its current value
            // and init_device repeats that setup.
            mydeviceform.Visible = false;
            mymainform.Visible = true;
            mymainform.Height = 800;
            mymainform.Width = 810;
            // The four 660x choices also hide the bias toggle; init_device then sets its
            // visibility per device.
            if (mydeviceform.radio_ADRF6601.Checked == true)
            {
                device = "ADRF6601";
                mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
            }
            else if (mydeviceform.radio_ADRF6602.Checked == true)
            {
                device = "ADRF6602";
                mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
            }
            else if (mydeviceform.radio_ADRF6603.Checked == true)
            {
                device = "ADRF6603";
                mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
            }
            else if (mydeviceform.radio_ADRF6604.Checked == true)
            {
                device = "ADRF6604";
                mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
            }
            else if (mydeviceform.radio_ADRF6701.Checked == true)
            {
                device = "ADRF6701";
            }
            else if (mydeviceform.radio_ADRF6702.Checked == true)
            {
                device = "ADRF6702";
            }
            else if (mydeviceform.radio_ADRF6703.Checked == true)
            {
                device = "ADRF6703";
            }
            else if (mydeviceform.radio_ADRF6704.Checked == true)
            {
                device = "ADRF6704";
            }
            else if (mydeviceform.radio_ADRF6801.Checked == true)
            {
                device = "ADRF6801";
            }
            else if (mydeviceform.radio_ADRF6806.Checked == true)
            {
                device = "ADRF6806";
            }
            else if (mydeviceform.radio_ADRF6807.Checked == true)
            {
                device = "ADRF6806";
            }
            else if (mydeviceform.radio_ADRF6655.Checked == true)
            {
                device = "ADRF6655";
            }
            init_device(device);
        }
        /// <summary>
        /// Same mapping as usb_button_Click, but limited to the eight 66/67 radios. Any other
        /// choice keeps the current device string.
        /// </summary>
        static void parallel_button_Click(object sender, EventArgs e)
        {
            mydeviceform.Visible = false;
            mymainform.Visible = true;
            mymainform.Height = 800;
            mymainform.Width = 810;
            if (mydeviceform.radio_ADRF6601.Checked == true)
            {
                device = "ADRF6601";
                mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
            }
            else if (mydeviceform.radio_ADRF6602.Checked == true)
            {
                device = "ADRF6602";
                mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
            }
            else if (mydeviceform.radio_ADRF6603.Checked == true)
            {
                device = "ADRF6603";
                mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
            }
            else if (mydeviceform.radio_ADRF6604.Checked == true)
            {
                device = "ADRF6604";
                mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
            }
            else if (mydeviceform.radio_ADRF6701.Checked == true)
            {
                device = "ADRF6701";
            }
            else if (mydeviceform.radio_ADRF6702.Checked == true)
            {
                device = "ADRF6702";
            }
            else if (mydeviceform.radio_ADRF6703.Checked == true)
            {
                device = "ADRF6703";
            }
            else if (mydeviceform.radio_ADRF6704.Checked == true)
            {
                device = "ADRF6704";
            }
            init_device(device);
        }
        //========end button GUI handler methods==============//
        static void device_menu_item_6655_Click(object sender, EventArgs e)
        {
            // Sets the device string, redraws the diagram for it, then re-initialises. The redraw
            // runs before init_device resets lo_out_drv_en, so the triangle colours still show the
            // earlier driver and LO source state.
            device = "ADRF6655";
            mysynthform_Redraw(null, null);
            init_device(device);
        }
        
        static void device_menu_item_6604_Click(object sender, EventArgs e)
        {
            device = "ADRF6604";
            mysynthform_Redraw(null, null);
            init_device(device);
        }
        static void device_menu_item_6603_Click(object sender, EventArgs e)
        {
            device = "ADRF6603";
            mysynthform_Redraw(null, null);
            init_device(device);
        }
        static void device_menu_item_6602_Click(object sender, EventArgs e)
        {
            device = "ADRF6602";
            mysynthform_Redraw(null, null);
            init_device(device);
        }
        static void device_menu_item_6601_Click(object sender, EventArgs e)
        {
            device = "ADRF6601";
            mysynthform_Redraw(null, null);
            init_device(device);
        }
        static void device_menu_item_6704_Click(object sender, EventArgs e)
        {
            device = "ADRF6704";
            mysynthform_Redraw(null, null);
            init_device(device);
        }
        static void device_menu_item_6703_Click(object sender, EventArgs e)
        {
            device = "ADRF6703";
            mysynthform_Redraw(null, null);
            init_device(device);
        }
        static void device_menu_item_6702_Click(object sender, EventArgs e)
        {
            device = "ADRF6702";
            mysynthform_Redraw(null, null);
            init_device(device);
        }
        static void device_menu_item_6701_Click(object sender, EventArgs e)
        {
            device = "ADRF6701";
            mysynthform_Redraw(null, null);
            init_device(device);
        }

        /// <summary>
        /// Enter recalculates. In external-LO mode calc_synth derives the displayed LO from this
        /// box; in internal mode the box is only overwritten when the LO driver is on.
        /// </summary>
        static void textBox_ext_lo_freq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                calc_synth();
                calc_reg_all();
            }
        }

        /// <summary>
        /// The synth-form side of the output divide-by-2 control. It clears out_lo_div2 and updates
        /// the main toggle's Checked, text and colour. Setting Checked does not raise the toggle's
        /// Click, so that handler does not run back into this one. Only the synth-form register 5
        /// label is marked.
        /// </summary>
        static void radioButton_lo_out_div1_Click(object sender, EventArgs e)
        {
            out_lo_div2 = 0;
            mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Checked = false;
            mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Text = "Div-by-2 in Output LO Chain Disabled";
            mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.BackColor = Color.Red;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            calc_synth();
            calc_reg_all();
            mysynthform_Redraw(null, null);
            
        }

        /// <summary>
        /// The set counterpart of radioButton_lo_out_div1_Click, with the same one-way update of
        /// the main toggle.
        /// </summary>
        static void radioButton_lo_out_div2_Click(object sender, EventArgs e)
        {
            out_lo_div2 = 1;
            mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Checked = true;
            mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Text = "Div-by-2 in Output LO Chain Enabled";
            mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.BackColor = Color.LightGreen;
            mysynthform.label_reg5_update.BackColor = Color.Orange;

            calc_synth();
            calc_reg_all();
            mysynthform_Redraw(null, null);
        }

        /// <summary>
        /// Reference ÷4 path: code 3 and PFD = ref/4, so 38.4 MHz gives 9.6 MHz. pfd_freq must be
        /// set before calc_synth, which divides by it.
        /// </summary>
        static void ref_in_mux_radioButton4_Click(object sender, EventArgs e)
        {
            ref_in_path = 3;
            pfd_freq = .25 * ref_input_freq;
            mymainform.label_pfd_frequency_display.Text = string.Format("{0}", pfd_freq) + " MHz";
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            mysynthform_Redraw(null, null);

            calc_synth();
            calc_reg_all();
        }

        /// <summary>
        /// Reference ÷2 path: code 2, so 38.4 MHz gives 19.2 MHz.
        /// </summary>
        static void ref_in_mux_radioButton3_Click(object sender, EventArgs e)
        {
            ref_in_path = 2;
            pfd_freq = .5 * ref_input_freq;
            mymainform.label_pfd_frequency_display.Text = string.Format("{0}", pfd_freq) + " MHz";
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            mysynthform_Redraw(null, null);

            calc_synth();
            calc_reg_all();
        }

        /// <summary>
        /// Reference ×1 path: code 1, PFD equal to the reference.
        /// </summary>
        static void ref_in_mux_radioButton2_Click(object sender, EventArgs e)
        {
            ref_in_path = 1;
            pfd_freq = ref_input_freq;
            mymainform.label_pfd_frequency_display.Text = string.Format("{0}", pfd_freq) + " MHz";
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            mysynthform_Redraw(null, null);

            calc_synth();
            calc_reg_all();
        }

        /// <summary>
        /// Reference ×2 path: code 0, so 38.4 MHz gives 76.8 MHz. Only this path raises the PFD
        /// above the reference.
        /// </summary>
        static void ref_in_mux_radioButton1_Click(object sender, EventArgs e)
        {
            ref_in_path = 0;
            pfd_freq = 2 * ref_input_freq;
            mymainform.label_pfd_frequency_display.Text = string.Format("{0}", pfd_freq) + " MHz";
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            mysynthform_Redraw(null, null);

            calc_synth();
            calc_reg_all();
        }
        /// <summary>
        /// Setting the main combo's index raises its SelectedIndexChanged, which already stores the
        /// code, checks this radio and rebuilds the images. The lines after it repeat that work and
        /// add the synth-form orange mark, which the combo handler gates on r4p0.
        /// </summary>
        static void ref_out_mux_radioButton7_Click(object sender, EventArgs e)
        {
            mymainform.comboBox_output_mux_source.SelectedIndex = 6;
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            ref_out_mux_sel = 6;
            calc_reg_all();
        }

        static void ref_out_mux_radioButton6_Click(object sender, EventArgs e)
        {
            mymainform.comboBox_output_mux_source.SelectedIndex = 5;
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            ref_out_mux_sel = 5;
            calc_reg_all();
        }

        static void ref_out_mux_radioButton5_Click(object sender, EventArgs e)
        {
            mymainform.comboBox_output_mux_source.SelectedIndex = 4;
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            ref_out_mux_sel = 4;
            calc_reg_all();
        }

        static void ref_out_mux_radioButton4_Click(object sender, EventArgs e)
        {
            mymainform.comboBox_output_mux_source.SelectedIndex = 3;
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            ref_out_mux_sel = 3;
            calc_reg_all();
        }

        static void ref_out_mux_radioButton3_Click(object sender, EventArgs e)
        {
            mymainform.comboBox_output_mux_source.SelectedIndex = 2;
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            ref_out_mux_sel = 2;
            calc_reg_all();
        }

        static void ref_out_mux_radioButton2_Click(object sender, EventArgs e)
        {
            mymainform.comboBox_output_mux_source.SelectedIndex = 1;
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            ref_out_mux_sel = 1;
            calc_reg_all();
        }

        static void ref_out_mux_radioButton1_Click(object sender, EventArgs e)
        {
            mymainform.comboBox_output_mux_source.SelectedIndex = 0;
            mysynthform.label_reg4_update.BackColor = Color.Orange;
            ref_out_mux_sel = 0;
            calc_reg_all();
        }

        

        /// <summary>
        /// Enter parses the reference in MHz and recomputes pfd_freq from whichever ref-in radio is
        /// checked; with none checked, pfd_freq keeps its old value. Double.Parse throws on text it
        /// cannot read.
        /// </summary>
        static void textBox_ext_ref_freq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                ref_input_freq = Double.Parse(mysynthform.textBox_ext_ref_freq.Text);
                mymainform.label_ref_input_frequency_display.Text = string.Format("{0}", ref_input_freq) + " MHz";

                if (mysynthform.ref_in_mux_radioButton1.Checked == true)
                    pfd_freq = 2 * ref_input_freq;
                else if (mysynthform.ref_in_mux_radioButton2.Checked == true)
                    pfd_freq = ref_input_freq;
                else if (mysynthform.ref_in_mux_radioButton3.Checked == true)
                    pfd_freq = .5 * ref_input_freq;
                else if (mysynthform.ref_in_mux_radioButton4.Checked == true)
                    pfd_freq = .25 * ref_input_freq;
                mymainform.label_pfd_frequency_display.Text = string.Format("{0}", pfd_freq) + " MHz";
                mysynthform.label_reg0_update.BackColor = Color.Orange;
                mysynthform.label_reg1_update.BackColor = Color.Orange;
                mysynthform.label_reg2_update.BackColor = Color.Orange;
                calc_synth( );
                calc_reg_all();
            }
        }

        /// <summary>
        /// The synth-form copy of the LO driver control. It stores lo_out_drv_en, mirrors text and
        /// colour onto the main toggle without changing its Checked, and recalculates so calc_synth
        /// can refresh the LO-output mirror box.
        /// </summary>
        static void check_lo_out_enabled_Click(object sender, EventArgs e)
        {
            if (mysynthform.check_lo_out_enabled.Checked == true)
            {
                mysynthform.check_lo_out_enabled.Text = "LO Output Driver Enabled";
                mysynthform.check_lo_out_enabled.BackColor = Color.LightGreen;
                lo_out_drv_en = 1;
                mymainform.Toggle_LO_Output_Driver.BackColor = Color.LightGreen;
                mymainform.Toggle_LO_Output_Driver.Text = "LO Output Driver Enabled";

            }
            else
            {
                mysynthform.check_lo_out_enabled.Text = "LO Output Driver Disabled";
                mysynthform.check_lo_out_enabled.BackColor = Color.Red;
                lo_out_drv_en = 0;
                mymainform.Toggle_LO_Output_Driver.BackColor = Color.Red;
                mymainform.Toggle_LO_Output_Driver.Text = "LO Output Driver Disabled";

            }
            mymainform.checkBox_r5.BackColor = Color.Orange;
            mysynthform.label_reg5_update.BackColor = Color.Orange;

            
            calc_synth();
            calc_reg_all();
            mysynthform_Redraw(null, null);
        }

        /// <summary>
        /// Checked means internal VCO. Switching to external resets the external LO text to 1940
        /// before calc_synth reads it, so a previously typed value is replaced.
        /// </summary>
        static void checkBox_lo_source_Click(object sender, EventArgs e)
        {
            if (mysynthform.checkBox_lo_source.Checked == true)
            {
                ext_lo_en = 0;
                mymainform.Toggle_Mixer_LO_Source.BackColor = Color.Red;
                mymainform.Toggle_Mixer_LO_Source.Text = "Mixer LO Source - Internal VCO";
            }

            else
            {
                ext_lo_en = 1;
                mysynthform.textBox_ext_lo_freq.Text = "1940";
                mymainform.Toggle_Mixer_LO_Source.BackColor = Color.LightGreen;
                mymainform.Toggle_Mixer_LO_Source.Text = "Mixer LO Source - External LO";
            }
            mysynthform.label_reg5_update.BackColor= Color.Orange;
            mysynthform_Redraw(null, null);
            
            
            calc_synth();
            calc_reg_all();
        }

        /// <summary>
        /// Divide by 4: lo_div1 = lo_div2 = 1, so (1+1)(1+1) = 4 in calc_synth. In the 66 layout
        /// this sets register 5 bits 7 and 5.
        /// </summary>
        static void radioButton_div4_Click(object sender, EventArgs e)
        {
            mysynthform.label_pre_lo_divide.Text = "Divide by 4";
            lo_div2 = 1;
            lo_div1 = 1;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            mysynthform_Redraw(null, null);

            calc_synth();
            calc_reg_all();
        }

        static void radioButton_div3_Click(object sender, EventArgs e)
        {
            mysynthform.label_pre_lo_divide.Text = "Divide by 3";
            lo_div2 = 0;
            // Divide by 3 uses lo_div1 = 2, so (1+lo_div1)(1+lo_div2) = 3 in the synth formulas.
            // Register 5 sets bit 5 for any nonzero lo_div1, as it shows it.
            lo_div1 = 2;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            mysynthform_Redraw(null, null);

            calc_synth();
            calc_reg_all();
        }

        /// <summary>
        /// Divide by 2: only lo_div1 is set, giving (1+1)(1+0) = 2.
        /// </summary>
        static void radioButton_div2_Click(object sender, EventArgs e)
        {
            mysynthform.label_pre_lo_divide.Text = "Divide by 2";
            lo_div2 = 0;
            lo_div1 = 1;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            mysynthform_Redraw(null, null);

            calc_synth();
            calc_reg_all();
        }

        /// <summary>
        /// Divide by 1: both bits clear, ratio 1.
        /// </summary>
        static void radioButton_div1_Click(object sender, EventArgs e)
        {
            mysynthform.label_pre_lo_divide.Text = "Divide by 1";
            lo_div2 = 0;
            lo_div1 = 0;
            mysynthform.label_reg5_update.BackColor = Color.Orange;
            mysynthform_Redraw(null, null);

            calc_synth();
            calc_reg_all();
        }

        /// <summary>
        /// calc_synth re-reads textBox_LO_freq, so the typed value is what gets converted. The
        /// orange marks on registers 0–2 follow the recalculation.
        /// </summary>
        static void textBox_LO_freq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                calc_synth();
                calc_reg_all();
                mysynthform.label_reg0_update.BackColor = Color.Orange;
                mysynthform.label_reg1_update.BackColor = Color.Orange;
                mysynthform.label_reg2_update.BackColor = Color.Orange;
            }
        }

        /// <summary>
        /// Marks registers 0–2 pending and recalculates the divider values. The register images are
        /// refreshed by the next calc_reg_all.
        /// </summary>
        static void numericUpDown_bmd_sf_ValueChanged(object sender, EventArgs e)
        {
            mysynthform.label_reg0_update.BackColor = Color.Orange;
            mysynthform.label_reg1_update.BackColor = Color.Orange;
            mysynthform.label_reg2_update.BackColor = Color.Orange;


            // The new md from the scale factor is checked against md_min/md_max inside calc_synth.
            calc_synth();

        }

        #region button_methods

        /// <summary>
        /// Steps the LO down by ch_st_sz × multiplier kHz (÷1000 for MHz) and writes all eight
        /// registers at once; 25 kHz × 4 gives 0.1 MHz. The new value goes into textBox_LO_freq
        /// first because calc_synth reads the LO from that box, not from lo_freq.
        /// </summary>
        static void button_live_dec_ch_step_Click(object sender, EventArgs e)
        {
            lo_freq -= (ch_st_sz * (float)mysynthform.numericUpDown_ch_st_sz_mult.Value) / 1000;
            mysynthform.textBox_LO_freq.Text = string.Format("{0}", lo_freq);
            calc_synth();
            calc_reg_all();
            checkBox_allreg_Click(null, null);
        }



        /// <summary>
        /// The upward live step, with the same text-first order and immediate write of every
        /// register.
        /// </summary>
        static void button_live_inc_ch_step_Click(object sender, EventArgs e)
        {
            lo_freq += (ch_st_sz * (float)mysynthform.numericUpDown_ch_st_sz_mult.Value) / 1000;
            mysynthform.textBox_LO_freq.Text = string.Format("{0}", lo_freq);
            calc_synth();
            calc_reg_all();
            checkBox_allreg_Click(null, null);

        }

        /// <summary>
        /// Same step as the live button, but it only marks registers 0–2 pending. Nothing is sent
        /// until a register box or the write-all button is clicked.
        /// </summary>
        static void button_dec_ch_step_Click(object sender, EventArgs e)
        {
            lo_freq -= (ch_st_sz * (int)mysynthform.numericUpDown_ch_st_sz_mult.Value) / 1000;
            mysynthform.textBox_LO_freq.Text = string.Format("{0}", lo_freq);
            mysynthform.label_reg0_update.BackColor = Color.Orange;
            mysynthform.label_reg1_update.BackColor = Color.Orange;
            mysynthform.label_reg2_update.BackColor = Color.Orange;

            calc_synth();
            calc_reg_all();
        }

        /// <summary>
        /// The upward counterpart of button_dec_ch_step_Click.
        /// </summary>
        static void button_inc_ch_step_Click(object sender, EventArgs e)
        {

            lo_freq += (ch_st_sz * (int)mysynthform.numericUpDown_ch_st_sz_mult.Value) / 1000;
            mysynthform.textBox_LO_freq.Text = string.Format("{0}", lo_freq);
            mysynthform.label_reg0_update.BackColor = Color.Orange;
            mysynthform.label_reg1_update.BackColor = Color.Orange;
            mysynthform.label_reg2_update.BackColor = Color.Orange;

            calc_synth();
            calc_reg_all();
        }

        #endregion


        /// <summary>
        /// New channel step in kHz. calc_synth divides by it to get base_mod_div, so it must be
        /// nonzero; Double.Parse throws on unreadable text.
        /// </summary>
        static void textBox_ch_st_sz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString().CompareTo("13") == 0)
            {
                mysynthform.label_reg0_update.BackColor = Color.Orange;
                mysynthform.label_reg1_update.BackColor = Color.Orange;
                mysynthform.label_reg2_update.BackColor = Color.Orange;

                ch_st_sz = Double.Parse(mysynthform.textBox_ch_st_sz.Text);
                calc_synth();
                calc_reg_all();
            }
        }

        /// <summary>
        /// Application.Exit ends the message loop started in Main, which also closes the other
        /// forms.
        /// </summary>
        static void close_app(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The 6806 low-power bit, register 5 bit 5 in its layout; enabled shows red.
        /// </summary>
        static void Toggle_low_power_mode_Click(object sender, EventArgs e)
        {
            if (mymainform.Toggle_low_power_mode.Checked == true)
            {
                mymainform.Toggle_low_power_mode.BackColor = Color.Red;
                low_power_mode_6806 = 1;
                mymainform.Toggle_low_power_mode.Text = "Low Power Mode Enabled";
            }
            else
            {
                mymainform.Toggle_low_power_mode.BackColor = Color.LightGreen;
                low_power_mode_6806 = 0;
                mymainform.Toggle_low_power_mode.Text = "Full Power Mode Enabled";
            }
            // Only register 5's image is rebuilt here, not all eight.
            calc_synth();
            calc_reg_5();
            mymainform.checkBox_r5.BackColor = System.Drawing.Color.Orange;
            mysynthform.label_reg5_update.BackColor = System.Drawing.Color.Orange;
        }

        /// <summary>
        /// 6806 LO-output divider: index 0–2 gives code 1–3 (register 7 bits 5–4) and ratio 4, 6 or
        /// 8 for calc_synth's LO-output figure. For example, LO 900 with main ratio 2 and output
        /// ratio 6 shows 900·2·2/6 = 600.
        /// </summary>
        static void comboBox_lo_out_div_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (mysynthform.comboBox_lo_out_div.SelectedIndex)
            {
                case 0:
                    ext_lo_div_6806 = 1;
                    ext_lo_div_6806_mult = 4;
                    break;
                case 1:
                    ext_lo_div_6806 = 2;
                    ext_lo_div_6806_mult = 6;
                    break;
                case 2:
                    ext_lo_div_6806 = 3;
                    ext_lo_div_6806_mult = 8;
                    break;

            }
            calc_synth();
            calc_reg_7();
            mymainform.checkBox_r7.BackColor = System.Drawing.Color.Orange;
            mysynthform.label_reg7_update.BackColor = System.Drawing.Color.Orange;
        }

        /// <summary>
        /// 6806 main divider: each index pairs the code written to register 7 bits 9–6 with the
        /// ratio calc_synth multiplies the LO by. The pairs must stay in step with the item list
        /// init_device adds and with calc_reg_7's case list. An index outside 0–10 keeps the
        /// previous pair.
        /// </summary>
        static void comboBox_6806_main_divider_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (mysynthform.comboBox_6806_main_divider.SelectedIndex)
            {
                case 0:
                    dmod_div_6806 = 0x0;
                    dmod_div_6806_mult = 2;
                    break;
                case 1:
                    dmod_div_6806 = 0x1;
                    dmod_div_6806_mult = 4;
                    break;
                case 2:
                    dmod_div_6806 = 0x5;
                    dmod_div_6806_mult = 6;
                    break;
                case 3:
                    dmod_div_6806 = 0x9;
                    dmod_div_6806_mult = 8;
                    break;
                case 4:
                    dmod_div_6806 = 0xd;
                    dmod_div_6806_mult = 10;
                    break;
                case 5:
                    dmod_div_6806 = 0x6;
                    dmod_div_6806_mult = 12;
                    break;
                case 6:
                    dmod_div_6806 = 0xa;
                    dmod_div_6806_mult = 16;
                    break;
                case 7:
                    dmod_div_6806 = 0xe;
                    dmod_div_6806_mult = 20;
                    break;
                case 8:
                    dmod_div_6806 = 0x7;
                    dmod_div_6806_mult = 24;
                    break;
                case 9:
                    dmod_div_6806 = 0xb;
                    dmod_div_6806_mult = 32;
                    break;
                case 10:
                    dmod_div_6806 = 0xf;
                    dmod_div_6806_mult = 40;
                    break;

            }
            calc_synth();
            calc_reg_7();
            mymainform.checkBox_r7.BackColor = System.Drawing.Color.Orange;
            mysynthform.label_reg7_update.BackColor = System.Drawing.Color.Orange;
        }


        /// <summary>
        /// Clears and repaints the synth-form block diagram on the Graphics objects that form
        /// exposes, then sets which LO-divider radios are visible for the device. It runs from
        /// paint events and after most LO changes, so it redraws everything from the fields each
        /// time.
        /// </summary>
        public static void mysynthform_Redraw(object sender, EventArgs e)
        {
            mysynthform.groupBox1_graphics.InterpolationMode = InterpolationMode.Low;
            mysynthform.groupBox1_graphics.SmoothingMode = SmoothingMode.HighSpeed;
            mysynthform.groupBox1_graphics.Clear(Color.FromArgb(230, 230, 230));
            // Two triangles are used as indicators: GraphicsPath2 has its apex up at (565,85) and
            // GraphicsPath1 its apex down at (423,145). Their fills show the LO driver and
            // external-LO states.
            GraphicsPath GraphicsPath2 = new GraphicsPath();
            GraphicsPath2.AddLine(565,85,600,145);
            GraphicsPath2.AddLine(600,145,530,145);
            GraphicsPath2.AddLine(530,145,565,85);

            GraphicsPath GraphicsPath1 = new GraphicsPath();
            GraphicsPath1.AddLine(423,145,458,85);
            GraphicsPath1.AddLine(458,85,388,85);
            GraphicsPath1.AddLine(388,85,423,145);

            mysynthform.groupBox9_graphics.Clear(Color.LightGray);
            // Keeps both synth-form buttons tied to the form's bottom edge and width on every
            // redraw.
            mysynthform.button2.Top = mysynthform.Height - 120;
            mysynthform.button2.Width = mysynthform.Width - 20;
            mysynthform.button1.Top = mysynthform.Height - 80;
            mysynthform.button1.Width = mysynthform.Width - 20;

            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 25, 225, 25, 378);
            //ref in lines and rectangles
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 25, 287, 150, 287);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 25, 317, 150, 317);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 25, 347, 150, 347);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 25, 377, 150, 377);
            //external LO line and connection point
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 50, 510, 150, 510);
            mysynthform.groupBox1_graphics.DrawEllipse(mysynthform.mypen, new Rectangle(40, 505, 10, 10));

            //ref out stuff
            mysynthform.groupBox6_graphics.DrawLine(mysynthform.mypen, 76, 54, 126, 54);

            //charge pump current set input
            mysynthform.groupBox7_graphics.DrawLine(mysynthform.mypen, 0, 43, 40, 43);
            mysynthform.groupBox7_graphics.DrawLine(mysynthform.mypen, 10, 51, 40, 51);
            mysynthform.groupBox7_graphics.DrawLine(mysynthform.mypen, 10, 50, 10, 101);
            mysynthform.groupBox7_graphics.DrawLine(mysynthform.mypen, 10, 100, 40, 100);

            //charge pump flyout
            mysynthform.groupBox7_graphics.DrawLine(mysynthform.mypen, 60, 47, 240, 47);
            mysynthform.groupBox7_graphics.DrawLine(mysynthform.mypen, 60, 100, 200, 100);
            mysynthform.groupBox7_graphics.DrawLine(mysynthform.mypen, 200, 47, 200, 101);
            //internal LO
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 415, 319, 700, 319);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 656, 261, 656, 319);
            // A circle with crossed diagonals centred at (656,210), fed from below by the
            // internal-LO line, with a short stub leaving to the right.
            mysynthform.groupBox1_graphics.DrawEllipse(mysynthform.mypen, 606, 160, 100, 100);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 619, 174, 691, 246);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 619, 246, 691, 174);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 706, 210, 720, 210);
            //LO out div path
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 565, 280, 565, 145);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 460, 280, 565, 280);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 460, 280, 460, 320);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 423, 300, 423, 145);
            //external LO enable input
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 565, 86, 565, 70);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 423, 86, 423, 70);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 423, 70, 565, 70);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 490, 69, 490, 30);
            //PA and divideby2 enable inputs
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 548, 115, 490, 115);
            mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 490, 115, 490, 155);

            //LO Output Driver Enable Input Triangle Color
            if (lo_out_drv_en == 0)
                mysynthform.groupBox1_graphics.FillPath(new SolidBrush(Color.Red), GraphicsPath2);
            else
                mysynthform.groupBox1_graphics.FillPath(new SolidBrush(Color.Green), GraphicsPath2);


            // External-LO mode paints the input triangle green and forces the output triangle red,
            // over the colour just painted from lo_out_drv_en. groupBox9 draws its LO path from
            // the top in external mode and from the side in internal mode.
            if (ext_lo_en == 0)
            {
                mysynthform.groupBox1_graphics.FillPath(new SolidBrush(Color.Red), GraphicsPath1);
                mysynthform.groupBox9_graphics.DrawLine(mysynthform.mypen, 0, 46, 29, 46);
                mysynthform.groupBox9_graphics.DrawLine(mysynthform.mypen, 29, 46, 60, 46);
                mysynthform.label19.Text = "Int LO";
            }
            else
            {
                mysynthform.groupBox1_graphics.FillPath(new SolidBrush(Color.Green), GraphicsPath1);
                mysynthform.groupBox1_graphics.FillPath(new SolidBrush(Color.Red), GraphicsPath2);
                mysynthform.groupBox9_graphics.DrawLine(mysynthform.mypen, 29, 0, 29, 46);
                mysynthform.groupBox9_graphics.DrawLine(mysynthform.mypen, 29, 46, 60, 46);
                mysynthform.label19.Text = "Ext LO";

            }
            // 66-family strings get an IF output and an RF input; 67-family strings get four
            // baseband inputs and an RF output. Any other string draws neither.
            if (device.Contains("ADRF66"))
            {
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 655, 161, 655, 78);
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 655, 78, 720, 78);
                mysynthform.groupBox1_graphics.DrawString("IF Out", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), new Point(725, 202));
                mysynthform.groupBox1_graphics.DrawString("RF In", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), new Point(725, 70));
            }
            else if (device.Contains("ADRF67"))
            {
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 625, 171, 625, 39);
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 635, 165, 635, 59);
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 675, 163, 675, 99);
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 685, 170, 685, 119);
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 625, 40, 720, 40);
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 635, 60, 720, 60);
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 675, 100, 720, 100);
                mysynthform.groupBox1_graphics.DrawLine(mysynthform.mypen, 685, 120, 720, 120);
                mysynthform.groupBox1_graphics.DrawString("BBIP", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), new Point(725, 32));
                mysynthform.groupBox1_graphics.DrawString("BBIN", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), new Point(725, 52));
                mysynthform.groupBox1_graphics.DrawString("BBQP", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), new Point(725, 92));
                mysynthform.groupBox1_graphics.DrawString("BBQN", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), new Point(725, 112));
                mysynthform.groupBox1_graphics.DrawString("RF Out", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), new Point(725, 202));
            }


            // Exact-match blocks set the pre-LO divider choices: the 6601 offers ÷1, ÷2 and ÷4,
            // and the 6602–6604 offer ÷1 and ÷2. The 6701 keeps the group but hides all four
            // radios, the 6655 offers ÷2 and ÷3, and the 6702–6704 hide the group.
            if (device == "ADRF6601")
            {
                mysynthform.groupBox8.Visible = true;
                mysynthform.groupBox8.Height = 120;
                mysynthform.radioButton_div1.Visible = true;
                mysynthform.radioButton_div2.Visible = true;
                mysynthform.radioButton_div3.Visible = false;
                mysynthform.radioButton_div4.Visible = true;
                mysynthform.radioButton_div4.Top = 97;
            }
            if (device == "ADRF6602")
            {
                mysynthform.groupBox8.Visible = true;
                mysynthform.groupBox8.Height = 100;
                mysynthform.radioButton_div1.Visible = true;
                mysynthform.radioButton_div2.Visible = true;
                mysynthform.radioButton_div3.Visible = false;
                mysynthform.radioButton_div4.Visible = false;
            }
            if (device == "ADRF6603")
            {
                mysynthform.groupBox8.Visible = true;
                mysynthform.groupBox8.Height = 100;
                mysynthform.radioButton_div1.Visible = true;
                mysynthform.radioButton_div2.Visible = true;
                mysynthform.radioButton_div3.Visible = false;
                mysynthform.radioButton_div4.Visible = false;
            }
            if (device == "ADRF6604")
            {
                mysynthform.groupBox8.Visible = true;
                mysynthform.groupBox8.Height = 100;
                mysynthform.radioButton_div1.Visible = true;
                mysynthform.radioButton_div2.Visible = true;
                mysynthform.radioButton_div3.Visible = false;
                mysynthform.radioButton_div4.Visible = false;
            }
            if (device == "ADRF6701")
            {
                mysynthform.groupBox8.Visible = true;
                mysynthform.groupBox8.Height = 63;
                mysynthform.radioButton_div1.Visible = false;
                mysynthform.radioButton_div2.Visible = false;
                mysynthform.radioButton_div3.Visible = false;
                mysynthform.radioButton_div4.Visible = false;
            }
            if (device == "ADRF6655")
            {
                mysynthform.groupBox8.Visible = true;
                mysynthform.groupBox8.Height = 120;
                mysynthform.radioButton_div1.Visible = false;
                mysynthform.radioButton_div2.Visible = true;
                mysynthform.radioButton_div3.Visible = true;
                mysynthform.radioButton_div4.Visible = false;
            }
            if (device == "ADRF6702")
            {
                mysynthform.groupBox8.Visible = false;
            }
            if (device == "ADRF6703")
            {
                mysynthform.groupBox8.Visible = false;
            }
            if (device == "ADRF6704")
            {
                mysynthform.groupBox8.Visible = false;
            }
        }

        /// <summary>
        /// Hides the synth form without closing it, so open_synth_form can show the same instance
        /// again.
        /// </summary>
        static void button1_Click(object sender, EventArgs e)
        {
            mysynthform.Visible = false;
        }

        /// <summary>
        /// Sends all eight registers, the same as the main form's write-all box.
        /// </summary>
        static void button2_Click(object sender, EventArgs e)
        {
            checkBox_allreg_Click(null, null);
        }

        //***set up synth window GUI call back  method
        static void open_synth_form(object sender, EventArgs e)
        {
            // Shows the synth form non-modally; its state lives in the static fields, so nothing
            // is reloaded.
            mysynthform.Visible = true;


        }
        //***set up synth window call back method (end)    
        static  void init_device(string new_device)
	        {
                // Resets the shared toggles, then loads the per-device frequency plan and control
                // visibility. It pushes the results into text boxes and combos, recalculates the
                // synthesizer and rebuilds every register image. Only the 6806 branch assigns
                // device itself; the other callers set it before calling.
                mymainform.Toggle_LO_Output_Driver.Text = "LO Output Driver Disabled";
                // Setting Checked does not raise the toggle's Click, which is why lo_out_drv_en is
                // cleared directly on the next line.
                mymainform.Toggle_LO_Output_Driver.Checked = false;
                lo_out_drv_en = 0;
                mymainform.Toggle_Mixer_LO_Source.Text = "Mixer LO Source - Internal VCO";
                mymainform.Toggle_Mixer_LO_Source.Checked = false;
                mymainform.Toggle_Modulator_Bias_Enable.Text = "Modulator Bias Enabled";
                mymainform.Toggle_Modulator_Bias_Enable.Checked = true;
                mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Text = "Div-by-2 in LO Output Chain Enabled";
                mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Checked = true;
                mymainform.Toggle_RF_Output_Enable.Text = "RF Output Enabled";
                mymainform.Toggle_RF_Output_Enable.Checked = true;
                mymainform.Toggle_pll_en.Text = "PLL Enabled";
                mymainform.Toggle_pll_en.Checked = true;
                // The lists are already filled, so these texts select items and fire their
                // handlers: cp_iref_src becomes 0, and x2 gives cp_imult 1.
                mymainform.comboBox_current_ref_source.Text = "Internal(250uA)";
                mymainform.comboBox_current_multiplier.Text = "x2";
			
                mysynthform.groupBox7.BackColor = Color.LightGreen;
                // The ×1 radio decides which branch the pfd recalculation below takes. Its Click
                // does not run here, so ref_in_path keeps its current value.
                mysynthform.ref_in_mux_radioButton2.Checked = true;
                mysynthform.radioButton_lo_out_div2.Checked = true;

                mysynthform.check_lo_out_enabled.Text = "LO Output Driver Disabled";
                mysynthform.check_lo_out_enabled.BackColor = Color.Red;


                // An unlisted string skips every case and keeps the previous frequency plan and
                // visibility, while the common steps below still run.
                switch (new_device)
                {
                    #region ADRF6601
                    // Each case seeds the reference, modulus, VCO and LO, the channel step, the LO
                    // range used for red marks and the pre-LO divider bits. Here: LO 900 at ratio
                    // 4 with PFD 38.4 gives id 46, base modulus floor(38400/25) = 1536, fd (1800 −
                    // 1766.4)·40 = 1344 and a VCO shown as 3600.
                    case "ADRF6601":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6601 TOR 750-1160MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 3600;
                        lo_freq = 900;
                        ch_st_sz = 12.5;
                        mix_bias_en = 0;
                        lo_out_min = 750;
                        lo_out_max = 1150;
                        lo_div2 = 1;
                        lo_div1 = 1;


                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = false;
                        mymainform.Toggle_RF_Output_Enable.Visible = false;
                        mymainform.Toggle_pll_en.Visible = true;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
                        mysynthform.label_lo_divide.Visible = false;
                        // Checking the radio does not raise its Click; lo_div1 and lo_div2 above
                        // already hold the ratio 4 it stands for.
                        mysynthform.radioButton_div4.Checked = true;
                        mysynthform.groupBox10.Visible = false;
                        break;
                    #endregion
                    #region ADRF6602
                    case "ADRF6602":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6602 TOR 1550-2150MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 3880;
                        lo_freq = 1940;
                        ch_st_sz = 25;
                        mix_bias_en = 0;
                        lo_out_min = 1550;
                        lo_out_max = 2150;
                        lo_div2 = 0;
                        lo_div1 = 1;

                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = false;
                        mymainform.Toggle_RF_Output_Enable.Visible = false;
                        mymainform.Toggle_pll_en.Visible = true;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
                        mysynthform.label_lo_divide.Visible = false;
                        mysynthform.radioButton_div2.Checked = true;

                        mysynthform.groupBox10.Visible = false;
                        break;
                    #endregion
                    #region ADRF6603
                    case "ADRF6603":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6603 TOR 2100-2600MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 4800;
                        lo_freq = 2400;
                        ch_st_sz = 25;
                        mix_bias_en = 0;
                        lo_out_min = 2100;
                        lo_out_max = 2500;
                        lo_div2 = 0;
                        lo_div1 = 1;

                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = false;
                        mymainform.Toggle_RF_Output_Enable.Visible = false;
                        mymainform.Toggle_pll_en.Visible = true;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
                        mysynthform.label_lo_divide.Visible = false;
                        mysynthform.radioButton_div2.Checked = true;

                        mysynthform.groupBox10.Visible = false;
                        break;
                    #endregion
                    #region ADRF6604
                    case "ADRF6604":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6604 TOR 2500-2900MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 5200;
                        lo_freq = 2600;
                        ch_st_sz = 25;
                        mix_bias_en = 0;
                        lo_out_min = 2400;
                        lo_out_max = 2700;
                        lo_div2 = 0;
                        lo_div1 = 1;

                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = false;
                        mymainform.Toggle_RF_Output_Enable.Visible = false;
                        mymainform.Toggle_pll_en.Visible = true;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = false;
                        mysynthform.label_lo_divide.Visible = false;
                        mysynthform.radioButton_div2.Checked = true;
                        mysynthform.groupBox10.Visible = false;
                        break;
                    #endregion
                    #region ADRF6701
                    // 67 family with ratio 2: LO 900 gives id floor(1800/38.4) = 46, base modulus
                    // floor(38400/25) = 1536, fd 1344, and a VCO shown as 2·900·2 = 3600.
                    case "ADRF6701":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6701 TxMod 750-1160MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 3600;
                        lo_freq = vco_freq / 4;
                        ch_st_sz = 12.5;
                        mix_bias_en = 0;
                        lo_out_min = 750;
                        lo_out_max = 1150;
                        lo_div2 = 0;
                        lo_div1 = 1;

                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = true;
                        mymainform.Toggle_RF_Output_Enable.Visible = true;
                        mymainform.Toggle_pll_en.Visible = false;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = true;
                        mysynthform.label_lo_divide.Visible = true;

                        mysynthform.groupBox10.Visible = true;
                        break;
                    #endregion
                    #region ADRF6702
                    // Ratio 1: LO 1940 gives id 50, base modulus 1536 for a 25 kHz step, fd (1940
                    // − 1920)·40 = 800, and a VCO shown as 3880.
                    case "ADRF6702":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6702 TxMod 1550-2150MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 3880;
                        lo_freq = vco_freq / 2;
                        ch_st_sz = 25;
                        mix_bias_en = 0;
                        lo_out_min = 1550;
                        lo_out_max = 2150;
                        lo_div2 = 0;
                        lo_div1 = 0;


                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = true;
                        mymainform.Toggle_RF_Output_Enable.Visible = true;
                        mymainform.Toggle_pll_en.Visible = false;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = true;
                        mysynthform.label_lo_divide.Visible = true;

                        mysynthform.groupBox10.Visible = true;
                        break;
                    #endregion
                    #region ADRF6703
                    case "ADRF6703":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6703 TxMod 2100-2600MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 4800;
                        lo_freq = vco_freq / 2;
                        ch_st_sz = 25;
                        mix_bias_en = 0;
                        lo_out_min = 2100;
                        lo_out_max = 2500;
                        lo_div2 = 0;
                        lo_div1 = 0;

                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = true;
                        mymainform.Toggle_RF_Output_Enable.Visible = true;
                        mymainform.Toggle_pll_en.Visible = false;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = true;
                        mysynthform.label_lo_divide.Visible = true;

                        mysynthform.groupBox10.Visible = true;
                        break;
                    #endregion
                    #region ADRF6704
                    case "ADRF6704":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6704 TxMod 2500-2900MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 5200;
                        lo_freq = vco_freq / 2;
                        ch_st_sz = 25;
                        mix_bias_en = 0;
                        lo_out_min = 2400;
                        lo_out_max = 2700;
                        lo_div2 = 0;
                        lo_div1 = 0;


                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = true;
                        mymainform.Toggle_RF_Output_Enable.Visible = true;
                        mymainform.Toggle_pll_en.Visible = false;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = true;
                        mysynthform.label_lo_divide.Visible = true;

                        mysynthform.groupBox10.Visible = true;
                        break;
                    #endregion
                    #region ADRF6801
                    case "ADRF6801":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6801 RxDMod 750-1160MHz";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 5200;
                        lo_freq = vco_freq / 2;
                        ch_st_sz = 12.5;
                        mix_bias_en = 0;
                        lo_out_min = 2400;
                        lo_out_max = 2700;
                        lo_div2 = 0;
                        lo_div1 = 0;


                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = true;
                        mymainform.Toggle_RF_Output_Enable.Visible = true;
                        mymainform.Toggle_pll_en.Visible = false;
                        mymainform.Toggle_pll_en.Top = 77;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = true;
                        mysynthform.label_lo_divide.Visible = true;

                        mysynthform.groupBox10.Visible = true;
                        break;
                    #endregion
                    #region ADRF6806
                    // The only branch that writes device. Besides the 26 MHz plan it sets vco_amp
                    // 24 and phase multiplier 6. The divider combos get their items and positions
                    // here because only the 6806 path reads them.
                    case "ADRF6806":
                        device = new_device;
                        mysynthform.groupBox8.Visible = false;
                        mymainform.Toggle_Modulator_Bias_Enable.Text = "Demodulator Bias Enable";
                        mymainform.Text = "DortaTor ADRF6806 Software v0.0.0 - ADRF6806 RxDMod 50-525MHz";
                        ref_input_freq = 26.0;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1040;
                        vco_freq = 3600;
                        lo_freq = vco_freq / 4;
                        ch_st_sz = 12.5;
                        mix_bias_en = 0;
                        lo_out_min = 70;
                        lo_out_max = 1050;
                        lo_div2 = 0;
                        lo_div1 = 0;

                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = false;
                        mymainform.Toggle_RF_Output_Enable.Visible = false;
                        mymainform.Toggle_pll_en.Visible = false;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = true;
                        mymainform.Toggle_low_power_mode.Top = 106;
                        mymainform.Toggle_low_power_mode.Visible = true;
                        mysynthform.label_lo_divide.Visible = true;

                        mysynthform.groupBox10.Visible = false;
                        vco_amp = 24;

                        pfd_phs_off_mult = 6;
                        // This Value change fires the numeric handler, which stores 6 again and
                        // rebuilds the images.
                        mymainform.numericUpDown_pfd_phase_offset_mult.Value = 6;

                        mysynthform.comboBox_6806_main_divider.Top = 310;
                        mysynthform.comboBox_6806_main_divider.Left = 470;
                        mysynthform.comboBox_6806_main_divider.Width = 90;
                        mysynthform.comboBox_6806_main_divider.Text = "div by 2";
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 2");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 4");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 6");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 8");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 10");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 12");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 16");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 20");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 24");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 32");
                        mysynthform.comboBox_6806_main_divider.Items.Add("div by 40");

                        mysynthform.comboBox_lo_out_div.Top = 200;
                        mysynthform.comboBox_lo_out_div.Left = 506;
                        mysynthform.comboBox_lo_out_div.Width = 90;
                        mysynthform.comboBox_lo_out_div.Text = "div by 4";
                        mysynthform.comboBox_lo_out_div.Items.Add("div by 4");
                        mysynthform.comboBox_lo_out_div.Items.Add("div by 6");
                        mysynthform.comboBox_lo_out_div.Items.Add("div by 8");

                        break;
                    #endregion
                    #region ADRF6655
                    // Starts at divide by 2 (lo_div1 1): LO 1940 gives id 50, fd 800 and md 1536,
                    // and register 5 bit 5 is set through Math.Min.
                    case "ADRF6655":
                        mymainform.Text = "DortaTor ADRF6x0x Software v5.0.0 - ADRF6655 Broadband Up/Down Mixer";
                        ref_input_freq = 38.4;
                        in_mult = 1.0;
                        pfd_freq = in_mult * ref_input_freq;
                        md = 1536;
                        vco_freq = 3880;
                        lo_freq = vco_freq / 2;
                        ch_st_sz = 25;
                        mix_bias_en = 0;
                        lo_out_min = 1050;
                        lo_out_max = 2300;
                        lo_div2 = 0;
                        lo_div1 = 1;
                        mymainform.Toggle_Divide_by_Two_in_LO_Chain_Enable.Visible = true;

                        mymainform.Toggle_RF_Output_Enable.Visible = false;
                        mymainform.Toggle_pll_en.Visible = true;
                        mymainform.Toggle_pll_en.Top = 135;
                        mymainform.Toggle_Modulator_Bias_Enable.Visible = true;
                        mymainform.Toggle_Modulator_Bias_Enable.Text = "Mixer Bias Enabled";
                        mysynthform.label_lo_divide.Visible = false;

                        mysynthform.groupBox10.Visible = true;
                        mysynthform.radioButton_div2.Checked = true;
                        break;
                    #endregion

                }

                // The LO text matters here because calc_synth reads the LO from textBox_LO_freq,
                // not from lo_freq.
                mysynthform.textBox_ext_ref_freq.Text = string.Format("{0}", ref_input_freq);
                mysynthform.textBox_LO_freq.Text = string.Format("{0}", lo_freq);

                mymainform.textBox_dith_restart.Text = string.Format("{0}", sdm_dither_restart_val);
                mymainform.textBox_VCO__bs_from_spi.Text = string.Format("{0}", vco_bs_sel_spi);
                mymainform.text_VCO_amp_setting.Text = string.Format("{0}", vco_amp);
                mymainform.comboBox_band_vco_bs_src.Text = "Band Cal";
                mysynthform.textBox_ch_st_sz.Text = string.Format("{0}", ch_st_sz);
                // Setting these texts selects items and fires their handlers. The first time, that
                // uses up the r0 and r6p0 flags without an orange mark.
                mymainform.comboBox_divide_mode.Text = "Fractional";
                // A provisional VCO label, LO for the 66 family and 2×LO for the 67 family;
                // calc_synth overwrites it a few lines later.
                if (device.Contains("ADRF66"))
                mymainform.label_vco_frequency_display.Text = string.Format("{0}", lo_freq) + " MHz";
                else if (device.Contains("ADRF67"))
                    mymainform.label_vco_frequency_display.Text = string.Format("{0}", 2 * lo_freq) + " MHz";


                // The ×1 radio was checked above, so after any init this sets pfd_freq equal to
                // the reference.
                if (mysynthform.ref_in_mux_radioButton1.Checked == true)
                    pfd_freq = 2 * ref_input_freq;
                else if (mysynthform.ref_in_mux_radioButton2.Checked == true)
                    pfd_freq = ref_input_freq;
                else if (mysynthform.ref_in_mux_radioButton3.Checked == true)
                    pfd_freq = .5 * ref_input_freq;
                else if (mysynthform.ref_in_mux_radioButton4.Checked == true)
                    pfd_freq = .25 * ref_input_freq;
                mymainform.label_pfd_frequency_display.Text = string.Format("{0}", pfd_freq) + " MHz";
                // Each text fires its combo handler, seeding the register 6 and 7 enables before
                // calc_synth and calc_reg_all run.
                mymainform.comboBox_vco_en.Text = "Enable";
                mymainform.comboBox_vco_ldo_en.Text = "Enable";
                mymainform.comboBox_3p3V_ldo_en.Text = "Enable";
                mymainform.comboBox_cp_en.Text = "Enable";
                mymainform.comboBox_ext_vco_en.Text = "Disable";
                mymainform.comboBox_vco_sw_ctrl.Text = "Regular";

                // Runs after pfd_freq and the LO text are settled, because it reads both.
                calc_synth();


                // The address labels are group 7 of every image. calc_reg maps them to the low
                // three bits, so they must be set before calc_reg_all.
                mymainform.label_r0_7.Text = "000";
                mymainform.label_r1_7.Text = "001";
                mymainform.label_r2_7.Text = "010";
                mymainform.label_r3_7.Text = "011";
                mymainform.label_r4_7.Text = "100";
                mymainform.label_r5_7.Text = "101";
                mymainform.label_r6_7.Text = "110";
                mymainform.label_r7_7.Text = "111";


                // Leaves the labels current but sends nothing; the device gets the new values only
                // through the register boxes or the write-all button.
                calc_reg_all();


	        }

        /// <summary>
        /// Rebuilds all eight label images and hex values from the fields without sending anything.
        /// calc_reg_5 and calc_reg_7 branch on device, so this has to run again after device
        /// changes.
        /// </summary>
        static void calc_reg_all()
        {

            calc_reg_0();
            calc_reg_1();
            calc_reg_2();
            calc_reg_3();
            calc_reg_4();
            calc_reg_5();
            calc_reg_6();
            calc_reg_7();


        }

        /// <summary>
        /// Writes register 0's bits MSB-first into label groups: group 4 gets 0, div_mode and id
        /// bits 6–5, group 5 gets id bits 4–1, and group 6 gets id bit 0. Groups 1–3 are read as
        /// they stand. Each chain starts with a plain assignment, which resets the label before the
        /// appends.
        /// </summary>
        static void calc_reg_0()
        {
	        /* register 0 msb's 10 - 3 */
	        if (div_mode == 0)
	        {
		        mymainform.label_r0_4.Text = "00";
	        }
	        else
	        {
		        mymainform.label_r0_4.Text = "01";
	        }
	        // id is a double, so it is cast to int before masking.
	        if (((int)id & 64) == 0)
	        {		
		        mymainform.label_r0_4.Text = mymainform.label_r0_4.Text +"0";
	        }
	        else
	        {
		        mymainform.label_r0_4.Text = mymainform.label_r0_4.Text +"1";
	        }
	        if (((int)id & 32) == 0)
	        {		
		        mymainform.label_r0_4.Text = mymainform.label_r0_4.Text +"0";
	        }
	        else
	        {
		        mymainform.label_r0_4.Text = mymainform.label_r0_4.Text +"1";
	        }
	        if (((int)id & 16) == 0)
	        {		
		        mymainform.label_r0_5.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r0_5.Text = "1";
	        }
	        if (((int)id & 8) == 0)
	        {		
		        mymainform.label_r0_5.Text = mymainform.label_r0_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r0_5.Text = mymainform.label_r0_5.Text + "1";
	        }
	        if (((int)id & 4) == 0)
	        {		
		        mymainform.label_r0_5.Text = mymainform.label_r0_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r0_5.Text = mymainform.label_r0_5.Text + "1";
	        }
	        if (((int)id & 2) == 0)
	        {		
		        mymainform.label_r0_5.Text = mymainform.label_r0_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r0_5.Text = mymainform.label_r0_5.Text + "1";
	        }
	        if (((int)id & 1) == 0)
	        {		
		        mymainform.label_r0_6.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r0_6.Text = "1";
	        }

            // Example: id 50 in fractional mode gives group 4 "0001", group 5 "1001", group 6 "0"
            // and address "000", so the image is 0x190, the same 400 that checkBox_r0 sends when
            // groups 1–3 hold zeros.
            r0_hex_val = calc_reg(
                mymainform.label_r0_1.Text,
                mymainform.label_r0_2.Text,
                mymainform.label_r0_3.Text,
                mymainform.label_r0_4.Text,
                mymainform.label_r0_5.Text,
                mymainform.label_r0_6.Text,
                mymainform.label_r0_7.Text
            );
            // {0:x6} prints six lowercase hex digits, one for each group of four bits.
            mymainform.label_r0_8.Text = 
		        string.Format("{0:x6}", r0_hex_val);
        }

        /// <summary>
        /// Modulus bits 10–0 land at register bits 13–3: group 3 is "00" followed by md bits 10 and
        /// 9, group 4 holds bits 8–5, group 5 bits 4–1 and group 6 bit 0.
        /// </summary>
        static void calc_reg_1()
        {
	        /* register 1 */
	        if (((int)md & 1024) == 0)
	        {
		        mymainform.label_r1_3.Text = "000";
	        }
	        else
	        {
		        mymainform.label_r1_3.Text = "001";
	        }

	        if (((int)md & 512) == 0)
	        {		
		        mymainform.label_r1_3.Text = mymainform.label_r1_3.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r1_3.Text = mymainform.label_r1_3.Text + "1";
	        }
	        if (((int)md & 256) == 0)
	        {		
		        mymainform.label_r1_4.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r1_4.Text = "1";
	        }
	        if (((int)md & 128) == 0)
	        {		
		        mymainform.label_r1_4.Text = mymainform.label_r1_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r1_4.Text = mymainform.label_r1_4.Text + "1";
	        }
	        if (((int)md & 64) == 0)
	        {		
		        mymainform.label_r1_4.Text = mymainform.label_r1_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r1_4.Text = mymainform.label_r1_4.Text + "1";
	        }
	        if (((int)md & 32) == 0)
	        {		
		        mymainform.label_r1_4.Text = mymainform.label_r1_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r1_4.Text = mymainform.label_r1_4.Text + "1";
	        }
	        if (((int)md & 16) == 0)
	        {		
		        mymainform.label_r1_5.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r1_5.Text = "1";
	        }
	        if (((int)md & 8) == 0)
	        {		
		        mymainform.label_r1_5.Text = mymainform.label_r1_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r1_5.Text = mymainform.label_r1_5.Text + "1";
	        }
	        if (((int)md & 4) == 0)
	        {		
		        mymainform.label_r1_5.Text = mymainform.label_r1_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r1_5.Text = mymainform.label_r1_5.Text + "1";
	        }
	        if (((int)md & 2) == 0)
	        {		
		        mymainform.label_r1_5.Text = mymainform.label_r1_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r1_5.Text = mymainform.label_r1_5.Text + "1";
	        }
	        if (((int)md & 1) == 0)
	        {		
		        mymainform.label_r1_6.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r1_6.Text = "1";
	        }

            // Example: md 1536 (bits 10 and 9 set) gives group 3 "0011" and zeros below it, so
            // with address "001" the image is 0x3001.
            r1_hex_val = calc_reg(
                mymainform.label_r1_1.Text,
                mymainform.label_r1_2.Text,
                mymainform.label_r1_3.Text,
                mymainform.label_r1_4.Text,
                mymainform.label_r1_5.Text,
                mymainform.label_r1_6.Text,
                mymainform.label_r1_7.Text
            );
            mymainform.label_r1_8.Text = 
		        string.Format("{0:x6}",r1_hex_val);
        }
        /// <summary>
        /// Same layout as register 1, with fd in place of md.
        /// </summary>
        static void calc_reg_2()
        {
	        /* register 2 */
	        if (((int)fd & 1024) == 0)
	        {
		        mymainform.label_r2_3.Text = "000";
	        }
	        else
	        {
		        mymainform.label_r2_3.Text = "001";
	        }

	        if (((int)fd & 512) == 0)
	        {		
		        mymainform.label_r2_3.Text = mymainform.label_r2_3.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r2_3.Text = mymainform.label_r2_3.Text + "1";
	        }
	        if (((int)fd & 256) == 0)
	        {		
		        mymainform.label_r2_4.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r2_4.Text = "1";
	        }
	        if (((int)fd & 128) == 0)
	        {		
		        mymainform.label_r2_4.Text = mymainform.label_r2_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r2_4.Text = mymainform.label_r2_4.Text + "1";
	        }
	        if (((int)fd & 64) == 0)
	        {		
		        mymainform.label_r2_4.Text = mymainform.label_r2_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r2_4.Text = mymainform.label_r2_4.Text + "1";
	        }
	        if (((int)fd & 32) == 0)
	        {		
		        mymainform.label_r2_4.Text = mymainform.label_r2_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r2_4.Text = mymainform.label_r2_4.Text + "1";
	        }
	        if (((int)fd & 16) == 0)
	        {		
		        mymainform.label_r2_5.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r2_5.Text = "1";
	        }
	        if (((int)fd & 8) == 0)
	        {		
		        mymainform.label_r2_5.Text = mymainform.label_r2_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r2_5.Text = mymainform.label_r2_5.Text + "1";
	        }
	        if (((int)fd & 4) == 0)
	        {		
		        mymainform.label_r2_5.Text = mymainform.label_r2_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r2_5.Text = mymainform.label_r2_5.Text + "1";
	        }
	        if (((int)fd & 2) == 0)
	        {		
		        mymainform.label_r2_5.Text = mymainform.label_r2_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r2_5.Text = mymainform.label_r2_5.Text + "1";
	        }
	        if (((int)fd & 1) == 0)
	        {		
		        mymainform.label_r2_6.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r2_6.Text = "1";
	        }
            // Example: fd 800 (512 + 256 + 32) gives group 3 "0001" and group 4 "1001", so with
            // address "010" the image is 0x1902, the 6402 that checkBox_r2 sends.
            r2_hex_val = calc_reg(
                mymainform.label_r2_1.Text,
                mymainform.label_r2_2.Text,
                mymainform.label_r2_3.Text,
                mymainform.label_r2_4.Text,
                mymainform.label_r2_5.Text,
                mymainform.label_r2_6.Text,
                mymainform.label_r2_7.Text
		        );
            mymainform.label_r2_8.Text = 
		        string.Format("{0:x6}",r2_hex_val);
        }

       /// <summary>
       /// Group 1 holds 0, the two magnitude bits and the enable bit (register bits 23–20). Groups
       /// 2–6 hold restart bits 16–0 at register bits 19–3.
       /// </summary>
       static void calc_reg_3()
        {
	        /* register 3 */
            mymainform.label_r3_8.Text = string.Format("{0:x6}",r3_hex_val);

	        if ((sdm_dith_mag & (int)Math.Pow(2,1)) == 0)
	        {
		        mymainform.label_r3_1.Text = "00";
	        }
	        else
	        {
		        mymainform.label_r3_1.Text = "01";
	        }
	        if ((sdm_dith_mag & (int)Math.Pow(2,0)) == 0)
	        {		
		        mymainform.label_r3_1.Text = mymainform.label_r3_1.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_1.Text = mymainform.label_r3_1.Text + "1";
	        }
	        if (sdm_dith_en == 0)
	        {		
		        mymainform.label_r3_1.Text = mymainform.label_r3_1.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_1.Text = mymainform.label_r3_1.Text + "1";
	        }
	        // Group 2 starts at restart bit 16, which lands at register bit 19. Bits above 16 are
	        // never shown.
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,16)) == 0)
	        {		
		        mymainform.label_r3_2.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r3_2.Text = "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,15)) == 0)
	        {		
		        mymainform.label_r3_2.Text = mymainform.label_r3_2.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_2.Text = mymainform.label_r3_2.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,14)) == 0)
	        {		
		        mymainform.label_r3_2.Text = mymainform.label_r3_2.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_2.Text = mymainform.label_r3_2.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,13)) == 0)
	        {		
		        mymainform.label_r3_2.Text = mymainform.label_r3_2.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_2.Text = mymainform.label_r3_2.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,12)) == 0)
	        {		
		        mymainform.label_r3_3.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r3_3.Text = "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,11)) == 0)
	        {		
		        mymainform.label_r3_3.Text = mymainform.label_r3_3.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_3.Text = mymainform.label_r3_3.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,10)) == 0)
	        {		
		        mymainform.label_r3_3.Text = mymainform.label_r3_3.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_3.Text = mymainform.label_r3_3.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,9)) == 0)
	        {		
		        mymainform.label_r3_3.Text = mymainform.label_r3_3.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_3.Text = mymainform.label_r3_3.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,8)) == 0)
	        {		
		        mymainform.label_r3_4.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r3_4.Text = "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,7)) == 0)
	        {		
		        mymainform.label_r3_4.Text = mymainform.label_r3_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_4.Text = mymainform.label_r3_4.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,6)) == 0)
	        {		
		        mymainform.label_r3_4.Text = mymainform.label_r3_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_4.Text = mymainform.label_r3_4.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,5)) == 0)
	        {		
		        mymainform.label_r3_4.Text = mymainform.label_r3_4.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_4.Text = mymainform.label_r3_4.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,4)) == 0)
	        {		
		        mymainform.label_r3_5.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r3_5.Text = "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,3)) == 0)
	        {		
		        mymainform.label_r3_5.Text = mymainform.label_r3_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_5.Text = mymainform.label_r3_5.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,2)) == 0)
	        {		
		        mymainform.label_r3_5.Text = mymainform.label_r3_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_5.Text = mymainform.label_r3_5.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,1)) == 0)
	        {		
		        mymainform.label_r3_5.Text = mymainform.label_r3_5.Text + "0";
	        }
	        else
	        {
		        mymainform.label_r3_5.Text = mymainform.label_r3_5.Text + "1";
	        }
	        if ((sdm_dither_restart_val & (int)Math.Pow(2,0)) == 0)
	        {		
		        mymainform.label_r3_6.Text = "0";
	        }
	        else
	        {
		        mymainform.label_r3_6.Text = "1";
	        }
            // Example: magnitude 3, dither off and restart 1 give group 1 "0110" and group 6 "1",
            // so the image is 0x60000B. That matches Index 0x60 and Value 8 + 3 from checkBox_r3.
            r3_hex_val = calc_reg(
                mymainform.label_r3_1.Text,
                mymainform.label_r3_2.Text,
                mymainform.label_r3_3.Text,
                mymainform.label_r3_4.Text,
                mymainform.label_r3_5.Text,
                mymainform.label_r3_6.Text,
                mymainform.label_r3_7.Text
		        );
            mymainform.label_r3_8.Text = string.Format("{0:x6}",r3_hex_val);
        }

       static void calc_reg_4()
        {
            //globals:
            //ref_out_mux_sel, ref_in_path, cp_iref_src, pfd_phs_off_pol, pfd_phs_off_mult (5)
            //cp_imult, cp_ctrl_src, cp_ctrl, div_path_edge, ref_path_edge, pfd_anti_bl_delay (6)


            /*ref_out_mux_sel
        	
        	0	Lock Detect (0x000)
	        1	VPTAT (0x001)
	        2	Buffered 1x Ref Input (0x002)
	        3	Buffered 0.5x Ref Input (0x003)
	        4	Buffered 2x Ref Input (0x004)
	        5	Tristate (0x005)
	        6	Buffered 0.25x Ref Input (0x006)*/

	        if ((ref_out_mux_sel & 4) ==0) 
		        mymainform.label_r4_1.Text = "0";
	        else 
		        mymainform.label_r4_1.Text = "1";
	        if ((ref_out_mux_sel & 2)==0) 
		        mymainform.label_r4_1.Text = mymainform.label_r4_1.Text + "0";
	        else 
		        mymainform.label_r4_1.Text = mymainform.label_r4_1.Text + "1";
	        if ((ref_out_mux_sel & 1) ==0) 
		        mymainform.label_r4_1.Text = mymainform.label_r4_1.Text + "0";
	        else 
		        mymainform.label_r4_1.Text = mymainform.label_r4_1.Text + "1";
	
	        /*//ref_in_path
	        0	Multiply by 2
	        1	1x Reference
	        2	Divide by 2
	        3	Divide by 4*/

	        if ((ref_in_path & 2) == 0) 
		        mymainform.label_r4_1.Text = mymainform.label_r4_1.Text + "0";
	        else 
		        mymainform.label_r4_1.Text = mymainform.label_r4_1.Text + "1";
	        if ((ref_in_path & 1) == 0) 
		        mymainform.label_r4_2.Text = "0";
	        else 
		        mymainform.label_r4_2.Text = "1";
	        /*
	        //CP Current Source
	        0	Internal
	        1	External*/

	        if (cp_iref_src == 0) 
		        mymainform.label_r4_2.Text = mymainform.label_r4_2.Text + "0";
	        else 
		        mymainform.label_r4_2.Text = mymainform.label_r4_2.Text + "1";
	        /*
	        //PFD Phase Offset Polarity
	        0	Negative
	        1	Positive*/

	        if (pfd_phs_off_pol == 0) 
		        mymainform.label_r4_2.Text = mymainform.label_r4_2.Text + "0";
	        else 
		        mymainform.label_r4_2.Text = mymainform.label_r4_2.Text + "1";

	        //PFD Phase Offset
	        if ((pfd_phs_off_mult & 16) == 0) 
		        mymainform.label_r4_2.Text = mymainform.label_r4_2.Text + "0"; 
	        else 
		        mymainform.label_r4_2.Text =mymainform.label_r4_2.Text + "1";
	        if ((pfd_phs_off_mult & 8) == 0) 
		        mymainform.label_r4_3.Text = "0"; 
	        else 
		        mymainform.label_r4_3.Text ="1";
	        if ((pfd_phs_off_mult & 4)==0) 
		        mymainform.label_r4_3.Text = mymainform.label_r4_3.Text + "0"; 
	        else 
		        mymainform.label_r4_3.Text = mymainform.label_r4_3.Text + "1";
	        if ((pfd_phs_off_mult & 2) == 0) 
		        mymainform.label_r4_3.Text = mymainform.label_r4_3.Text + "0"; 
	        else 
		        mymainform.label_r4_3.Text = mymainform.label_r4_3.Text + "1";
	        if ((pfd_phs_off_mult & 1) == 0) 
		        mymainform.label_r4_3.Text = mymainform.label_r4_3.Text + "0"; 
	        else 
		        mymainform.label_r4_3.Text = mymainform.label_r4_3.Text + "1";


	        //CP Current Multiplier
	        if ((cp_imult & 2) == 0)
		        mymainform.label_r4_4.Text = "0";
	        else 
		        mymainform.label_r4_4.Text = "1";
	        if ((cp_imult & 1) ==0) 
		        mymainform.label_r4_4.Text = mymainform.label_r4_4.Text + "0";
	        else 
		        mymainform.label_r4_4.Text = mymainform.label_r4_4.Text + "1";
	        /*
	        //CP Control Source
	        0	Control
	        1	PFD*/
	        if (cp_ctrl_src == 0) 
		        mymainform.label_r4_4.Text = mymainform.label_r4_4.Text + "0";
	        else 
		        mymainform.label_r4_4.Text = mymainform.label_r4_4.Text + "1";

	
	        //CP Control 
	        if ((cp_ctrl & 2) == 0) 
		        mymainform.label_r4_4.Text = mymainform.label_r4_4.Text + "0";
	        else 
		        mymainform.label_r4_4.Text = mymainform.label_r4_4.Text + "1";
	        if ((cp_ctrl & 1 )== 0) 
		        mymainform.label_r4_5.Text = "0";
	        else 
		        mymainform.label_r4_5.Text = "1";
	        /*
	        //Vco Path Edge
	        0	Falling
	        1	Rising*/
	        if (div_path_edge == 0) 
		        mymainform.label_r4_5.Text = mymainform.label_r4_5.Text + "0";
	        else 
		        mymainform.label_r4_5.Text = mymainform.label_r4_5.Text + "1";

	        /*
	        //Ref Path Edge
	        0	Falling
	        1	Rising*/
	        if (ref_path_edge == 0) 
		        mymainform.label_r4_5.Text = mymainform.label_r4_5.Text + "0";
	        else 
		        mymainform.label_r4_5.Text = mymainform.label_r4_5.Text + "1";

	        //PFD Antibacklash Delay
	        if ((pfd_anti_bl_delay & 2) == 0) 
		        mymainform.label_r4_5.Text = mymainform.label_r4_5.Text + "0";
	        else 
		        mymainform.label_r4_5.Text = mymainform.label_r4_5.Text + "1";
	        if ((pfd_anti_bl_delay & 1) == 0) 
		        mymainform.label_r4_6.Text = "0";
	        else
		        mymainform.label_r4_6.Text = "1";

            // Example: mux 0, path 1, internal source, positive polarity, multiplier 10, cp_imult
            // 1, PFD control, Hi-Z, falling edges and delay 0 give groups "0000", "1010", "1010",
            // "0111", "1000", "0" and "100". The image is 0x0AA784, which is Index 0x0A with Value
            // 0xA784 from checkBox_r4.
            r4_hex_val = calc_reg(
                mymainform.label_r4_1.Text,
                mymainform.label_r4_2.Text,
                mymainform.label_r4_3.Text,
                mymainform.label_r4_4.Text,
                mymainform.label_r4_5.Text,
                mymainform.label_r4_6.Text,
                mymainform.label_r4_7.Text
	            );
            mymainform.label_r4_8.Text = string.Format("{0:x6}",r4_hex_val);
        }

       /// <summary>
       /// Rebuilds register 5 for each family. Groups 1–3 are read as they stand, and group 4
       /// (cap_dac_iip3) is written only in the 66 branch.
       /// </summary>
       static void calc_reg_5()
        {
            //(cap_dac_iip3, lo_div1, lo_div2, pll_en, mod_bias_en, rf_out_en, out_lo_div2, ext_lo_en, lo_out_drv_en) 9

            if (device.Contains("ADRF66"))
            {
                if ((cap_dac_iip3 & 8) == 0)
                {
                    mymainform.label_r5_4.Text = "0";
                }
                else
                    mymainform.label_r5_4.Text = "1";
                if ((cap_dac_iip3 & 4) == 0)
                {
                    mymainform.label_r5_4.Text = mymainform.label_r5_4.Text + "0";
                }
                else
                    mymainform.label_r5_4.Text = mymainform.label_r5_4.Text + "1";
                if ((cap_dac_iip3 & 2) == 0)
                {
                    mymainform.label_r5_4.Text = mymainform.label_r5_4.Text + "0";
                }
                else
                    mymainform.label_r5_4.Text = mymainform.label_r5_4.Text + "1";
                if ((cap_dac_iip3 & 1) == 0)
                {
                    mymainform.label_r5_4.Text = mymainform.label_r5_4.Text + "0";
                }
                else
                    mymainform.label_r5_4.Text = mymainform.label_r5_4.Text + "1";
                // The first character of group 5 must be assigned before the appends below. The
                // 6655 override replaces it while it is still one character long.
                if (lo_div2 == 0)
                    mymainform.label_r5_5.Text = "0";
                else
                    mymainform.label_r5_5.Text = "1";

                // For 6655, bit 7 carries the mixer bias instead of lo_div2.
                if (device == "ADRF6655")
                {
                    if (mod_bias_en == 0)
                        mymainform.label_r5_5.Text = "0";
                    else
                        mymainform.label_r5_5.Text = "1";
                }
                if (pll_en == 0)
                {
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "0";
                }
                else
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "1";
                // Any nonzero lo_div1, including 2 for divide by 3, shows as 1.
                if (lo_div1 == 0)
                {
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "0";
                }
                else
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "1";
                if (ext_lo_en == 0)
                {
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "0";
                }
                else
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "1";
                if (lo_out_drv_en == 0)
                {
                    mymainform.label_r5_6.Text = "0";
                }
                else
                    mymainform.label_r5_6.Text = "1";
            }
            else if (device.Contains("ADRF67"))
            {

                if (mod_bias_en == 0)
                    mymainform.label_r5_5.Text = "0";
                else
                    mymainform.label_r5_5.Text = "1";
                if (rf_out_en == 0)
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "0";
                else
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "1";
                if (out_lo_div2 == 0)
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "0";
                else
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "1";
                if (ext_lo_en == 0)
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "0";
                else
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "1";

                if (lo_out_drv_en == 0)
                {
                    mymainform.label_r5_6.Text = "0";
                }
                else
                    mymainform.label_r5_6.Text = "1";
            }
            else if (device == "ADRF6806")
            {
                if (mod_bias_en == 0)
                    mymainform.label_r5_5.Text = "0";
                else
                    mymainform.label_r5_5.Text = "1";
                // Bit 6 is 0 and bit 5 carries low power, so this append adds two characters to
                // keep group 5 four characters long.
                if (low_power_mode_6806 == 0)
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "00";
                else
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "01";
                if (ext_lo_en == 0)
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "0";
                else
                    mymainform.label_r5_5.Text = mymainform.label_r5_5.Text + "1";
                if (lo_out_drv_en == 0)
                {
                    mymainform.label_r5_6.Text = "0";
                }
                else
                    mymainform.label_r5_6.Text = "1";
            }
            // Example for a 66 part at divide by 2 with only the PLL on: group 4 "0000", group 5
            // "0110", group 6 "0" and address "101" give 0x65.
            r5_hex_val = calc_reg(
                mymainform.label_r5_1.Text,
                mymainform.label_r5_2.Text,
                mymainform.label_r5_3.Text,
                mymainform.label_r5_4.Text,
                mymainform.label_r5_5.Text,
                mymainform.label_r5_6.Text,
                mymainform.label_r5_7.Text
	            );
            mymainform.label_r5_8.Text = string.Format("{0:x6}",r5_hex_val);
        }

       /// <summary>
       /// Group 1 carries cp_en at bit 20 and group 2 the four enables at bits 19–16. Groups 3–6
       /// hold vco_amp (15–10), vco_bs_src (9) and vco_bs_sel_spi (8–3).
       /// </summary>
       static void calc_reg_6()
        {
            // (cp_en, l3en, lven, vco_en, vco_sw, vco_amp, vco_bs_src, vco_bs_sel_spi)8
            if (cp_en == 0)
                mymainform.label_r6_1.Text = "0000";
            else
                mymainform.label_r6_1.Text = "0001";
            if (l3en == 0)
                mymainform.label_r6_2.Text = "0";
            else
                mymainform.label_r6_2.Text = "1";
            if (lven == 0)
                mymainform.label_r6_2.Text = mymainform.label_r6_2.Text + "0";
            else
                mymainform.label_r6_2.Text = mymainform.label_r6_2.Text + "1";
            if (vco_en == 0)
                mymainform.label_r6_2.Text = mymainform.label_r6_2.Text + "0";
            else
                mymainform.label_r6_2.Text = mymainform.label_r6_2.Text + "1";
            if (vco_bs_sw == 0)
                mymainform.label_r6_2.Text = mymainform.label_r6_2.Text + "0";
            else
                mymainform.label_r6_2.Text = mymainform.label_r6_2.Text + "1";
            // vco_amp is shown six bits deep, from bit 5 down to bit 0.
            if ((vco_amp & 32) == 0)
            {
                mymainform.label_r6_3.Text = "0";
            }
            else
                mymainform.label_r6_3.Text = "1";
            if ((vco_amp & 16) == 0)
            {
                mymainform.label_r6_3.Text = mymainform.label_r6_3.Text + "0";
            }
            else
                mymainform.label_r6_3.Text = mymainform.label_r6_3.Text + "1";
            if ((vco_amp & 8) == 0)
            {
                mymainform.label_r6_3.Text = mymainform.label_r6_3.Text + "0";
            }
            else
                mymainform.label_r6_3.Text = mymainform.label_r6_3.Text + "1";
            if ((vco_amp & 4) == 0)
            {
                mymainform.label_r6_3.Text = mymainform.label_r6_3.Text + "0";
            }
            else
                mymainform.label_r6_3.Text = mymainform.label_r6_3.Text + "1";
            if ((vco_amp & 2) == 0)
            {
                mymainform.label_r6_4.Text = "0";
            }
            else
                mymainform.label_r6_4.Text = "1";
            if ((vco_amp & 1) == 0)
            {
                mymainform.label_r6_4.Text = mymainform.label_r6_4.Text + "0";
            }
            else
                mymainform.label_r6_4.Text = mymainform.label_r6_4.Text + "1";
            if (vco_bs_src == 0)
            {
                mymainform.label_r6_4.Text = mymainform.label_r6_4.Text + "0";
            }
            else
                mymainform.label_r6_4.Text = mymainform.label_r6_4.Text + "1";
            if ((vco_bs_sel_spi & 32) == 0)
            {
                mymainform.label_r6_4.Text = mymainform.label_r6_4.Text + "0";
            }
            else
                mymainform.label_r6_4.Text = mymainform.label_r6_4.Text + "1";
            if ((vco_bs_sel_spi & 16) == 0)
            {
                mymainform.label_r6_5.Text = "0";
            }
            else
                mymainform.label_r6_5.Text = "1";
            if ((vco_bs_sel_spi & 8) == 0)
            {
                mymainform.label_r6_5.Text = mymainform.label_r6_5.Text + "0";
            }
            else
                mymainform.label_r6_5.Text = mymainform.label_r6_5.Text + "1";
            if ((vco_bs_sel_spi & 4) == 0)
            {
                mymainform.label_r6_5.Text = mymainform.label_r6_5.Text + "0";
            }
            else
                mymainform.label_r6_5.Text = mymainform.label_r6_5.Text + "1";
            if ((vco_bs_sel_spi & 2) == 0)
            {
                mymainform.label_r6_5.Text = mymainform.label_r6_5.Text + "0";
            }
            else
                mymainform.label_r6_5.Text = mymainform.label_r6_5.Text + "1";
            if ((vco_bs_sel_spi & 1) == 0)
            {
                mymainform.label_r6_6.Text = "0";
            }
            else
                mymainform.label_r6_6.Text = "1";
            // Example with every enable on except vco_bs_sw, vco_amp 24 and band select 32: groups
            // "0001", "1110", "0110", "0001", "0000", "0" and "110" give 0x1E6106.
            r6_hex_val = calc_reg(
                mymainform.label_r6_1.Text,
                mymainform.label_r6_2.Text,
                mymainform.label_r6_3.Text,
                mymainform.label_r6_4.Text,
                mymainform.label_r6_5.Text,
                mymainform.label_r6_6.Text,
                mymainform.label_r6_7.Text
	            );
            mymainform.label_r6_8.Text = string.Format("{0:x6}", r6_hex_val);
        }

       /// <summary>
       /// Rebuilds register 7: the 6806 divider codes in groups 4–5, and the family enables in
       /// group 1 for the 66 and 67 families.
       /// </summary>
       static void calc_reg_7()
       {
           //(dmod_div, ext_lo_div, ext_vco_en, mix_bias_en) 4
           // Bits 11-4 hold the 6806's divider codes only. The other parts write them clear.
           mymainform.label_r7_4.Text = "0000";
           mymainform.label_r7_5.Text = "0000";
           if (device == "ADRF6806")
           {
               mymainform.label_r7_1.Text = "0000";
               mymainform.label_r7_2.Text = "0000";
               mymainform.label_r7_3.Text = "0000";

               // Each main-divider code is split across two groups. Its high two bits become the
               // low two characters of group 4 (register bits 9–8), and its low two bits open
               // group 5 (bits 7–6); for example, 0xD (1101) gives "0011" and "01". A code not
               // listed leaves group 5 at "0000", and the append below then makes it six
               // characters, which calc_reg reads as zero.
               switch (dmod_div_6806)
               {
                   case 0xf: mymainform.label_r7_4.Text = "0011"; mymainform.label_r7_5.Text = "11"; break;
                   case 0xb: mymainform.label_r7_4.Text = "0010"; mymainform.label_r7_5.Text = "11"; break;
                   case 0x7: mymainform.label_r7_4.Text = "0001"; mymainform.label_r7_5.Text = "11"; break;
                   case 0xE: mymainform.label_r7_4.Text = "0011"; mymainform.label_r7_5.Text = "10"; break;
                   case 0xA: mymainform.label_r7_4.Text = "0010"; mymainform.label_r7_5.Text = "10"; break;
                   case 0x6: mymainform.label_r7_4.Text = "0001"; mymainform.label_r7_5.Text = "10"; break;
                   case 0xD: mymainform.label_r7_4.Text = "0011"; mymainform.label_r7_5.Text = "01"; break;
                   case 0x9: mymainform.label_r7_4.Text = "0010"; mymainform.label_r7_5.Text = "01"; break;
                   case 0x5: mymainform.label_r7_4.Text = "0001"; mymainform.label_r7_5.Text = "01"; break;
                   case 0x1: mymainform.label_r7_4.Text = "0000"; mymainform.label_r7_5.Text = "01"; break;
                   case 0x0: mymainform.label_r7_4.Text = "0000"; mymainform.label_r7_5.Text = "00"; break;
               }

               // The output-divider code fills the last two characters of group 5 (bits 5–4). Only
               // codes 1–3 append anything.
               switch (ext_lo_div_6806)
               {
                   case 0x1: mymainform.label_r7_5.Text = mymainform.label_r7_5.Text + "01"; break;
                   case 0x2: mymainform.label_r7_5.Text = mymainform.label_r7_5.Text + "10"; break;
                   case 0x3: mymainform.label_r7_5.Text = mymainform.label_r7_5.Text + "11"; break;
               }

           }

           if (device.Contains("ADRF67"))
           {

               if (ext_vco_en == 0)
                   mymainform.label_r7_1.Text = "00";
               else
                   mymainform.label_r7_1.Text = "01";


           }

           // For the 66 family, group 1 reads 0, ext_vco_en, mix_bias_en, 0 from bit 23 down.
           if (device.Contains("ADRF66"))
           {
               if (ext_vco_en == 0)
                   mymainform.label_r7_1.Text = "00";
               else
                   mymainform.label_r7_1.Text = "01";
               if (mix_bias_en == 0)
                   mymainform.label_r7_1.Text = mymainform.label_r7_1.Text + "00";
               else
                   mymainform.label_r7_1.Text = mymainform.label_r7_1.Text + "10";
           }

           // Groups 2 and 3 are passed as constant zeros, and group 6 (spare) is read from its
           // label as it stands.
           r7_hex_val = calc_reg(
               mymainform.label_r7_1.Text,
               "0000",
               "0000",
               mymainform.label_r7_4.Text,
               mymainform.label_r7_5.Text,
               mymainform.label_r7_6.Text,
               mymainform.label_r7_7.Text
               );
           mymainform.label_r7_8.Text = string.Format("{0:x6}", r7_hex_val);
       }

       /// <summary>
       /// Converts the requested LO into id, md and fd for the selected family, recomputes the LO
       /// that those rounded values give and refreshes the displays. In external-LO mode it only
       /// derives the LO text from the external frequency.
       /// </summary>
       static  void calc_synth()
	    {
            // Only the internal-LO path touches id, fd and md; the external path leaves them at
            // their last values.
            if (ext_lo_en == 0)  // external LO source is not enabled
            {
                // The text box, not lo_freq, is the input. Double.Parse accepts the group
                // separators that the {0:n3} write-back inserts under the same culture, and throws
                // on text it cannot read.
                lo_freq = Double.Parse(mysynthform.textBox_LO_freq.Text);
                // In the 66 family the VCO is the LO times the pre-LO ratio, and the PLL runs at
                // half of that. Example: LO 1940 at ratio 2 with PFD 38.4 gives 1940/38.4 = 50.52,
                // so id = 50; the base modulus is floor(38400/(25·0.5·2)) = 1536, and fd = (1940 −
                // 1920)·1536/38.4 = 800.
                if (device.Contains("ADRF66"))
                {
                    id = (int)Math.Floor(lo_freq * (1 + lo_div1) * (1 + lo_div2) * .5 / pfd_freq);
                    base_mod_div = (int)Math.Floor((1000 * pfd_freq) / (ch_st_sz * .5 * (1 + lo_div1) * (1 + lo_div2)));
                    // The scale factor multiplies the modulus. With factor 2 the 1536 above
                    // becomes 3072, past md_max, and the modulus label turns red.
                    md = base_mod_div * (int)mysynthform.numericUpDown_bmd_sf.Value;
                    fd = (lo_freq * (1 + lo_div1) * (1 + lo_div2) * .5 - id * pfd_freq) * md / pfd_freq;
                    // Rounding can land fd on md; the range check below paints that case red.
                    fd = Math.Round(fd);
                }
                // In the 67 family the PLL runs at the LO times the ratio, with no halving.
                // Example: LO 1940 at ratio 1 with PFD 38.4 gives id 50, base modulus 1536 for a
                // 25 kHz step, and fd 800.
                if (device.Contains("ADRF67"))
                {
                    id = (int)Math.Floor(lo_freq * (1 + lo_div1) * (1 + lo_div2) / pfd_freq);
                    base_mod_div = (int)Math.Floor((1000 * pfd_freq) / (ch_st_sz * (1 + lo_div1) * (1 + lo_div2)));
                    md = base_mod_div * (int)mysynthform.numericUpDown_bmd_sf.Value;
                    fd = (lo_freq * (1 + lo_div1) * (1 + lo_div2) - id * pfd_freq) * md / pfd_freq;
                    fd = Math.Round(fd);
                }
                if (device == "ADRF6806")
                {
                    // In the 6806 path the LO is multiplied by the selected main-divider ratio.
                    // Example: LO 900, PFD 26 and ratio 2 give id = 69. The base modulus is
                    // floor(26000 / 25) = 1040, and fd = 6 * 1040 / 26 = 240.
                    id = (int)Math.Floor(lo_freq * dmod_div_6806_mult / pfd_freq);
                    base_mod_div = (int)Math.Floor((1000 * pfd_freq) / (ch_st_sz * dmod_div_6806_mult));
                    md = base_mod_div * (int)mysynthform.numericUpDown_bmd_sf.Value;
                    fd = (lo_freq * dmod_div_6806_mult - id * pfd_freq) * md / pfd_freq;
                    fd = Math.Round(fd);
                    // The VCO is shown as twice the divided-up LO, so the 900 MHz example gives
                    // 900·2·2 = 3600.
                    mysynthform.label_vco_freq.Text = string.Format("{0}", 2 * lo_freq * dmod_div_6806_mult);
                    // The LO is recomputed from the rounded id and fd, so the display shows the
                    // frequency that can actually be reached. Example: 26 * 69 / 2 + 26 * 240 /
                    // (1040 * 2) = 900.
                    lo_freq = pfd_freq * id * 1 / dmod_div_6806_mult + pfd_freq * fd / (md * dmod_div_6806_mult);

                }
                // The VCO is shown from the requested LO, then lo_freq becomes what id, fd and md
                // produce. Continuing the example: 38.4·50·2/2 + 38.4·800·2/(1536·2) = 1920 + 20 =
                // 1940.
                if (device.Contains("ADRF66"))
                {
                    mysynthform.label_vco_freq.Text = string.Format("{0}", lo_freq * (1 + lo_div1) * (1 + lo_div2));
                    lo_freq = pfd_freq * id * 2 / ((1 + lo_div1) * (1 + lo_div2)) + pfd_freq * fd * 2 / (md * (1 + lo_div1) * (1 + lo_div2));
                }
                // The VCO is shown as twice the LO times the ratio (3880 for LO 1940 at ratio 1),
                // and the LO is rebuilt as PFD·(id + fd/md)/ratio.
                if (device.Contains("ADRF67"))
                {
                    mysynthform.label_vco_freq.Text = string.Format("{0}", 2 * lo_freq * (1 + lo_div1) * (1 + lo_div2));
                    lo_freq = pfd_freq * id / ((1 + lo_div1) * (1 + lo_div2)) + pfd_freq * fd / (md * (1 + lo_div1) * (1 + lo_div2));
                }
                mymainform.label_vco_frequency_display.Text = mysynthform.label_vco_freq.Text;
                mymainform.label_ref_input_frequency_display.Text = string.Format("{0}", ref_input_freq) + " MHz";

                mymainform.label_LO_frequency_display.Text = string.Format("{0}", lo_freq) + " MHz";
                mymainform.label_modulus_display.Text = md.ToString();
                mymainform.label_channel_step_size_display.Text = ch_st_sz.ToString() + " kHz";
                mysynthform.label_pfd_freq.Text = string.Format("{0}", pfd_freq);
                // The divider label shows id + fd/md, for example 50 + 800/1536 ≈ 50.52.
                mysynthform.label_divider.Text = string.Format("{0}", id + fd / md);
                mysynthform.label_int.Text = string.Format("{0}", id);
                mysynthform.label_frac.Text = string.Format("{0}", fd);
                mysynthform.label_mod.Text = string.Format("{0}", md);
                // Written back with three decimals, so the next call starts from the reachable LO
                // rather than the typed one.
                mysynthform.textBox_LO_freq.Text = string.Format("{0:n3}", lo_freq);
                mysynthform.label_base_mod_div.Text = string.Format("{0}", base_mod_div);

                // Colours are reset first so that a value back in range loses its red mark.
                mysynthform.textBox_LO_freq.BackColor = Color.White;
                mysynthform.label_vco_freq.BackColor = Color.LightGreen;
                // The LO and VCO fields turn red outside lo_out_min..lo_out_max. The comparison
                // uses the recomputed LO.
                if ((lo_freq < lo_out_min) || (lo_freq > lo_out_max))
                {
                    mysynthform.textBox_LO_freq.BackColor = Color.Red;
                    mysynthform.label_vco_freq.BackColor = Color.Red;
                }
                // fd must lie in 0..md−1 and id in 24..119. Each check only colours its label.
                mysynthform.label_int.BackColor = Color.FromArgb(240, 240, 240);
                if ((id < id_min) || (id > id_max))
                    mysynthform.label_int.BackColor = Color.Red;
                mysynthform.label_frac.BackColor = Color.FromArgb(240, 240, 240);
                if ((fd < 0) || (fd >= md))
                    mysynthform.label_frac.BackColor = Color.Red;
                mysynthform.label_mod.BackColor = Color.FromArgb(240, 240, 240);
                if ((md < md_min) || (md > md_max))
                    mysynthform.label_mod.BackColor = Color.Red;
            }
            else // external LO source is enabled
            {
                // 66 parts show the external frequency ÷ (lo_div1 + 1) and all others half of
                // that. For example, 1940 on a 67 part with lo_div1 0 shows 970.
                mysynthform.textBox_LO_freq.BackColor = Color.White;
                if (device.Contains("ADRF66"))
                    mysynthform.textBox_LO_freq.Text = string.Format("{0:n3}", double.Parse(mysynthform.textBox_ext_lo_freq.Text) / (lo_div1 + 1));
                else
                    mysynthform.textBox_LO_freq.Text = string.Format("{0:n3}", .5 * double.Parse(mysynthform.textBox_ext_lo_freq.Text) / (lo_div1 + 1));

            }
            // With the driver on and an internal LO, the external-LO box mirrors the LO driven
            // out. The 66 family shows the LO itself, except the 6655, which halves it when
            // out_lo_div2 is set. The 67 family shows 2×LO or the LO according to out_lo_div2, and
            // the 6806 shows LO·2·main ratio / output ratio (900·2·2/4 = 900).
            if ((lo_out_drv_en == 1) && (ext_lo_en == 0))
            {
                if (device.Contains("ADRF66"))
                {
                    mysynthform.textBox_ext_lo_freq.Text = string.Format("{0:n3}", lo_freq);
                    if (device == "ADRF6655")
                    {
                        if (out_lo_div2 == 0)
                            mysynthform.textBox_ext_lo_freq.Text = string.Format("{0:n3}", lo_freq);
                        else
                            mysynthform.textBox_ext_lo_freq.Text = string.Format("{0:n3}", lo_freq * .5);
                    }
                }
                else if (device.Contains("ADRF67"))
                {
                    if (out_lo_div2 == 0)
                        mysynthform.textBox_ext_lo_freq.Text = string.Format("{0:n3}", lo_freq * 2);
                    else
                        mysynthform.textBox_ext_lo_freq.Text = string.Format("{0:n3}", lo_freq);
                }
                else if (device == "ADRF6806")
                    mysynthform.textBox_ext_lo_freq.Text = string.Format("{0:n3}", lo_freq * 2 * dmod_div_6806_mult / ext_lo_div_6806_mult);



            }

	    }

       /// <summary>
       /// Turns seven bit-string groups into a 24-bit value. l7 is the three-bit address (bits
       /// 2–0), l6 one bit (bit 3), and l5 to l1 four bits each for bits 7–4, 11–8, 15–12, 19–16
       /// and 23–20. A group counts only if it matches a case exactly, so an all-zero group, or one
       /// of the wrong length, adds nothing.
       /// </summary>
       static long calc_reg(
		        string l1, 
		        string l2, 
		        string l3, 
		        string l4, 
		        string l5, 
		        string l6, 
		        string l7)
        {

            long val = 0;

            // Example: "110" adds 4 + 2 = 6.
            switch (l7)
            {
                case "001": val = val + (0x1); break;
                case "010": val = val + (0x2); break;
                case "011": val = val + (0x2) + (0x1); break;
                case "100": val = val + (0x4); break;
                case "101": val = val + (0x4) + (0x1); break;
                case "110": val = val + (0x4) + (0x2); break;
                case "111": val = val + (0x4) + (0x2) + (0x1); break;/** 3 **/
            }
            if (l6 == "1")
                val = val + (0x8);
            // Each four-character group is read MSB-first: "0101" here adds 0x40 + 0x10.
            switch (l5)
            {
                case "0001": val = val + (0x10); break;
                case "0010": val = val + (0x20); break;
                case "0011": val = val + (0x20) + (0x10); break;
                case "0100": val = val + (0x40); break;
                case "0101": val = val + (0x40) + (0x10); break;
                case "0110": val = val + (0x40) + (0x20); break;
                case "0111": val = val + (0x40) + (0x20) + (0x10); break;
                case "1000": val = val + (0x80); break;
                case "1001": val = val + (0x80) + (0x10); break;
                case "1010": val = val + (0x80) + (0x20); break;
                case "1011": val = val + (0x80) + (0x20) + (0x10); break;
                case "1100": val = val + (0x80) + (0x40); break;
                case "1101": val = val + (0x80) + (0x40) + (0x10); break;
                case "1110": val = val + (0x80) + (0x40) + (0x20); break;
                case "1111": val = val + (0x80) + (0x40) + (0x20) + (0x10); break;/** 8 **/
            }
            switch (l4)
            {
                case "0001": val = val + (0x100); break;
                case "0010": val = val + (0x200); break;
                case "0011": val = val + (0x200) + (0x100); break;
                case "0100": val = val + (0x400); break;
                case "0101": val = val + (0x400) + (0x100); break;
                case "0110": val = val + (0x400) + (0x200); break;
                case "0111": val = val + (0x400) + (0x200) + (0x100); break;
                case "1000": val = val + (0x800); break;
                case "1001": val = val + (0x800) + (0x100); break;
                case "1010": val = val + (0x800) + (0x200); break;
                case "1011": val = val + (0x800) + (0x200) + (0x100); break;
                case "1100": val = val + (0x800) + (0x400); break;
                case "1101": val = val + (0x800) + (0x400) + (0x100); break;
                case "1110": val = val + (0x800) + (0x400) + (0x200); break;
                case "1111": val = val + (0x800) + (0x400) + (0x200) + (0x100); break;/** 12 **/
            }
            switch (l3)
            {
                case "0001": val = val + (0x1000); break;
                case "0010": val = val + (0x2000); break;
                case "0011": val = val + (0x2000) + (0x1000); break;
                case "0100": val = val + (0x4000); break;
                case "0101": val = val + (0x4000) + (0x1000); break;
                case "0110": val = val + (0x4000) + (0x2000); break;
                case "0111": val = val + (0x4000) + (0x2000) + (0x1000); break;
                case "1000": val = val + (0x8000); break;
                case "1001": val = val + (0x8000) + (0x1000); break;
                case "1010": val = val + (0x8000) + (0x2000); break;
                case "1011": val = val + (0x8000) + (0x2000) + (0x1000); break;
                case "1100": val = val + (0x8000) + (0x4000); break;
                case "1101": val = val + (0x8000) + (0x4000) + (0x1000); break;
                case "1110": val = val + (0x8000) + (0x4000) + (0x2000); break;
                case "1111": val = val + (0x8000) + (0x4000) + (0x2000) + (0x1000); break;/** 16 **/
            }
            switch (l2)
            {
                case "0001": val = val + (0x10000); break;
                case "0010": val = val + (0x20000); break;
                case "0011": val = val + (0x20000) + (0x10000); break;
                case "0100": val = val + (0x40000); break;
                case "0101": val = val + (0x40000) + (0x10000); break;
                case "0110": val = val + (0x40000) + (0x20000); break;
                case "0111": val = val + (0x40000) + (0x20000) + (0x10000); break;
                case "1000": val = val + (0x80000); break;
                case "1001": val = val + (0x80000) + (0x10000); break;
                case "1010": val = val + (0x80000) + (0x20000); break;
                case "1011": val = val + (0x80000) + (0x20000) + (0x10000); break;
                case "1100": val = val + (0x80000) + (0x40000); break;
                case "1101": val = val + (0x80000) + (0x40000) + (0x10000); break;
                case "1110": val = val + (0x80000) + (0x40000) + (0x20000); break;
                case "1111": val = val + (0x80000) + (0x40000) + (0x20000) + (0x10000); break;/** 20 **/
            }
            // The top group reaches 0x800000, so the sum is at most 0xFFFFFF and fits easily in
            // the long.
            switch (l1)
            {
                case "0001": val = val + (0x100000); break;
                case "0010": val = val + (0x200000); break;
                case "0011": val = val + (0x200000) + (0x100000); break;
                case "0100": val = val + (0x400000); break;
                case "0101": val = val + (0x400000) + (0x100000); break;
                case "0110": val = val + (0x400000) + (0x200000); break;
                case "0111": val = val + (0x400000) + (0x200000) + (0x100000); break;
                case "1000": val = val + (0x800000); break;
                case "1001": val = val + (0x800000) + (0x100000); break;
                case "1010": val = val + (0x800000) + (0x200000); break;
                case "1011": val = val + (0x800000) + (0x200000) + (0x100000); break;
                case "1100": val = val + (0x800000) + (0x400000); break;
                case "1101": val = val + (0x800000) + (0x400000) + (0x100000); break;
                case "1110": val = val + (0x800000) + (0x400000) + (0x200000); break;
                case "1111": val = val + (0x800000) + (0x400000) + (0x200000) + (0x100000); break;/** 24 **/
            }
	        return val;	
        }
    }
}
