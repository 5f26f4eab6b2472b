namespace Giv.Forms
{
    partial class FrmImageViewer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImageViewer));
            this.stmForm = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnPlayPause = new DevComponents.DotNetBar.ButtonX();
            this.btnRight = new DevComponents.DotNetBar.ButtonX();
            this.btnLeft = new DevComponents.DotNetBar.ButtonX();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.cmsOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fullscreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllFramesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.pnlButtons.SuspendLayout();
            this.pnlImage.SuspendLayout();
            this.cmsOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // stmForm
            // 
            this.stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stmForm.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(1, 115, 199));
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnPlayPause);
            this.pnlButtons.Controls.Add(this.btnRight);
            this.pnlButtons.Controls.Add(this.btnLeft);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.ForeColor = System.Drawing.Color.Black;
            this.pnlButtons.Location = new System.Drawing.Point(0, 138);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(388, 66);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnPlayPause
            // 
            this.btnPlayPause.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPlayPause.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPlayPause.FocusCuesEnabled = false;
            this.btnPlayPause.Location = new System.Drawing.Point(164, 3);
            this.btnPlayPause.Name = "btnPlayPause";
            this.btnPlayPause.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnPlayPause.Size = new System.Drawing.Size(60, 60);
            this.btnPlayPause.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPlayPause.Symbol = "\uF04D";
            this.btnPlayPause.SymbolSize = 25F;
            this.btnPlayPause.TabIndex = 1;
            this.btnPlayPause.Click += new System.EventHandler(this.btnPlayPause_Click);
            // 
            // btnRight
            // 
            this.btnRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.FocusCuesEnabled = false;
            this.btnRight.Location = new System.Drawing.Point(230, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnRight.Size = new System.Drawing.Size(60, 60);
            this.btnRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRight.Symbol = "\uF054";
            this.btnRight.SymbolSize = 25F;
            this.btnRight.TabIndex = 2;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.FocusCuesEnabled = false;
            this.btnLeft.Location = new System.Drawing.Point(98, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnLeft.Size = new System.Drawing.Size(60, 60);
            this.btnLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLeft.Symbol = "\uF053";
            this.btnLeft.SymbolSize = 25F;
            this.btnLeft.TabIndex = 0;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // pnlImage
            // 
            this.pnlImage.AutoSize = true;
            this.pnlImage.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.pnlImage.ContextMenuStrip = this.cmsOptions;
            this.pnlImage.Controls.Add(this.picImage);
            this.pnlImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImage.ForeColor = System.Drawing.Color.Black;
            this.pnlImage.Location = new System.Drawing.Point(0, 0);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(388, 138);
            this.pnlImage.TabIndex = 0;
            // 
            // cmsOptions
            // 
            this.cmsOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fullscreenToolStripMenuItem,
            this.splitToolStripMenuItem1,
            this.saveFrameToolStripMenuItem,
            this.saveAllFramesToolStripMenuItem});
            this.cmsOptions.Name = "cmsOptions";
            this.cmsOptions.Size = new System.Drawing.Size(153, 76);
            // 
            // fullscreenToolStripMenuItem
            // 
            this.fullscreenToolStripMenuItem.CheckOnClick = true;
            this.fullscreenToolStripMenuItem.Image = global::Giv.Properties.Resources.fullscreen;
            this.fullscreenToolStripMenuItem.Name = "fullscreenToolStripMenuItem";
            this.fullscreenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fullscreenToolStripMenuItem.Text = "Fullscreen";
            this.fullscreenToolStripMenuItem.CheckedChanged += new System.EventHandler(this.fullscreenToolStripMenuItem_CheckedChanged);
            // 
            // splitToolStripMenuItem1
            // 
            this.splitToolStripMenuItem1.Name = "splitToolStripMenuItem1";
            this.splitToolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // saveFrameToolStripMenuItem
            // 
            this.saveFrameToolStripMenuItem.Image = global::Giv.Properties.Resources.save;
            this.saveFrameToolStripMenuItem.Name = "saveFrameToolStripMenuItem";
            this.saveFrameToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveFrameToolStripMenuItem.Text = "Save frame";
            this.saveFrameToolStripMenuItem.Click += new System.EventHandler(this.saveFrameToolStripMenuItem_Click);
            // 
            // saveAllFramesToolStripMenuItem
            // 
            this.saveAllFramesToolStripMenuItem.Image = global::Giv.Properties.Resources.save;
            this.saveAllFramesToolStripMenuItem.Name = "saveAllFramesToolStripMenuItem";
            this.saveAllFramesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveAllFramesToolStripMenuItem.Text = "Save all frames";
            this.saveAllFramesToolStripMenuItem.Click += new System.EventHandler(this.saveAllFramesToolStripMenuItem_Click);
            // 
            // picImage
            // 
            this.picImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picImage.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picImage.ContextMenuStrip = this.cmsOptions;
            this.picImage.ForeColor = System.Drawing.Color.Black;
            this.picImage.Location = new System.Drawing.Point(144, 44);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(100, 50);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            // 
            // FrmImageViewer
            // 
            this.AcceptButton = this.btnPlayPause;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(388, 204);
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.pnlButtons);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmImageViewer";
            this.SettingsButtonVisible = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giv";
            this.SettingsButtonClick += new System.EventHandler(this.FrmImageViewer_SettingsButtonClick);
            this.Shown += new System.EventHandler(this.FrmImageViewer_Shown);
            this.ResizeEnd += new System.EventHandler(this.FrmImageViewer_ResizeEnd);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmImageViewer_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmImageViewer_DragEnter);
            this.pnlButtons.ResumeLayout(false);
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            this.cmsOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlButtons;
        private DevComponents.DotNetBar.ButtonX btnRight;
        private DevComponents.DotNetBar.ButtonX btnLeft;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.PictureBox picImage;
        private DevComponents.DotNetBar.StyleManager stmForm;
        private System.Windows.Forms.ContextMenuStrip cmsOptions;
        private System.Windows.Forms.ToolStripMenuItem fullscreenToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnPlayPause;
        private System.Windows.Forms.ToolStripSeparator splitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveFrameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAllFramesToolStripMenuItem;
    }
}
