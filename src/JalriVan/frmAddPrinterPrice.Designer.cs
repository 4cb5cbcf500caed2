namespace JalriVan
{
    partial class frmAddPrinterPrice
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
            this.label1 = new System.Windows.Forms.Label();
            this.cboPrinters = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtColorPrice = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBlackPrice = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackPrice)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Impressora";
            // 
            // cboPrinters
            // 
            this.cboPrinters.FormattingEnabled = true;
            this.cboPrinters.Location = new System.Drawing.Point(22, 40);
            this.cboPrinters.Name = "cboPrinters";
            this.cboPrinters.Size = new System.Drawing.Size(380, 28);
            this.cboPrinters.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Preço página a cores";
            // 
            // txtColorPrice
            // 
            this.txtColorPrice.DecimalPlaces = 2;
            this.txtColorPrice.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.txtColorPrice.Location = new System.Drawing.Point(22, 105);
            this.txtColorPrice.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.txtColorPrice.Name = "txtColorPrice";
            this.txtColorPrice.Size = new System.Drawing.Size(180, 26);
            this.txtColorPrice.TabIndex = 3;
            this.txtColorPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Preço página preto e branco";
            // 
            // txtBlackPrice
            // 
            this.txtBlackPrice.DecimalPlaces = 2;
            this.txtBlackPrice.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.txtBlackPrice.Location = new System.Drawing.Point(222, 105);
            this.txtBlackPrice.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.txtBlackPrice.Name = "txtBlackPrice";
            this.txtBlackPrice.Size = new System.Drawing.Size(180, 26);
            this.txtBlackPrice.TabIndex = 5;
            this.txtBlackPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 150);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 64);
            this.panel2.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(170, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 35);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Salvar";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(290, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 35);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Cancelar";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAddPrinterPrice
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 246, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(424, 214);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboPrinters);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtColorPrice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBlackPrice);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddPrinterPrice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preço de impressão";
            this.Load += new System.EventHandler(this.frmAddPrinterPrice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtColorPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackPrice)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboPrinters;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown txtColorPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown txtBlackPrice;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
