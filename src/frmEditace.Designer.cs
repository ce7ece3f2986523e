namespace Titulkovac
{
    partial class frmEditace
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
            this.lblFont = new System.Windows.Forms.Label();
            this.lblVelikostPisma = new System.Windows.Forms.Label();
            this.lblBarvaTextu = new System.Windows.Forms.Label();
            this.lblBarvaPozadi = new System.Windows.Forms.Label();
            this.lblZpozdeni = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.txtFontVelikost = new System.Windows.Forms.TextBox();
            this.txtZpozdeni = new System.Windows.Forms.TextBox();
            this.txtText = new System.Windows.Forms.TextBox();
            this.cmbFont = new System.Windows.Forms.ComboBox();
            this.cmbBarvaTextu = new System.Windows.Forms.ComboBox();
            this.cmbBarvaPozadi = new System.Windows.Forms.ComboBox();
            this.lblOddelovac = new System.Windows.Forms.Label();
            this.txtOddelovac = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblPosun = new System.Windows.Forms.Label();
            this.txtMovement = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(13, 16);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(28, 13);
            this.lblFont.TabIndex = 0;
            this.lblFont.Text = "Font";
            // 
            // lblVelikostPisma
            // 
            this.lblVelikostPisma.AutoSize = true;
            this.lblVelikostPisma.Location = new System.Drawing.Point(13, 41);
            this.lblVelikostPisma.Name = "lblVelikostPisma";
            this.lblVelikostPisma.Size = new System.Drawing.Size(71, 13);
            this.lblVelikostPisma.TabIndex = 1;
            this.lblVelikostPisma.Text = "Velikost fontu";
            // 
            // lblBarvaTextu
            // 
            this.lblBarvaTextu.AutoSize = true;
            this.lblBarvaTextu.Location = new System.Drawing.Point(14, 65);
            this.lblBarvaTextu.Name = "lblBarvaTextu";
            this.lblBarvaTextu.Size = new System.Drawing.Size(61, 13);
            this.lblBarvaTextu.TabIndex = 2;
            this.lblBarvaTextu.Text = "Barva textu";
            // 
            // lblBarvaPozadi
            // 
            this.lblBarvaPozadi.AutoSize = true;
            this.lblBarvaPozadi.Location = new System.Drawing.Point(14, 92);
            this.lblBarvaPozadi.Name = "lblBarvaPozadi";
            this.lblBarvaPozadi.Size = new System.Drawing.Size(71, 13);
            this.lblBarvaPozadi.TabIndex = 3;
            this.lblBarvaPozadi.Text = "Barva pozadí";
            // 
            // lblZpozdeni
            // 
            this.lblZpozdeni.AutoSize = true;
            this.lblZpozdeni.Location = new System.Drawing.Point(14, 119);
            this.lblZpozdeni.Name = "lblZpozdeni";
            this.lblZpozdeni.Size = new System.Drawing.Size(53, 13);
            this.lblZpozdeni.TabIndex = 4;
            this.lblZpozdeni.Text = "Zpoždění";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(14, 174);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(28, 13);
            this.lblText.TabIndex = 5;
            this.lblText.Text = "Text";
            // 
            // txtFontVelikost
            // 
            this.txtFontVelikost.Location = new System.Drawing.Point(105, 36);
            this.txtFontVelikost.Name = "txtFontVelikost";
            this.txtFontVelikost.Size = new System.Drawing.Size(54, 20);
            this.txtFontVelikost.TabIndex = 1;
            // 
            // txtZpozdeni
            // 
            this.txtZpozdeni.Location = new System.Drawing.Point(105, 116);
            this.txtZpozdeni.Name = "txtZpozdeni";
            this.txtZpozdeni.Size = new System.Drawing.Size(54, 20);
            this.txtZpozdeni.TabIndex = 5;
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(16, 190);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(264, 69);
            this.txtText.TabIndex = 8;
            // 
            // cmbFont
            // 
            this.cmbFont.FormattingEnabled = true;
            this.cmbFont.Location = new System.Drawing.Point(105, 8);
            this.cmbFont.Name = "cmbFont";
            this.cmbFont.Size = new System.Drawing.Size(153, 21);
            this.cmbFont.TabIndex = 0;
            // 
            // cmbBarvaTextu
            // 
            this.cmbBarvaTextu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarvaTextu.FormattingEnabled = true;
            this.cmbBarvaTextu.Location = new System.Drawing.Point(105, 62);
            this.cmbBarvaTextu.Name = "cmbBarvaTextu";
            this.cmbBarvaTextu.Size = new System.Drawing.Size(153, 21);
            this.cmbBarvaTextu.TabIndex = 3;
            // 
            // cmbBarvaPozadi
            // 
            this.cmbBarvaPozadi.FormattingEnabled = true;
            this.cmbBarvaPozadi.Location = new System.Drawing.Point(105, 89);
            this.cmbBarvaPozadi.Name = "cmbBarvaPozadi";
            this.cmbBarvaPozadi.Size = new System.Drawing.Size(153, 21);
            this.cmbBarvaPozadi.TabIndex = 4;
            // 
            // lblOddelovac
            // 
            this.lblOddelovac.AutoSize = true;
            this.lblOddelovac.Location = new System.Drawing.Point(14, 145);
            this.lblOddelovac.Name = "lblOddelovac";
            this.lblOddelovac.Size = new System.Drawing.Size(59, 13);
            this.lblOddelovac.TabIndex = 15;
            this.lblOddelovac.Text = "Oddělovač";
            // 
            // txtOddelovac
            // 
            this.txtOddelovac.Location = new System.Drawing.Point(105, 142);
            this.txtOddelovac.Name = "txtOddelovac";
            this.txtOddelovac.Size = new System.Drawing.Size(153, 20);
            this.txtOddelovac.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(58, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "Uložit";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(169, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Zpět";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblPosun
            // 
            this.lblPosun.AutoSize = true;
            this.lblPosun.Location = new System.Drawing.Point(170, 119);
            this.lblPosun.Name = "lblPosun";
            this.lblPosun.Size = new System.Drawing.Size(36, 13);
            this.lblPosun.TabIndex = 16;
            this.lblPosun.Text = "Posun";
            // 
            // txtMovement
            // 
            this.txtMovement.Location = new System.Drawing.Point(210, 116);
            this.txtMovement.Name = "txtMovement";
            this.txtMovement.Size = new System.Drawing.Size(48, 20);
            this.txtMovement.TabIndex = 6;
            // 
            // frmEditace
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 305);
            this.ControlBox = false;
            this.Controls.Add(this.txtMovement);
            this.Controls.Add(this.lblPosun);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtOddelovac);
            this.Controls.Add(this.lblOddelovac);
            this.Controls.Add(this.cmbBarvaPozadi);
            this.Controls.Add(this.cmbBarvaTextu);
            this.Controls.Add(this.cmbFont);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.txtZpozdeni);
            this.Controls.Add(this.txtFontVelikost);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblZpozdeni);
            this.Controls.Add(this.lblBarvaPozadi);
            this.Controls.Add(this.lblBarvaTextu);
            this.Controls.Add(this.lblVelikostPisma);
            this.Controls.Add(this.lblFont);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditace";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editace";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Label lblVelikostPisma;
        private System.Windows.Forms.Label lblBarvaTextu;
        private System.Windows.Forms.Label lblBarvaPozadi;
        private System.Windows.Forms.Label lblZpozdeni;
        private System.Windows.Forms.Label lblText;
        public System.Windows.Forms.TextBox txtFontVelikost;
        public System.Windows.Forms.TextBox txtZpozdeni;
        public System.Windows.Forms.TextBox txtText;
        public System.Windows.Forms.ComboBox cmbFont;
        public System.Windows.Forms.ComboBox cmbBarvaTextu;
        public System.Windows.Forms.ComboBox cmbBarvaPozadi;
        private System.Windows.Forms.Label lblOddelovac;
        public System.Windows.Forms.TextBox txtOddelovac;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblPosun;
        public System.Windows.Forms.TextBox txtMovement;
    }
}
