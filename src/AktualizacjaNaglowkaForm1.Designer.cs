namespace ZamowienieBlachy
{
    partial class AktualizacjaNaglowkaForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tLiczonyAkt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tLiczonyNowy = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbLiczonyOd = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbFormaPlatnosci = new System.Windows.Forms.CheckBox();
            this.tFormaPlatnosciNowy = new System.Windows.Forms.TextBox();
            this.tFormaPlatnosciAkt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbTerminPlatnosci = new System.Windows.Forms.CheckBox();
            this.tTerminNowy = new System.Windows.Forms.TextBox();
            this.tTerminAkt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbTransakcja = new System.Windows.Forms.CheckBox();
            this.tTransakcjaNowy = new System.Windows.Forms.TextBox();
            this.tTransakcjaAkt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbWaluta = new System.Windows.Forms.CheckBox();
            this.tWalutaNowy = new System.Windows.Forms.TextBox();
            this.tWalutaAkt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cbSeria = new System.Windows.Forms.CheckBox();
            this.tSeriaNowy = new System.Windows.Forms.TextBox();
            this.tSeriaAkt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Liczony Od";
            // 
            // tLiczonyAkt
            // 
            this.tLiczonyAkt.Location = new System.Drawing.Point(109, 26);
            this.tLiczonyAkt.Name = "tLiczonyAkt";
            this.tLiczonyAkt.ReadOnly = true;
            this.tLiczonyAkt.Size = new System.Drawing.Size(100, 20);
            this.tLiczonyAkt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(115, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Aktualna wartość";
            // 
            // tLiczonyNowy
            // 
            this.tLiczonyNowy.Location = new System.Drawing.Point(237, 26);
            this.tLiczonyNowy.Name = "tLiczonyNowy";
            this.tLiczonyNowy.ReadOnly = true;
            this.tLiczonyNowy.Size = new System.Drawing.Size(100, 20);
            this.tLiczonyNowy.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(249, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Nowa wartość";
            // 
            // cbLiczonyOd
            // 
            this.cbLiczonyOd.AutoSize = true;
            this.cbLiczonyOd.Location = new System.Drawing.Point(363, 28);
            this.cbLiczonyOd.Name = "cbLiczonyOd";
            this.cbLiczonyOd.Size = new System.Drawing.Size(15, 14);
            this.cbLiczonyOd.TabIndex = 5;
            this.cbLiczonyOd.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(351, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Zmień";
            // 
            // cbFormaPlatnosci
            // 
            this.cbFormaPlatnosci.AutoSize = true;
            this.cbFormaPlatnosci.Location = new System.Drawing.Point(363, 54);
            this.cbFormaPlatnosci.Name = "cbFormaPlatnosci";
            this.cbFormaPlatnosci.Size = new System.Drawing.Size(15, 14);
            this.cbFormaPlatnosci.TabIndex = 10;
            this.cbFormaPlatnosci.UseVisualStyleBackColor = true;
            // 
            // tFormaPlatnosciNowy
            // 
            this.tFormaPlatnosciNowy.Location = new System.Drawing.Point(237, 52);
            this.tFormaPlatnosciNowy.Name = "tFormaPlatnosciNowy";
            this.tFormaPlatnosciNowy.ReadOnly = true;
            this.tFormaPlatnosciNowy.Size = new System.Drawing.Size(100, 20);
            this.tFormaPlatnosciNowy.TabIndex = 9;
            // 
            // tFormaPlatnosciAkt
            // 
            this.tFormaPlatnosciAkt.Location = new System.Drawing.Point(109, 52);
            this.tFormaPlatnosciAkt.Name = "tFormaPlatnosciAkt";
            this.tFormaPlatnosciAkt.ReadOnly = true;
            this.tFormaPlatnosciAkt.Size = new System.Drawing.Size(100, 20);
            this.tFormaPlatnosciAkt.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Forma płatności";
            // 
            // cbTerminPlatnosci
            // 
            this.cbTerminPlatnosci.AutoSize = true;
            this.cbTerminPlatnosci.Location = new System.Drawing.Point(363, 80);
            this.cbTerminPlatnosci.Name = "cbTerminPlatnosci";
            this.cbTerminPlatnosci.Size = new System.Drawing.Size(15, 14);
            this.cbTerminPlatnosci.TabIndex = 14;
            this.cbTerminPlatnosci.UseVisualStyleBackColor = true;
            // 
            // tTerminNowy
            // 
            this.tTerminNowy.Location = new System.Drawing.Point(237, 78);
            this.tTerminNowy.Name = "tTerminNowy";
            this.tTerminNowy.ReadOnly = true;
            this.tTerminNowy.Size = new System.Drawing.Size(100, 20);
            this.tTerminNowy.TabIndex = 13;
            // 
            // tTerminAkt
            // 
            this.tTerminAkt.Location = new System.Drawing.Point(109, 78);
            this.tTerminAkt.Name = "tTerminAkt";
            this.tTerminAkt.ReadOnly = true;
            this.tTerminAkt.Size = new System.Drawing.Size(100, 20);
            this.tTerminAkt.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Termin płatności";
            // 
            // cbTransakcja
            // 
            this.cbTransakcja.AutoSize = true;
            this.cbTransakcja.Location = new System.Drawing.Point(363, 106);
            this.cbTransakcja.Name = "cbTransakcja";
            this.cbTransakcja.Size = new System.Drawing.Size(15, 14);
            this.cbTransakcja.TabIndex = 18;
            this.cbTransakcja.UseVisualStyleBackColor = true;
            // 
            // tTransakcjaNowy
            // 
            this.tTransakcjaNowy.Location = new System.Drawing.Point(237, 104);
            this.tTransakcjaNowy.Name = "tTransakcjaNowy";
            this.tTransakcjaNowy.ReadOnly = true;
            this.tTransakcjaNowy.Size = new System.Drawing.Size(100, 20);
            this.tTransakcjaNowy.TabIndex = 17;
            // 
            // tTransakcjaAkt
            // 
            this.tTransakcjaAkt.Location = new System.Drawing.Point(109, 104);
            this.tTransakcjaAkt.Name = "tTransakcjaAkt";
            this.tTransakcjaAkt.ReadOnly = true;
            this.tTransakcjaAkt.Size = new System.Drawing.Size(100, 20);
            this.tTransakcjaAkt.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Transakcja";
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoSize = true;
            this.cbWaluta.Location = new System.Drawing.Point(363, 132);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(15, 14);
            this.cbWaluta.TabIndex = 22;
            this.cbWaluta.UseVisualStyleBackColor = true;
            // 
            // tWalutaNowy
            // 
            this.tWalutaNowy.Location = new System.Drawing.Point(237, 130);
            this.tWalutaNowy.Name = "tWalutaNowy";
            this.tWalutaNowy.ReadOnly = true;
            this.tWalutaNowy.Size = new System.Drawing.Size(100, 20);
            this.tWalutaNowy.TabIndex = 21;
            // 
            // tWalutaAkt
            // 
            this.tWalutaAkt.Location = new System.Drawing.Point(109, 130);
            this.tWalutaAkt.Name = "tWalutaAkt";
            this.tWalutaAkt.ReadOnly = true;
            this.tWalutaAkt.Size = new System.Drawing.Size(100, 20);
            this.tWalutaAkt.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Waluta";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(237, 199);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 23;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbSeria
            // 
            this.cbSeria.AutoSize = true;
            this.cbSeria.Location = new System.Drawing.Point(363, 160);
            this.cbSeria.Name = "cbSeria";
            this.cbSeria.Size = new System.Drawing.Size(15, 14);
            this.cbSeria.TabIndex = 27;
            this.cbSeria.UseVisualStyleBackColor = true;
            this.cbSeria.Visible = false;
            // 
            // tSeriaNowy
            // 
            this.tSeriaNowy.Location = new System.Drawing.Point(237, 158);
            this.tSeriaNowy.Name = "tSeriaNowy";
            this.tSeriaNowy.ReadOnly = true;
            this.tSeriaNowy.Size = new System.Drawing.Size(100, 20);
            this.tSeriaNowy.TabIndex = 26;
            this.tSeriaNowy.Visible = false;
            // 
            // tSeriaAkt
            // 
            this.tSeriaAkt.Location = new System.Drawing.Point(109, 158);
            this.tSeriaAkt.Name = "tSeriaAkt";
            this.tSeriaAkt.ReadOnly = true;
            this.tSeriaAkt.Size = new System.Drawing.Size(100, 20);
            this.tSeriaAkt.TabIndex = 25;
            this.tSeriaAkt.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 161);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Seria";
            this.label9.Visible = false;
            // 
            // AktualizacjaNaglowkaForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 230);
            this.Controls.Add(this.cbSeria);
            this.Controls.Add(this.tSeriaNowy);
            this.Controls.Add(this.tSeriaAkt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbWaluta);
            this.Controls.Add(this.tWalutaNowy);
            this.Controls.Add(this.tWalutaAkt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbTransakcja);
            this.Controls.Add(this.tTransakcjaNowy);
            this.Controls.Add(this.tTransakcjaAkt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbTerminPlatnosci);
            this.Controls.Add(this.tTerminNowy);
            this.Controls.Add(this.tTerminAkt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbFormaPlatnosci);
            this.Controls.Add(this.tFormaPlatnosciNowy);
            this.Controls.Add(this.tFormaPlatnosciAkt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbLiczonyOd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tLiczonyNowy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tLiczonyAkt);
            this.Controls.Add(this.label1);
            this.Name = "AktualizacjaNaglowkaForm1";
            this.Text = "Aktualizacja Nagłówka Zamówienia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AktualizacjaNaglowkaForm1_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tLiczonyAkt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tLiczonyNowy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbLiczonyOd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbFormaPlatnosci;
        private System.Windows.Forms.TextBox tFormaPlatnosciNowy;
        private System.Windows.Forms.TextBox tFormaPlatnosciAkt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbTerminPlatnosci;
        private System.Windows.Forms.TextBox tTerminNowy;
        private System.Windows.Forms.TextBox tTerminAkt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbTransakcja;
        private System.Windows.Forms.TextBox tTransakcjaNowy;
        private System.Windows.Forms.TextBox tTransakcjaAkt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbWaluta;
        private System.Windows.Forms.TextBox tWalutaNowy;
        private System.Windows.Forms.TextBox tWalutaAkt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cbSeria;
        private System.Windows.Forms.TextBox tSeriaNowy;
        private System.Windows.Forms.TextBox tSeriaAkt;
        private System.Windows.Forms.Label label9;
    }
}
