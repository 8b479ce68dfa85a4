namespace BrinoNex
{
    partial class DBPic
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
            this.schatten = new System.Windows.Forms.Panel();
            this.picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // schatten
            // 
            this.schatten.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.schatten.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.schatten.Location = new System.Drawing.Point(52, 38);
            this.schatten.Margin = new System.Windows.Forms.Padding(0);
            this.schatten.Name = "schatten";
            this.schatten.Size = new System.Drawing.Size(245, 197);
            this.schatten.TabIndex = 122;
            // 
            // picture
            // 
            this.picture.Location = new System.Drawing.Point(3, 3);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(213, 201);
            this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picture.TabIndex = 124;
            this.picture.TabStop = false;
            // 
            // DBPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picture);
            this.Controls.Add(this.schatten);
            this.Name = "DBPic";
            this.Size = new System.Drawing.Size(308, 244);
            this.Load += new System.EventHandler(this.DBPic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel schatten;
        public System.Windows.Forms.PictureBox picture;
    }
}
