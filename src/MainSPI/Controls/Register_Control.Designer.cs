namespace CDCE62002_GUI.MainSPI.Controls
{
    partial class Register_Control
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
            this.components = new System.ComponentModel.Container();
            this.write_Button = new System.Windows.Forms.Button();
            this.read_Button = new System.Windows.Forms.Button();
            this.bits_Button = new System.Windows.Forms.Button();
            this.register_Label = new System.Windows.Forms.Label();
            this.hexa_TextBox = new CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox(this.components);
            this.SuspendLayout();
            // 
            // write_Button
            // 
            this.write_Button.Location = new System.Drawing.Point(213, 3);
            this.write_Button.Name = "write_Button";
            this.write_Button.Size = new System.Drawing.Size(23, 23);
            this.write_Button.TabIndex = 4;
            this.write_Button.Text = "W";
            this.write_Button.UseVisualStyleBackColor = true;
            this.write_Button.Click += new System.EventHandler(this.write_Button_Click);
            // 
            // read_Button
            // 
            this.read_Button.Location = new System.Drawing.Point(184, 3);
            this.read_Button.Name = "read_Button";
            this.read_Button.Size = new System.Drawing.Size(23, 23);
            this.read_Button.TabIndex = 6;
            this.read_Button.Text = "R";
            this.read_Button.UseVisualStyleBackColor = true;
            this.read_Button.Click += new System.EventHandler(this.read_Button_Click);
            // 
            // bits_Button
            // 
            this.bits_Button.Location = new System.Drawing.Point(124, 3);
            this.bits_Button.Name = "bits_Button";
            this.bits_Button.Size = new System.Drawing.Size(54, 23);
            this.bits_Button.TabIndex = 5;
            this.bits_Button.Text = "Bits";
            this.bits_Button.UseVisualStyleBackColor = true;
            this.bits_Button.Click += new System.EventHandler(this.bits_Button_Click);
            // 
            // register_Label
            // 
            this.register_Label.AutoSize = true;
            this.register_Label.Location = new System.Drawing.Point(3, 8);
            this.register_Label.Name = "register_Label";
            this.register_Label.Size = new System.Drawing.Size(55, 13);
            this.register_Label.TabIndex = 3;
            this.register_Label.Text = "Register 0";
            // 
            // hexa_TextBox
            // 
            this.hexa_TextBox.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexa_TextBox.isDecimal = false;
            this.hexa_TextBox.isHexa = true;
            this.hexa_TextBox.Location = new System.Drawing.Point(64, 4);
            this.hexa_TextBox.MaxLength = 8;
            this.hexa_TextBox.maxValue = 4294967295D;
            this.hexa_TextBox.minValue = 0D;
            this.hexa_TextBox.Name = "hexa_TextBox";
            this.hexa_TextBox.Size = new System.Drawing.Size(54, 20);
            this.hexa_TextBox.TabIndex = 7;
            this.hexa_TextBox.Text = "FFFFFFFF";
            this.hexa_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexa_TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.hexa_TextBox_KeyUp);
            this.hexa_TextBox.Leave += new System.EventHandler(this.hexa_TextBox_Leave);
            // 
            // Register_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.hexa_TextBox);
            this.Controls.Add(this.write_Button);
            this.Controls.Add(this.read_Button);
            this.Controls.Add(this.bits_Button);
            this.Controls.Add(this.register_Label);
            this.Name = "Register_Control";
            this.Size = new System.Drawing.Size(239, 29);
            this.Load += new System.EventHandler(this.Register_Control_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button write_Button;
        private System.Windows.Forms.Button read_Button;
        private System.Windows.Forms.Button bits_Button;
        private System.Windows.Forms.Label register_Label;
        private CDCE62002_GUI.MainGUI.Controls.Numeric_TextBox hexa_TextBox;
    }
}
