partial class InputBox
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
        this.panelItems = new System.Windows.Forms.Panel();
        this.panelButtons = new System.Windows.Forms.Panel();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnOK = new System.Windows.Forms.Button();
        this.panelButtons.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelItems
        // 
        this.panelItems.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelItems.Location = new System.Drawing.Point(0, 0);
        this.panelItems.Name = "panelItems";
        this.panelItems.Size = new System.Drawing.Size(312, 76);
        this.panelItems.TabIndex = 0;
        // 
        // panelButtons
        // 
        this.panelButtons.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
        this.panelButtons.Controls.Add(this.btnOK);
        this.panelButtons.Controls.Add(this.btnCancel);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelButtons.Location = new System.Drawing.Point(0, 76);
        this.panelButtons.Name = "panelButtons";
        this.panelButtons.Padding = new System.Windows.Forms.Padding(8);
        this.panelButtons.Size = new System.Drawing.Size(312, 52);
        this.panelButtons.TabIndex = 1;
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = System.Drawing.Color.White;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
        this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
        this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCancel.Location = new System.Drawing.Point(206, 8);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(96, 36);
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Text = "Cancelar";
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnOK
        // 
        this.btnOK.BackColor = System.Drawing.Color.White;
        this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
        this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
        this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOK.Location = new System.Drawing.Point(110, 8);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(96, 36);
        this.btnOK.TabIndex = 1;
        this.btnOK.Text = "OK";
        this.btnOK.UseVisualStyleBackColor = false;
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // InputBox
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(247, 246, 249);
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(312, 128);
        this.Controls.Add(this.panelItems);
        this.Controls.Add(this.panelButtons);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "InputBox";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.panelButtons.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panelItems;
    private System.Windows.Forms.Panel panelButtons;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
}
