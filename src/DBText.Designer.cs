namespace BrinoNex
{
    partial class DBText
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
            this.edit = new System.Windows.Forms.TextBox();
            this.schatten = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // edit
            // 
            this.edit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.edit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.edit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.edit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edit.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edit.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.edit.Location = new System.Drawing.Point(0, 0);
            this.edit.Multiline = true;
            this.edit.Name = "edit";
            this.edit.Size = new System.Drawing.Size(280, 20);
            this.edit.TabIndex = 38;
            // 
            // schatten
            // 
            this.schatten.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.schatten.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.schatten.Location = new System.Drawing.Point(4, 4);
            this.schatten.Name = "schatten";
            this.schatten.Size = new System.Drawing.Size(281, 26);
            this.schatten.TabIndex = 39;
            this.schatten.Paint += new System.Windows.Forms.PaintEventHandler(this.schatten_Paint);
            // 
            // DBText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.edit);
            this.Controls.Add(this.schatten);
            this.Name = "DBText";
            this.Size = new System.Drawing.Size(287, 31);
            this.Load += new System.EventHandler(this.DBText_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox edit;
        internal System.Windows.Forms.Panel schatten;
    }
}
