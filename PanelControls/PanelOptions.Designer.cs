namespace PanelControls
{
    partial class PanelOptions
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.alphaGradientPanel2 = new ControlLibrary.AlphaGradientPanel();
            this.colorWithAlpha3 = new ControlLibrary.ColorWithAlpha();
            this.colorWithAlpha4 = new ControlLibrary.ColorWithAlpha();
            this.alphaGradientPanel3 = new ControlLibrary.AlphaGradientPanel();
            this.colorWithAlpha9 = new ControlLibrary.ColorWithAlpha();
            this.colorWithAlpha10 = new ControlLibrary.ColorWithAlpha();
            this.lblMode = new System.Windows.Forms.Label();
            this.alphaGradientPanel4 = new ControlLibrary.AlphaGradientPanel();
            this.colorWithAlpha7 = new ControlLibrary.ColorWithAlpha();
            this.colorWithAlpha8 = new ControlLibrary.ColorWithAlpha();
            this.txtStepSize = new System.Windows.Forms.TextBox();
            this.alphaGradientPanel5 = new ControlLibrary.AlphaGradientPanel();
            this.colorWithAlpha5 = new ControlLibrary.ColorWithAlpha();
            this.colorWithAlpha6 = new ControlLibrary.ColorWithAlpha();
            this.label2 = new System.Windows.Forms.Label();
            this.rdoActuator3 = new System.Windows.Forms.RadioButton();
            this.rdoActuator2 = new System.Windows.Forms.RadioButton();
            this.rdoActuator1 = new System.Windows.Forms.RadioButton();
            this.rdoCoordinated = new System.Windows.Forms.RadioButton();
            this.alphaGradientPanel1 = new ControlLibrary.AlphaGradientPanel();
            this.colorWithAlpha1 = new ControlLibrary.ColorWithAlpha();
            this.colorWithAlpha2 = new ControlLibrary.ColorWithAlpha();
            this.label1 = new System.Windows.Forms.Label();
            this.alphaGradientPanel2.SuspendLayout();
            this.alphaGradientPanel3.SuspendLayout();
            this.alphaGradientPanel4.SuspendLayout();
            this.alphaGradientPanel5.SuspendLayout();
            this.alphaGradientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // alphaGradientPanel2
            // 
            this.alphaGradientPanel2.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel2.Border = true;
            this.alphaGradientPanel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel2.Colors.Add(this.colorWithAlpha3);
            this.alphaGradientPanel2.Colors.Add(this.colorWithAlpha4);
            this.alphaGradientPanel2.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel2.Controls.Add(this.alphaGradientPanel3);
            this.alphaGradientPanel2.Controls.Add(this.alphaGradientPanel4);
            this.alphaGradientPanel2.Controls.Add(this.alphaGradientPanel5);
            this.alphaGradientPanel2.Controls.Add(this.rdoActuator3);
            this.alphaGradientPanel2.Controls.Add(this.rdoActuator2);
            this.alphaGradientPanel2.Controls.Add(this.rdoActuator1);
            this.alphaGradientPanel2.Controls.Add(this.rdoCoordinated);
            this.alphaGradientPanel2.CornerRadius = 10;
            this.alphaGradientPanel2.Corners = ControlLibrary.Corner.All_Left;
            this.alphaGradientPanel2.Gradient = true;
            this.alphaGradientPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel2.GradientOffset = 1F;
            this.alphaGradientPanel2.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel2.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel2.Grayscale = false;
            this.alphaGradientPanel2.Image = null;
            this.alphaGradientPanel2.ImageAlpha = ((byte)(75));
            this.alphaGradientPanel2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel2.ImagePosition = ControlLibrary.ImagePosition.Center;
            this.alphaGradientPanel2.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel2.Location = new System.Drawing.Point(0, 0);
            this.alphaGradientPanel2.Name = "alphaGradientPanel2";
            this.alphaGradientPanel2.Rounded = true;
            this.alphaGradientPanel2.Size = new System.Drawing.Size(100, 192);
            this.alphaGradientPanel2.TabIndex = 1;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.SystemColors.ControlLightLight;
            this.colorWithAlpha3.Parent = this.alphaGradientPanel2;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.SystemColors.ControlLight;
            this.colorWithAlpha4.Parent = this.alphaGradientPanel2;
            // 
            // alphaGradientPanel3
            // 
            this.alphaGradientPanel3.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel3.Border = true;
            this.alphaGradientPanel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel3.Colors.Add(this.colorWithAlpha9);
            this.alphaGradientPanel3.Colors.Add(this.colorWithAlpha10);
            this.alphaGradientPanel3.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel3.Controls.Add(this.lblMode);
            this.alphaGradientPanel3.CornerRadius = 20;
            this.alphaGradientPanel3.Corners = ControlLibrary.Corner.None;
            this.alphaGradientPanel3.Gradient = true;
            this.alphaGradientPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel3.GradientOffset = 1F;
            this.alphaGradientPanel3.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel3.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel3.Grayscale = false;
            this.alphaGradientPanel3.Image = null;
            this.alphaGradientPanel3.ImageAlpha = ((byte)(75));
            this.alphaGradientPanel3.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel3.ImagePosition = ControlLibrary.ImagePosition.Center;
            this.alphaGradientPanel3.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel3.Location = new System.Drawing.Point(0, 159);
            this.alphaGradientPanel3.Name = "alphaGradientPanel3";
            this.alphaGradientPanel3.Rounded = true;
            this.alphaGradientPanel3.Size = new System.Drawing.Size(100, 24);
            this.alphaGradientPanel3.TabIndex = 4;
            // 
            // colorWithAlpha9
            // 
            this.colorWithAlpha9.Alpha = 255;
            this.colorWithAlpha9.Color = System.Drawing.Color.LightGreen;
            this.colorWithAlpha9.Parent = this.alphaGradientPanel3;
            // 
            // colorWithAlpha10
            // 
            this.colorWithAlpha10.Alpha = 255;
            this.colorWithAlpha10.Color = System.Drawing.Color.LightGreen;
            this.colorWithAlpha10.Parent = this.alphaGradientPanel3;
            // 
            // lblMode
            // 
            this.lblMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.Location = new System.Drawing.Point(4, 4);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(93, 16);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "label";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alphaGradientPanel4
            // 
            this.alphaGradientPanel4.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel4.Border = true;
            this.alphaGradientPanel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel4.Colors.Add(this.colorWithAlpha7);
            this.alphaGradientPanel4.Colors.Add(this.colorWithAlpha8);
            this.alphaGradientPanel4.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel4.Controls.Add(this.txtStepSize);
            this.alphaGradientPanel4.CornerRadius = 12;
            this.alphaGradientPanel4.Corners = ControlLibrary.Corner.Bottom_Right;
            this.alphaGradientPanel4.Gradient = true;
            this.alphaGradientPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel4.GradientOffset = 1F;
            this.alphaGradientPanel4.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel4.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel4.Grayscale = false;
            this.alphaGradientPanel4.Image = null;
            this.alphaGradientPanel4.ImageAlpha = ((byte)(75));
            this.alphaGradientPanel4.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel4.ImagePosition = ControlLibrary.ImagePosition.Center;
            this.alphaGradientPanel4.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel4.Location = new System.Drawing.Point(13, 123);
            this.alphaGradientPanel4.Name = "alphaGradientPanel4";
            this.alphaGradientPanel4.Rounded = true;
            this.alphaGradientPanel4.Size = new System.Drawing.Size(74, 30);
            this.alphaGradientPanel4.TabIndex = 2;
            // 
            // colorWithAlpha7
            // 
            this.colorWithAlpha7.Alpha = 255;
            this.colorWithAlpha7.Color = System.Drawing.Color.PeachPuff;
            this.colorWithAlpha7.Parent = this.alphaGradientPanel4;
            // 
            // colorWithAlpha8
            // 
            this.colorWithAlpha8.Alpha = 255;
            this.colorWithAlpha8.Color = System.Drawing.Color.BurlyWood;
            this.colorWithAlpha8.Parent = this.alphaGradientPanel4;
            // 
            // txtStepSize
            // 
            this.txtStepSize.Location = new System.Drawing.Point(4, 3);
            this.txtStepSize.Name = "txtStepSize";
            this.txtStepSize.Size = new System.Drawing.Size(67, 20);
            this.txtStepSize.TabIndex = 0;
            this.txtStepSize.Text = "1.0";
            this.txtStepSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStepSize.TextChanged += new System.EventHandler(this.txtStepSize_TextChanged);
            // 
            // alphaGradientPanel5
            // 
            this.alphaGradientPanel5.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel5.Border = true;
            this.alphaGradientPanel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel5.Colors.Add(this.colorWithAlpha5);
            this.alphaGradientPanel5.Colors.Add(this.colorWithAlpha6);
            this.alphaGradientPanel5.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel5.Controls.Add(this.label2);
            this.alphaGradientPanel5.CornerRadius = 12;
            this.alphaGradientPanel5.Corners = ControlLibrary.Corner.All_Left;
            this.alphaGradientPanel5.Gradient = true;
            this.alphaGradientPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel5.GradientOffset = 1F;
            this.alphaGradientPanel5.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel5.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel5.Grayscale = false;
            this.alphaGradientPanel5.Image = null;
            this.alphaGradientPanel5.ImageAlpha = ((byte)(75));
            this.alphaGradientPanel5.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel5.ImagePosition = ControlLibrary.ImagePosition.Center;
            this.alphaGradientPanel5.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel5.Location = new System.Drawing.Point(13, 102);
            this.alphaGradientPanel5.Name = "alphaGradientPanel5";
            this.alphaGradientPanel5.Rounded = true;
            this.alphaGradientPanel5.Size = new System.Drawing.Size(74, 22);
            this.alphaGradientPanel5.TabIndex = 3;
            // 
            // colorWithAlpha5
            // 
            this.colorWithAlpha5.Alpha = 255;
            this.colorWithAlpha5.Color = System.Drawing.Color.PeachPuff;
            this.colorWithAlpha5.Parent = this.alphaGradientPanel5;
            // 
            // colorWithAlpha6
            // 
            this.colorWithAlpha6.Alpha = 255;
            this.colorWithAlpha6.Color = System.Drawing.Color.PeachPuff;
            this.colorWithAlpha6.Parent = this.alphaGradientPanel5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Step Size (mm)";
            // 
            // rdoActuator3
            // 
            this.rdoActuator3.AutoSize = true;
            this.rdoActuator3.Enabled = false;
            this.rdoActuator3.Location = new System.Drawing.Point(13, 81);
            this.rdoActuator3.Name = "rdoActuator3";
            this.rdoActuator3.Size = new System.Drawing.Size(74, 17);
            this.rdoActuator3.TabIndex = 3;
            this.rdoActuator3.Text = "Actuator 3";
            this.rdoActuator3.UseVisualStyleBackColor = true;
            this.rdoActuator3.CheckedChanged += new System.EventHandler(this.rdoActuator3_CheckedChanged);
            // 
            // rdoActuator2
            // 
            this.rdoActuator2.AutoSize = true;
            this.rdoActuator2.Enabled = false;
            this.rdoActuator2.Location = new System.Drawing.Point(13, 58);
            this.rdoActuator2.Name = "rdoActuator2";
            this.rdoActuator2.Size = new System.Drawing.Size(74, 17);
            this.rdoActuator2.TabIndex = 2;
            this.rdoActuator2.Text = "Actuator 2";
            this.rdoActuator2.UseVisualStyleBackColor = true;
            this.rdoActuator2.CheckedChanged += new System.EventHandler(this.rdoActuator2_CheckedChanged);
            // 
            // rdoActuator1
            // 
            this.rdoActuator1.AutoSize = true;
            this.rdoActuator1.Enabled = false;
            this.rdoActuator1.Location = new System.Drawing.Point(13, 35);
            this.rdoActuator1.Name = "rdoActuator1";
            this.rdoActuator1.Size = new System.Drawing.Size(74, 17);
            this.rdoActuator1.TabIndex = 1;
            this.rdoActuator1.Text = "Actuator 1";
            this.rdoActuator1.UseVisualStyleBackColor = true;
            this.rdoActuator1.CheckedChanged += new System.EventHandler(this.rdoActuator1_CheckedChanged);
            // 
            // rdoCoordinated
            // 
            this.rdoCoordinated.AutoSize = true;
            this.rdoCoordinated.Checked = true;
            this.rdoCoordinated.Location = new System.Drawing.Point(13, 12);
            this.rdoCoordinated.Name = "rdoCoordinated";
            this.rdoCoordinated.Size = new System.Drawing.Size(82, 17);
            this.rdoCoordinated.TabIndex = 0;
            this.rdoCoordinated.TabStop = true;
            this.rdoCoordinated.Text = "Coordinated";
            this.rdoCoordinated.UseVisualStyleBackColor = true;
            this.rdoCoordinated.CheckedChanged += new System.EventHandler(this.rdoCoordinated_CheckedChanged);
            // 
            // alphaGradientPanel1
            // 
            this.alphaGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel1.Border = true;
            this.alphaGradientPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel1.Colors.Add(this.colorWithAlpha1);
            this.alphaGradientPanel1.Colors.Add(this.colorWithAlpha2);
            this.alphaGradientPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel1.Controls.Add(this.label1);
            this.alphaGradientPanel1.CornerRadius = 10;
            this.alphaGradientPanel1.Corners = ControlLibrary.Corner.Bottom_Right;
            this.alphaGradientPanel1.Gradient = true;
            this.alphaGradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel1.GradientOffset = 1F;
            this.alphaGradientPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel1.Grayscale = false;
            this.alphaGradientPanel1.Image = null;
            this.alphaGradientPanel1.ImageAlpha = ((byte)(75));
            this.alphaGradientPanel1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel1.ImagePosition = ControlLibrary.ImagePosition.Center;
            this.alphaGradientPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel1.Location = new System.Drawing.Point(0, 192);
            this.alphaGradientPanel1.Name = "alphaGradientPanel1";
            this.alphaGradientPanel1.Rounded = true;
            this.alphaGradientPanel1.Size = new System.Drawing.Size(100, 20);
            this.alphaGradientPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.InactiveCaption;
            this.colorWithAlpha1.Parent = this.alphaGradientPanel1;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.InactiveCaption;
            this.colorWithAlpha2.Parent = this.alphaGradientPanel1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, -2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Control Mode";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.alphaGradientPanel2);
            this.Controls.Add(this.alphaGradientPanel1);
            this.Name = "PanelOptions";
            this.Size = new System.Drawing.Size(102, 214);
            this.alphaGradientPanel2.ResumeLayout(false);
            this.alphaGradientPanel2.PerformLayout();
            this.alphaGradientPanel3.ResumeLayout(false);
            this.alphaGradientPanel4.ResumeLayout(false);
            this.alphaGradientPanel4.PerformLayout();
            this.alphaGradientPanel5.ResumeLayout(false);
            this.alphaGradientPanel5.PerformLayout();
            this.alphaGradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibrary.AlphaGradientPanel alphaGradientPanel1;
        private System.Windows.Forms.Label label1;
        private ControlLibrary.ColorWithAlpha colorWithAlpha1;
        private ControlLibrary.ColorWithAlpha colorWithAlpha2;
        private ControlLibrary.AlphaGradientPanel alphaGradientPanel2;
        private ControlLibrary.ColorWithAlpha colorWithAlpha3;
        private ControlLibrary.ColorWithAlpha colorWithAlpha4;
        private System.Windows.Forms.RadioButton rdoActuator1;
        private System.Windows.Forms.RadioButton rdoCoordinated;
        private System.Windows.Forms.RadioButton rdoActuator3;
        private System.Windows.Forms.RadioButton rdoActuator2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStepSize;
        private ControlLibrary.AlphaGradientPanel alphaGradientPanel5;
        private ControlLibrary.ColorWithAlpha colorWithAlpha5;
        private ControlLibrary.ColorWithAlpha colorWithAlpha6;
        private ControlLibrary.AlphaGradientPanel alphaGradientPanel4;
        private ControlLibrary.AlphaGradientPanel alphaGradientPanel3;
        private ControlLibrary.ColorWithAlpha colorWithAlpha9;
        private ControlLibrary.ColorWithAlpha colorWithAlpha10;
        private ControlLibrary.ColorWithAlpha colorWithAlpha7;
        private ControlLibrary.ColorWithAlpha colorWithAlpha8;
        private System.Windows.Forms.Label lblMode;
    }
}
