namespace Bedienprogramm_Einbausenken_V1x
{
    partial class Form2
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_meld = new System.Windows.Forms.GroupBox();
            this.label82 = new System.Windows.Forms.Label();
            this.led_t = new NationalInstruments.UI.WindowsForms.Led();
            this.led_ps1 = new NationalInstruments.UI.WindowsForms.Led();
            this.label83 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.led_id1 = new NationalInstruments.UI.WindowsForms.Led();
            this.led_r1 = new NationalInstruments.UI.WindowsForms.Led();
            this.groupBox_sollwerte = new System.Windows.Forms.GroupBox();
            this.checkBox_zs3 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox_zs2 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox_zs1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_zs0 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.panel_shutdown = new System.Windows.Forms.Panel();
            this.radioButton_shutd_off = new System.Windows.Forms.RadioButton();
            this.radioButton_shutd_on = new System.Windows.Forms.RadioButton();
            this.label_is = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.numericEdit_id1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide_u1 = new NationalInstruments.UI.WindowsForms.Slide();
            this.numericEdit_u1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide_r1 = new NationalInstruments.UI.WindowsForms.Slide();
            this.numericEdit_r1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.slide_id1 = new NationalInstruments.UI.WindowsForms.Slide();
            this.groupBox_istwerte = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.meter_ri1 = new NationalInstruments.UI.WindowsForms.Meter();
            this.label3 = new System.Windows.Forms.Label();
            this.numericEdit_ri1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.panel_mui_mii = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEdit_mii = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.numericEdit_mui = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label_ii = new System.Windows.Forms.Label();
            this.meter_pi1 = new NationalInstruments.UI.WindowsForms.Meter();
            this.label28 = new System.Windows.Forms.Label();
            this.numericEdit_pi1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.meter_ui1 = new NationalInstruments.UI.WindowsForms.Meter();
            this.label29 = new System.Windows.Forms.Label();
            this.numericEdit_ui1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.meter_ii1 = new NationalInstruments.UI.WindowsForms.Meter();
            this.label30 = new System.Windows.Forms.Label();
            this.numericEdit_ii1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.button_beenden = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_meld.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_t)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_ps1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_id1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_r1)).BeginInit();
            this.groupBox_sollwerte.SuspendLayout();
            this.panel_shutdown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_id1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_u1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_u1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_r1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_r1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_id1)).BeginInit();
            this.groupBox_istwerte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meter_ri1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_ri1)).BeginInit();
            this.panel_mui_mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_mii)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_mui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meter_pi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_pi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meter_ui1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_ui1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meter_ii1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_ii1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_meld
            // 
            this.groupBox_meld.Controls.Add(this.label82);
            this.groupBox_meld.Controls.Add(this.led_t);
            this.groupBox_meld.Controls.Add(this.led_ps1);
            this.groupBox_meld.Controls.Add(this.label83);
            this.groupBox_meld.Controls.Add(this.label87);
            this.groupBox_meld.Controls.Add(this.label88);
            this.groupBox_meld.Controls.Add(this.led_id1);
            this.groupBox_meld.Controls.Add(this.led_r1);
            this.groupBox_meld.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_meld.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_meld.Location = new System.Drawing.Point(10, 10);
            this.groupBox_meld.Name = "groupBox_meld";
            this.groupBox_meld.Size = new System.Drawing.Size(190, 70);
            this.groupBox_meld.TabIndex = 261;
            this.groupBox_meld.TabStop = false;
            this.groupBox_meld.Text = "Meldungen";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(92, 48);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(21, 13);
            this.label82.TabIndex = 84;
            this.label82.Text = ">T";
            // 
            // led_t
            // 
            this.led_t.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.led_t.Location = new System.Drawing.Point(90, 23);
            this.led_t.Name = "led_t";
            this.led_t.OffColor = System.Drawing.SystemColors.ControlDark;
            this.led_t.OnColor = System.Drawing.Color.Red;
            this.led_t.Size = new System.Drawing.Size(25, 25);
            this.led_t.TabIndex = 83;
            // 
            // led_ps1
            // 
            this.led_ps1.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.led_ps1.Location = new System.Drawing.Point(141, 23);
            this.led_ps1.Name = "led_ps1";
            this.led_ps1.OffColor = System.Drawing.SystemColors.ControlDark;
            this.led_ps1.OnColor = System.Drawing.Color.Red;
            this.led_ps1.Size = new System.Drawing.Size(25, 25);
            this.led_ps1.TabIndex = 82;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(130, 48);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(47, 13);
            this.label83.TabIndex = 80;
            this.label83.Text = "Überlast";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(55, 48);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(14, 13);
            this.label87.TabIndex = 72;
            this.label87.Text = "R";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(13, 48);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(17, 13);
            this.label88.TabIndex = 71;
            this.label88.Text = "Id";
            // 
            // led_id1
            // 
            this.led_id1.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.led_id1.Location = new System.Drawing.Point(10, 23);
            this.led_id1.Name = "led_id1";
            this.led_id1.OffColor = System.Drawing.SystemColors.ControlDark;
            this.led_id1.OnColor = System.Drawing.Color.Red;
            this.led_id1.Size = new System.Drawing.Size(25, 25);
            this.led_id1.TabIndex = 64;
            // 
            // led_r1
            // 
            this.led_r1.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.led_r1.Location = new System.Drawing.Point(50, 23);
            this.led_r1.Name = "led_r1";
            this.led_r1.OffColor = System.Drawing.SystemColors.ControlDark;
            this.led_r1.OnColor = System.Drawing.Color.Green;
            this.led_r1.Size = new System.Drawing.Size(25, 25);
            this.led_r1.TabIndex = 59;
            // 
            // groupBox_sollwerte
            // 
            this.groupBox_sollwerte.Controls.Add(this.checkBox_zs3);
            this.groupBox_sollwerte.Controls.Add(this.label7);
            this.groupBox_sollwerte.Controls.Add(this.checkBox_zs2);
            this.groupBox_sollwerte.Controls.Add(this.label6);
            this.groupBox_sollwerte.Controls.Add(this.checkBox_zs1);
            this.groupBox_sollwerte.Controls.Add(this.label5);
            this.groupBox_sollwerte.Controls.Add(this.checkBox_zs0);
            this.groupBox_sollwerte.Controls.Add(this.label4);
            this.groupBox_sollwerte.Controls.Add(this.label126);
            this.groupBox_sollwerte.Controls.Add(this.panel_shutdown);
            this.groupBox_sollwerte.Controls.Add(this.label_is);
            this.groupBox_sollwerte.Controls.Add(this.label31);
            this.groupBox_sollwerte.Controls.Add(this.label46);
            this.groupBox_sollwerte.Controls.Add(this.numericEdit_id1);
            this.groupBox_sollwerte.Controls.Add(this.slide_u1);
            this.groupBox_sollwerte.Controls.Add(this.numericEdit_u1);
            this.groupBox_sollwerte.Controls.Add(this.slide_r1);
            this.groupBox_sollwerte.Controls.Add(this.numericEdit_r1);
            this.groupBox_sollwerte.Controls.Add(this.label33);
            this.groupBox_sollwerte.Controls.Add(this.label34);
            this.groupBox_sollwerte.Controls.Add(this.slide_id1);
            this.groupBox_sollwerte.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_sollwerte.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_sollwerte.Location = new System.Drawing.Point(10, 255);
            this.groupBox_sollwerte.Name = "groupBox_sollwerte";
            this.groupBox_sollwerte.Size = new System.Drawing.Size(740, 350);
            this.groupBox_sollwerte.TabIndex = 260;
            this.groupBox_sollwerte.TabStop = false;
            this.groupBox_sollwerte.Text = "Sollwerte";
            // 
            // checkBox_zs3
            // 
            this.checkBox_zs3.AutoSize = true;
            this.checkBox_zs3.BackColor = System.Drawing.Color.LightGray;
            this.checkBox_zs3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_zs3.Location = new System.Drawing.Point(464, 320);
            this.checkBox_zs3.Name = "checkBox_zs3";
            this.checkBox_zs3.Size = new System.Drawing.Size(89, 18);
            this.checkBox_zs3.TabIndex = 177;
            this.checkBox_zs3.Text = "120Ω - 15Ω";
            this.checkBox_zs3.UseVisualStyleBackColor = false;
            this.checkBox_zs3.Click += new System.EventHandler(this.checkBox_zs_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(442, 320);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 14);
            this.label7.TabIndex = 176;
            this.label7.Text = "||";
            // 
            // checkBox_zs2
            // 
            this.checkBox_zs2.AutoSize = true;
            this.checkBox_zs2.BackColor = System.Drawing.Color.LightGray;
            this.checkBox_zs2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_zs2.Location = new System.Drawing.Point(390, 320);
            this.checkBox_zs2.Name = "checkBox_zs2";
            this.checkBox_zs2.Size = new System.Drawing.Size(47, 18);
            this.checkBox_zs2.TabIndex = 175;
            this.checkBox_zs2.Text = "1kΩ";
            this.checkBox_zs2.UseVisualStyleBackColor = false;
            this.checkBox_zs2.Click += new System.EventHandler(this.checkBox_zs_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(368, 320);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 14);
            this.label6.TabIndex = 174;
            this.label6.Text = "||";
            // 
            // checkBox_zs1
            // 
            this.checkBox_zs1.AutoSize = true;
            this.checkBox_zs1.BackColor = System.Drawing.Color.LightGray;
            this.checkBox_zs1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_zs1.Location = new System.Drawing.Point(305, 320);
            this.checkBox_zs1.Name = "checkBox_zs1";
            this.checkBox_zs1.Size = new System.Drawing.Size(58, 18);
            this.checkBox_zs1.TabIndex = 173;
            this.checkBox_zs1.Text = "4,4kΩ";
            this.checkBox_zs1.UseVisualStyleBackColor = false;
            this.checkBox_zs1.Click += new System.EventHandler(this.checkBox_zs_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(283, 320);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 14);
            this.label5.TabIndex = 172;
            this.label5.Text = "||";
            // 
            // checkBox_zs0
            // 
            this.checkBox_zs0.AutoSize = true;
            this.checkBox_zs0.BackColor = System.Drawing.Color.LightGray;
            this.checkBox_zs0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_zs0.Location = new System.Drawing.Point(220, 320);
            this.checkBox_zs0.Name = "checkBox_zs0";
            this.checkBox_zs0.Size = new System.Drawing.Size(58, 18);
            this.checkBox_zs0.TabIndex = 171;
            this.checkBox_zs0.Text = "9,4kΩ";
            this.checkBox_zs0.UseVisualStyleBackColor = false;
            this.checkBox_zs0.Click += new System.EventHandler(this.checkBox_zs_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label4.Location = new System.Drawing.Point(215, 300);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 14);
            this.label4.TabIndex = 170;
            this.label4.Text = "Zusatzschalter";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.ForeColor = System.Drawing.Color.DarkMagenta;
            this.label126.Location = new System.Drawing.Point(40, 300);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(72, 14);
            this.label126.TabIndex = 168;
            this.label126.Text = "Shutdown";
            // 
            // panel_shutdown
            // 
            this.panel_shutdown.BackColor = System.Drawing.SystemColors.Control;
            this.panel_shutdown.Controls.Add(this.radioButton_shutd_off);
            this.panel_shutdown.Controls.Add(this.radioButton_shutd_on);
            this.panel_shutdown.Location = new System.Drawing.Point(35, 318);
            this.panel_shutdown.Name = "panel_shutdown";
            this.panel_shutdown.Size = new System.Drawing.Size(95, 22);
            this.panel_shutdown.TabIndex = 169;
            // 
            // radioButton_shutd_off
            // 
            this.radioButton_shutd_off.AutoSize = true;
            this.radioButton_shutd_off.BackColor = System.Drawing.Color.Plum;
            this.radioButton_shutd_off.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_shutd_off.Location = new System.Drawing.Point(50, 2);
            this.radioButton_shutd_off.Name = "radioButton_shutd_off";
            this.radioButton_shutd_off.Size = new System.Drawing.Size(40, 18);
            this.radioButton_shutd_off.TabIndex = 1;
            this.radioButton_shutd_off.TabStop = true;
            this.radioButton_shutd_off.Text = "off";
            this.radioButton_shutd_off.UseVisualStyleBackColor = false;
            this.radioButton_shutd_off.Click += new System.EventHandler(this.radioButton_shutd_off_Click);
            // 
            // radioButton_shutd_on
            // 
            this.radioButton_shutd_on.AutoSize = true;
            this.radioButton_shutd_on.BackColor = System.Drawing.Color.Plum;
            this.radioButton_shutd_on.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_shutd_on.Location = new System.Drawing.Point(5, 2);
            this.radioButton_shutd_on.Name = "radioButton_shutd_on";
            this.radioButton_shutd_on.Size = new System.Drawing.Size(39, 18);
            this.radioButton_shutd_on.TabIndex = 0;
            this.radioButton_shutd_on.TabStop = true;
            this.radioButton_shutd_on.Text = "on";
            this.radioButton_shutd_on.UseVisualStyleBackColor = false;
            this.radioButton_shutd_on.Click += new System.EventHandler(this.radioButton_shutd_on_Click);
            // 
            // label_is
            // 
            this.label_is.AutoSize = true;
            this.label_is.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_is.ForeColor = System.Drawing.Color.DarkRed;
            this.label_is.Location = new System.Drawing.Point(710, 243);
            this.label_is.Name = "label_is";
            this.label_is.Size = new System.Drawing.Size(21, 23);
            this.label_is.TabIndex = 70;
            this.label_is.Text = "A";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.DarkBlue;
            this.label31.Location = new System.Drawing.Point(710, 63);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(21, 23);
            this.label31.TabIndex = 62;
            this.label31.Text = "V";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.DarkRed;
            this.label46.Location = new System.Drawing.Point(10, 210);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(62, 16);
            this.label46.TabIndex = 55;
            this.label46.Text = "Strom id";
            // 
            // numericEdit_id1
            // 
            this.numericEdit_id1.CoercionInterval = 0.001D;
            this.numericEdit_id1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_id1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_id1.ForeColor = System.Drawing.Color.DarkRed;
            this.numericEdit_id1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(3);
            this.numericEdit_id1.Location = new System.Drawing.Point(615, 240);
            this.numericEdit_id1.Name = "numericEdit_id1";
            this.numericEdit_id1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_id1.Range = new NationalInstruments.UI.Range(0D, 2D);
            this.numericEdit_id1.Size = new System.Drawing.Size(90, 30);
            this.numericEdit_id1.TabIndex = 57;
            this.numericEdit_id1.ValueChanged += new System.EventHandler(this.numericEdit_id1_ValueChanged);
            this.numericEdit_id1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit_id1_KeyPress);
            // 
            // slide_u1
            // 
            this.slide_u1.CoercionInterval = 0.01D;
            this.slide_u1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.slide_u1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode();
            this.slide_u1.FillBackColor = System.Drawing.Color.DarkGray;
            this.slide_u1.FillColor = System.Drawing.Color.DarkBlue;
            this.slide_u1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slide_u1.Location = new System.Drawing.Point(10, 55);
            this.slide_u1.Name = "slide_u1";
            this.slide_u1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.slide_u1.Range = new NationalInstruments.UI.Range(0D, 60D);
            this.slide_u1.ScalePosition = NationalInstruments.UI.NumericScalePosition.Trailing;
            this.slide_u1.Size = new System.Drawing.Size(600, 40);
            this.slide_u1.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide_u1.TabIndex = 47;
            this.slide_u1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide_u1_MouseDown);
            this.slide_u1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide_u1_MouseUp);
            // 
            // numericEdit_u1
            // 
            this.numericEdit_u1.CoercionInterval = 0.01D;
            this.numericEdit_u1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_u1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_u1.ForeColor = System.Drawing.Color.DarkBlue;
            this.numericEdit_u1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit_u1.Location = new System.Drawing.Point(615, 60);
            this.numericEdit_u1.Name = "numericEdit_u1";
            this.numericEdit_u1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_u1.Range = new NationalInstruments.UI.Range(0D, 60D);
            this.numericEdit_u1.Size = new System.Drawing.Size(90, 30);
            this.numericEdit_u1.TabIndex = 48;
            this.numericEdit_u1.ValueChanged += new System.EventHandler(this.numericEdit_u1_ValueChanged);
            this.numericEdit_u1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit_u1_KeyPress);
            // 
            // slide_r1
            // 
            this.slide_r1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.slide_r1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode();
            this.slide_r1.FillBackColor = System.Drawing.Color.DarkGray;
            this.slide_r1.FillColor = System.Drawing.Color.DarkGreen;
            this.slide_r1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slide_r1.Location = new System.Drawing.Point(10, 145);
            this.slide_r1.Name = "slide_r1";
            this.slide_r1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.slide_r1.Range = new NationalInstruments.UI.Range(0D, 255D);
            this.slide_r1.ScalePosition = NationalInstruments.UI.NumericScalePosition.Trailing;
            this.slide_r1.Size = new System.Drawing.Size(600, 40);
            this.slide_r1.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide_r1.TabIndex = 53;
            this.slide_r1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide_r1_MouseDown);
            this.slide_r1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide_r1_MouseUp);
            // 
            // numericEdit_r1
            // 
            this.numericEdit_r1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_r1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_r1.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericEdit_r1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.numericEdit_r1.Location = new System.Drawing.Point(615, 150);
            this.numericEdit_r1.Name = "numericEdit_r1";
            this.numericEdit_r1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_r1.Range = new NationalInstruments.UI.Range(0D, 255D);
            this.numericEdit_r1.Size = new System.Drawing.Size(90, 30);
            this.numericEdit_r1.TabIndex = 54;
            this.numericEdit_r1.ValueChanged += new System.EventHandler(this.numericEdit_r1_ValueChanged);
            this.numericEdit_r1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit_r1_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.DarkBlue;
            this.label33.Location = new System.Drawing.Point(10, 30);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(131, 16);
            this.label33.TabIndex = 44;
            this.label33.Text = "Schwellspannung u";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.DarkGreen;
            this.label34.Location = new System.Drawing.Point(10, 120);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(134, 16);
            this.label34.TabIndex = 52;
            this.label34.Text = "Innenwirderstand r";
            // 
            // slide_id1
            // 
            this.slide_id1.CoercionInterval = 0.001D;
            this.slide_id1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.slide_id1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode();
            this.slide_id1.FillBackColor = System.Drawing.Color.DarkGray;
            this.slide_id1.FillColor = System.Drawing.Color.DarkRed;
            this.slide_id1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slide_id1.Location = new System.Drawing.Point(10, 235);
            this.slide_id1.Name = "slide_id1";
            this.slide_id1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.slide_id1.Range = new NationalInstruments.UI.Range(0D, 2D);
            this.slide_id1.ScalePosition = NationalInstruments.UI.NumericScalePosition.Trailing;
            this.slide_id1.Size = new System.Drawing.Size(600, 40);
            this.slide_id1.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slide_id1.TabIndex = 56;
            this.slide_id1.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "G5");
            this.slide_id1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slide_id1_MouseDown);
            this.slide_id1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slide_id1_MouseUp);
            // 
            // groupBox_istwerte
            // 
            this.groupBox_istwerte.Controls.Add(this.label2);
            this.groupBox_istwerte.Controls.Add(this.meter_ri1);
            this.groupBox_istwerte.Controls.Add(this.label3);
            this.groupBox_istwerte.Controls.Add(this.numericEdit_ri1);
            this.groupBox_istwerte.Controls.Add(this.panel_mui_mii);
            this.groupBox_istwerte.Controls.Add(this.label22);
            this.groupBox_istwerte.Controls.Add(this.label27);
            this.groupBox_istwerte.Controls.Add(this.label_ii);
            this.groupBox_istwerte.Controls.Add(this.meter_pi1);
            this.groupBox_istwerte.Controls.Add(this.label28);
            this.groupBox_istwerte.Controls.Add(this.numericEdit_pi1);
            this.groupBox_istwerte.Controls.Add(this.meter_ui1);
            this.groupBox_istwerte.Controls.Add(this.label29);
            this.groupBox_istwerte.Controls.Add(this.numericEdit_ui1);
            this.groupBox_istwerte.Controls.Add(this.meter_ii1);
            this.groupBox_istwerte.Controls.Add(this.label30);
            this.groupBox_istwerte.Controls.Add(this.numericEdit_ii1);
            this.groupBox_istwerte.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_istwerte.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_istwerte.Location = new System.Drawing.Point(215, 10);
            this.groupBox_istwerte.Name = "groupBox_istwerte";
            this.groupBox_istwerte.Size = new System.Drawing.Size(705, 230);
            this.groupBox_istwerte.TabIndex = 259;
            this.groupBox_istwerte.TabStop = false;
            this.groupBox_istwerte.Text = "Istwerte";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkGreen;
            this.label2.Location = new System.Drawing.Point(468, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 29);
            this.label2.TabIndex = 117;
            this.label2.Text = "Ω";
            // 
            // meter_ri1
            // 
            this.meter_ri1.CoercionInterval = 0.01D;
            this.meter_ri1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.meter_ri1.DialColor = System.Drawing.Color.Honeydew;
            this.meter_ri1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.meter_ri1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meter_ri1.Location = new System.Drawing.Point(360, 90);
            this.meter_ri1.Name = "meter_ri1";
            this.meter_ri1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.meter_ri1.Range = new NationalInstruments.UI.Range(0D, 60000D);
            this.meter_ri1.ScaleArc = new NationalInstruments.UI.Arc(160F, -140F);
            this.meter_ri1.Size = new System.Drawing.Size(160, 75);
            this.meter_ri1.TabIndex = 114;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkGreen;
            this.label3.Location = new System.Drawing.Point(360, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 16);
            this.label3.TabIndex = 116;
            this.label3.Text = "Widerstand rist";
            // 
            // numericEdit_ri1
            // 
            this.numericEdit_ri1.BackColor = System.Drawing.Color.White;
            this.numericEdit_ri1.CoercionInterval = 0.01D;
            this.numericEdit_ri1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_ri1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_ri1.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericEdit_ri1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit_ri1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.NoEdit;
            this.numericEdit_ri1.Location = new System.Drawing.Point(365, 45);
            this.numericEdit_ri1.Name = "numericEdit_ri1";
            this.numericEdit_ri1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_ri1.Range = new NationalInstruments.UI.Range(0D, 60000D);
            this.numericEdit_ri1.Size = new System.Drawing.Size(100, 36);
            this.numericEdit_ri1.TabIndex = 115;
            // 
            // panel_mui_mii
            // 
            this.panel_mui_mii.Controls.Add(this.label1);
            this.panel_mui_mii.Controls.Add(this.numericEdit_mii);
            this.panel_mui_mii.Controls.Add(this.label13);
            this.panel_mui_mii.Controls.Add(this.numericEdit_mui);
            this.panel_mui_mii.Controls.Add(this.label16);
            this.panel_mui_mii.Controls.Add(this.label17);
            this.panel_mui_mii.Location = new System.Drawing.Point(5, 175);
            this.panel_mui_mii.Name = "panel_mui_mii";
            this.panel_mui_mii.Size = new System.Drawing.Size(301, 51);
            this.panel_mui_mii.TabIndex = 113;
            this.panel_mui_mii.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(180, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 14);
            this.label1.TabIndex = 112;
            this.label1.Text = "Mittelwertzeit iist";
            // 
            // numericEdit_mii
            // 
            this.numericEdit_mii.CoercionInterval = 0.1D;
            this.numericEdit_mii.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_mii.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_mii.Location = new System.Drawing.Point(185, 25);
            this.numericEdit_mii.Name = "numericEdit_mii";
            this.numericEdit_mii.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_mii.Range = new NationalInstruments.UI.Range(0.1D, 300D);
            this.numericEdit_mii.Size = new System.Drawing.Size(60, 21);
            this.numericEdit_mii.TabIndex = 78;
            this.numericEdit_mii.Value = 0.1D;
            this.numericEdit_mii.ValueChanged += new System.EventHandler(this.numericEdit_mii_ValueChanged);
            this.numericEdit_mii.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit_mii_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(250, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 16);
            this.label13.TabIndex = 80;
            this.label13.Text = "ms";
            // 
            // numericEdit_mui
            // 
            this.numericEdit_mui.CoercionInterval = 0.1D;
            this.numericEdit_mui.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_mui.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_mui.Location = new System.Drawing.Point(10, 25);
            this.numericEdit_mui.Name = "numericEdit_mui";
            this.numericEdit_mui.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_mui.Range = new NationalInstruments.UI.Range(0.1D, 300D);
            this.numericEdit_mui.Size = new System.Drawing.Size(60, 21);
            this.numericEdit_mui.TabIndex = 109;
            this.numericEdit_mui.Value = 0.1D;
            this.numericEdit_mui.ValueChanged += new System.EventHandler(this.numericEdit_mui_ValueChanged);
            this.numericEdit_mui.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEdit_mui_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(75, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 16);
            this.label16.TabIndex = 111;
            this.label16.Text = "ms";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(5, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(121, 14);
            this.label17.TabIndex = 110;
            this.label17.Text = "Mittelwertzeit uist";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.label22.Location = new System.Drawing.Point(655, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 29);
            this.label22.TabIndex = 68;
            this.label22.Text = "W";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.DarkBlue;
            this.label27.Location = new System.Drawing.Point(118, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 29);
            this.label27.TabIndex = 65;
            this.label27.Text = "V";
            // 
            // label_ii
            // 
            this.label_ii.AutoSize = true;
            this.label_ii.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ii.ForeColor = System.Drawing.Color.DarkRed;
            this.label_ii.Location = new System.Drawing.Point(295, 48);
            this.label_ii.Name = "label_ii";
            this.label_ii.Size = new System.Drawing.Size(27, 29);
            this.label_ii.TabIndex = 64;
            this.label_ii.Text = "A";
            // 
            // meter_pi1
            // 
            this.meter_pi1.CoercionInterval = 0.01D;
            this.meter_pi1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.meter_pi1.DialColor = System.Drawing.Color.Ivory;
            this.meter_pi1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.meter_pi1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meter_pi1.Location = new System.Drawing.Point(535, 90);
            this.meter_pi1.Name = "meter_pi1";
            this.meter_pi1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.meter_pi1.Range = new NationalInstruments.UI.Range(0D, 120D);
            this.meter_pi1.ScaleArc = new NationalInstruments.UI.Arc(160F, -140F);
            this.meter_pi1.Size = new System.Drawing.Size(160, 75);
            this.meter_pi1.TabIndex = 61;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.label28.Location = new System.Drawing.Point(535, 25);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 16);
            this.label28.TabIndex = 63;
            this.label28.Text = "Leistung pist";
            // 
            // numericEdit_pi1
            // 
            this.numericEdit_pi1.BackColor = System.Drawing.Color.White;
            this.numericEdit_pi1.CoercionInterval = 0.01D;
            this.numericEdit_pi1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_pi1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_pi1.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.numericEdit_pi1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit_pi1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.NoEdit;
            this.numericEdit_pi1.Location = new System.Drawing.Point(540, 45);
            this.numericEdit_pi1.Name = "numericEdit_pi1";
            this.numericEdit_pi1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_pi1.Range = new NationalInstruments.UI.Range(0D, 120D);
            this.numericEdit_pi1.Size = new System.Drawing.Size(110, 36);
            this.numericEdit_pi1.TabIndex = 62;
            // 
            // meter_ui1
            // 
            this.meter_ui1.CoercionInterval = 0.01D;
            this.meter_ui1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.meter_ui1.DialColor = System.Drawing.Color.AliceBlue;
            this.meter_ui1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.meter_ui1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meter_ui1.Location = new System.Drawing.Point(10, 90);
            this.meter_ui1.Name = "meter_ui1";
            this.meter_ui1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.meter_ui1.Range = new NationalInstruments.UI.Range(0D, 60D);
            this.meter_ui1.ScaleArc = new NationalInstruments.UI.Arc(160F, -140F);
            this.meter_ui1.Size = new System.Drawing.Size(160, 75);
            this.meter_ui1.TabIndex = 52;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.DarkBlue;
            this.label29.Location = new System.Drawing.Point(10, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 16);
            this.label29.TabIndex = 54;
            this.label29.Text = "Spannung uist";
            // 
            // numericEdit_ui1
            // 
            this.numericEdit_ui1.BackColor = System.Drawing.Color.White;
            this.numericEdit_ui1.CoercionInterval = 0.01D;
            this.numericEdit_ui1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_ui1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_ui1.ForeColor = System.Drawing.Color.DarkBlue;
            this.numericEdit_ui1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numericEdit_ui1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.NoEdit;
            this.numericEdit_ui1.Location = new System.Drawing.Point(15, 45);
            this.numericEdit_ui1.Name = "numericEdit_ui1";
            this.numericEdit_ui1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_ui1.Range = new NationalInstruments.UI.Range(0D, 60D);
            this.numericEdit_ui1.Size = new System.Drawing.Size(100, 36);
            this.numericEdit_ui1.TabIndex = 53;
            // 
            // meter_ii1
            // 
            this.meter_ii1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meter_ii1.CoercionInterval = 0.001D;
            this.meter_ii1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.meter_ii1.DialColor = System.Drawing.Color.AntiqueWhite;
            this.meter_ii1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.meter_ii1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meter_ii1.Location = new System.Drawing.Point(185, 90);
            this.meter_ii1.Name = "meter_ii1";
            this.meter_ii1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.meter_ii1.Range = new NationalInstruments.UI.Range(0D, 2D);
            this.meter_ii1.ScaleArc = new NationalInstruments.UI.Arc(160F, -140F);
            this.meter_ii1.Size = new System.Drawing.Size(160, 75);
            this.meter_ii1.TabIndex = 49;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.DarkRed;
            this.label30.Location = new System.Drawing.Point(185, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 16);
            this.label30.TabIndex = 51;
            this.label30.Text = "Strom iist";
            // 
            // numericEdit_ii1
            // 
            this.numericEdit_ii1.BackColor = System.Drawing.Color.White;
            this.numericEdit_ii1.CoercionInterval = 0.001D;
            this.numericEdit_ii1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit_ii1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericEdit_ii1.ForeColor = System.Drawing.Color.DarkRed;
            this.numericEdit_ii1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(3);
            this.numericEdit_ii1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.numericEdit_ii1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.NoEdit;
            this.numericEdit_ii1.Location = new System.Drawing.Point(190, 45);
            this.numericEdit_ii1.Name = "numericEdit_ii1";
            this.numericEdit_ii1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceValue;
            this.numericEdit_ii1.Range = new NationalInstruments.UI.Range(0D, 2D);
            this.numericEdit_ii1.Size = new System.Drawing.Size(100, 36);
            this.numericEdit_ii1.TabIndex = 50;
            // 
            // button_beenden
            // 
            this.button_beenden.Location = new System.Drawing.Point(820, 570);
            this.button_beenden.Name = "button_beenden";
            this.button_beenden.Size = new System.Drawing.Size(100, 35);
            this.button_beenden.TabIndex = 258;
            this.button_beenden.Text = "Beenden";
            this.button_beenden.UseVisualStyleBackColor = true;
            this.button_beenden.Click += new System.EventHandler(this.button_beenden_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(954, 632);
            this.Controls.Add(this.groupBox_meld);
            this.Controls.Add(this.groupBox_sollwerte);
            this.Controls.Add(this.groupBox_istwerte);
            this.Controls.Add(this.button_beenden);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bedienprogramm Einbausenken - Beispielfirma GmbH";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.groupBox_meld.ResumeLayout(false);
            this.groupBox_meld.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_t)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_ps1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_id1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_r1)).EndInit();
            this.groupBox_sollwerte.ResumeLayout(false);
            this.groupBox_sollwerte.PerformLayout();
            this.panel_shutdown.ResumeLayout(false);
            this.panel_shutdown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_id1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_u1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_u1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_r1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_r1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_id1)).EndInit();
            this.groupBox_istwerte.ResumeLayout(false);
            this.groupBox_istwerte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meter_ri1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_ri1)).EndInit();
            this.panel_mui_mii.ResumeLayout(false);
            this.panel_mui_mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_mii)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_mui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meter_pi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_pi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meter_ui1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_ui1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meter_ii1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit_ii1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_meld;
        private System.Windows.Forms.Label label82;
        private NationalInstruments.UI.WindowsForms.Led led_t;
        private NationalInstruments.UI.WindowsForms.Led led_ps1;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private NationalInstruments.UI.WindowsForms.Led led_id1;
        private NationalInstruments.UI.WindowsForms.Led led_r1;
        private System.Windows.Forms.GroupBox groupBox_sollwerte;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Panel panel_shutdown;
        private System.Windows.Forms.RadioButton radioButton_shutd_off;
        private System.Windows.Forms.RadioButton radioButton_shutd_on;
        private System.Windows.Forms.Label label_is;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label46;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_id1;
        private NationalInstruments.UI.WindowsForms.Slide slide_u1;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_u1;
        private NationalInstruments.UI.WindowsForms.Slide slide_r1;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_r1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private NationalInstruments.UI.WindowsForms.Slide slide_id1;
        private System.Windows.Forms.GroupBox groupBox_istwerte;
        private System.Windows.Forms.Panel panel_mui_mii;
        private System.Windows.Forms.Label label1;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_mii;
        private System.Windows.Forms.Label label13;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_mui;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label_ii;
        private NationalInstruments.UI.WindowsForms.Meter meter_pi1;
        private System.Windows.Forms.Label label28;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_pi1;
        private NationalInstruments.UI.WindowsForms.Meter meter_ui1;
        private System.Windows.Forms.Label label29;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_ui1;
        private NationalInstruments.UI.WindowsForms.Meter meter_ii1;
        private System.Windows.Forms.Label label30;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_ii1;
        private System.Windows.Forms.Button button_beenden;
        private System.Windows.Forms.Label label2;
        private NationalInstruments.UI.WindowsForms.Meter meter_ri1;
        private System.Windows.Forms.Label label3;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_ri1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox checkBox_zs3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox_zs2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox_zs1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox_zs0;
        private System.Windows.Forms.Label label4;
    }
}
