namespace Zennenex.LX.Plugin.Settings
{
    partial class PropertyPages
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "PropertyPages";
            this.Size = new System.Drawing.Size(288, 537);
            this.SizeChanged += new System.EventHandler(this.PropertyPages_SizeChanged);
            this.ResumeLayout(false);
        }
    }
}
