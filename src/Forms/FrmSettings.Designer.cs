namespace Giv.Forms
{
    /// <summary>
    /// FrmSettings class
    /// </summary>
    partial class FrmSettings
    {
        //Define required components
        private DevComponents.DotNetBar.SuperTabControl stcTabs;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpGeneral;
        private DevComponents.DotNetBar.SuperTabItem stiGeneral;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpAbout;
        private DevComponents.DotNetBar.SuperTabItem stiAbout;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpTheme;
        private DevComponents.DotNetBar.SuperTabItem stiTheme;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            this.stcTabs = new DevComponents.DotNetBar.SuperTabControl();
            this.stcpTheme = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cpbImageBackColor = new DevComponents.DotNetBar.ColorPickerButton();
            this.lblImageBackColor = new DevComponents.DotNetBar.LabelX();
            this.swbImages = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblContextMenuStripImages = new DevComponents.DotNetBar.LabelX();
            this.cpbTheme = new DevComponents.DotNetBar.ColorPickerButton();
            this.btnResetTheme = new DevComponents.DotNetBar.ButtonX();
            this.lblThemeColor = new DevComponents.DotNetBar.LabelX();
            this.stiTheme = new DevComponents.DotNetBar.SuperTabItem();
            this.stcpGeneral = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnResetGeneral = new DevComponents.DotNetBar.ButtonX();
            this.swbAutoUpdate = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblAutoUpdate = new DevComponents.DotNetBar.LabelX();
            this.swbFullScreen = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblFullScreen = new DevComponents.DotNetBar.LabelX();
            this.lblRememberSize = new DevComponents.DotNetBar.LabelX();
            this.swbRememberSize = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.stiGeneral = new DevComponents.DotNetBar.SuperTabItem();
            this.stcpAbout = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.pnlAbout = new DevComponents.DotNetBar.PanelEx();
            this.lblAbout = new DevComponents.DotNetBar.LabelX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.btnLicense = new DevComponents.DotNetBar.ButtonX();
            this.btnWebsite = new DevComponents.DotNetBar.ButtonX();
            this.stiAbout = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            ((System.ComponentModel.ISupportInitialize)(this.stcTabs)).BeginInit();
            this.stcTabs.SuspendLayout();
            this.stcpTheme.SuspendLayout();
            this.stcpGeneral.SuspendLayout();
            this.stcpAbout.SuspendLayout();
            this.pnlAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // stcTabs
            // 
            this.stcTabs.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            // 
            // 
            // 
            this.stcTabs.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.stcTabs.ControlBox.MenuBox.Name = "";
            this.stcTabs.ControlBox.Name = "";
            this.stcTabs.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcTabs.ControlBox.MenuBox,
            this.stcTabs.ControlBox.CloseBox});
            this.stcTabs.Controls.Add(this.stcpAbout);
            this.stcTabs.Controls.Add(this.stcpTheme);
            this.stcTabs.Controls.Add(this.stcpGeneral);
            this.stcTabs.Controls.Add(this.superTabControlPanel1);
            this.stcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcTabs.ForeColor = System.Drawing.Color.Black;
            this.stcTabs.Location = new System.Drawing.Point(0, 0);
            this.stcTabs.Name = "stcTabs";
            this.stcTabs.ReorderTabsEnabled = false;
            this.stcTabs.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.stcTabs.SelectedTabIndex = 0;
            this.stcTabs.Size = new System.Drawing.Size(290, 211);
            this.stcTabs.TabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stcTabs.TabIndex = 0;
            this.stcTabs.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            this.stcTabs.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiGeneral,
            this.stiTheme,
            this.stiAbout});
            this.stcTabs.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2010Dock;
            // 
            // stcpTheme
            // 
            this.stcpTheme.Controls.Add(this.cpbImageBackColor);
            this.stcpTheme.Controls.Add(this.lblImageBackColor);
            this.stcpTheme.Controls.Add(this.swbImages);
            this.stcpTheme.Controls.Add(this.lblContextMenuStripImages);
            this.stcpTheme.Controls.Add(this.cpbTheme);
            this.stcpTheme.Controls.Add(this.btnResetTheme);
            this.stcpTheme.Controls.Add(this.lblThemeColor);
            this.stcpTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcpTheme.Location = new System.Drawing.Point(0, 28);
            this.stcpTheme.Name = "stcpTheme";
            this.stcpTheme.Size = new System.Drawing.Size(290, 183);
            this.stcpTheme.TabIndex = 0;
            this.stcpTheme.TabItem = this.stiTheme;
            // 
            // cpbImageBackColor
            // 
            this.cpbImageBackColor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cpbImageBackColor.AutoExpandOnClick = true;
            this.cpbImageBackColor.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.cpbImageBackColor.Image = ((System.Drawing.Image)(resources.GetObject("cpbImageBackColor.Image")));
            this.cpbImageBackColor.Location = new System.Drawing.Point(30, 78);
            this.cpbImageBackColor.Name = "cpbImageBackColor";
            this.cpbImageBackColor.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.cpbImageBackColor.Size = new System.Drawing.Size(230, 23);
            this.cpbImageBackColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cpbImageBackColor.TabIndex = 3;
            this.cpbImageBackColor.SelectedColorChanged += new System.EventHandler(this.cpbImageBackColor_SelectedColorChanged);
            // 
            // lblImageBackColor
            // 
            this.lblImageBackColor.AutoSize = true;
            this.lblImageBackColor.BackColor = System.Drawing.Color.Transparent;
            this.lblImageBackColor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblImageBackColor.Location = new System.Drawing.Point(30, 55);
            this.lblImageBackColor.Name = "lblImageBackColor";
            this.lblImageBackColor.Size = new System.Drawing.Size(85, 17);
            this.lblImageBackColor.TabIndex = 2;
            this.lblImageBackColor.Text = "Image backcolor:";
            // 
            // swbImages
            // 
            // 
            // 
            // 
            this.swbImages.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swbImages.Location = new System.Drawing.Point(194, 107);
            this.swbImages.Name = "swbImages";
            this.swbImages.Size = new System.Drawing.Size(66, 22);
            this.swbImages.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.swbImages.TabIndex = 5;
            this.swbImages.ValueChanged += new System.EventHandler(this.swbImages_ValueChanged);
            // 
            // lblContextMenuStripImages
            // 
            this.lblContextMenuStripImages.AutoSize = true;
            this.lblContextMenuStripImages.BackColor = System.Drawing.Color.Transparent;
            this.lblContextMenuStripImages.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblContextMenuStripImages.Location = new System.Drawing.Point(30, 112);
            this.lblContextMenuStripImages.Name = "lblContextMenuStripImages";
            this.lblContextMenuStripImages.Size = new System.Drawing.Size(158, 17);
            this.lblContextMenuStripImages.TabIndex = 4;
            this.lblContextMenuStripImages.Text = "Show ContextMenuStrip images";
            // 
            // cpbTheme
            // 
            this.cpbTheme.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cpbTheme.AutoExpandOnClick = true;
            this.cpbTheme.BackColor = System.Drawing.Color.Transparent;
            this.cpbTheme.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.cpbTheme.Image = ((System.Drawing.Image)(resources.GetObject("cpbTheme.Image")));
            this.cpbTheme.Location = new System.Drawing.Point(30, 26);
            this.cpbTheme.Name = "cpbTheme";
            this.cpbTheme.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.cpbTheme.Size = new System.Drawing.Size(230, 23);
            this.cpbTheme.SplitButton = true;
            this.cpbTheme.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cpbTheme.TabIndex = 1;
            this.cpbTheme.SelectedColorChanged += new System.EventHandler(this.cpbTheme_SelectedColorChanged);
            // 
            // btnResetTheme
            // 
            this.btnResetTheme.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnResetTheme.BackColor = System.Drawing.Color.Transparent;
            this.btnResetTheme.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnResetTheme.Location = new System.Drawing.Point(203, 148);
            this.btnResetTheme.Name = "btnResetTheme";
            this.btnResetTheme.Size = new System.Drawing.Size(75, 23);
            this.btnResetTheme.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnResetTheme.TabIndex = 6;
            this.btnResetTheme.Text = "Reset";
            this.btnResetTheme.Click += new System.EventHandler(this.btnResetGeneral_Click);
            // 
            // lblThemeColor
            // 
            this.lblThemeColor.AutoSize = true;
            this.lblThemeColor.BackColor = System.Drawing.Color.Transparent;
            this.lblThemeColor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblThemeColor.ForeColor = System.Drawing.Color.Black;
            this.lblThemeColor.Location = new System.Drawing.Point(30, 3);
            this.lblThemeColor.Name = "lblThemeColor";
            this.lblThemeColor.Size = new System.Drawing.Size(65, 17);
            this.lblThemeColor.TabIndex = 0;
            this.lblThemeColor.Text = "Theme color:";
            // 
            // stiTheme
            // 
            this.stiTheme.AttachedControl = this.stcpTheme;
            this.stiTheme.GlobalItem = false;
            this.stiTheme.Name = "stiTheme";
            this.stiTheme.Symbol = "\uF040";
            this.stiTheme.SymbolSize = 12F;
            this.stiTheme.Text = "Theme";
            this.stiTheme.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            // 
            // stcpGeneral
            // 
            this.stcpGeneral.Controls.Add(this.btnResetGeneral);
            this.stcpGeneral.Controls.Add(this.swbAutoUpdate);
            this.stcpGeneral.Controls.Add(this.lblAutoUpdate);
            this.stcpGeneral.Controls.Add(this.swbFullScreen);
            this.stcpGeneral.Controls.Add(this.lblFullScreen);
            this.stcpGeneral.Controls.Add(this.lblRememberSize);
            this.stcpGeneral.Controls.Add(this.swbRememberSize);
            this.stcpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcpGeneral.Location = new System.Drawing.Point(0, 28);
            this.stcpGeneral.Name = "stcpGeneral";
            this.stcpGeneral.Size = new System.Drawing.Size(290, 183);
            this.stcpGeneral.TabIndex = 0;
            this.stcpGeneral.TabItem = this.stiGeneral;
            // 
            // btnResetGeneral
            // 
            this.btnResetGeneral.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnResetGeneral.BackColor = System.Drawing.Color.Transparent;
            this.btnResetGeneral.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnResetGeneral.Location = new System.Drawing.Point(203, 148);
            this.btnResetGeneral.Name = "btnResetGeneral";
            this.btnResetGeneral.Size = new System.Drawing.Size(75, 23);
            this.btnResetGeneral.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnResetGeneral.TabIndex = 6;
            this.btnResetGeneral.Text = "Reset";
            this.btnResetGeneral.Click += new System.EventHandler(this.btnResetGeneral_Click);
            // 
            // swbAutoUpdate
            // 
            this.swbAutoUpdate.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.swbAutoUpdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swbAutoUpdate.ForeColor = System.Drawing.Color.Black;
            this.swbAutoUpdate.Location = new System.Drawing.Point(167, 108);
            this.swbAutoUpdate.Name = "swbAutoUpdate";
            this.swbAutoUpdate.Size = new System.Drawing.Size(66, 22);
            this.swbAutoUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.swbAutoUpdate.TabIndex = 5;
            this.swbAutoUpdate.ValueChanged += new System.EventHandler(this.swbAutoUpdate_ValueChanged);
            // 
            // lblAutoUpdate
            // 
            this.lblAutoUpdate.AutoSize = true;
            this.lblAutoUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoUpdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAutoUpdate.ForeColor = System.Drawing.Color.Black;
            this.lblAutoUpdate.Location = new System.Drawing.Point(58, 113);
            this.lblAutoUpdate.Name = "lblAutoUpdate";
            this.lblAutoUpdate.Size = new System.Drawing.Size(94, 17);
            this.lblAutoUpdate.TabIndex = 4;
            this.lblAutoUpdate.Text = "Automatic updates";
            // 
            // swbFullScreen
            // 
            this.swbFullScreen.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.swbFullScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swbFullScreen.ForeColor = System.Drawing.Color.Black;
            this.swbFullScreen.Location = new System.Drawing.Point(167, 80);
            this.swbFullScreen.Name = "swbFullScreen";
            this.swbFullScreen.Size = new System.Drawing.Size(66, 22);
            this.swbFullScreen.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.swbFullScreen.TabIndex = 3;
            this.swbFullScreen.ValueChanged += new System.EventHandler(this.swbFullScreen_ValueChanged);
            // 
            // lblFullScreen
            // 
            this.lblFullScreen.AutoSize = true;
            this.lblFullScreen.BackColor = System.Drawing.Color.Transparent;
            this.lblFullScreen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFullScreen.ForeColor = System.Drawing.Color.Black;
            this.lblFullScreen.Location = new System.Drawing.Point(58, 85);
            this.lblFullScreen.Name = "lblFullScreen";
            this.lblFullScreen.Size = new System.Drawing.Size(82, 17);
            this.lblFullScreen.TabIndex = 2;
            this.lblFullScreen.Text = "Fullscreen mode";
            // 
            // lblRememberSize
            // 
            this.lblRememberSize.AutoSize = true;
            this.lblRememberSize.BackColor = System.Drawing.Color.Transparent;
            this.lblRememberSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRememberSize.ForeColor = System.Drawing.Color.Black;
            this.lblRememberSize.Location = new System.Drawing.Point(58, 57);
            this.lblRememberSize.Name = "lblRememberSize";
            this.lblRememberSize.Size = new System.Drawing.Size(103, 17);
            this.lblRememberSize.TabIndex = 0;
            this.lblRememberSize.Text = "Remember form size";
            // 
            // swbRememberSize
            // 
            this.swbRememberSize.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.swbRememberSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swbRememberSize.ForeColor = System.Drawing.Color.Black;
            this.swbRememberSize.Location = new System.Drawing.Point(167, 52);
            this.swbRememberSize.Name = "swbRememberSize";
            this.swbRememberSize.Size = new System.Drawing.Size(66, 22);
            this.swbRememberSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.swbRememberSize.TabIndex = 1;
            this.swbRememberSize.ValueChanged += new System.EventHandler(this.swbRememberSize_ValueChanged);
            // 
            // stiGeneral
            // 
            this.stiGeneral.AttachedControl = this.stcpGeneral;
            this.stiGeneral.GlobalItem = false;
            this.stiGeneral.Name = "stiGeneral";
            this.stiGeneral.Symbol = "\uF015";
            this.stiGeneral.SymbolSize = 12F;
            this.stiGeneral.Text = "General";
            this.stiGeneral.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            // 
            // stcpAbout
            // 
            this.stcpAbout.Controls.Add(this.pnlAbout);
            this.stcpAbout.Controls.Add(this.btnUpdate);
            this.stcpAbout.Controls.Add(this.btnLicense);
            this.stcpAbout.Controls.Add(this.btnWebsite);
            this.stcpAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcpAbout.Location = new System.Drawing.Point(0, 28);
            this.stcpAbout.Name = "stcpAbout";
            this.stcpAbout.Size = new System.Drawing.Size(290, 183);
            this.stcpAbout.TabIndex = 0;
            this.stcpAbout.TabItem = this.stiAbout;
            // 
            // pnlAbout
            // 
            this.pnlAbout.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAbout.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlAbout.Controls.Add(this.lblAbout);
            this.pnlAbout.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlAbout.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAbout.Location = new System.Drawing.Point(0, 0);
            this.pnlAbout.Name = "pnlAbout";
            this.pnlAbout.Size = new System.Drawing.Size(290, 142);
            // 
            // 
            // 
            this.pnlAbout.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAbout.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlAbout.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlAbout.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlAbout.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlAbout.Style.GradientAngle = 90;
            this.pnlAbout.TabIndex = 0;
            // 
            // lblAbout
            // 
            this.lblAbout.AutoSize = true;
            this.lblAbout.BackColor = System.Drawing.Color.Transparent;
            this.lblAbout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAbout.ForeColor = System.Drawing.Color.Black;
            this.lblAbout.Location = new System.Drawing.Point(19, 11);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(253, 120);
            this.lblAbout.TabIndex = 0;
            this.lblAbout.Text = "Giv is a free GIF image viewer for Windows systems.\r\nGiv was created by Jane Roe" +
    ".\r\nIcons created by: Icons8\r\n\r\nWebsite: http://viewer-makers.example\r\nIcons8: http://icon" +
    "s8.com\r\n\r\nCopyright © Example Software 2016";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUpdate.Location = new System.Drawing.Point(12, 148);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnLicense
            // 
            this.btnLicense.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLicense.BackColor = System.Drawing.Color.Transparent;
            this.btnLicense.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLicense.Location = new System.Drawing.Point(122, 148);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(75, 23);
            this.btnLicense.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnLicense.TabIndex = 2;
            this.btnLicense.Text = "License";
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnWebsite
            // 
            this.btnWebsite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWebsite.BackColor = System.Drawing.Color.Transparent;
            this.btnWebsite.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnWebsite.Location = new System.Drawing.Point(203, 148);
            this.btnWebsite.Name = "btnWebsite";
            this.btnWebsite.Size = new System.Drawing.Size(75, 23);
            this.btnWebsite.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnWebsite.TabIndex = 3;
            this.btnWebsite.Text = "Website";
            this.btnWebsite.Click += new System.EventHandler(this.btnWebsite_Click);
            // 
            // stiAbout
            // 
            this.stiAbout.AttachedControl = this.stcpAbout;
            this.stiAbout.GlobalItem = false;
            this.stiAbout.Name = "stiAbout";
            this.stiAbout.Symbol = "\uF129";
            this.stiAbout.SymbolSize = 12F;
            this.stiAbout.Text = "About";
            this.stiAbout.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(290, 211);
            this.superTabControlPanel1.TabIndex = 1;
            // 
            // FrmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 211);
            this.Controls.Add(this.stcTabs);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giv - Settings";
            this.Load += new System.EventHandler(this.FrmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stcTabs)).EndInit();
            this.stcTabs.ResumeLayout(false);
            this.stcpTheme.ResumeLayout(false);
            this.stcpTheme.PerformLayout();
            this.stcpGeneral.ResumeLayout(false);
            this.stcpGeneral.PerformLayout();
            this.stcpAbout.ResumeLayout(false);
            this.pnlAbout.ResumeLayout(false);
            this.pnlAbout.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblRememberSize;
        private DevComponents.DotNetBar.Controls.SwitchButton swbRememberSize;
        private DevComponents.DotNetBar.Controls.SwitchButton swbAutoUpdate;
        private DevComponents.DotNetBar.LabelX lblAutoUpdate;
        private DevComponents.DotNetBar.Controls.SwitchButton swbFullScreen;
        private DevComponents.DotNetBar.LabelX lblFullScreen;
        private DevComponents.DotNetBar.LabelX lblThemeColor;
        private DevComponents.DotNetBar.ColorPickerButton cpbTheme;
        private DevComponents.DotNetBar.ButtonX btnResetTheme;
        private DevComponents.DotNetBar.ButtonX btnResetGeneral;
        private DevComponents.DotNetBar.ButtonX btnLicense;
        private DevComponents.DotNetBar.ButtonX btnWebsite;
        private DevComponents.DotNetBar.LabelX lblAbout;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.Controls.SwitchButton swbImages;
        private DevComponents.DotNetBar.LabelX lblContextMenuStripImages;
        private DevComponents.DotNetBar.PanelEx pnlAbout;
        private DevComponents.DotNetBar.ColorPickerButton cpbImageBackColor;
        private DevComponents.DotNetBar.LabelX lblImageBackColor;
    }
}
