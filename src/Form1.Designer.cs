namespace OpenGLFraktal
{
    partial class Form1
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
            this.OpenGlCanvas = new Tao.Platform.Windows.SimpleOpenGlControl();
            this.labelMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OpenGlCanvas
            // 
            this.OpenGlCanvas.AccumBits = ((byte)(0));
            this.OpenGlCanvas.AutoCheckErrors = false;
            this.OpenGlCanvas.AutoFinish = false;
            this.OpenGlCanvas.AutoMakeCurrent = true;
            this.OpenGlCanvas.AutoSwapBuffers = true;
            this.OpenGlCanvas.BackColor = System.Drawing.Color.Black;
            this.OpenGlCanvas.ColorBits = ((byte)(32));
            this.OpenGlCanvas.DepthBits = ((byte)(16));
            this.OpenGlCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpenGlCanvas.Location = new System.Drawing.Point(0, 0);
            this.OpenGlCanvas.Name = "OpenGlCanvas";
            this.OpenGlCanvas.Size = new System.Drawing.Size(482, 453);
            this.OpenGlCanvas.StencilBits = ((byte)(0));
            this.OpenGlCanvas.TabIndex = 0;
            this.OpenGlCanvas.Paint += new System.Windows.Forms.PaintEventHandler(this.MyPaint);
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = true;
            this.labelMsg.Location = new System.Drawing.Point(12, 9);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(68, 17);
            this.labelMsg.TabIndex = 1;
            this.labelMsg.Text = "MesajBox";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 453);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.OpenGlCanvas);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Tao.Platform.Windows.SimpleOpenGlControl OpenGlCanvas;
        private System.Windows.Forms.Label labelMsg;
    }
}
