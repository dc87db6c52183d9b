/*
 * Builds the main window's controls and places each at a fixed pixel position: a device menu,
 * three group boxes (toggles, frequency readouts, charge pump and PFD settings), a grid of further
 * settings, and an eight-row register table. Fields that other code must read or change are
 * public. Captions, group boxes and the menu container stay private. The constructor builds
 * everything once through InitializeComponent, and Dispose releases the form together with its
 * child controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Main window: register bit fields and their 24-bit words, the controls that set them and one
    /// write button a register. Program wires every control and fills the combo boxes.
    /// </summary>
    public class main_form : Form
    {
        /// <summary>
        /// Nine menu items, added to device_menu's drop-down in this order. No click handlers are
        /// attached in this class.
        /// </summary>
        public ToolStripMenuItem device_menu_item_6601;
        public ToolStripMenuItem device_menu_item_6602;
        public ToolStripMenuItem device_menu_item_6603;
        public ToolStripMenuItem device_menu_item_6604;
        public ToolStripMenuItem device_menu_item_6701;
        public ToolStripMenuItem device_menu_item_6702;
        public ToolStripMenuItem device_menu_item_6703;
        public ToolStripMenuItem device_menu_item_6704;
        public ToolStripMenuItem device_menu_item_6655;
        /// <summary>
        /// Each Toggle_ box is drawn as a button, so it stays pressed while Checked is true. Its
        /// caption names one state and is not changed in this class.
        /// </summary>
        public CheckBox Toggle_LO_Output_Driver;
        public CheckBox Toggle_Mixer_LO_Source;
        public CheckBox Toggle_Modulator_Bias_Enable;
        public CheckBox Toggle_Divide_by_Two_in_LO_Chain_Enable;
        public CheckBox Toggle_RF_Output_Enable;
        public CheckBox Toggle_pll_en;
        /// <summary>
        /// Sits at the same point (10, 106) as the div-by-2 toggle and starts hidden, so making
        /// both visible at once would stack them.
        /// </summary>
        public CheckBox Toggle_low_power_mode;
        /// <summary>
        /// Display labels start with empty text and are only filled by other code.
        /// </summary>
        public Label label_ref_input_frequency_display;
        public Label label_pfd_frequency_display;
        public Label label_modulus_display;
        public Label label_vco_frequency_display;
        public Label label_LO_frequency_display;
        public Label label_channel_step_size_display;
        /// <summary>
        /// Combo boxes start with no items and keep the default DropDown style, so a user can type
        /// text that matches no item, which leaves SelectedIndex at -1.
        /// </summary>
        public ComboBox comboBox_current_ref_source;
        public ComboBox comboBox_current_multiplier;
        public Label label_cp_current_display;
        public ComboBox comboBox_cp_control;
        public ComboBox comboBox_cp_control_source;
        public ComboBox comboBox_pfd_phase_offset_polarity;
        /// <summary>
        /// No Minimum or Maximum is set, so the WinForms defaults of 0 to 100 with no decimals hold
        /// until other code changes them.
        /// </summary>
        public NumericUpDown numericUpDown_pfd_phase_offset_mult;
        public Label label_pfd_phase_offset_display;
        public ComboBox comboBox_output_mux_source;
        public ComboBox comboBox_dith_en;
        public ComboBox comboBox_dith_mag;
        /// <summary>
        /// Text boxes accept free text; nothing in this class checks or parses it.
        /// </summary>
        public TextBox textBox_dith_restart;
        public ComboBox comboBox_divide_mode;
        public ComboBox comboBox_div_path_edge;
        public ComboBox comboBox_ref_path_edge;
        public ComboBox comboBox_anti_backlash_delay;
        public ComboBox comboBox_vco_en;
        public ComboBox comboBox_vco_ldo_en;
        public ComboBox comboBox_3p3V_ldo_en;
        public ComboBox comboBox_cp_en;
        public ComboBox comboBox_vco_sw_ctrl;
        public ComboBox comboBox_band_vco_bs_src;
        public TextBox textBox_VCO__bs_from_spi;
        public TextBox text_VCO_amp_setting;
        public ComboBox comboBox_ext_vco_en;
        public TextBox textBox_cap_dac_iip3;
        public TextBox textBox_spare;
        /// <summary>
        /// One row of the register table. Labels 1 to 5 sit under the headings 23-20 through 7-4,
        /// label 6 under bit 3, label 7 under 2-0 and label 8 under Word. They start as 0000, 0,
        /// 000 and 000000.
        /// </summary>
        public CheckBox checkBox_r0;
        public Label label_r0_1;
        public Label label_r0_2;
        public Label label_r0_3;
        public Label label_r0_4;
        public Label label_r0_5;
        public Label label_r0_6;
        public Label label_r0_7;
        public Label label_r0_8;
        /// <summary>
        /// Same layout as R0, 32 pixels lower. Each following row adds another 32.
        /// </summary>
        public CheckBox checkBox_r1;
        public Label label_r1_1;
        public Label label_r1_2;
        public Label label_r1_3;
        public Label label_r1_4;
        public Label label_r1_5;
        public Label label_r1_6;
        public Label label_r1_7;
        public Label label_r1_8;
        public CheckBox checkBox_r2;
        public Label label_r2_1;
        public Label label_r2_2;
        public Label label_r2_3;
        public Label label_r2_4;
        public Label label_r2_5;
        public Label label_r2_6;
        public Label label_r2_7;
        public Label label_r2_8;
        public CheckBox checkBox_r3;
        public Label label_r3_1;
        public Label label_r3_2;
        public Label label_r3_3;
        public Label label_r3_4;
        public Label label_r3_5;
        public Label label_r3_6;
        public Label label_r3_7;
        public Label label_r3_8;
        public CheckBox checkBox_r4;
        public Label label_r4_1;
        public Label label_r4_2;
        public Label label_r4_3;
        public Label label_r4_4;
        public Label label_r4_5;
        public Label label_r4_6;
        public Label label_r4_7;
        public Label label_r4_8;
        public CheckBox checkBox_r5;
        public Label label_r5_1;
        public Label label_r5_2;
        public Label label_r5_3;
        public Label label_r5_4;
        public Label label_r5_5;
        public Label label_r5_6;
        public Label label_r5_7;
        public Label label_r5_8;
        public CheckBox checkBox_r6;
        public Label label_r6_1;
        public Label label_r6_2;
        public Label label_r6_3;
        public Label label_r6_4;
        public Label label_r6_5;
        public Label label_r6_6;
        public Label label_r6_7;
        public Label label_r6_8;
        public CheckBox checkBox_r7;
        public Label label_r7_1;
        public Label label_r7_2;
        public Label label_r7_3;
        public Label label_r7_4;
        public Label label_r7_5;
        public Label label_r7_6;
        public Label label_r7_7;
        public Label label_r7_8;
        /// <summary>
        /// Spans 578 pixels, from x 12 to 590, which is the right edge of the Word column (520 +
        /// 70).
        /// </summary>
        public CheckBox checkBox_allreg;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem device_menu;
        private GroupBox groupBox_control;
        private GroupBox groupBox_frequency;
        private Label label_ref_input_frequency_caption;
        private Label label_pfd_frequency_caption;
        private Label label_modulus_caption;
        private Label label_vco_frequency_caption;
        private Label label_LO_frequency_caption;
        private Label label_channel_step_size_caption;
        private GroupBox groupBox_charge_pump;
        private Label comboBox_current_ref_source_caption;
        private Label comboBox_current_multiplier_caption;
        private Label label_cp_current_display_caption;
        private Label comboBox_cp_control_caption;
        private Label comboBox_cp_control_source_caption;
        private Label comboBox_pfd_phase_offset_polarity_caption;
        private Label numericUpDown_pfd_phase_offset_mult_caption;
        private Label label_pfd_phase_offset_display_caption;
        private Label comboBox_output_mux_source_caption;
        private Label comboBox_dith_en_caption;
        private Label comboBox_dith_mag_caption;
        private Label textBox_dith_restart_caption;
        private Label comboBox_divide_mode_caption;
        private Label comboBox_div_path_edge_caption;
        private Label comboBox_ref_path_edge_caption;
        private Label comboBox_anti_backlash_delay_caption;
        private Label comboBox_vco_en_caption;
        private Label comboBox_vco_ldo_en_caption;
        private Label comboBox_3p3V_ldo_en_caption;
        private Label comboBox_cp_en_caption;
        private Label comboBox_vco_sw_ctrl_caption;
        private Label comboBox_band_vco_bs_src_caption;
        private Label textBox_VCO__bs_from_spi_caption;
        private Label text_VCO_amp_setting_caption;
        private Label comboBox_ext_vco_en_caption;
        private Label textBox_cap_dac_iip3_caption;
        private Label textBox_spare_caption;
        /// <summary>
        /// Column headings at y 435. Their x values match every row's labels (140, 200, 260, 320,
        /// 380, 440, 470, 520), so moving a column means changing it in the heading and in all
        /// eight rows.
        /// </summary>
        private Label label_bits_1;
        private Label label_bits_2;
        private Label label_bits_3;
        private Label label_bits_4;
        private Label label_bits_5;
        private Label label_bits_6;
        private Label label_bits_7;
        private Label label_bits_8;

        /// <summary>
        /// Nothing in this class assigns a value to it, so it remains null unless other code sets
        /// it.
        /// </summary>
        private IContainer components = null;

        public main_form()
        {
            // The public control fields stay null until this call returns.
            InitializeComponent();
        }

        /// <summary>
        /// disposing is true when called through Dispose() and false from a finalizer, so managed
        /// objects are released only in the first case. base.Dispose disposes the controls held in
        /// Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All controls are created first, then layout is suspended on the menu strip, the three
        /// group boxes and the form while properties and parents are set. Each ResumeLayout(false)
        /// is followed by PerformLayout, so layout runs once per container at the end. Register row
        /// n has its button at y 455 + 32n and its labels 6 pixels lower to centre them. For
        /// example, R3's button is at 551 and its labels at 557.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.device_menu = new ToolStripMenuItem();
            this.device_menu_item_6601 = new ToolStripMenuItem();
            this.device_menu_item_6602 = new ToolStripMenuItem();
            this.device_menu_item_6603 = new ToolStripMenuItem();
            this.device_menu_item_6604 = new ToolStripMenuItem();
            this.device_menu_item_6701 = new ToolStripMenuItem();
            this.device_menu_item_6702 = new ToolStripMenuItem();
            this.device_menu_item_6703 = new ToolStripMenuItem();
            this.device_menu_item_6704 = new ToolStripMenuItem();
            this.device_menu_item_6655 = new ToolStripMenuItem();
            this.groupBox_control = new GroupBox();
            this.Toggle_LO_Output_Driver = new CheckBox();
            this.Toggle_Mixer_LO_Source = new CheckBox();
            this.Toggle_Modulator_Bias_Enable = new CheckBox();
            this.Toggle_Divide_by_Two_in_LO_Chain_Enable = new CheckBox();
            this.Toggle_RF_Output_Enable = new CheckBox();
            this.Toggle_pll_en = new CheckBox();
            this.Toggle_low_power_mode = new CheckBox();
            this.groupBox_frequency = new GroupBox();
            this.label_ref_input_frequency_caption = new Label();
            this.label_ref_input_frequency_display = new Label();
            this.label_pfd_frequency_caption = new Label();
            this.label_pfd_frequency_display = new Label();
            this.label_modulus_caption = new Label();
            this.label_modulus_display = new Label();
            this.label_vco_frequency_caption = new Label();
            this.label_vco_frequency_display = new Label();
            this.label_LO_frequency_caption = new Label();
            this.label_LO_frequency_display = new Label();
            this.label_channel_step_size_caption = new Label();
            this.label_channel_step_size_display = new Label();
            this.groupBox_charge_pump = new GroupBox();
            this.comboBox_current_ref_source_caption = new Label();
            this.comboBox_current_ref_source = new ComboBox();
            this.comboBox_current_multiplier_caption = new Label();
            this.comboBox_current_multiplier = new ComboBox();
            this.label_cp_current_display_caption = new Label();
            this.label_cp_current_display = new Label();
            this.comboBox_cp_control_caption = new Label();
            this.comboBox_cp_control = new ComboBox();
            this.comboBox_cp_control_source_caption = new Label();
            this.comboBox_cp_control_source = new ComboBox();
            this.comboBox_pfd_phase_offset_polarity_caption = new Label();
            this.comboBox_pfd_phase_offset_polarity = new ComboBox();
            this.numericUpDown_pfd_phase_offset_mult_caption = new Label();
            this.numericUpDown_pfd_phase_offset_mult = new NumericUpDown();
            this.label_pfd_phase_offset_display_caption = new Label();
            this.label_pfd_phase_offset_display = new Label();
            this.comboBox_output_mux_source_caption = new Label();
            this.comboBox_output_mux_source = new ComboBox();
            this.comboBox_dith_en_caption = new Label();
            this.comboBox_dith_en = new ComboBox();
            this.comboBox_dith_mag_caption = new Label();
            this.comboBox_dith_mag = new ComboBox();
            this.textBox_dith_restart_caption = new Label();
            this.textBox_dith_restart = new TextBox();
            this.comboBox_divide_mode_caption = new Label();
            this.comboBox_divide_mode = new ComboBox();
            this.comboBox_div_path_edge_caption = new Label();
            this.comboBox_div_path_edge = new ComboBox();
            this.comboBox_ref_path_edge_caption = new Label();
            this.comboBox_ref_path_edge = new ComboBox();
            this.comboBox_anti_backlash_delay_caption = new Label();
            this.comboBox_anti_backlash_delay = new ComboBox();
            this.comboBox_vco_en_caption = new Label();
            this.comboBox_vco_en = new ComboBox();
            this.comboBox_vco_ldo_en_caption = new Label();
            this.comboBox_vco_ldo_en = new ComboBox();
            this.comboBox_3p3V_ldo_en_caption = new Label();
            this.comboBox_3p3V_ldo_en = new ComboBox();
            this.comboBox_cp_en_caption = new Label();
            this.comboBox_cp_en = new ComboBox();
            this.comboBox_vco_sw_ctrl_caption = new Label();
            this.comboBox_vco_sw_ctrl = new ComboBox();
            this.comboBox_band_vco_bs_src_caption = new Label();
            this.comboBox_band_vco_bs_src = new ComboBox();
            this.textBox_VCO__bs_from_spi_caption = new Label();
            this.textBox_VCO__bs_from_spi = new TextBox();
            this.text_VCO_amp_setting_caption = new Label();
            this.text_VCO_amp_setting = new TextBox();
            this.comboBox_ext_vco_en_caption = new Label();
            this.comboBox_ext_vco_en = new ComboBox();
            this.textBox_cap_dac_iip3_caption = new Label();
            this.textBox_cap_dac_iip3 = new TextBox();
            this.textBox_spare_caption = new Label();
            this.textBox_spare = new TextBox();
            this.label_bits_1 = new Label();
            this.label_bits_2 = new Label();
            this.label_bits_3 = new Label();
            this.label_bits_4 = new Label();
            this.label_bits_5 = new Label();
            this.label_bits_6 = new Label();
            this.label_bits_7 = new Label();
            this.label_bits_8 = new Label();
            this.checkBox_r0 = new CheckBox();
            this.label_r0_1 = new Label();
            this.label_r0_2 = new Label();
            this.label_r0_3 = new Label();
            this.label_r0_4 = new Label();
            this.label_r0_5 = new Label();
            this.label_r0_6 = new Label();
            this.label_r0_7 = new Label();
            this.label_r0_8 = new Label();
            this.checkBox_r1 = new CheckBox();
            this.label_r1_1 = new Label();
            this.label_r1_2 = new Label();
            this.label_r1_3 = new Label();
            this.label_r1_4 = new Label();
            this.label_r1_5 = new Label();
            this.label_r1_6 = new Label();
            this.label_r1_7 = new Label();
            this.label_r1_8 = new Label();
            this.checkBox_r2 = new CheckBox();
            this.label_r2_1 = new Label();
            this.label_r2_2 = new Label();
            this.label_r2_3 = new Label();
            this.label_r2_4 = new Label();
            this.label_r2_5 = new Label();
            this.label_r2_6 = new Label();
            this.label_r2_7 = new Label();
            this.label_r2_8 = new Label();
            this.checkBox_r3 = new CheckBox();
            this.label_r3_1 = new Label();
            this.label_r3_2 = new Label();
            this.label_r3_3 = new Label();
            this.label_r3_4 = new Label();
            this.label_r3_5 = new Label();
            this.label_r3_6 = new Label();
            this.label_r3_7 = new Label();
            this.label_r3_8 = new Label();
            this.checkBox_r4 = new CheckBox();
            this.label_r4_1 = new Label();
            this.label_r4_2 = new Label();
            this.label_r4_3 = new Label();
            this.label_r4_4 = new Label();
            this.label_r4_5 = new Label();
            this.label_r4_6 = new Label();
            this.label_r4_7 = new Label();
            this.label_r4_8 = new Label();
            this.checkBox_r5 = new CheckBox();
            this.label_r5_1 = new Label();
            this.label_r5_2 = new Label();
            this.label_r5_3 = new Label();
            this.label_r5_4 = new Label();
            this.label_r5_5 = new Label();
            this.label_r5_6 = new Label();
            this.label_r5_7 = new Label();
            this.label_r5_8 = new Label();
            this.checkBox_r6 = new CheckBox();
            this.label_r6_1 = new Label();
            this.label_r6_2 = new Label();
            this.label_r6_3 = new Label();
            this.label_r6_4 = new Label();
            this.label_r6_5 = new Label();
            this.label_r6_6 = new Label();
            this.label_r6_7 = new Label();
            this.label_r6_8 = new Label();
            this.checkBox_r7 = new CheckBox();
            this.label_r7_1 = new Label();
            this.label_r7_2 = new Label();
            this.label_r7_3 = new Label();
            this.label_r7_4 = new Label();
            this.label_r7_5 = new Label();
            this.label_r7_6 = new Label();
            this.label_r7_7 = new Label();
            this.label_r7_8 = new Label();
            this.checkBox_allreg = new CheckBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox_control.SuspendLayout();
            this.groupBox_frequency.SuspendLayout();
            this.groupBox_charge_pump.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.device_menu});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(794, 24);
            // 
            // device_menu
            // 
            this.device_menu.DropDownItems.AddRange(new ToolStripItem[] {
            this.device_menu_item_6601,
            this.device_menu_item_6602,
            this.device_menu_item_6603,
            this.device_menu_item_6604,
            this.device_menu_item_6701,
            this.device_menu_item_6702,
            this.device_menu_item_6703,
            this.device_menu_item_6704,
            this.device_menu_item_6655});
            this.device_menu.Name = "device_menu";
            this.device_menu.Size = new Size(53, 20);
            this.device_menu.Text = "Device";
            // 
            // device_menu_item_6601
            // 
            this.device_menu_item_6601.Name = "device_menu_item_6601";
            this.device_menu_item_6601.Size = new Size(180, 22);
            this.device_menu_item_6601.Text = "ADRF6601";
            // 
            // device_menu_item_6602
            // 
            this.device_menu_item_6602.Name = "device_menu_item_6602";
            this.device_menu_item_6602.Size = new Size(180, 22);
            this.device_menu_item_6602.Text = "ADRF6602";
            // 
            // device_menu_item_6603
            // 
            this.device_menu_item_6603.Name = "device_menu_item_6603";
            this.device_menu_item_6603.Size = new Size(180, 22);
            this.device_menu_item_6603.Text = "ADRF6603";
            // 
            // device_menu_item_6604
            // 
            this.device_menu_item_6604.Name = "device_menu_item_6604";
            this.device_menu_item_6604.Size = new Size(180, 22);
            this.device_menu_item_6604.Text = "ADRF6604";
            // 
            // device_menu_item_6701
            // 
            this.device_menu_item_6701.Name = "device_menu_item_6701";
            this.device_menu_item_6701.Size = new Size(180, 22);
            this.device_menu_item_6701.Text = "ADRF6701";
            // 
            // device_menu_item_6702
            // 
            this.device_menu_item_6702.Name = "device_menu_item_6702";
            this.device_menu_item_6702.Size = new Size(180, 22);
            this.device_menu_item_6702.Text = "ADRF6702";
            // 
            // device_menu_item_6703
            // 
            this.device_menu_item_6703.Name = "device_menu_item_6703";
            this.device_menu_item_6703.Size = new Size(180, 22);
            this.device_menu_item_6703.Text = "ADRF6703";
            // 
            // device_menu_item_6704
            // 
            this.device_menu_item_6704.Name = "device_menu_item_6704";
            this.device_menu_item_6704.Size = new Size(180, 22);
            this.device_menu_item_6704.Text = "ADRF6704";
            // 
            // device_menu_item_6655
            // 
            this.device_menu_item_6655.Name = "device_menu_item_6655";
            this.device_menu_item_6655.Size = new Size(180, 22);
            this.device_menu_item_6655.Text = "ADRF6655";
            // 
            // groupBox_control
            // 
            this.groupBox_control.Controls.Add(this.Toggle_LO_Output_Driver);
            this.groupBox_control.Controls.Add(this.Toggle_Mixer_LO_Source);
            this.groupBox_control.Controls.Add(this.Toggle_Modulator_Bias_Enable);
            this.groupBox_control.Controls.Add(this.Toggle_Divide_by_Two_in_LO_Chain_Enable);
            this.groupBox_control.Controls.Add(this.Toggle_RF_Output_Enable);
            this.groupBox_control.Controls.Add(this.Toggle_pll_en);
            this.groupBox_control.Controls.Add(this.Toggle_low_power_mode);
            this.groupBox_control.Location = new Point(12, 30);
            this.groupBox_control.Name = "groupBox_control";
            this.groupBox_control.Size = new Size(250, 200);
            this.groupBox_control.Text = "Control";
            // 
            // Toggle_LO_Output_Driver
            // 
            this.Toggle_LO_Output_Driver.Appearance = Appearance.Button;
            this.Toggle_LO_Output_Driver.Location = new Point(10, 19);
            this.Toggle_LO_Output_Driver.Name = "Toggle_LO_Output_Driver";
            this.Toggle_LO_Output_Driver.Size = new Size(230, 25);
            this.Toggle_LO_Output_Driver.Text = "LO Output Driver Disabled";
            this.Toggle_LO_Output_Driver.UseVisualStyleBackColor = true;
            // 
            // Toggle_Mixer_LO_Source
            // 
            this.Toggle_Mixer_LO_Source.Appearance = Appearance.Button;
            this.Toggle_Mixer_LO_Source.Location = new Point(10, 48);
            this.Toggle_Mixer_LO_Source.Name = "Toggle_Mixer_LO_Source";
            this.Toggle_Mixer_LO_Source.Size = new Size(230, 25);
            this.Toggle_Mixer_LO_Source.Text = "Mixer LO Source - Internal VCO";
            this.Toggle_Mixer_LO_Source.UseVisualStyleBackColor = true;
            // 
            // Toggle_Modulator_Bias_Enable
            // 
            this.Toggle_Modulator_Bias_Enable.Appearance = Appearance.Button;
            this.Toggle_Modulator_Bias_Enable.Location = new Point(10, 77);
            this.Toggle_Modulator_Bias_Enable.Name = "Toggle_Modulator_Bias_Enable";
            this.Toggle_Modulator_Bias_Enable.Size = new Size(230, 25);
            this.Toggle_Modulator_Bias_Enable.Text = "Modulator Bias Enabled";
            this.Toggle_Modulator_Bias_Enable.UseVisualStyleBackColor = true;
            // 
            // Toggle_Divide_by_Two_in_LO_Chain_Enable
            // 
            this.Toggle_Divide_by_Two_in_LO_Chain_Enable.Appearance = Appearance.Button;
            this.Toggle_Divide_by_Two_in_LO_Chain_Enable.Location = new Point(10, 106);
            this.Toggle_Divide_by_Two_in_LO_Chain_Enable.Name = "Toggle_Divide_by_Two_in_LO_Chain_Enable";
            this.Toggle_Divide_by_Two_in_LO_Chain_Enable.Size = new Size(230, 25);
            this.Toggle_Divide_by_Two_in_LO_Chain_Enable.Text = "Div-by-2 in LO Output Chain Enabled";
            this.Toggle_Divide_by_Two_in_LO_Chain_Enable.UseVisualStyleBackColor = true;
            // 
            // Toggle_RF_Output_Enable
            // 
            this.Toggle_RF_Output_Enable.Appearance = Appearance.Button;
            this.Toggle_RF_Output_Enable.Location = new Point(10, 135);
            this.Toggle_RF_Output_Enable.Name = "Toggle_RF_Output_Enable";
            this.Toggle_RF_Output_Enable.Size = new Size(230, 25);
            this.Toggle_RF_Output_Enable.Text = "RF Output Enabled";
            this.Toggle_RF_Output_Enable.UseVisualStyleBackColor = true;
            // 
            // Toggle_pll_en
            // 
            this.Toggle_pll_en.Appearance = Appearance.Button;
            this.Toggle_pll_en.Location = new Point(10, 164);
            this.Toggle_pll_en.Name = "Toggle_pll_en";
            this.Toggle_pll_en.Size = new Size(230, 25);
            this.Toggle_pll_en.Text = "PLL Enabled";
            this.Toggle_pll_en.UseVisualStyleBackColor = true;
            // 
            // Toggle_low_power_mode
            // 
            this.Toggle_low_power_mode.Appearance = Appearance.Button;
            this.Toggle_low_power_mode.Location = new Point(10, 106);
            this.Toggle_low_power_mode.Name = "Toggle_low_power_mode";
            this.Toggle_low_power_mode.Size = new Size(230, 25);
            this.Toggle_low_power_mode.Text = "Full Power Mode Enabled";
            this.Toggle_low_power_mode.UseVisualStyleBackColor = true;
            this.Toggle_low_power_mode.Visible = false;
            // 
            // groupBox_frequency
            // 
            this.groupBox_frequency.Controls.Add(this.label_ref_input_frequency_caption);
            this.groupBox_frequency.Controls.Add(this.label_ref_input_frequency_display);
            this.groupBox_frequency.Controls.Add(this.label_pfd_frequency_caption);
            this.groupBox_frequency.Controls.Add(this.label_pfd_frequency_display);
            this.groupBox_frequency.Controls.Add(this.label_modulus_caption);
            this.groupBox_frequency.Controls.Add(this.label_modulus_display);
            this.groupBox_frequency.Controls.Add(this.label_vco_frequency_caption);
            this.groupBox_frequency.Controls.Add(this.label_vco_frequency_display);
            this.groupBox_frequency.Controls.Add(this.label_LO_frequency_caption);
            this.groupBox_frequency.Controls.Add(this.label_LO_frequency_display);
            this.groupBox_frequency.Controls.Add(this.label_channel_step_size_caption);
            this.groupBox_frequency.Controls.Add(this.label_channel_step_size_display);
            this.groupBox_frequency.Location = new Point(272, 30);
            this.groupBox_frequency.Name = "groupBox_frequency";
            this.groupBox_frequency.Size = new Size(250, 200);
            this.groupBox_frequency.Text = "Frequency Plan (click a value)";
            // 
            // label_ref_input_frequency_caption
            // 
            this.label_ref_input_frequency_caption.AutoSize = true;
            this.label_ref_input_frequency_caption.Location = new Point(10, 25);
            this.label_ref_input_frequency_caption.Name = "label_ref_input_frequency_caption";
            this.label_ref_input_frequency_caption.Size = new Size(60, 13);
            this.label_ref_input_frequency_caption.Text = "Ref Input";
            // 
            // label_ref_input_frequency_display
            // 
            this.label_ref_input_frequency_display.Location = new Point(110, 25);
            this.label_ref_input_frequency_display.Name = "label_ref_input_frequency_display";
            this.label_ref_input_frequency_display.Size = new Size(130, 20);
            this.label_ref_input_frequency_display.Text = "";
            // 
            // label_pfd_frequency_caption
            // 
            this.label_pfd_frequency_caption.AutoSize = true;
            this.label_pfd_frequency_caption.Location = new Point(10, 53);
            this.label_pfd_frequency_caption.Name = "label_pfd_frequency_caption";
            this.label_pfd_frequency_caption.Size = new Size(60, 13);
            this.label_pfd_frequency_caption.Text = "PFD";
            // 
            // label_pfd_frequency_display
            // 
            this.label_pfd_frequency_display.Location = new Point(110, 53);
            this.label_pfd_frequency_display.Name = "label_pfd_frequency_display";
            this.label_pfd_frequency_display.Size = new Size(130, 20);
            this.label_pfd_frequency_display.Text = "";
            // 
            // label_modulus_caption
            // 
            this.label_modulus_caption.AutoSize = true;
            this.label_modulus_caption.Location = new Point(10, 81);
            this.label_modulus_caption.Name = "label_modulus_caption";
            this.label_modulus_caption.Size = new Size(60, 13);
            this.label_modulus_caption.Text = "Modulus";
            // 
            // label_modulus_display
            // 
            this.label_modulus_display.Location = new Point(110, 81);
            this.label_modulus_display.Name = "label_modulus_display";
            this.label_modulus_display.Size = new Size(130, 20);
            this.label_modulus_display.Text = "";
            // 
            // label_vco_frequency_caption
            // 
            this.label_vco_frequency_caption.AutoSize = true;
            this.label_vco_frequency_caption.Location = new Point(10, 109);
            this.label_vco_frequency_caption.Name = "label_vco_frequency_caption";
            this.label_vco_frequency_caption.Size = new Size(60, 13);
            this.label_vco_frequency_caption.Text = "VCO";
            // 
            // label_vco_frequency_display
            // 
            this.label_vco_frequency_display.Location = new Point(110, 109);
            this.label_vco_frequency_display.Name = "label_vco_frequency_display";
            this.label_vco_frequency_display.Size = new Size(130, 20);
            this.label_vco_frequency_display.Text = "";
            // 
            // label_LO_frequency_caption
            // 
            this.label_LO_frequency_caption.AutoSize = true;
            this.label_LO_frequency_caption.Location = new Point(10, 137);
            this.label_LO_frequency_caption.Name = "label_LO_frequency_caption";
            this.label_LO_frequency_caption.Size = new Size(60, 13);
            this.label_LO_frequency_caption.Text = "LO";
            // 
            // label_LO_frequency_display
            // 
            this.label_LO_frequency_display.Location = new Point(110, 137);
            this.label_LO_frequency_display.Name = "label_LO_frequency_display";
            this.label_LO_frequency_display.Size = new Size(130, 20);
            this.label_LO_frequency_display.Text = "";
            // 
            // label_channel_step_size_caption
            // 
            this.label_channel_step_size_caption.AutoSize = true;
            this.label_channel_step_size_caption.Location = new Point(10, 165);
            this.label_channel_step_size_caption.Name = "label_channel_step_size_caption";
            this.label_channel_step_size_caption.Size = new Size(60, 13);
            this.label_channel_step_size_caption.Text = "Channel Step";
            // 
            // label_channel_step_size_display
            // 
            this.label_channel_step_size_display.Location = new Point(110, 165);
            this.label_channel_step_size_display.Name = "label_channel_step_size_display";
            this.label_channel_step_size_display.Size = new Size(130, 20);
            this.label_channel_step_size_display.Text = "";
            // 
            // groupBox_charge_pump
            // 
            this.groupBox_charge_pump.Controls.Add(this.comboBox_current_ref_source_caption);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_current_ref_source);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_current_multiplier_caption);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_current_multiplier);
            this.groupBox_charge_pump.Controls.Add(this.label_cp_current_display_caption);
            this.groupBox_charge_pump.Controls.Add(this.label_cp_current_display);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_cp_control_caption);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_cp_control);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_cp_control_source_caption);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_cp_control_source);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_pfd_phase_offset_polarity_caption);
            this.groupBox_charge_pump.Controls.Add(this.comboBox_pfd_phase_offset_polarity);
            this.groupBox_charge_pump.Controls.Add(this.numericUpDown_pfd_phase_offset_mult_caption);
            this.groupBox_charge_pump.Controls.Add(this.numericUpDown_pfd_phase_offset_mult);
            this.groupBox_charge_pump.Controls.Add(this.label_pfd_phase_offset_display_caption);
            this.groupBox_charge_pump.Controls.Add(this.label_pfd_phase_offset_display);
            this.groupBox_charge_pump.Location = new Point(532, 30);
            this.groupBox_charge_pump.Name = "groupBox_charge_pump";
            this.groupBox_charge_pump.Size = new Size(250, 200);
            this.groupBox_charge_pump.Text = "Charge Pump and PFD";
            // 
            // comboBox_current_ref_source_caption
            // 
            this.comboBox_current_ref_source_caption.AutoSize = true;
            this.comboBox_current_ref_source_caption.Location = new Point(8, 23);
            this.comboBox_current_ref_source_caption.Name = "comboBox_current_ref_source_caption";
            this.comboBox_current_ref_source_caption.Size = new Size(90, 13);
            this.comboBox_current_ref_source_caption.Text = "CP Reference";
            // 
            // comboBox_current_ref_source
            // 
            this.comboBox_current_ref_source.Location = new Point(110, 20);
            this.comboBox_current_ref_source.Name = "comboBox_current_ref_source";
            this.comboBox_current_ref_source.Size = new Size(132, 21);
            // 
            // comboBox_current_multiplier_caption
            // 
            this.comboBox_current_multiplier_caption.AutoSize = true;
            this.comboBox_current_multiplier_caption.Location = new Point(8, 45);
            this.comboBox_current_multiplier_caption.Name = "comboBox_current_multiplier_caption";
            this.comboBox_current_multiplier_caption.Size = new Size(90, 13);
            this.comboBox_current_multiplier_caption.Text = "CP Multiplier";
            // 
            // comboBox_current_multiplier
            // 
            this.comboBox_current_multiplier.Location = new Point(110, 42);
            this.comboBox_current_multiplier.Name = "comboBox_current_multiplier";
            this.comboBox_current_multiplier.Size = new Size(132, 21);
            // 
            // label_cp_current_display_caption
            // 
            this.label_cp_current_display_caption.AutoSize = true;
            this.label_cp_current_display_caption.Location = new Point(8, 67);
            this.label_cp_current_display_caption.Name = "label_cp_current_display_caption";
            this.label_cp_current_display_caption.Size = new Size(90, 13);
            this.label_cp_current_display_caption.Text = "CP Current";
            // 
            // label_cp_current_display
            // 
            this.label_cp_current_display.Location = new Point(110, 67);
            this.label_cp_current_display.Name = "label_cp_current_display";
            this.label_cp_current_display.Size = new Size(132, 16);
            this.label_cp_current_display.Text = "";
            // 
            // comboBox_cp_control_caption
            // 
            this.comboBox_cp_control_caption.AutoSize = true;
            this.comboBox_cp_control_caption.Location = new Point(8, 89);
            this.comboBox_cp_control_caption.Name = "comboBox_cp_control_caption";
            this.comboBox_cp_control_caption.Size = new Size(90, 13);
            this.comboBox_cp_control_caption.Text = "CP Control";
            // 
            // comboBox_cp_control
            // 
            this.comboBox_cp_control.Location = new Point(110, 86);
            this.comboBox_cp_control.Name = "comboBox_cp_control";
            this.comboBox_cp_control.Size = new Size(132, 21);
            // 
            // comboBox_cp_control_source_caption
            // 
            this.comboBox_cp_control_source_caption.AutoSize = true;
            this.comboBox_cp_control_source_caption.Location = new Point(8, 111);
            this.comboBox_cp_control_source_caption.Name = "comboBox_cp_control_source_caption";
            this.comboBox_cp_control_source_caption.Size = new Size(90, 13);
            this.comboBox_cp_control_source_caption.Text = "CP Control Source";
            // 
            // comboBox_cp_control_source
            // 
            this.comboBox_cp_control_source.Location = new Point(110, 108);
            this.comboBox_cp_control_source.Name = "comboBox_cp_control_source";
            this.comboBox_cp_control_source.Size = new Size(132, 21);
            // 
            // comboBox_pfd_phase_offset_polarity_caption
            // 
            this.comboBox_pfd_phase_offset_polarity_caption.AutoSize = true;
            this.comboBox_pfd_phase_offset_polarity_caption.Location = new Point(8, 133);
            this.comboBox_pfd_phase_offset_polarity_caption.Name = "comboBox_pfd_phase_offset_polarity_caption";
            this.comboBox_pfd_phase_offset_polarity_caption.Size = new Size(90, 13);
            this.comboBox_pfd_phase_offset_polarity_caption.Text = "Offset Polarity";
            // 
            // comboBox_pfd_phase_offset_polarity
            // 
            this.comboBox_pfd_phase_offset_polarity.Location = new Point(110, 130);
            this.comboBox_pfd_phase_offset_polarity.Name = "comboBox_pfd_phase_offset_polarity";
            this.comboBox_pfd_phase_offset_polarity.Size = new Size(132, 21);
            // 
            // numericUpDown_pfd_phase_offset_mult_caption
            // 
            this.numericUpDown_pfd_phase_offset_mult_caption.AutoSize = true;
            this.numericUpDown_pfd_phase_offset_mult_caption.Location = new Point(8, 155);
            this.numericUpDown_pfd_phase_offset_mult_caption.Name = "numericUpDown_pfd_phase_offset_mult_caption";
            this.numericUpDown_pfd_phase_offset_mult_caption.Size = new Size(90, 13);
            this.numericUpDown_pfd_phase_offset_mult_caption.Text = "Offset Multiplier";
            // 
            // numericUpDown_pfd_phase_offset_mult
            // 
            this.numericUpDown_pfd_phase_offset_mult.Location = new Point(110, 152);
            this.numericUpDown_pfd_phase_offset_mult.Name = "numericUpDown_pfd_phase_offset_mult";
            this.numericUpDown_pfd_phase_offset_mult.Size = new Size(132, 21);
            // 
            // label_pfd_phase_offset_display_caption
            // 
            this.label_pfd_phase_offset_display_caption.AutoSize = true;
            this.label_pfd_phase_offset_display_caption.Location = new Point(8, 177);
            this.label_pfd_phase_offset_display_caption.Name = "label_pfd_phase_offset_display_caption";
            this.label_pfd_phase_offset_display_caption.Size = new Size(90, 13);
            this.label_pfd_phase_offset_display_caption.Text = "Phase Offset";
            // 
            // label_pfd_phase_offset_display
            // 
            this.label_pfd_phase_offset_display.Location = new Point(110, 177);
            this.label_pfd_phase_offset_display.Name = "label_pfd_phase_offset_display";
            this.label_pfd_phase_offset_display.Size = new Size(132, 16);
            this.label_pfd_phase_offset_display.Text = "";
            // 
            // comboBox_output_mux_source_caption
            // 
            this.comboBox_output_mux_source_caption.AutoSize = true;
            this.comboBox_output_mux_source_caption.Location = new Point(12, 248);
            this.comboBox_output_mux_source_caption.Name = "comboBox_output_mux_source_caption";
            this.comboBox_output_mux_source_caption.Size = new Size(110, 13);
            this.comboBox_output_mux_source_caption.Text = "Ref Out Mux";
            // 
            // comboBox_output_mux_source
            // 
            this.comboBox_output_mux_source.Location = new Point(132, 245);
            this.comboBox_output_mux_source.Name = "comboBox_output_mux_source";
            this.comboBox_output_mux_source.Size = new Size(130, 21);
            // 
            // comboBox_dith_en_caption
            // 
            this.comboBox_dith_en_caption.AutoSize = true;
            this.comboBox_dith_en_caption.Location = new Point(12, 274);
            this.comboBox_dith_en_caption.Name = "comboBox_dith_en_caption";
            this.comboBox_dith_en_caption.Size = new Size(110, 13);
            this.comboBox_dith_en_caption.Text = "Dither";
            // 
            // comboBox_dith_en
            // 
            this.comboBox_dith_en.Location = new Point(132, 271);
            this.comboBox_dith_en.Name = "comboBox_dith_en";
            this.comboBox_dith_en.Size = new Size(130, 21);
            // 
            // comboBox_dith_mag_caption
            // 
            this.comboBox_dith_mag_caption.AutoSize = true;
            this.comboBox_dith_mag_caption.Location = new Point(12, 300);
            this.comboBox_dith_mag_caption.Name = "comboBox_dith_mag_caption";
            this.comboBox_dith_mag_caption.Size = new Size(110, 13);
            this.comboBox_dith_mag_caption.Text = "Dither Magnitude";
            // 
            // comboBox_dith_mag
            // 
            this.comboBox_dith_mag.Location = new Point(132, 297);
            this.comboBox_dith_mag.Name = "comboBox_dith_mag";
            this.comboBox_dith_mag.Size = new Size(130, 21);
            // 
            // textBox_dith_restart_caption
            // 
            this.textBox_dith_restart_caption.AutoSize = true;
            this.textBox_dith_restart_caption.Location = new Point(12, 326);
            this.textBox_dith_restart_caption.Name = "textBox_dith_restart_caption";
            this.textBox_dith_restart_caption.Size = new Size(110, 13);
            this.textBox_dith_restart_caption.Text = "Dither Restart";
            // 
            // textBox_dith_restart
            // 
            this.textBox_dith_restart.Location = new Point(132, 323);
            this.textBox_dith_restart.Name = "textBox_dith_restart";
            this.textBox_dith_restart.Size = new Size(130, 21);
            // 
            // comboBox_divide_mode_caption
            // 
            this.comboBox_divide_mode_caption.AutoSize = true;
            this.comboBox_divide_mode_caption.Location = new Point(12, 352);
            this.comboBox_divide_mode_caption.Name = "comboBox_divide_mode_caption";
            this.comboBox_divide_mode_caption.Size = new Size(110, 13);
            this.comboBox_divide_mode_caption.Text = "Divide Mode";
            // 
            // comboBox_divide_mode
            // 
            this.comboBox_divide_mode.Location = new Point(132, 349);
            this.comboBox_divide_mode.Name = "comboBox_divide_mode";
            this.comboBox_divide_mode.Size = new Size(130, 21);
            // 
            // comboBox_div_path_edge_caption
            // 
            this.comboBox_div_path_edge_caption.AutoSize = true;
            this.comboBox_div_path_edge_caption.Location = new Point(12, 378);
            this.comboBox_div_path_edge_caption.Name = "comboBox_div_path_edge_caption";
            this.comboBox_div_path_edge_caption.Size = new Size(110, 13);
            this.comboBox_div_path_edge_caption.Text = "Div Path Edge";
            // 
            // comboBox_div_path_edge
            // 
            this.comboBox_div_path_edge.Location = new Point(132, 375);
            this.comboBox_div_path_edge.Name = "comboBox_div_path_edge";
            this.comboBox_div_path_edge.Size = new Size(130, 21);
            // 
            // comboBox_ref_path_edge_caption
            // 
            this.comboBox_ref_path_edge_caption.AutoSize = true;
            this.comboBox_ref_path_edge_caption.Location = new Point(12, 404);
            this.comboBox_ref_path_edge_caption.Name = "comboBox_ref_path_edge_caption";
            this.comboBox_ref_path_edge_caption.Size = new Size(110, 13);
            this.comboBox_ref_path_edge_caption.Text = "Ref Path Edge";
            // 
            // comboBox_ref_path_edge
            // 
            this.comboBox_ref_path_edge.Location = new Point(132, 401);
            this.comboBox_ref_path_edge.Name = "comboBox_ref_path_edge";
            this.comboBox_ref_path_edge.Size = new Size(130, 21);
            // 
            // comboBox_anti_backlash_delay_caption
            // 
            this.comboBox_anti_backlash_delay_caption.AutoSize = true;
            this.comboBox_anti_backlash_delay_caption.Location = new Point(272, 248);
            this.comboBox_anti_backlash_delay_caption.Name = "comboBox_anti_backlash_delay_caption";
            this.comboBox_anti_backlash_delay_caption.Size = new Size(110, 13);
            this.comboBox_anti_backlash_delay_caption.Text = "Antibacklash Delay";
            // 
            // comboBox_anti_backlash_delay
            // 
            this.comboBox_anti_backlash_delay.Location = new Point(392, 245);
            this.comboBox_anti_backlash_delay.Name = "comboBox_anti_backlash_delay";
            this.comboBox_anti_backlash_delay.Size = new Size(130, 21);
            // 
            // comboBox_vco_en_caption
            // 
            this.comboBox_vco_en_caption.AutoSize = true;
            this.comboBox_vco_en_caption.Location = new Point(272, 274);
            this.comboBox_vco_en_caption.Name = "comboBox_vco_en_caption";
            this.comboBox_vco_en_caption.Size = new Size(110, 13);
            this.comboBox_vco_en_caption.Text = "VCO";
            // 
            // comboBox_vco_en
            // 
            this.comboBox_vco_en.Location = new Point(392, 271);
            this.comboBox_vco_en.Name = "comboBox_vco_en";
            this.comboBox_vco_en.Size = new Size(130, 21);
            // 
            // comboBox_vco_ldo_en_caption
            // 
            this.comboBox_vco_ldo_en_caption.AutoSize = true;
            this.comboBox_vco_ldo_en_caption.Location = new Point(272, 300);
            this.comboBox_vco_ldo_en_caption.Name = "comboBox_vco_ldo_en_caption";
            this.comboBox_vco_ldo_en_caption.Size = new Size(110, 13);
            this.comboBox_vco_ldo_en_caption.Text = "VCO LDO";
            // 
            // comboBox_vco_ldo_en
            // 
            this.comboBox_vco_ldo_en.Location = new Point(392, 297);
            this.comboBox_vco_ldo_en.Name = "comboBox_vco_ldo_en";
            this.comboBox_vco_ldo_en.Size = new Size(130, 21);
            // 
            // comboBox_3p3V_ldo_en_caption
            // 
            this.comboBox_3p3V_ldo_en_caption.AutoSize = true;
            this.comboBox_3p3V_ldo_en_caption.Location = new Point(272, 326);
            this.comboBox_3p3V_ldo_en_caption.Name = "comboBox_3p3V_ldo_en_caption";
            this.comboBox_3p3V_ldo_en_caption.Size = new Size(110, 13);
            this.comboBox_3p3V_ldo_en_caption.Text = "3.3 V LDO";
            // 
            // comboBox_3p3V_ldo_en
            // 
            this.comboBox_3p3V_ldo_en.Location = new Point(392, 323);
            this.comboBox_3p3V_ldo_en.Name = "comboBox_3p3V_ldo_en";
            this.comboBox_3p3V_ldo_en.Size = new Size(130, 21);
            // 
            // comboBox_cp_en_caption
            // 
            this.comboBox_cp_en_caption.AutoSize = true;
            this.comboBox_cp_en_caption.Location = new Point(272, 352);
            this.comboBox_cp_en_caption.Name = "comboBox_cp_en_caption";
            this.comboBox_cp_en_caption.Size = new Size(110, 13);
            this.comboBox_cp_en_caption.Text = "Charge Pump";
            // 
            // comboBox_cp_en
            // 
            this.comboBox_cp_en.Location = new Point(392, 349);
            this.comboBox_cp_en.Name = "comboBox_cp_en";
            this.comboBox_cp_en.Size = new Size(130, 21);
            // 
            // comboBox_vco_sw_ctrl_caption
            // 
            this.comboBox_vco_sw_ctrl_caption.AutoSize = true;
            this.comboBox_vco_sw_ctrl_caption.Location = new Point(272, 378);
            this.comboBox_vco_sw_ctrl_caption.Name = "comboBox_vco_sw_ctrl_caption";
            this.comboBox_vco_sw_ctrl_caption.Size = new Size(110, 13);
            this.comboBox_vco_sw_ctrl_caption.Text = "VCO Switch Control";
            // 
            // comboBox_vco_sw_ctrl
            // 
            this.comboBox_vco_sw_ctrl.Location = new Point(392, 375);
            this.comboBox_vco_sw_ctrl.Name = "comboBox_vco_sw_ctrl";
            this.comboBox_vco_sw_ctrl.Size = new Size(130, 21);
            // 
            // comboBox_band_vco_bs_src_caption
            // 
            this.comboBox_band_vco_bs_src_caption.AutoSize = true;
            this.comboBox_band_vco_bs_src_caption.Location = new Point(272, 404);
            this.comboBox_band_vco_bs_src_caption.Name = "comboBox_band_vco_bs_src_caption";
            this.comboBox_band_vco_bs_src_caption.Size = new Size(110, 13);
            this.comboBox_band_vco_bs_src_caption.Text = "VCO Band Source";
            // 
            // comboBox_band_vco_bs_src
            // 
            this.comboBox_band_vco_bs_src.Location = new Point(392, 401);
            this.comboBox_band_vco_bs_src.Name = "comboBox_band_vco_bs_src";
            this.comboBox_band_vco_bs_src.Size = new Size(130, 21);
            // 
            // textBox_VCO__bs_from_spi_caption
            // 
            this.textBox_VCO__bs_from_spi_caption.AutoSize = true;
            this.textBox_VCO__bs_from_spi_caption.Location = new Point(532, 248);
            this.textBox_VCO__bs_from_spi_caption.Name = "textBox_VCO__bs_from_spi_caption";
            this.textBox_VCO__bs_from_spi_caption.Size = new Size(110, 13);
            this.textBox_VCO__bs_from_spi_caption.Text = "VCO Band SPI";
            // 
            // textBox_VCO__bs_from_spi
            // 
            this.textBox_VCO__bs_from_spi.Location = new Point(652, 245);
            this.textBox_VCO__bs_from_spi.Name = "textBox_VCO__bs_from_spi";
            this.textBox_VCO__bs_from_spi.Size = new Size(130, 21);
            // 
            // text_VCO_amp_setting_caption
            // 
            this.text_VCO_amp_setting_caption.AutoSize = true;
            this.text_VCO_amp_setting_caption.Location = new Point(532, 274);
            this.text_VCO_amp_setting_caption.Name = "text_VCO_amp_setting_caption";
            this.text_VCO_amp_setting_caption.Size = new Size(110, 13);
            this.text_VCO_amp_setting_caption.Text = "VCO Amplitude";
            // 
            // text_VCO_amp_setting
            // 
            this.text_VCO_amp_setting.Location = new Point(652, 271);
            this.text_VCO_amp_setting.Name = "text_VCO_amp_setting";
            this.text_VCO_amp_setting.Size = new Size(130, 21);
            // 
            // comboBox_ext_vco_en_caption
            // 
            this.comboBox_ext_vco_en_caption.AutoSize = true;
            this.comboBox_ext_vco_en_caption.Location = new Point(532, 300);
            this.comboBox_ext_vco_en_caption.Name = "comboBox_ext_vco_en_caption";
            this.comboBox_ext_vco_en_caption.Size = new Size(110, 13);
            this.comboBox_ext_vco_en_caption.Text = "External VCO";
            // 
            // comboBox_ext_vco_en
            // 
            this.comboBox_ext_vco_en.Location = new Point(652, 297);
            this.comboBox_ext_vco_en.Name = "comboBox_ext_vco_en";
            this.comboBox_ext_vco_en.Size = new Size(130, 21);
            // 
            // textBox_cap_dac_iip3_caption
            // 
            this.textBox_cap_dac_iip3_caption.AutoSize = true;
            this.textBox_cap_dac_iip3_caption.Location = new Point(532, 326);
            this.textBox_cap_dac_iip3_caption.Name = "textBox_cap_dac_iip3_caption";
            this.textBox_cap_dac_iip3_caption.Size = new Size(110, 13);
            this.textBox_cap_dac_iip3_caption.Text = "Cap DAC IIP3";
            // 
            // textBox_cap_dac_iip3
            // 
            this.textBox_cap_dac_iip3.Location = new Point(652, 323);
            this.textBox_cap_dac_iip3.Name = "textBox_cap_dac_iip3";
            this.textBox_cap_dac_iip3.Size = new Size(130, 21);
            // 
            // textBox_spare_caption
            // 
            this.textBox_spare_caption.AutoSize = true;
            this.textBox_spare_caption.Location = new Point(532, 352);
            this.textBox_spare_caption.Name = "textBox_spare_caption";
            this.textBox_spare_caption.Size = new Size(110, 13);
            this.textBox_spare_caption.Text = "Spare Bit";
            // 
            // textBox_spare
            // 
            this.textBox_spare.Location = new Point(652, 349);
            this.textBox_spare.Name = "textBox_spare";
            this.textBox_spare.Size = new Size(130, 21);
            // 
            // label_bits_1
            // 
            this.label_bits_1.AutoSize = true;
            this.label_bits_1.Location = new Point(140, 435);
            this.label_bits_1.Name = "label_bits_1";
            this.label_bits_1.Size = new Size(55, 13);
            this.label_bits_1.Text = "23-20";
            // 
            // label_bits_2
            // 
            this.label_bits_2.AutoSize = true;
            this.label_bits_2.Location = new Point(200, 435);
            this.label_bits_2.Name = "label_bits_2";
            this.label_bits_2.Size = new Size(55, 13);
            this.label_bits_2.Text = "19-16";
            // 
            // label_bits_3
            // 
            this.label_bits_3.AutoSize = true;
            this.label_bits_3.Location = new Point(260, 435);
            this.label_bits_3.Name = "label_bits_3";
            this.label_bits_3.Size = new Size(55, 13);
            this.label_bits_3.Text = "15-12";
            // 
            // label_bits_4
            // 
            this.label_bits_4.AutoSize = true;
            this.label_bits_4.Location = new Point(320, 435);
            this.label_bits_4.Name = "label_bits_4";
            this.label_bits_4.Size = new Size(55, 13);
            this.label_bits_4.Text = "11-8";
            // 
            // label_bits_5
            // 
            this.label_bits_5.AutoSize = true;
            this.label_bits_5.Location = new Point(380, 435);
            this.label_bits_5.Name = "label_bits_5";
            this.label_bits_5.Size = new Size(55, 13);
            this.label_bits_5.Text = "7-4";
            // 
            // label_bits_6
            // 
            this.label_bits_6.AutoSize = true;
            this.label_bits_6.Location = new Point(440, 435);
            this.label_bits_6.Name = "label_bits_6";
            this.label_bits_6.Size = new Size(25, 13);
            this.label_bits_6.Text = "3";
            // 
            // label_bits_7
            // 
            this.label_bits_7.AutoSize = true;
            this.label_bits_7.Location = new Point(470, 435);
            this.label_bits_7.Name = "label_bits_7";
            this.label_bits_7.Size = new Size(45, 13);
            this.label_bits_7.Text = "2-0";
            // 
            // label_bits_8
            // 
            this.label_bits_8.AutoSize = true;
            this.label_bits_8.Location = new Point(520, 435);
            this.label_bits_8.Name = "label_bits_8";
            this.label_bits_8.Size = new Size(70, 13);
            this.label_bits_8.Text = "Word";
            // 
            // checkBox_r0
            // 
            this.checkBox_r0.Appearance = Appearance.Button;
            this.checkBox_r0.Location = new Point(12, 455);
            this.checkBox_r0.Name = "checkBox_r0";
            this.checkBox_r0.Size = new Size(110, 26);
            this.checkBox_r0.Text = "Write R0";
            this.checkBox_r0.UseVisualStyleBackColor = true;
            // 
            // label_r0_1
            // 
            this.label_r0_1.Location = new Point(140, 461);
            this.label_r0_1.Name = "label_r0_1";
            this.label_r0_1.Size = new Size(55, 16);
            this.label_r0_1.Text = "0000";
            // 
            // label_r0_2
            // 
            this.label_r0_2.Location = new Point(200, 461);
            this.label_r0_2.Name = "label_r0_2";
            this.label_r0_2.Size = new Size(55, 16);
            this.label_r0_2.Text = "0000";
            // 
            // label_r0_3
            // 
            this.label_r0_3.Location = new Point(260, 461);
            this.label_r0_3.Name = "label_r0_3";
            this.label_r0_3.Size = new Size(55, 16);
            this.label_r0_3.Text = "0000";
            // 
            // label_r0_4
            // 
            this.label_r0_4.Location = new Point(320, 461);
            this.label_r0_4.Name = "label_r0_4";
            this.label_r0_4.Size = new Size(55, 16);
            this.label_r0_4.Text = "0000";
            // 
            // label_r0_5
            // 
            this.label_r0_5.Location = new Point(380, 461);
            this.label_r0_5.Name = "label_r0_5";
            this.label_r0_5.Size = new Size(55, 16);
            this.label_r0_5.Text = "0000";
            // 
            // label_r0_6
            // 
            this.label_r0_6.Location = new Point(440, 461);
            this.label_r0_6.Name = "label_r0_6";
            this.label_r0_6.Size = new Size(25, 16);
            this.label_r0_6.Text = "0";
            // 
            // label_r0_7
            // 
            this.label_r0_7.Location = new Point(470, 461);
            this.label_r0_7.Name = "label_r0_7";
            this.label_r0_7.Size = new Size(45, 16);
            this.label_r0_7.Text = "000";
            // 
            // label_r0_8
            // 
            this.label_r0_8.Location = new Point(520, 461);
            this.label_r0_8.Name = "label_r0_8";
            this.label_r0_8.Size = new Size(70, 16);
            this.label_r0_8.Text = "000000";
            // 
            // checkBox_r1
            // 
            this.checkBox_r1.Appearance = Appearance.Button;
            this.checkBox_r1.Location = new Point(12, 487);
            this.checkBox_r1.Name = "checkBox_r1";
            this.checkBox_r1.Size = new Size(110, 26);
            this.checkBox_r1.Text = "Write R1";
            this.checkBox_r1.UseVisualStyleBackColor = true;
            // 
            // label_r1_1
            // 
            this.label_r1_1.Location = new Point(140, 493);
            this.label_r1_1.Name = "label_r1_1";
            this.label_r1_1.Size = new Size(55, 16);
            this.label_r1_1.Text = "0000";
            // 
            // label_r1_2
            // 
            this.label_r1_2.Location = new Point(200, 493);
            this.label_r1_2.Name = "label_r1_2";
            this.label_r1_2.Size = new Size(55, 16);
            this.label_r1_2.Text = "0000";
            // 
            // label_r1_3
            // 
            this.label_r1_3.Location = new Point(260, 493);
            this.label_r1_3.Name = "label_r1_3";
            this.label_r1_3.Size = new Size(55, 16);
            this.label_r1_3.Text = "0000";
            // 
            // label_r1_4
            // 
            this.label_r1_4.Location = new Point(320, 493);
            this.label_r1_4.Name = "label_r1_4";
            this.label_r1_4.Size = new Size(55, 16);
            this.label_r1_4.Text = "0000";
            // 
            // label_r1_5
            // 
            this.label_r1_5.Location = new Point(380, 493);
            this.label_r1_5.Name = "label_r1_5";
            this.label_r1_5.Size = new Size(55, 16);
            this.label_r1_5.Text = "0000";
            // 
            // label_r1_6
            // 
            this.label_r1_6.Location = new Point(440, 493);
            this.label_r1_6.Name = "label_r1_6";
            this.label_r1_6.Size = new Size(25, 16);
            this.label_r1_6.Text = "0";
            // 
            // label_r1_7
            // 
            this.label_r1_7.Location = new Point(470, 493);
            this.label_r1_7.Name = "label_r1_7";
            this.label_r1_7.Size = new Size(45, 16);
            this.label_r1_7.Text = "000";
            // 
            // label_r1_8
            // 
            this.label_r1_8.Location = new Point(520, 493);
            this.label_r1_8.Name = "label_r1_8";
            this.label_r1_8.Size = new Size(70, 16);
            this.label_r1_8.Text = "000000";
            // 
            // checkBox_r2
            // 
            this.checkBox_r2.Appearance = Appearance.Button;
            this.checkBox_r2.Location = new Point(12, 519);
            this.checkBox_r2.Name = "checkBox_r2";
            this.checkBox_r2.Size = new Size(110, 26);
            this.checkBox_r2.Text = "Write R2";
            this.checkBox_r2.UseVisualStyleBackColor = true;
            // 
            // label_r2_1
            // 
            this.label_r2_1.Location = new Point(140, 525);
            this.label_r2_1.Name = "label_r2_1";
            this.label_r2_1.Size = new Size(55, 16);
            this.label_r2_1.Text = "0000";
            // 
            // label_r2_2
            // 
            this.label_r2_2.Location = new Point(200, 525);
            this.label_r2_2.Name = "label_r2_2";
            this.label_r2_2.Size = new Size(55, 16);
            this.label_r2_2.Text = "0000";
            // 
            // label_r2_3
            // 
            this.label_r2_3.Location = new Point(260, 525);
            this.label_r2_3.Name = "label_r2_3";
            this.label_r2_3.Size = new Size(55, 16);
            this.label_r2_3.Text = "0000";
            // 
            // label_r2_4
            // 
            this.label_r2_4.Location = new Point(320, 525);
            this.label_r2_4.Name = "label_r2_4";
            this.label_r2_4.Size = new Size(55, 16);
            this.label_r2_4.Text = "0000";
            // 
            // label_r2_5
            // 
            this.label_r2_5.Location = new Point(380, 525);
            this.label_r2_5.Name = "label_r2_5";
            this.label_r2_5.Size = new Size(55, 16);
            this.label_r2_5.Text = "0000";
            // 
            // label_r2_6
            // 
            this.label_r2_6.Location = new Point(440, 525);
            this.label_r2_6.Name = "label_r2_6";
            this.label_r2_6.Size = new Size(25, 16);
            this.label_r2_6.Text = "0";
            // 
            // label_r2_7
            // 
            this.label_r2_7.Location = new Point(470, 525);
            this.label_r2_7.Name = "label_r2_7";
            this.label_r2_7.Size = new Size(45, 16);
            this.label_r2_7.Text = "000";
            // 
            // label_r2_8
            // 
            this.label_r2_8.Location = new Point(520, 525);
            this.label_r2_8.Name = "label_r2_8";
            this.label_r2_8.Size = new Size(70, 16);
            this.label_r2_8.Text = "000000";
            // 
            // checkBox_r3
            // 
            this.checkBox_r3.Appearance = Appearance.Button;
            this.checkBox_r3.Location = new Point(12, 551);
            this.checkBox_r3.Name = "checkBox_r3";
            this.checkBox_r3.Size = new Size(110, 26);
            this.checkBox_r3.Text = "Write R3";
            this.checkBox_r3.UseVisualStyleBackColor = true;
            // 
            // label_r3_1
            // 
            this.label_r3_1.Location = new Point(140, 557);
            this.label_r3_1.Name = "label_r3_1";
            this.label_r3_1.Size = new Size(55, 16);
            this.label_r3_1.Text = "0000";
            // 
            // label_r3_2
            // 
            this.label_r3_2.Location = new Point(200, 557);
            this.label_r3_2.Name = "label_r3_2";
            this.label_r3_2.Size = new Size(55, 16);
            this.label_r3_2.Text = "0000";
            // 
            // label_r3_3
            // 
            this.label_r3_3.Location = new Point(260, 557);
            this.label_r3_3.Name = "label_r3_3";
            this.label_r3_3.Size = new Size(55, 16);
            this.label_r3_3.Text = "0000";
            // 
            // label_r3_4
            // 
            this.label_r3_4.Location = new Point(320, 557);
            this.label_r3_4.Name = "label_r3_4";
            this.label_r3_4.Size = new Size(55, 16);
            this.label_r3_4.Text = "0000";
            // 
            // label_r3_5
            // 
            this.label_r3_5.Location = new Point(380, 557);
            this.label_r3_5.Name = "label_r3_5";
            this.label_r3_5.Size = new Size(55, 16);
            this.label_r3_5.Text = "0000";
            // 
            // label_r3_6
            // 
            this.label_r3_6.Location = new Point(440, 557);
            this.label_r3_6.Name = "label_r3_6";
            this.label_r3_6.Size = new Size(25, 16);
            this.label_r3_6.Text = "0";
            // 
            // label_r3_7
            // 
            this.label_r3_7.Location = new Point(470, 557);
            this.label_r3_7.Name = "label_r3_7";
            this.label_r3_7.Size = new Size(45, 16);
            this.label_r3_7.Text = "000";
            // 
            // label_r3_8
            // 
            this.label_r3_8.Location = new Point(520, 557);
            this.label_r3_8.Name = "label_r3_8";
            this.label_r3_8.Size = new Size(70, 16);
            this.label_r3_8.Text = "000000";
            // 
            // checkBox_r4
            // 
            this.checkBox_r4.Appearance = Appearance.Button;
            this.checkBox_r4.Location = new Point(12, 583);
            this.checkBox_r4.Name = "checkBox_r4";
            this.checkBox_r4.Size = new Size(110, 26);
            this.checkBox_r4.Text = "Write R4";
            this.checkBox_r4.UseVisualStyleBackColor = true;
            // 
            // label_r4_1
            // 
            this.label_r4_1.Location = new Point(140, 589);
            this.label_r4_1.Name = "label_r4_1";
            this.label_r4_1.Size = new Size(55, 16);
            this.label_r4_1.Text = "0000";
            // 
            // label_r4_2
            // 
            this.label_r4_2.Location = new Point(200, 589);
            this.label_r4_2.Name = "label_r4_2";
            this.label_r4_2.Size = new Size(55, 16);
            this.label_r4_2.Text = "0000";
            // 
            // label_r4_3
            // 
            this.label_r4_3.Location = new Point(260, 589);
            this.label_r4_3.Name = "label_r4_3";
            this.label_r4_3.Size = new Size(55, 16);
            this.label_r4_3.Text = "0000";
            // 
            // label_r4_4
            // 
            this.label_r4_4.Location = new Point(320, 589);
            this.label_r4_4.Name = "label_r4_4";
            this.label_r4_4.Size = new Size(55, 16);
            this.label_r4_4.Text = "0000";
            // 
            // label_r4_5
            // 
            this.label_r4_5.Location = new Point(380, 589);
            this.label_r4_5.Name = "label_r4_5";
            this.label_r4_5.Size = new Size(55, 16);
            this.label_r4_5.Text = "0000";
            // 
            // label_r4_6
            // 
            this.label_r4_6.Location = new Point(440, 589);
            this.label_r4_6.Name = "label_r4_6";
            this.label_r4_6.Size = new Size(25, 16);
            this.label_r4_6.Text = "0";
            // 
            // label_r4_7
            // 
            this.label_r4_7.Location = new Point(470, 589);
            this.label_r4_7.Name = "label_r4_7";
            this.label_r4_7.Size = new Size(45, 16);
            this.label_r4_7.Text = "000";
            // 
            // label_r4_8
            // 
            this.label_r4_8.Location = new Point(520, 589);
            this.label_r4_8.Name = "label_r4_8";
            this.label_r4_8.Size = new Size(70, 16);
            this.label_r4_8.Text = "000000";
            // 
            // checkBox_r5
            // 
            this.checkBox_r5.Appearance = Appearance.Button;
            this.checkBox_r5.Location = new Point(12, 615);
            this.checkBox_r5.Name = "checkBox_r5";
            this.checkBox_r5.Size = new Size(110, 26);
            this.checkBox_r5.Text = "Write R5";
            this.checkBox_r5.UseVisualStyleBackColor = true;
            // 
            // label_r5_1
            // 
            this.label_r5_1.Location = new Point(140, 621);
            this.label_r5_1.Name = "label_r5_1";
            this.label_r5_1.Size = new Size(55, 16);
            this.label_r5_1.Text = "0000";
            // 
            // label_r5_2
            // 
            this.label_r5_2.Location = new Point(200, 621);
            this.label_r5_2.Name = "label_r5_2";
            this.label_r5_2.Size = new Size(55, 16);
            this.label_r5_2.Text = "0000";
            // 
            // label_r5_3
            // 
            this.label_r5_3.Location = new Point(260, 621);
            this.label_r5_3.Name = "label_r5_3";
            this.label_r5_3.Size = new Size(55, 16);
            this.label_r5_3.Text = "0000";
            // 
            // label_r5_4
            // 
            this.label_r5_4.Location = new Point(320, 621);
            this.label_r5_4.Name = "label_r5_4";
            this.label_r5_4.Size = new Size(55, 16);
            this.label_r5_4.Text = "0000";
            // 
            // label_r5_5
            // 
            this.label_r5_5.Location = new Point(380, 621);
            this.label_r5_5.Name = "label_r5_5";
            this.label_r5_5.Size = new Size(55, 16);
            this.label_r5_5.Text = "0000";
            // 
            // label_r5_6
            // 
            this.label_r5_6.Location = new Point(440, 621);
            this.label_r5_6.Name = "label_r5_6";
            this.label_r5_6.Size = new Size(25, 16);
            this.label_r5_6.Text = "0";
            // 
            // label_r5_7
            // 
            this.label_r5_7.Location = new Point(470, 621);
            this.label_r5_7.Name = "label_r5_7";
            this.label_r5_7.Size = new Size(45, 16);
            this.label_r5_7.Text = "000";
            // 
            // label_r5_8
            // 
            this.label_r5_8.Location = new Point(520, 621);
            this.label_r5_8.Name = "label_r5_8";
            this.label_r5_8.Size = new Size(70, 16);
            this.label_r5_8.Text = "000000";
            // 
            // checkBox_r6
            // 
            this.checkBox_r6.Appearance = Appearance.Button;
            this.checkBox_r6.Location = new Point(12, 647);
            this.checkBox_r6.Name = "checkBox_r6";
            this.checkBox_r6.Size = new Size(110, 26);
            this.checkBox_r6.Text = "Write R6";
            this.checkBox_r6.UseVisualStyleBackColor = true;
            // 
            // label_r6_1
            // 
            this.label_r6_1.Location = new Point(140, 653);
            this.label_r6_1.Name = "label_r6_1";
            this.label_r6_1.Size = new Size(55, 16);
            this.label_r6_1.Text = "0000";
            // 
            // label_r6_2
            // 
            this.label_r6_2.Location = new Point(200, 653);
            this.label_r6_2.Name = "label_r6_2";
            this.label_r6_2.Size = new Size(55, 16);
            this.label_r6_2.Text = "0000";
            // 
            // label_r6_3
            // 
            this.label_r6_3.Location = new Point(260, 653);
            this.label_r6_3.Name = "label_r6_3";
            this.label_r6_3.Size = new Size(55, 16);
            this.label_r6_3.Text = "0000";
            // 
            // label_r6_4
            // 
            this.label_r6_4.Location = new Point(320, 653);
            this.label_r6_4.Name = "label_r6_4";
            this.label_r6_4.Size = new Size(55, 16);
            this.label_r6_4.Text = "0000";
            // 
            // label_r6_5
            // 
            this.label_r6_5.Location = new Point(380, 653);
            this.label_r6_5.Name = "label_r6_5";
            this.label_r6_5.Size = new Size(55, 16);
            this.label_r6_5.Text = "0000";
            // 
            // label_r6_6
            // 
            this.label_r6_6.Location = new Point(440, 653);
            this.label_r6_6.Name = "label_r6_6";
            this.label_r6_6.Size = new Size(25, 16);
            this.label_r6_6.Text = "0";
            // 
            // label_r6_7
            // 
            this.label_r6_7.Location = new Point(470, 653);
            this.label_r6_7.Name = "label_r6_7";
            this.label_r6_7.Size = new Size(45, 16);
            this.label_r6_7.Text = "000";
            // 
            // label_r6_8
            // 
            this.label_r6_8.Location = new Point(520, 653);
            this.label_r6_8.Name = "label_r6_8";
            this.label_r6_8.Size = new Size(70, 16);
            this.label_r6_8.Text = "000000";
            // 
            // checkBox_r7
            // 
            this.checkBox_r7.Appearance = Appearance.Button;
            this.checkBox_r7.Location = new Point(12, 679);
            this.checkBox_r7.Name = "checkBox_r7";
            this.checkBox_r7.Size = new Size(110, 26);
            this.checkBox_r7.Text = "Write R7";
            this.checkBox_r7.UseVisualStyleBackColor = true;
            // 
            // label_r7_1
            // 
            this.label_r7_1.Location = new Point(140, 685);
            this.label_r7_1.Name = "label_r7_1";
            this.label_r7_1.Size = new Size(55, 16);
            this.label_r7_1.Text = "0000";
            // 
            // label_r7_2
            // 
            this.label_r7_2.Location = new Point(200, 685);
            this.label_r7_2.Name = "label_r7_2";
            this.label_r7_2.Size = new Size(55, 16);
            this.label_r7_2.Text = "0000";
            // 
            // label_r7_3
            // 
            this.label_r7_3.Location = new Point(260, 685);
            this.label_r7_3.Name = "label_r7_3";
            this.label_r7_3.Size = new Size(55, 16);
            this.label_r7_3.Text = "0000";
            // 
            // label_r7_4
            // 
            this.label_r7_4.Location = new Point(320, 685);
            this.label_r7_4.Name = "label_r7_4";
            this.label_r7_4.Size = new Size(55, 16);
            this.label_r7_4.Text = "0000";
            // 
            // label_r7_5
            // 
            this.label_r7_5.Location = new Point(380, 685);
            this.label_r7_5.Name = "label_r7_5";
            this.label_r7_5.Size = new Size(55, 16);
            this.label_r7_5.Text = "0000";
            // 
            // label_r7_6
            // 
            this.label_r7_6.Location = new Point(440, 685);
            this.label_r7_6.Name = "label_r7_6";
            this.label_r7_6.Size = new Size(25, 16);
            this.label_r7_6.Text = "0";
            // 
            // label_r7_7
            // 
            this.label_r7_7.Location = new Point(470, 685);
            this.label_r7_7.Name = "label_r7_7";
            this.label_r7_7.Size = new Size(45, 16);
            this.label_r7_7.Text = "000";
            // 
            // label_r7_8
            // 
            this.label_r7_8.Location = new Point(520, 685);
            this.label_r7_8.Name = "label_r7_8";
            this.label_r7_8.Size = new Size(70, 16);
            this.label_r7_8.Text = "000000";
            // 
            // checkBox_allreg
            // 
            this.checkBox_allreg.Appearance = Appearance.Button;
            this.checkBox_allreg.Location = new Point(12, 712);
            this.checkBox_allreg.Name = "checkBox_allreg";
            this.checkBox_allreg.Size = new Size(578, 30);
            this.checkBox_allreg.Text = "Write All Registers";
            this.checkBox_allreg.UseVisualStyleBackColor = true;
            // 
            // main_form
            // 
            // Program sizes this form and draws on it in pixels, so it is not scaled.
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(794, 761);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox_control);
            this.Controls.Add(this.groupBox_frequency);
            this.Controls.Add(this.groupBox_charge_pump);
            this.Controls.Add(this.comboBox_output_mux_source_caption);
            this.Controls.Add(this.comboBox_output_mux_source);
            this.Controls.Add(this.comboBox_dith_en_caption);
            this.Controls.Add(this.comboBox_dith_en);
            this.Controls.Add(this.comboBox_dith_mag_caption);
            this.Controls.Add(this.comboBox_dith_mag);
            this.Controls.Add(this.textBox_dith_restart_caption);
            this.Controls.Add(this.textBox_dith_restart);
            this.Controls.Add(this.comboBox_divide_mode_caption);
            this.Controls.Add(this.comboBox_divide_mode);
            this.Controls.Add(this.comboBox_div_path_edge_caption);
            this.Controls.Add(this.comboBox_div_path_edge);
            this.Controls.Add(this.comboBox_ref_path_edge_caption);
            this.Controls.Add(this.comboBox_ref_path_edge);
            this.Controls.Add(this.comboBox_anti_backlash_delay_caption);
            this.Controls.Add(this.comboBox_anti_backlash_delay);
            this.Controls.Add(this.comboBox_vco_en_caption);
            this.Controls.Add(this.comboBox_vco_en);
            this.Controls.Add(this.comboBox_vco_ldo_en_caption);
            this.Controls.Add(this.comboBox_vco_ldo_en);
            this.Controls.Add(this.comboBox_3p3V_ldo_en_caption);
            this.Controls.Add(this.comboBox_3p3V_ldo_en);
            this.Controls.Add(this.comboBox_cp_en_caption);
            this.Controls.Add(this.comboBox_cp_en);
            this.Controls.Add(this.comboBox_vco_sw_ctrl_caption);
            this.Controls.Add(this.comboBox_vco_sw_ctrl);
            this.Controls.Add(this.comboBox_band_vco_bs_src_caption);
            this.Controls.Add(this.comboBox_band_vco_bs_src);
            this.Controls.Add(this.textBox_VCO__bs_from_spi_caption);
            this.Controls.Add(this.textBox_VCO__bs_from_spi);
            this.Controls.Add(this.text_VCO_amp_setting_caption);
            this.Controls.Add(this.text_VCO_amp_setting);
            this.Controls.Add(this.comboBox_ext_vco_en_caption);
            this.Controls.Add(this.comboBox_ext_vco_en);
            this.Controls.Add(this.textBox_cap_dac_iip3_caption);
            this.Controls.Add(this.textBox_cap_dac_iip3);
            this.Controls.Add(this.textBox_spare_caption);
            this.Controls.Add(this.textBox_spare);
            this.Controls.Add(this.label_bits_1);
            this.Controls.Add(this.label_bits_2);
            this.Controls.Add(this.label_bits_3);
            this.Controls.Add(this.label_bits_4);
            this.Controls.Add(this.label_bits_5);
            this.Controls.Add(this.label_bits_6);
            this.Controls.Add(this.label_bits_7);
            this.Controls.Add(this.label_bits_8);
            this.Controls.Add(this.checkBox_r0);
            this.Controls.Add(this.label_r0_1);
            this.Controls.Add(this.label_r0_2);
            this.Controls.Add(this.label_r0_3);
            this.Controls.Add(this.label_r0_4);
            this.Controls.Add(this.label_r0_5);
            this.Controls.Add(this.label_r0_6);
            this.Controls.Add(this.label_r0_7);
            this.Controls.Add(this.label_r0_8);
            this.Controls.Add(this.checkBox_r1);
            this.Controls.Add(this.label_r1_1);
            this.Controls.Add(this.label_r1_2);
            this.Controls.Add(this.label_r1_3);
            this.Controls.Add(this.label_r1_4);
            this.Controls.Add(this.label_r1_5);
            this.Controls.Add(this.label_r1_6);
            this.Controls.Add(this.label_r1_7);
            this.Controls.Add(this.label_r1_8);
            this.Controls.Add(this.checkBox_r2);
            this.Controls.Add(this.label_r2_1);
            this.Controls.Add(this.label_r2_2);
            this.Controls.Add(this.label_r2_3);
            this.Controls.Add(this.label_r2_4);
            this.Controls.Add(this.label_r2_5);
            this.Controls.Add(this.label_r2_6);
            this.Controls.Add(this.label_r2_7);
            this.Controls.Add(this.label_r2_8);
            this.Controls.Add(this.checkBox_r3);
            this.Controls.Add(this.label_r3_1);
            this.Controls.Add(this.label_r3_2);
            this.Controls.Add(this.label_r3_3);
            this.Controls.Add(this.label_r3_4);
            this.Controls.Add(this.label_r3_5);
            this.Controls.Add(this.label_r3_6);
            this.Controls.Add(this.label_r3_7);
            this.Controls.Add(this.label_r3_8);
            this.Controls.Add(this.checkBox_r4);
            this.Controls.Add(this.label_r4_1);
            this.Controls.Add(this.label_r4_2);
            this.Controls.Add(this.label_r4_3);
            this.Controls.Add(this.label_r4_4);
            this.Controls.Add(this.label_r4_5);
            this.Controls.Add(this.label_r4_6);
            this.Controls.Add(this.label_r4_7);
            this.Controls.Add(this.label_r4_8);
            this.Controls.Add(this.checkBox_r5);
            this.Controls.Add(this.label_r5_1);
            this.Controls.Add(this.label_r5_2);
            this.Controls.Add(this.label_r5_3);
            this.Controls.Add(this.label_r5_4);
            this.Controls.Add(this.label_r5_5);
            this.Controls.Add(this.label_r5_6);
            this.Controls.Add(this.label_r5_7);
            this.Controls.Add(this.label_r5_8);
            this.Controls.Add(this.checkBox_r6);
            this.Controls.Add(this.label_r6_1);
            this.Controls.Add(this.label_r6_2);
            this.Controls.Add(this.label_r6_3);
            this.Controls.Add(this.label_r6_4);
            this.Controls.Add(this.label_r6_5);
            this.Controls.Add(this.label_r6_6);
            this.Controls.Add(this.label_r6_7);
            this.Controls.Add(this.label_r6_8);
            this.Controls.Add(this.checkBox_r7);
            this.Controls.Add(this.label_r7_1);
            this.Controls.Add(this.label_r7_2);
            this.Controls.Add(this.label_r7_3);
            this.Controls.Add(this.label_r7_4);
            this.Controls.Add(this.label_r7_5);
            this.Controls.Add(this.label_r7_6);
            this.Controls.Add(this.label_r7_7);
            this.Controls.Add(this.label_r7_8);
            this.Controls.Add(this.checkBox_allreg);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "main_form";
            this.Text = "Main Form";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox_control.ResumeLayout(false);
            this.groupBox_control.PerformLayout();
            this.groupBox_frequency.ResumeLayout(false);
            this.groupBox_frequency.PerformLayout();
            this.groupBox_charge_pump.ResumeLayout(false);
            this.groupBox_charge_pump.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
