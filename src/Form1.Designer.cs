namespace Bedienprogramm_Einbausenken_V1x
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_com_port = new System.Windows.Forms.Label();
            this.comboBox_com_port = new System.Windows.Forms.ComboBox();
            this.label_baudrate = new System.Windows.Forms.Label();
            this.comboBox_baudrate = new System.Windows.Forms.ComboBox();
            this.checkBox_r_vorhanden = new System.Windows.Forms.CheckBox();
            this.button_einstellungen_uebernehmen = new System.Windows.Forms.Button();
            this.button_bedienung = new System.Windows.Forms.Button();
            this.button_kurve = new System.Windows.Forms.Button();
            this.button_beenden = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_com_port
            // 
            this.label_com_port.AutoSize = true;
            this.label_com_port.Location = new System.Drawing.Point(15, 20);
            this.label_com_port.Name = "label_com_port";
            this.label_com_port.Size = new System.Drawing.Size(55, 13);
            this.label_com_port.TabIndex = 0;
            this.label_com_port.Text = "COM-Port:";
            // 
            // comboBox_com_port
            // 
            this.comboBox_com_port.Location = new System.Drawing.Point(110, 17);
            this.comboBox_com_port.Name = "comboBox_com_port";
            this.comboBox_com_port.Size = new System.Drawing.Size(170, 21);
            this.comboBox_com_port.TabIndex = 1;
            // 
            // label_baudrate
            // 
            this.label_baudrate.AutoSize = true;
            this.label_baudrate.Location = new System.Drawing.Point(15, 55);
            this.label_baudrate.Name = "label_baudrate";
            this.label_baudrate.Size = new System.Drawing.Size(53, 13);
            this.label_baudrate.TabIndex = 2;
            this.label_baudrate.Text = "Baudrate:";
            // 
            // comboBox_baudrate
            // 
            this.comboBox_baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_baudrate.Location = new System.Drawing.Point(110, 52);
            this.comboBox_baudrate.Name = "comboBox_baudrate";
            this.comboBox_baudrate.Size = new System.Drawing.Size(170, 21);
            this.comboBox_baudrate.TabIndex = 3;
            // 
            // checkBox_r_vorhanden
            // 
            this.checkBox_r_vorhanden.AutoSize = true;
            this.checkBox_r_vorhanden.Location = new System.Drawing.Point(110, 87);
            this.checkBox_r_vorhanden.Name = "checkBox_r_vorhanden";
            this.checkBox_r_vorhanden.Size = new System.Drawing.Size(84, 17);
            this.checkBox_r_vorhanden.TabIndex = 4;
            this.checkBox_r_vorhanden.Text = "r vorhanden";
            this.checkBox_r_vorhanden.UseVisualStyleBackColor = true;
            // 
            // button_einstellungen_uebernehmen
            // 
            this.button_einstellungen_uebernehmen.Location = new System.Drawing.Point(15, 120);
            this.button_einstellungen_uebernehmen.Name = "button_einstellungen_uebernehmen";
            this.button_einstellungen_uebernehmen.Size = new System.Drawing.Size(265, 35);
            this.button_einstellungen_uebernehmen.TabIndex = 5;
            this.button_einstellungen_uebernehmen.Text = "Einstellungen übernehmen";
            this.button_einstellungen_uebernehmen.UseVisualStyleBackColor = true;
            this.button_einstellungen_uebernehmen.Click += new System.EventHandler(this.button_einstellungen_uebernehmen_Click);
            // 
            // button_bedienung
            // 
            this.button_bedienung.Location = new System.Drawing.Point(15, 170);
            this.button_bedienung.Name = "button_bedienung";
            this.button_bedienung.Size = new System.Drawing.Size(125, 35);
            this.button_bedienung.TabIndex = 6;
            this.button_bedienung.Text = "Bedienung";
            this.button_bedienung.UseVisualStyleBackColor = true;
            this.button_bedienung.Click += new System.EventHandler(this.button_bedienung_Click);
            // 
            // button_kurve
            // 
            this.button_kurve.Location = new System.Drawing.Point(155, 170);
            this.button_kurve.Name = "button_kurve";
            this.button_kurve.Size = new System.Drawing.Size(125, 35);
            this.button_kurve.TabIndex = 7;
            this.button_kurve.Text = "Kurve";
            this.button_kurve.UseVisualStyleBackColor = true;
            this.button_kurve.Click += new System.EventHandler(this.button_kurve_Click);
            // 
            // button_beenden
            // 
            this.button_beenden.Location = new System.Drawing.Point(180, 225);
            this.button_beenden.Name = "button_beenden";
            this.button_beenden.Size = new System.Drawing.Size(100, 35);
            this.button_beenden.TabIndex = 8;
            this.button_beenden.Text = "Beenden";
            this.button_beenden.UseVisualStyleBackColor = true;
            this.button_beenden.Click += new System.EventHandler(this.button_beenden_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(295, 275);
            this.Controls.Add(this.label_com_port);
            this.Controls.Add(this.comboBox_com_port);
            this.Controls.Add(this.label_baudrate);
            this.Controls.Add(this.comboBox_baudrate);
            this.Controls.Add(this.checkBox_r_vorhanden);
            this.Controls.Add(this.button_einstellungen_uebernehmen);
            this.Controls.Add(this.button_bedienung);
            this.Controls.Add(this.button_kurve);
            this.Controls.Add(this.button_beenden);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bedienprogramm Einbausenken";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_com_port;
        private System.Windows.Forms.ComboBox comboBox_com_port;
        private System.Windows.Forms.Label label_baudrate;
        private System.Windows.Forms.ComboBox comboBox_baudrate;
        private System.Windows.Forms.CheckBox checkBox_r_vorhanden;
        private System.Windows.Forms.Button button_einstellungen_uebernehmen;
        private System.Windows.Forms.Button button_bedienung;
        private System.Windows.Forms.Button button_kurve;
        private System.Windows.Forms.Button button_beenden;
    }
}
