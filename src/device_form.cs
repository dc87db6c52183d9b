/*
 * Shows a window where the user picks one ADRF6xxx part from a column of radio buttons and
 * confirms with an OK button. The constructor builds every control, then pre-selects one part, and
 * the public fields expose each button's checked state. A separate class declares static
 * string-to-code maps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class device_form : Form
    {
        public RadioButton radio_ADRF6704;
        public RadioButton radio_ADRF6703;
        public RadioButton radio_ADRF6702;
        public RadioButton radio_ADRF6701;
        public RadioButton radio_ADRF6604;
        public RadioButton radio_ADRF6603;
        public RadioButton radio_ADRF6602;
        public RadioButton radio_ADRF6601;
        public Button usb_button;
        public RadioButton radio_ADRF6801;
        public RadioButton radio_ADRF6806;
        public RadioButton radio_ADRF6655;
        public RadioButton radio_ADRF6807;

        private IContainer components = null;

        public device_form()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the buttons exist only after it runs.
            // All radio buttons share the form as parent, so checking this one leaves the others
            // unchecked.
            radio_ADRF6702.Checked = true;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three RxDMod buttons are created with Visible false, so they cannot be picked.
        /// </summary>
        private void InitializeComponent()
        {
            this.radio_ADRF6704 = new RadioButton();
            this.radio_ADRF6703 = new RadioButton();
            this.radio_ADRF6702 = new RadioButton();
            this.radio_ADRF6701 = new RadioButton();
            this.radio_ADRF6604 = new RadioButton();
            this.radio_ADRF6603 = new RadioButton();
            this.radio_ADRF6602 = new RadioButton();
            this.radio_ADRF6601 = new RadioButton();
            this.usb_button = new Button();
            this.radio_ADRF6801 = new RadioButton();
            this.radio_ADRF6806 = new RadioButton();
            this.radio_ADRF6655 = new RadioButton();
            this.radio_ADRF6807 = new RadioButton();
            this.SuspendLayout();
            // 
            // radio_ADRF6704
            // 
            this.radio_ADRF6704.AutoSize = true;
            this.radio_ADRF6704.Location = new Point(40, 211);
            this.radio_ADRF6704.Name = "radio_ADRF6704";
            this.radio_ADRF6704.Size = new Size(190, 17);
            this.radio_ADRF6704.TabIndex = 20;
            this.radio_ADRF6704.TabStop = true;
            this.radio_ADRF6704.Text = "ADRF6704 TxMod 2500-2900MHz";
            this.radio_ADRF6704.UseVisualStyleBackColor = true;
            // 
            // radio_ADRF6703
            // 
            this.radio_ADRF6703.AutoSize = true;
            this.radio_ADRF6703.Location = new Point(40, 188);
            this.radio_ADRF6703.Name = "radio_ADRF6703";
            this.radio_ADRF6703.Size = new Size(190, 17);
            this.radio_ADRF6703.TabIndex = 19;
            this.radio_ADRF6703.TabStop = true;
            this.radio_ADRF6703.Text = "ADRF6703 TxMod 2100-2600MHz";
            this.radio_ADRF6703.UseVisualStyleBackColor = true;
            // 
            // radio_ADRF6702
            // 
            this.radio_ADRF6702.AutoSize = true;
            this.radio_ADRF6702.Location = new Point(40, 165);
            this.radio_ADRF6702.Name = "radio_ADRF6702";
            this.radio_ADRF6702.Size = new Size(190, 17);
            this.radio_ADRF6702.TabIndex = 18;
            this.radio_ADRF6702.TabStop = true;
            this.radio_ADRF6702.Text = "ADRF6702 TxMod 1550-2150MHz";
            this.radio_ADRF6702.UseVisualStyleBackColor = true;
            // 
            // radio_ADRF6701
            // 
            this.radio_ADRF6701.AutoSize = true;
            this.radio_ADRF6701.Location = new Point(40, 142);
            this.radio_ADRF6701.Name = "radio_ADRF6701";
            this.radio_ADRF6701.Size = new Size(184, 17);
            this.radio_ADRF6701.TabIndex = 17;
            this.radio_ADRF6701.TabStop = true;
            this.radio_ADRF6701.Text = "ADRF6701 TxMod 750-1160MHz";
            this.radio_ADRF6701.UseVisualStyleBackColor = true;
            // 
            // radio_ADRF6604
            // 
            this.radio_ADRF6604.AutoSize = true;
            this.radio_ADRF6604.Location = new Point(40, 99);
            this.radio_ADRF6604.Name = "radio_ADRF6604";
            this.radio_ADRF6604.Size = new Size(183, 17);
            this.radio_ADRF6604.TabIndex = 16;
            this.radio_ADRF6604.TabStop = true;
            this.radio_ADRF6604.Text = "ADRF6604 TOR 2500-2900MHz ";
            this.radio_ADRF6604.UseVisualStyleBackColor = true;
            // 
            // radio_ADRF6603
            // 
            this.radio_ADRF6603.AutoSize = true;
            this.radio_ADRF6603.Location = new Point(40, 76);
            this.radio_ADRF6603.Name = "radio_ADRF6603";
            this.radio_ADRF6603.Size = new Size(180, 17);
            this.radio_ADRF6603.TabIndex = 15;
            this.radio_ADRF6603.TabStop = true;
            this.radio_ADRF6603.Text = "ADRF6603 TOR 2100-2600MHz";
            this.radio_ADRF6603.UseVisualStyleBackColor = true;
            // 
            // radio_ADRF6602
            // 
            this.radio_ADRF6602.AutoSize = true;
            this.radio_ADRF6602.Location = new Point(40, 53);
            this.radio_ADRF6602.Name = "radio_ADRF6602";
            this.radio_ADRF6602.Size = new Size(180, 17);
            this.radio_ADRF6602.TabIndex = 14;
            this.radio_ADRF6602.TabStop = true;
            this.radio_ADRF6602.Text = "ADRF6602 TOR 1550-2150MHz";
            this.radio_ADRF6602.UseVisualStyleBackColor = true;
            // 
            // radio_ADRF6601
            // 
            this.radio_ADRF6601.AutoSize = true;
            this.radio_ADRF6601.Location = new Point(40, 30);
            this.radio_ADRF6601.Name = "radio_ADRF6601";
            this.radio_ADRF6601.Size = new Size(174, 17);
            this.radio_ADRF6601.TabIndex = 13;
            this.radio_ADRF6601.TabStop = true;
            this.radio_ADRF6601.Text = "ADRF6601 TOR 750-1160MHz";
            this.radio_ADRF6601.UseVisualStyleBackColor = true;
            // 
            // usb_button
            // 
            this.usb_button.Location = new Point(252, 159);
            this.usb_button.Name = "usb_button";
            this.usb_button.Size = new Size(143, 23);
            this.usb_button.TabIndex = 12;
            this.usb_button.Text = "OK";
            this.usb_button.UseVisualStyleBackColor = true;
            this.usb_button.Click += new EventHandler(this.usb_button_Click);
            // 
            // radio_ADRF6801
            // 
            this.radio_ADRF6801.AutoSize = true;
            this.radio_ADRF6801.Location = new Point(40, 290);
            this.radio_ADRF6801.Name = "radio_ADRF6801";
            this.radio_ADRF6801.Size = new Size(193, 17);
            this.radio_ADRF6801.TabIndex = 21;
            this.radio_ADRF6801.TabStop = true;
            this.radio_ADRF6801.Text = "ADRF6801 RxDMod 750-1160MHz";
            this.radio_ADRF6801.UseVisualStyleBackColor = true;
            this.radio_ADRF6801.Visible = false;
            // 
            // radio_ADRF6806
            // 
            this.radio_ADRF6806.AutoSize = true;
            this.radio_ADRF6806.Location = new Point(40, 313);
            this.radio_ADRF6806.Name = "radio_ADRF6806";
            this.radio_ADRF6806.Size = new Size(184, 17);
            this.radio_ADRF6806.TabIndex = 22;
            this.radio_ADRF6806.TabStop = true;
            this.radio_ADRF6806.Text = "ADRF6806 RxDMod 50-525MHz ";
            this.radio_ADRF6806.UseVisualStyleBackColor = true;
            this.radio_ADRF6806.Visible = false;
            // 
            // radio_ADRF6655
            // 
            this.radio_ADRF6655.AutoSize = true;
            this.radio_ADRF6655.Location = new Point(40, 254);
            this.radio_ADRF6655.Name = "radio_ADRF6655";
            this.radio_ADRF6655.Size = new Size(211, 17);
            this.radio_ADRF6655.TabIndex = 23;
            this.radio_ADRF6655.TabStop = true;
            this.radio_ADRF6655.Text = "ADRF6655 Broadband Up/Down Mixer";
            this.radio_ADRF6655.UseVisualStyleBackColor = true;
            // 
            // radio_ADRF6807
            // 
            this.radio_ADRF6807.AutoSize = true;
            this.radio_ADRF6807.Location = new Point(40, 336);
            this.radio_ADRF6807.Name = "radio_ADRF6807";
            this.radio_ADRF6807.Size = new Size(196, 17);
            this.radio_ADRF6807.TabIndex = 24;
            this.radio_ADRF6807.TabStop = true;
            this.radio_ADRF6807.Text = "ADRF6807 RxDMod 700-1050MHz ";
            this.radio_ADRF6807.UseVisualStyleBackColor = true;
            this.radio_ADRF6807.Visible = false;
            // 
            // device_form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(422, 400);
            this.Controls.Add(this.radio_ADRF6807);
            this.Controls.Add(this.radio_ADRF6655);
            this.Controls.Add(this.radio_ADRF6806);
            this.Controls.Add(this.radio_ADRF6801);
            this.Controls.Add(this.radio_ADRF6704);
            this.Controls.Add(this.radio_ADRF6703);
            this.Controls.Add(this.radio_ADRF6702);
            this.Controls.Add(this.radio_ADRF6701);
            this.Controls.Add(this.radio_ADRF6604);
            this.Controls.Add(this.radio_ADRF6603);
            this.Controls.Add(this.radio_ADRF6602);
            this.Controls.Add(this.radio_ADRF6601);
            this.Controls.Add(this.usb_button);
            this.Name = "device_form";
            this.Text = "ADRF6xxx Device Form, temp PID/VID";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void usb_button_Click(object sender, EventArgs e)
        {
        }

        private void parallel_button_Click(object sender, EventArgs e)
        {

        }
    }
}

/// <summary>
/// Declares eight static maps from string keys to integer codes; each is null until assigned.
/// </summary>
internal class LookupTables
{
    internal static Dictionary<string, int> ModelCodes;
    internal static Dictionary<string, int> ChannelCodes;
    internal static Dictionary<string, int> BandCodes;
    internal static Dictionary<string, int> FilterCodes;
    internal static Dictionary<string, int> GainCodes;
    internal static Dictionary<string, int> ModeCodes;
    internal static Dictionary<string, int> RegisterCodes;
    internal static Dictionary<string, int> PortCodes;
}
