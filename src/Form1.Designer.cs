namespace Image_Converter
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnClassicSplash = new System.Windows.Forms.Button();
            this.btnSplash = new System.Windows.Forms.Button();
            this.btnLocation = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateClassicSplash = new System.Windows.Forms.ToolStripMenuItem();
            this.generatePQ3Splash = new System.Windows.Forms.ToolStripMenuItem();
            this.generateBlankLocationgif = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDitheringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.floydSteinbergDithering = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.dialog = new System.Windows.Forms.OpenFileDialog();
            this.pbdefPQSplash = new System.Windows.Forms.PictureBox();
            this.pbSave = new System.Windows.Forms.PictureBox();
            this.pbGendefLocation = new System.Windows.Forms.PictureBox();
            this.pbdefPQ3Splash = new System.Windows.Forms.PictureBox();
            this.pbOpen = new System.Windows.Forms.PictureBox();
            this.outPictureBox = new System.Windows.Forms.PictureBox();
            this.InPictureBox = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbdefPQSplash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGendefLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbdefPQ3Splash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClassicSplash
            // 
            this.btnClassicSplash.Location = new System.Drawing.Point(353, 103);
            this.btnClassicSplash.Name = "btnClassicSplash";
            this.btnClassicSplash.Size = new System.Drawing.Size(118, 53);
            this.btnClassicSplash.TabIndex = 20;
            this.btnClassicSplash.Text = "Convert to NorreLor splash \r\n(128x96)";
            this.btnClassicSplash.UseVisualStyleBackColor = true;
            this.btnClassicSplash.Click += new System.EventHandler(this.btnClassicSplash_Click);
            // 
            // btnSplash
            // 
            this.btnSplash.Location = new System.Drawing.Point(353, 175);
            this.btnSplash.Name = "btnSplash";
            this.btnSplash.Size = new System.Drawing.Size(118, 51);
            this.btnSplash.TabIndex = 19;
            this.btnSplash.Text = "Convert to NorreLor 3 splash\r\n(320x240)";
            this.btnSplash.UseVisualStyleBackColor = true;
            this.btnSplash.Click += new System.EventHandler(this.btnSplash_Click);
            // 
            // btnLocation
            // 
            this.btnLocation.Location = new System.Drawing.Point(353, 245);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(118, 53);
            this.btnLocation.TabIndex = 18;
            this.btnLocation.Text = "Convert to \r\nlocation\r\n(128x96)";
            this.btnLocation.UseVisualStyleBackColor = true;
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.colorDitheringToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(828, 24);
            this.menuStrip1.TabIndex = 26;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.openToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenImage_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.saveToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.pbSave_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.exitToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateClassicSplash,
            this.generatePQ3Splash,
            this.generateBlankLocationgif});
            this.toolsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.toolsToolStripMenuItem.Text = "&Generate";
            // 
            // generateClassicSplash
            // 
            this.generateClassicSplash.ForeColor = System.Drawing.SystemColors.ControlText;
            this.generateClassicSplash.Name = "generateClassicSplash";
            this.generateClassicSplash.Size = new System.Drawing.Size(169, 22);
            this.generateClassicSplash.Text = "NorreLor splash.gif";
            this.generateClassicSplash.Click += new System.EventHandler(this.pbdefPQSplash_Click);
            // 
            // generatePQ3Splash
            // 
            this.generatePQ3Splash.BackColor = System.Drawing.SystemColors.Control;
            this.generatePQ3Splash.ForeColor = System.Drawing.SystemColors.ControlText;
            this.generatePQ3Splash.Name = "generatePQ3Splash";
            this.generatePQ3Splash.Size = new System.Drawing.Size(169, 22);
            this.generatePQ3Splash.Text = "NorreLor3 splash.gif";
            this.generatePQ3Splash.Click += new System.EventHandler(this.pbdefPQ3Splash_Click);
            // 
            // generateBlankLocationgif
            // 
            this.generateBlankLocationgif.BackColor = System.Drawing.SystemColors.Control;
            this.generateBlankLocationgif.ForeColor = System.Drawing.SystemColors.ControlText;
            this.generateBlankLocationgif.Name = "generateBlankLocationgif";
            this.generateBlankLocationgif.Size = new System.Drawing.Size(169, 22);
            this.generateBlankLocationgif.Text = "location.gif";
            this.generateBlankLocationgif.Click += new System.EventHandler(this.pbGendefLocation_Click);
            // 
            // colorDitheringToolStripMenuItem
            // 
            this.colorDitheringToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.floydSteinbergDithering});
            this.colorDitheringToolStripMenuItem.Name = "colorDitheringToolStripMenuItem";
            this.colorDitheringToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            this.colorDitheringToolStripMenuItem.Text = "Color dithering";
            // 
            // floydSteinbergDithering
            // 
            this.floydSteinbergDithering.CheckOnClick = true;
            this.floydSteinbergDithering.Name = "floydSteinbergDithering";
            this.floydSteinbergDithering.Size = new System.Drawing.Size(180, 22);
            this.floydSteinbergDithering.Text = "Floyd-Steinberg";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.Name = "HelpMenuItem";
            this.HelpMenuItem.Size = new System.Drawing.Size(212, 22);
            this.HelpMenuItem.Text = "NorreLor GIF generator &Help";
            this.HelpMenuItem.Click += new System.EventHandler(this.HelpMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.aboutToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // pbdefPQSplash
            // 
            this.pbdefPQSplash.BackColor = System.Drawing.Color.LightGray;
            this.pbdefPQSplash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbdefPQSplash.Image = global::Image_Converter.Properties.Resources.genSplash5;
            this.pbdefPQSplash.Location = new System.Drawing.Point(72, 31);
            this.pbdefPQSplash.Name = "pbdefPQSplash";
            this.pbdefPQSplash.Size = new System.Drawing.Size(50, 40);
            this.pbdefPQSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbdefPQSplash.TabIndex = 25;
            this.pbdefPQSplash.TabStop = false;
            this.pbdefPQSplash.Click += new System.EventHandler(this.pbdefPQSplash_Click);
            // 
            // pbSave
            // 
            this.pbSave.BackColor = System.Drawing.Color.LightGray;
            this.pbSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSave.Image = ((System.Drawing.Image)(resources.GetObject("pbSave.Image")));
            this.pbSave.Location = new System.Drawing.Point(768, 31);
            this.pbSave.Name = "pbSave";
            this.pbSave.Size = new System.Drawing.Size(45, 40);
            this.pbSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSave.TabIndex = 24;
            this.pbSave.TabStop = false;
            this.pbSave.Click += new System.EventHandler(this.pbSave_Click);
            // 
            // pbGendefLocation
            // 
            this.pbGendefLocation.BackColor = System.Drawing.Color.LightGray;
            this.pbGendefLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGendefLocation.Image = global::Image_Converter.Properties.Resources.genSplash6;
            this.pbGendefLocation.Location = new System.Drawing.Point(184, 31);
            this.pbGendefLocation.Name = "pbGendefLocation";
            this.pbGendefLocation.Size = new System.Drawing.Size(50, 40);
            this.pbGendefLocation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGendefLocation.TabIndex = 23;
            this.pbGendefLocation.TabStop = false;
            this.pbGendefLocation.Click += new System.EventHandler(this.pbGendefLocation_Click);
            // 
            // pbdefPQ3Splash
            // 
            this.pbdefPQ3Splash.BackColor = System.Drawing.Color.LightGray;
            this.pbdefPQ3Splash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbdefPQ3Splash.Image = global::Image_Converter.Properties.Resources.genSplash4;
            this.pbdefPQ3Splash.Location = new System.Drawing.Point(128, 31);
            this.pbdefPQ3Splash.Name = "pbdefPQ3Splash";
            this.pbdefPQ3Splash.Size = new System.Drawing.Size(50, 40);
            this.pbdefPQ3Splash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbdefPQ3Splash.TabIndex = 22;
            this.pbdefPQ3Splash.TabStop = false;
            this.pbdefPQ3Splash.Click += new System.EventHandler(this.pbdefPQ3Splash_Click);
            // 
            // pbOpen
            // 
            this.pbOpen.BackColor = System.Drawing.Color.LightGray;
            this.pbOpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbOpen.Image = ((System.Drawing.Image)(resources.GetObject("pbOpen.Image")));
            this.pbOpen.Location = new System.Drawing.Point(16, 31);
            this.pbOpen.Name = "pbOpen";
            this.pbOpen.Size = new System.Drawing.Size(50, 40);
            this.pbOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOpen.TabIndex = 21;
            this.pbOpen.TabStop = false;
            this.pbOpen.Click += new System.EventHandler(this.OpenImage_Click);
            // 
            // outPictureBox
            // 
            this.outPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.outPictureBox.Location = new System.Drawing.Point(493, 82);
            this.outPictureBox.Name = "outPictureBox";
            this.outPictureBox.Size = new System.Drawing.Size(320, 240);
            this.outPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.outPictureBox.TabIndex = 17;
            this.outPictureBox.TabStop = false;
            // 
            // InPictureBox
            // 
            this.InPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InPictureBox.Location = new System.Drawing.Point(16, 82);
            this.InPictureBox.Name = "InPictureBox";
            this.InPictureBox.Size = new System.Drawing.Size(320, 240);
            this.InPictureBox.TabIndex = 16;
            this.InPictureBox.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 335);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pbdefPQSplash);
            this.Controls.Add(this.pbSave);
            this.Controls.Add(this.pbGendefLocation);
            this.Controls.Add(this.pbdefPQ3Splash);
            this.Controls.Add(this.pbOpen);
            this.Controls.Add(this.btnClassicSplash);
            this.Controls.Add(this.btnSplash);
            this.Controls.Add(this.btnLocation);
            this.Controls.Add(this.outPictureBox);
            this.Controls.Add(this.InPictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "NorreLor Splash and Location GIF Generator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbdefPQSplash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGendefLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbdefPQ3Splash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbdefPQSplash;
        private System.Windows.Forms.PictureBox pbSave;
        private System.Windows.Forms.PictureBox pbGendefLocation;
        private System.Windows.Forms.PictureBox pbdefPQ3Splash;
        private System.Windows.Forms.PictureBox pbOpen;
        private System.Windows.Forms.Button btnClassicSplash;
        private System.Windows.Forms.Button btnSplash;
        private System.Windows.Forms.Button btnLocation;
        private System.Windows.Forms.PictureBox outPictureBox;
        private System.Windows.Forms.PictureBox InPictureBox;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateClassicSplash;
        private System.Windows.Forms.ToolStripMenuItem generatePQ3Splash;
        private System.Windows.Forms.ToolStripMenuItem generateBlankLocationgif;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.OpenFileDialog dialog;
        private System.Windows.Forms.ToolStripMenuItem colorDitheringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem floydSteinbergDithering;
    }
}
