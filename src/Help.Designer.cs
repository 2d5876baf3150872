namespace Image_Converter
{
    partial class Help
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
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.TabStop = false;
            this.txtHelp.Text = "Open an image with File > Open or the first toolbar button (PNG, JPG, GIF or BMP). It shows in the left-hand box.\r\n\r\n" +
                "Convert it with one of the three buttons; the result shows in the right-hand box, scaled to fit:\r\n" +
                "- Convert to NorreLor splash: 128x96 classic splash.gif, in the 216 web colours.\r\n" +
                "- Convert to NorreLor 3 splash: 320x240 splash.gif.\r\n" +
                "- Convert to location: 128x96 location.gif, in the 216 web colours.\r\n\r\n" +
                "Color dithering > Floyd-Steinberg: when checked, the 128x96 conversions are dithered.\r\n\r\n" +
                "The Generate menu and its three toolbar buttons put the default NorreLor splash, NorreLor 3 splash or the blank location.gif into the right-hand box.\r\n\r\n" +
                "Save, from File > Save or the last toolbar button, writes the right-hand image as a GIF file.\r\n\r\n" +
                "File > Exit closes the program, asking first whether to save an image that is not saved.";
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.txtHelp);
            this.Name = "Help";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtHelp;
    }
}
