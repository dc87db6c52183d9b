/*
 * Builds a fixed-pixel window of public controls for a synthesizer frequency plan: reference input
 * and output choices, a PFD readout, LO source and divider choices, LO and channel-step entries,
 * INT/FRAC/MOD and modulus readouts, eight register tiles, and write and close buttons. The
 * constructor lays out the controls first, then makes a pen and drawing surfaces for four group
 * boxes. A user close hides the window instead of disposing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Frequency plan window: the synthesizer block diagram with its reference path, LO source, LO
    /// dividers and output driver, and the INT, FRAC and MOD values that Program computes.
    /// </summary>
    public class synth_form : Form
    {
        /// <summary>
        /// Public so code outside the class can read and set these controls directly; the private
        /// caption labels below are only given fixed text in InitializeComponent.
        /// </summary>
        public GroupBox groupBox1;
        public TextBox textBox_ext_ref_freq;
        public RadioButton ref_in_mux_radioButton1;
        public RadioButton ref_in_mux_radioButton2;
        public RadioButton ref_in_mux_radioButton3;
        public RadioButton ref_in_mux_radioButton4;
        public GroupBox groupBox6;
        public RadioButton ref_out_mux_radioButton1;
        public RadioButton ref_out_mux_radioButton2;
        public RadioButton ref_out_mux_radioButton3;
        public RadioButton ref_out_mux_radioButton4;
        public RadioButton ref_out_mux_radioButton5;
        public RadioButton ref_out_mux_radioButton6;
        public RadioButton ref_out_mux_radioButton7;
        public GroupBox groupBox7;
        public Label label_pfd_freq;
        public CheckBox checkBox_lo_source;
        public CheckBox check_lo_out_enabled;
        public ComboBox comboBox_lo_out_div;
        public GroupBox groupBox10;
        public RadioButton radioButton_lo_out_div1;
        public RadioButton radioButton_lo_out_div2;
        public GroupBox groupBox9;
        public Label label19;
        public ComboBox comboBox_6806_main_divider;
        public Label label_lo_divide;
        public Label label_vco_freq;
        public GroupBox groupBox8;
        public Label label_pre_lo_divide;
        public RadioButton radioButton_div1;
        public RadioButton radioButton_div2;
        public RadioButton radioButton_div3;
        public RadioButton radioButton_div4;
        public TextBox textBox_ext_lo_freq;
        public TextBox textBox_LO_freq;
        public TextBox textBox_ch_st_sz;
        public NumericUpDown numericUpDown_ch_st_sz_mult;
        public Button button_dec_ch_step;
        public Button button_inc_ch_step;
        public Button button_live_dec_ch_step;
        public Button button_live_inc_ch_step;
        public Label label_int;
        public Label label_frac;
        public Label label_mod;
        public Label label_divider;
        public Label label_base_mod_div;
        public NumericUpDown numericUpDown_bmd_sf;
        public Label label_reg0_update;
        public Label label_reg1_update;
        public Label label_reg2_update;
        public Label label_reg3_update;
        public Label label_reg4_update;
        public Label label_reg5_update;
        public Label label_reg6_update;
        public Label label_reg7_update;
        public Button button2;
        public Button button1;
        /// <summary>
        /// Each surface is made once, so anything drawn through it is erased when its group box
        /// repaints, and must be drawn again after that.
        /// </summary>
        public Graphics groupBox1_graphics;
        public Graphics groupBox6_graphics;
        public Graphics groupBox7_graphics;
        public Graphics groupBox9_graphics;
        public Pen mypen;
        private Label label_ref_in_caption;
        private Label label_ref_out_caption;
        private Label label_pfd_freq_caption;
        private Label label_vco_freq_caption;
        private Label label_ext_lo_caption;
        private Label label_lo_caption;
        private Label label_ch_st_sz_caption;
        private Label label_ch_st_sz_mult_caption;
        private Label label_int_caption;
        private Label label_frac_caption;
        private Label label_mod_caption;
        private Label label_divider_caption;
        private Label label_base_mod_div_caption;
        private Label label_bmd_sf_caption;
        private Label label_reg_caption;

        private IContainer components = null;

        public synth_form()
        {
            // Must run before the CreateGraphics calls, because the group boxes are still null
            // until InitializeComponent creates them.
            InitializeComponent();
            // Program draws the block diagram on these boxes through the graphics made here.
            mypen = new Pen(Color.Black);
            // CreateGraphics creates the group box's window handle if it does not exist yet, so
            // the surface can be made before the form is shown.
            groupBox1_graphics = groupBox1.CreateGraphics();
            groupBox6_graphics = groupBox6.CreateGraphics();
            groupBox7_graphics = groupBox7.CreateGraphics();
            groupBox9_graphics = groupBox9.CreateGraphics();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the form's handle and child controls are
            // always released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nested boxes are placed relative to their parent, so groupBox6 at (150,15) inside
        /// groupBox1 at (5,5) lands near (155,20) on the form. The bottom-row controls from y 545
        /// down are added to the form itself, below groupBox1, which ends at y 535.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label_ref_in_caption = new Label();
            this.textBox_ext_ref_freq = new TextBox();
            this.ref_in_mux_radioButton1 = new RadioButton();
            this.ref_in_mux_radioButton2 = new RadioButton();
            this.ref_in_mux_radioButton3 = new RadioButton();
            this.ref_in_mux_radioButton4 = new RadioButton();
            this.groupBox6 = new GroupBox();
            this.label_ref_out_caption = new Label();
            this.ref_out_mux_radioButton1 = new RadioButton();
            this.ref_out_mux_radioButton2 = new RadioButton();
            this.ref_out_mux_radioButton3 = new RadioButton();
            this.ref_out_mux_radioButton4 = new RadioButton();
            this.ref_out_mux_radioButton5 = new RadioButton();
            this.ref_out_mux_radioButton6 = new RadioButton();
            this.ref_out_mux_radioButton7 = new RadioButton();
            this.groupBox7 = new GroupBox();
            this.label_pfd_freq_caption = new Label();
            this.label_pfd_freq = new Label();
            this.checkBox_lo_source = new CheckBox();
            this.check_lo_out_enabled = new CheckBox();
            this.comboBox_lo_out_div = new ComboBox();
            this.groupBox10 = new GroupBox();
            this.radioButton_lo_out_div1 = new RadioButton();
            this.radioButton_lo_out_div2 = new RadioButton();
            this.groupBox9 = new GroupBox();
            this.label19 = new Label();
            this.comboBox_6806_main_divider = new ComboBox();
            this.label_lo_divide = new Label();
            this.label_vco_freq_caption = new Label();
            this.label_vco_freq = new Label();
            this.groupBox8 = new GroupBox();
            this.label_pre_lo_divide = new Label();
            this.radioButton_div1 = new RadioButton();
            this.radioButton_div2 = new RadioButton();
            this.radioButton_div3 = new RadioButton();
            this.radioButton_div4 = new RadioButton();
            this.label_ext_lo_caption = new Label();
            this.textBox_ext_lo_freq = new TextBox();
            this.label_lo_caption = new Label();
            this.textBox_LO_freq = new TextBox();
            this.label_ch_st_sz_caption = new Label();
            this.textBox_ch_st_sz = new TextBox();
            this.label_ch_st_sz_mult_caption = new Label();
            this.numericUpDown_ch_st_sz_mult = new NumericUpDown();
            this.button_dec_ch_step = new Button();
            this.button_inc_ch_step = new Button();
            this.button_live_dec_ch_step = new Button();
            this.button_live_inc_ch_step = new Button();
            this.label_int_caption = new Label();
            this.label_int = new Label();
            this.label_frac_caption = new Label();
            this.label_frac = new Label();
            this.label_mod_caption = new Label();
            this.label_mod = new Label();
            this.label_divider_caption = new Label();
            this.label_divider = new Label();
            this.label_base_mod_div_caption = new Label();
            this.label_base_mod_div = new Label();
            this.label_bmd_sf_caption = new Label();
            this.numericUpDown_bmd_sf = new NumericUpDown();
            this.label_reg_caption = new Label();
            this.label_reg0_update = new Label();
            this.label_reg1_update = new Label();
            this.label_reg2_update = new Label();
            this.label_reg3_update = new Label();
            this.label_reg4_update = new Label();
            this.label_reg5_update = new Label();
            this.label_reg6_update = new Label();
            this.label_reg7_update = new Label();
            this.button2 = new Button();
            this.button1 = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_ref_in_caption);
            this.groupBox1.Controls.Add(this.textBox_ext_ref_freq);
            this.groupBox1.Controls.Add(this.ref_in_mux_radioButton1);
            this.groupBox1.Controls.Add(this.ref_in_mux_radioButton2);
            this.groupBox1.Controls.Add(this.ref_in_mux_radioButton3);
            this.groupBox1.Controls.Add(this.ref_in_mux_radioButton4);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.checkBox_lo_source);
            this.groupBox1.Controls.Add(this.check_lo_out_enabled);
            this.groupBox1.Controls.Add(this.comboBox_lo_out_div);
            this.groupBox1.Controls.Add(this.groupBox10);
            this.groupBox1.Controls.Add(this.groupBox9);
            this.groupBox1.Controls.Add(this.comboBox_6806_main_divider);
            this.groupBox1.Controls.Add(this.label_lo_divide);
            this.groupBox1.Controls.Add(this.label_vco_freq_caption);
            this.groupBox1.Controls.Add(this.label_vco_freq);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.label_ext_lo_caption);
            this.groupBox1.Controls.Add(this.textBox_ext_lo_freq);
            this.groupBox1.Location = new Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(810, 530);
            this.groupBox1.Text = "Synthesizer";
            // 
            // label_ref_in_caption
            // 
            this.label_ref_in_caption.AutoSize = true;
            this.label_ref_in_caption.Location = new Point(8, 178);
            this.label_ref_in_caption.Name = "label_ref_in_caption";
            this.label_ref_in_caption.Size = new Size(70, 13);
            this.label_ref_in_caption.Text = "Ref In (MHz)";
            // 
            // textBox_ext_ref_freq
            // 
            this.textBox_ext_ref_freq.Location = new Point(8, 196);
            this.textBox_ext_ref_freq.Name = "textBox_ext_ref_freq";
            this.textBox_ext_ref_freq.Size = new Size(60, 20);
            // 
            // ref_in_mux_radioButton1
            // 
            this.ref_in_mux_radioButton1.AutoSize = true;
            this.ref_in_mux_radioButton1.Location = new Point(30, 279);
            this.ref_in_mux_radioButton1.Name = "ref_in_mux_radioButton1";
            this.ref_in_mux_radioButton1.Size = new Size(40, 17);
            this.ref_in_mux_radioButton1.Text = "x2";
            this.ref_in_mux_radioButton1.UseVisualStyleBackColor = true;
            // 
            // ref_in_mux_radioButton2
            // 
            this.ref_in_mux_radioButton2.AutoSize = true;
            this.ref_in_mux_radioButton2.Location = new Point(30, 309);
            this.ref_in_mux_radioButton2.Name = "ref_in_mux_radioButton2";
            this.ref_in_mux_radioButton2.Size = new Size(40, 17);
            this.ref_in_mux_radioButton2.Text = "x1";
            this.ref_in_mux_radioButton2.UseVisualStyleBackColor = true;
            // 
            // ref_in_mux_radioButton3
            // 
            this.ref_in_mux_radioButton3.AutoSize = true;
            this.ref_in_mux_radioButton3.Location = new Point(30, 339);
            this.ref_in_mux_radioButton3.Name = "ref_in_mux_radioButton3";
            this.ref_in_mux_radioButton3.Size = new Size(40, 17);
            this.ref_in_mux_radioButton3.Text = "/2";
            this.ref_in_mux_radioButton3.UseVisualStyleBackColor = true;
            // 
            // ref_in_mux_radioButton4
            // 
            this.ref_in_mux_radioButton4.AutoSize = true;
            this.ref_in_mux_radioButton4.Location = new Point(30, 369);
            this.ref_in_mux_radioButton4.Name = "ref_in_mux_radioButton4";
            this.ref_in_mux_radioButton4.Size = new Size(40, 17);
            this.ref_in_mux_radioButton4.Text = "/4";
            this.ref_in_mux_radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label_ref_out_caption);
            this.groupBox6.Controls.Add(this.ref_out_mux_radioButton1);
            this.groupBox6.Controls.Add(this.ref_out_mux_radioButton2);
            this.groupBox6.Controls.Add(this.ref_out_mux_radioButton3);
            this.groupBox6.Controls.Add(this.ref_out_mux_radioButton4);
            this.groupBox6.Controls.Add(this.ref_out_mux_radioButton5);
            this.groupBox6.Controls.Add(this.ref_out_mux_radioButton6);
            this.groupBox6.Controls.Add(this.ref_out_mux_radioButton7);
            this.groupBox6.Location = new Point(150, 15);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(230, 240);
            this.groupBox6.Text = "Reference Out";
            // 
            // label_ref_out_caption
            // 
            this.label_ref_out_caption.AutoSize = true;
            this.label_ref_out_caption.Location = new Point(130, 47);
            this.label_ref_out_caption.Name = "label_ref_out_caption";
            this.label_ref_out_caption.Size = new Size(50, 13);
            this.label_ref_out_caption.Text = "REFOUT";
            // 
            // ref_out_mux_radioButton1
            // 
            this.ref_out_mux_radioButton1.AutoSize = true;
            this.ref_out_mux_radioButton1.Location = new Point(8, 70);
            this.ref_out_mux_radioButton1.Name = "ref_out_mux_radioButton1";
            this.ref_out_mux_radioButton1.Size = new Size(150, 17);
            this.ref_out_mux_radioButton1.Text = "Lock Detect";
            this.ref_out_mux_radioButton1.UseVisualStyleBackColor = true;
            // 
            // ref_out_mux_radioButton2
            // 
            this.ref_out_mux_radioButton2.AutoSize = true;
            this.ref_out_mux_radioButton2.Location = new Point(8, 92);
            this.ref_out_mux_radioButton2.Name = "ref_out_mux_radioButton2";
            this.ref_out_mux_radioButton2.Size = new Size(150, 17);
            this.ref_out_mux_radioButton2.Text = "VPTAT";
            this.ref_out_mux_radioButton2.UseVisualStyleBackColor = true;
            // 
            // ref_out_mux_radioButton3
            // 
            this.ref_out_mux_radioButton3.AutoSize = true;
            this.ref_out_mux_radioButton3.Location = new Point(8, 114);
            this.ref_out_mux_radioButton3.Name = "ref_out_mux_radioButton3";
            this.ref_out_mux_radioButton3.Size = new Size(150, 17);
            this.ref_out_mux_radioButton3.Text = "Buffered 1x Ref In";
            this.ref_out_mux_radioButton3.UseVisualStyleBackColor = true;
            // 
            // ref_out_mux_radioButton4
            // 
            this.ref_out_mux_radioButton4.AutoSize = true;
            this.ref_out_mux_radioButton4.Location = new Point(8, 136);
            this.ref_out_mux_radioButton4.Name = "ref_out_mux_radioButton4";
            this.ref_out_mux_radioButton4.Size = new Size(150, 17);
            this.ref_out_mux_radioButton4.Text = "Buffered 0.5x Ref In";
            this.ref_out_mux_radioButton4.UseVisualStyleBackColor = true;
            // 
            // ref_out_mux_radioButton5
            // 
            this.ref_out_mux_radioButton5.AutoSize = true;
            this.ref_out_mux_radioButton5.Location = new Point(8, 158);
            this.ref_out_mux_radioButton5.Name = "ref_out_mux_radioButton5";
            this.ref_out_mux_radioButton5.Size = new Size(150, 17);
            this.ref_out_mux_radioButton5.Text = "Buffered 2x Ref In";
            this.ref_out_mux_radioButton5.UseVisualStyleBackColor = true;
            // 
            // ref_out_mux_radioButton6
            // 
            this.ref_out_mux_radioButton6.AutoSize = true;
            this.ref_out_mux_radioButton6.Location = new Point(8, 180);
            this.ref_out_mux_radioButton6.Name = "ref_out_mux_radioButton6";
            this.ref_out_mux_radioButton6.Size = new Size(150, 17);
            this.ref_out_mux_radioButton6.Text = "Tristate";
            this.ref_out_mux_radioButton6.UseVisualStyleBackColor = true;
            // 
            // ref_out_mux_radioButton7
            // 
            this.ref_out_mux_radioButton7.AutoSize = true;
            this.ref_out_mux_radioButton7.Location = new Point(8, 202);
            this.ref_out_mux_radioButton7.Name = "ref_out_mux_radioButton7";
            this.ref_out_mux_radioButton7.Size = new Size(150, 17);
            this.ref_out_mux_radioButton7.Text = "Buffered 0.25x Ref In";
            this.ref_out_mux_radioButton7.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label_pfd_freq_caption);
            this.groupBox7.Controls.Add(this.label_pfd_freq);
            this.groupBox7.Location = new Point(150, 265);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(245, 125);
            this.groupBox7.Text = "PFD and Charge Pump";
            // 
            // label_pfd_freq_caption
            // 
            this.label_pfd_freq_caption.AutoSize = true;
            this.label_pfd_freq_caption.Location = new Point(65, 62);
            this.label_pfd_freq_caption.Name = "label_pfd_freq_caption";
            this.label_pfd_freq_caption.Size = new Size(60, 13);
            this.label_pfd_freq_caption.Text = "PFD (MHz)";
            // 
            // label_pfd_freq
            // 
            this.label_pfd_freq.Location = new Point(135, 62);
            this.label_pfd_freq.Name = "label_pfd_freq";
            this.label_pfd_freq.Size = new Size(60, 16);
            this.label_pfd_freq.Text = "";
            // 
            // checkBox_lo_source
            // 
            this.checkBox_lo_source.AutoSize = true;
            this.checkBox_lo_source.Location = new Point(445, 10);
            this.checkBox_lo_source.Name = "checkBox_lo_source";
            this.checkBox_lo_source.Size = new Size(100, 17);
            this.checkBox_lo_source.Text = "Internal VCO LO";
            this.checkBox_lo_source.UseVisualStyleBackColor = true;
            // 
            // check_lo_out_enabled
            // 
            this.check_lo_out_enabled.Location = new Point(430, 155);
            this.check_lo_out_enabled.Name = "check_lo_out_enabled";
            this.check_lo_out_enabled.Size = new Size(128, 30);
            this.check_lo_out_enabled.Text = "LO Output Driver Disabled";
            this.check_lo_out_enabled.UseVisualStyleBackColor = true;
            // 
            // comboBox_lo_out_div
            // 
            this.comboBox_lo_out_div.Location = new Point(506, 200);
            this.comboBox_lo_out_div.Name = "comboBox_lo_out_div";
            this.comboBox_lo_out_div.Size = new Size(90, 21);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButton_lo_out_div1);
            this.groupBox10.Controls.Add(this.radioButton_lo_out_div2);
            this.groupBox10.Location = new Point(520, 182);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(95, 72);
            this.groupBox10.Text = "LO Out Div";
            // 
            // radioButton_lo_out_div1
            // 
            this.radioButton_lo_out_div1.AutoSize = true;
            this.radioButton_lo_out_div1.Location = new Point(10, 22);
            this.radioButton_lo_out_div1.Name = "radioButton_lo_out_div1";
            this.radioButton_lo_out_div1.Size = new Size(40, 17);
            this.radioButton_lo_out_div1.Text = "/1";
            this.radioButton_lo_out_div1.UseVisualStyleBackColor = true;
            // 
            // radioButton_lo_out_div2
            // 
            this.radioButton_lo_out_div2.AutoSize = true;
            this.radioButton_lo_out_div2.Location = new Point(10, 45);
            this.radioButton_lo_out_div2.Name = "radioButton_lo_out_div2";
            this.radioButton_lo_out_div2.Size = new Size(40, 17);
            this.radioButton_lo_out_div2.Text = "/2";
            this.radioButton_lo_out_div2.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Location = new Point(394, 273);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(62, 75);
            this.groupBox9.Text = "";
            // 
            // label19
            // 
            this.label19.Location = new Point(3, 52);
            this.label19.Name = "label19";
            this.label19.Size = new Size(56, 15);
            this.label19.Text = "Int LO";
            // 
            // comboBox_6806_main_divider
            // 
            this.comboBox_6806_main_divider.Location = new Point(470, 310);
            this.comboBox_6806_main_divider.Name = "comboBox_6806_main_divider";
            this.comboBox_6806_main_divider.Size = new Size(90, 21);
            // 
            // label_lo_divide
            // 
            this.label_lo_divide.AutoSize = true;
            this.label_lo_divide.Location = new Point(590, 300);
            this.label_lo_divide.Name = "label_lo_divide";
            this.label_lo_divide.Size = new Size(60, 13);
            this.label_lo_divide.Text = "Divide by 2";
            // 
            // label_vco_freq_caption
            // 
            this.label_vco_freq_caption.AutoSize = true;
            this.label_vco_freq_caption.Location = new Point(220, 410);
            this.label_vco_freq_caption.Name = "label_vco_freq_caption";
            this.label_vco_freq_caption.Size = new Size(60, 13);
            this.label_vco_freq_caption.Text = "VCO (MHz)";
            // 
            // label_vco_freq
            // 
            this.label_vco_freq.Location = new Point(290, 410);
            this.label_vco_freq.Name = "label_vco_freq";
            this.label_vco_freq.Size = new Size(80, 16);
            this.label_vco_freq.Text = "";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label_pre_lo_divide);
            this.groupBox8.Controls.Add(this.radioButton_div1);
            this.groupBox8.Controls.Add(this.radioButton_div2);
            this.groupBox8.Controls.Add(this.radioButton_div3);
            this.groupBox8.Controls.Add(this.radioButton_div4);
            this.groupBox8.Location = new Point(400, 380);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(130, 120);
            this.groupBox8.Text = "LO Pre-Divider";
            // 
            // label_pre_lo_divide
            // 
            this.label_pre_lo_divide.AutoSize = true;
            this.label_pre_lo_divide.Location = new Point(10, 18);
            this.label_pre_lo_divide.Name = "label_pre_lo_divide";
            this.label_pre_lo_divide.Size = new Size(60, 13);
            this.label_pre_lo_divide.Text = "Divide by 2";
            // 
            // radioButton_div1
            // 
            this.radioButton_div1.AutoSize = true;
            this.radioButton_div1.Location = new Point(10, 37);
            this.radioButton_div1.Name = "radioButton_div1";
            this.radioButton_div1.Size = new Size(40, 17);
            this.radioButton_div1.Text = "/1";
            this.radioButton_div1.UseVisualStyleBackColor = true;
            // 
            // radioButton_div2
            // 
            this.radioButton_div2.AutoSize = true;
            this.radioButton_div2.Location = new Point(10, 57);
            this.radioButton_div2.Name = "radioButton_div2";
            this.radioButton_div2.Size = new Size(40, 17);
            this.radioButton_div2.Text = "/2";
            this.radioButton_div2.UseVisualStyleBackColor = true;
            // 
            // radioButton_div3
            // 
            this.radioButton_div3.AutoSize = true;
            this.radioButton_div3.Location = new Point(10, 77);
            this.radioButton_div3.Name = "radioButton_div3";
            this.radioButton_div3.Size = new Size(40, 17);
            this.radioButton_div3.Text = "/3";
            this.radioButton_div3.UseVisualStyleBackColor = true;
            // 
            // radioButton_div4
            // 
            this.radioButton_div4.AutoSize = true;
            this.radioButton_div4.Location = new Point(10, 97);
            this.radioButton_div4.Name = "radioButton_div4";
            this.radioButton_div4.Size = new Size(40, 17);
            this.radioButton_div4.Text = "/4";
            this.radioButton_div4.UseVisualStyleBackColor = true;
            // 
            // label_ext_lo_caption
            // 
            this.label_ext_lo_caption.AutoSize = true;
            this.label_ext_lo_caption.Location = new Point(152, 482);
            this.label_ext_lo_caption.Name = "label_ext_lo_caption";
            this.label_ext_lo_caption.Size = new Size(120, 13);
            this.label_ext_lo_caption.Text = "Ext LO / LO Out (MHz)";
            // 
            // textBox_ext_lo_freq
            // 
            this.textBox_ext_lo_freq.Location = new Point(152, 500);
            this.textBox_ext_lo_freq.Name = "textBox_ext_lo_freq";
            this.textBox_ext_lo_freq.Size = new Size(80, 20);
            // 
            // label_lo_caption
            // 
            this.label_lo_caption.Location = new Point(8, 548);
            this.label_lo_caption.Name = "label_lo_caption";
            this.label_lo_caption.Size = new Size(60, 16);
            this.label_lo_caption.Text = "LO (MHz)";
            // 
            // textBox_LO_freq
            // 
            this.textBox_LO_freq.Location = new Point(70, 545);
            this.textBox_LO_freq.Name = "textBox_LO_freq";
            this.textBox_LO_freq.Size = new Size(80, 20);
            // 
            // label_ch_st_sz_caption
            // 
            this.label_ch_st_sz_caption.Location = new Point(158, 548);
            this.label_ch_st_sz_caption.Name = "label_ch_st_sz_caption";
            this.label_ch_st_sz_caption.Size = new Size(112, 16);
            this.label_ch_st_sz_caption.Text = "Channel Step (kHz)";
            // 
            // textBox_ch_st_sz
            // 
            this.textBox_ch_st_sz.Location = new Point(272, 545);
            this.textBox_ch_st_sz.Name = "textBox_ch_st_sz";
            this.textBox_ch_st_sz.Size = new Size(50, 20);
            // 
            // label_ch_st_sz_mult_caption
            // 
            this.label_ch_st_sz_mult_caption.Location = new Point(330, 548);
            this.label_ch_st_sz_mult_caption.Name = "label_ch_st_sz_mult_caption";
            this.label_ch_st_sz_mult_caption.Size = new Size(90, 16);
            this.label_ch_st_sz_mult_caption.Text = "Step Multiplier";
            // 
            // numericUpDown_ch_st_sz_mult
            // 
            this.numericUpDown_ch_st_sz_mult.Location = new Point(422, 545);
            this.numericUpDown_ch_st_sz_mult.Name = "numericUpDown_ch_st_sz_mult";
            this.numericUpDown_ch_st_sz_mult.Size = new Size(55, 20);
            // 
            // button_dec_ch_step
            // 
            this.button_dec_ch_step.Location = new Point(484, 543);
            this.button_dec_ch_step.Name = "button_dec_ch_step";
            this.button_dec_ch_step.Size = new Size(68, 23);
            this.button_dec_ch_step.Text = "Step Down";
            this.button_dec_ch_step.UseVisualStyleBackColor = true;
            // 
            // button_inc_ch_step
            // 
            this.button_inc_ch_step.Location = new Point(555, 543);
            this.button_inc_ch_step.Name = "button_inc_ch_step";
            this.button_inc_ch_step.Size = new Size(68, 23);
            this.button_inc_ch_step.Text = "Step Up";
            this.button_inc_ch_step.UseVisualStyleBackColor = true;
            // 
            // button_live_dec_ch_step
            // 
            this.button_live_dec_ch_step.Location = new Point(626, 543);
            this.button_live_dec_ch_step.Name = "button_live_dec_ch_step";
            this.button_live_dec_ch_step.Size = new Size(95, 23);
            this.button_live_dec_ch_step.Text = "Live Step Down";
            this.button_live_dec_ch_step.UseVisualStyleBackColor = true;
            // 
            // button_live_inc_ch_step
            // 
            this.button_live_inc_ch_step.Location = new Point(724, 543);
            this.button_live_inc_ch_step.Name = "button_live_inc_ch_step";
            this.button_live_inc_ch_step.Size = new Size(92, 23);
            this.button_live_inc_ch_step.Text = "Live Step Up";
            this.button_live_inc_ch_step.UseVisualStyleBackColor = true;
            // 
            // label_int_caption
            // 
            this.label_int_caption.Location = new Point(8, 580);
            this.label_int_caption.Name = "label_int_caption";
            this.label_int_caption.Size = new Size(25, 16);
            this.label_int_caption.Text = "INT";
            // 
            // label_int
            // 
            this.label_int.Location = new Point(35, 580);
            this.label_int.Name = "label_int";
            this.label_int.Size = new Size(50, 16);
            this.label_int.Text = "";
            // 
            // label_frac_caption
            // 
            this.label_frac_caption.Location = new Point(95, 580);
            this.label_frac_caption.Name = "label_frac_caption";
            this.label_frac_caption.Size = new Size(35, 16);
            this.label_frac_caption.Text = "FRAC";
            // 
            // label_frac
            // 
            this.label_frac.Location = new Point(132, 580);
            this.label_frac.Name = "label_frac";
            this.label_frac.Size = new Size(50, 16);
            this.label_frac.Text = "";
            // 
            // label_mod_caption
            // 
            this.label_mod_caption.Location = new Point(192, 580);
            this.label_mod_caption.Name = "label_mod_caption";
            this.label_mod_caption.Size = new Size(32, 16);
            this.label_mod_caption.Text = "MOD";
            // 
            // label_mod
            // 
            this.label_mod.Location = new Point(226, 580);
            this.label_mod.Name = "label_mod";
            this.label_mod.Size = new Size(50, 16);
            this.label_mod.Text = "";
            // 
            // label_divider_caption
            // 
            this.label_divider_caption.Location = new Point(286, 580);
            this.label_divider_caption.Name = "label_divider_caption";
            this.label_divider_caption.Size = new Size(48, 16);
            this.label_divider_caption.Text = "Divider";
            // 
            // label_divider
            // 
            this.label_divider.Location = new Point(336, 580);
            this.label_divider.Name = "label_divider";
            this.label_divider.Size = new Size(120, 16);
            this.label_divider.Text = "";
            // 
            // label_base_mod_div_caption
            // 
            this.label_base_mod_div_caption.Location = new Point(466, 580);
            this.label_base_mod_div_caption.Name = "label_base_mod_div_caption";
            this.label_base_mod_div_caption.Size = new Size(80, 16);
            this.label_base_mod_div_caption.Text = "Base Modulus";
            // 
            // label_base_mod_div
            // 
            this.label_base_mod_div.Location = new Point(548, 580);
            this.label_base_mod_div.Name = "label_base_mod_div";
            this.label_base_mod_div.Size = new Size(45, 16);
            this.label_base_mod_div.Text = "";
            // 
            // label_bmd_sf_caption
            // 
            this.label_bmd_sf_caption.Location = new Point(600, 580);
            this.label_bmd_sf_caption.Name = "label_bmd_sf_caption";
            this.label_bmd_sf_caption.Size = new Size(125, 16);
            this.label_bmd_sf_caption.Text = "Modulus Scale Factor";
            // 
            // numericUpDown_bmd_sf
            // 
            this.numericUpDown_bmd_sf.Location = new Point(728, 577);
            this.numericUpDown_bmd_sf.Name = "numericUpDown_bmd_sf";
            this.numericUpDown_bmd_sf.Size = new Size(70, 20);
            // 
            // label_reg_caption
            // 
            this.label_reg_caption.Location = new Point(8, 612);
            this.label_reg_caption.Name = "label_reg_caption";
            this.label_reg_caption.Size = new Size(60, 16);
            this.label_reg_caption.Text = "Registers";
            // 
            // label_reg0_update
            // 
            this.label_reg0_update.BorderStyle = BorderStyle.FixedSingle;
            this.label_reg0_update.Location = new Point(80, 610);
            this.label_reg0_update.Name = "label_reg0_update";
            this.label_reg0_update.Size = new Size(40, 18);
            this.label_reg0_update.Text = "R0";
            this.label_reg0_update.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_reg1_update
            // 
            this.label_reg1_update.BorderStyle = BorderStyle.FixedSingle;
            this.label_reg1_update.Location = new Point(125, 610);
            this.label_reg1_update.Name = "label_reg1_update";
            this.label_reg1_update.Size = new Size(40, 18);
            this.label_reg1_update.Text = "R1";
            this.label_reg1_update.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_reg2_update
            // 
            this.label_reg2_update.BorderStyle = BorderStyle.FixedSingle;
            this.label_reg2_update.Location = new Point(170, 610);
            this.label_reg2_update.Name = "label_reg2_update";
            this.label_reg2_update.Size = new Size(40, 18);
            this.label_reg2_update.Text = "R2";
            this.label_reg2_update.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_reg3_update
            // 
            this.label_reg3_update.BorderStyle = BorderStyle.FixedSingle;
            this.label_reg3_update.Location = new Point(215, 610);
            this.label_reg3_update.Name = "label_reg3_update";
            this.label_reg3_update.Size = new Size(40, 18);
            this.label_reg3_update.Text = "R3";
            this.label_reg3_update.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_reg4_update
            // 
            this.label_reg4_update.BorderStyle = BorderStyle.FixedSingle;
            this.label_reg4_update.Location = new Point(260, 610);
            this.label_reg4_update.Name = "label_reg4_update";
            this.label_reg4_update.Size = new Size(40, 18);
            this.label_reg4_update.Text = "R4";
            this.label_reg4_update.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_reg5_update
            // 
            this.label_reg5_update.BorderStyle = BorderStyle.FixedSingle;
            this.label_reg5_update.Location = new Point(305, 610);
            this.label_reg5_update.Name = "label_reg5_update";
            this.label_reg5_update.Size = new Size(40, 18);
            this.label_reg5_update.Text = "R5";
            this.label_reg5_update.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_reg6_update
            // 
            this.label_reg6_update.BorderStyle = BorderStyle.FixedSingle;
            this.label_reg6_update.Location = new Point(350, 610);
            this.label_reg6_update.Name = "label_reg6_update";
            this.label_reg6_update.Size = new Size(40, 18);
            this.label_reg6_update.Text = "R6";
            this.label_reg6_update.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_reg7_update
            // 
            this.label_reg7_update.BorderStyle = BorderStyle.FixedSingle;
            this.label_reg7_update.Location = new Point(395, 610);
            this.label_reg7_update.Name = "label_reg7_update";
            this.label_reg7_update.Size = new Size(40, 18);
            this.label_reg7_update.Text = "R7";
            this.label_reg7_update.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Location = new Point(5, 640);
            this.button2.Name = "button2";
            this.button2.Size = new Size(810, 30);
            this.button2.Text = "Write All Registers";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new Point(5, 680);
            this.button1.Name = "button1";
            this.button1.Size = new Size(810, 30);
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // synth_form
            // 
            // Program sizes this form and draws on it in pixels, so it is not scaled.
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(820, 720);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_lo_caption);
            this.Controls.Add(this.textBox_LO_freq);
            this.Controls.Add(this.label_ch_st_sz_caption);
            this.Controls.Add(this.textBox_ch_st_sz);
            this.Controls.Add(this.label_ch_st_sz_mult_caption);
            this.Controls.Add(this.numericUpDown_ch_st_sz_mult);
            this.Controls.Add(this.button_dec_ch_step);
            this.Controls.Add(this.button_inc_ch_step);
            this.Controls.Add(this.button_live_dec_ch_step);
            this.Controls.Add(this.button_live_inc_ch_step);
            this.Controls.Add(this.label_int_caption);
            this.Controls.Add(this.label_int);
            this.Controls.Add(this.label_frac_caption);
            this.Controls.Add(this.label_frac);
            this.Controls.Add(this.label_mod_caption);
            this.Controls.Add(this.label_mod);
            this.Controls.Add(this.label_divider_caption);
            this.Controls.Add(this.label_divider);
            this.Controls.Add(this.label_base_mod_div_caption);
            this.Controls.Add(this.label_base_mod_div);
            this.Controls.Add(this.label_bmd_sf_caption);
            this.Controls.Add(this.numericUpDown_bmd_sf);
            this.Controls.Add(this.label_reg_caption);
            this.Controls.Add(this.label_reg0_update);
            this.Controls.Add(this.label_reg1_update);
            this.Controls.Add(this.label_reg2_update);
            this.Controls.Add(this.label_reg3_update);
            this.Controls.Add(this.label_reg4_update);
            this.Controls.Add(this.label_reg5_update);
            this.Controls.Add(this.label_reg6_update);
            this.Controls.Add(this.label_reg7_update);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormClosing += new FormClosingEventHandler(this.synth_form_FormClosing);
            this.Name = "synth_form";
            this.Text = "Synth Form";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Other close reasons, such as application exit or a Windows shutdown, are not caught, so
        /// the form closes and disposes as usual.
        /// </summary>
        private void synth_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Program opens this same form again, so closing its window only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form, its controls and its drawing surfaces alive while it
                // is hidden.
                e.Cancel = true;
                this.Visible = false;
            }
        }
    }
}
