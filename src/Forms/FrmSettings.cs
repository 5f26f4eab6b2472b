using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;
using DevComponents.DotNetBar.Metro;
using Giv.Shared;
using Giv.Properties;

namespace Giv.Forms
{
    /// <summary>
    /// FrmSettings class
    /// </summary>
    public partial class FrmSettings : MetroForm
    {
        /// <summary>
        /// This form keeps the main window's style manager, menu items and image panel so that
        /// changes show there straight away.
        /// </summary>
        private readonly StyleManager _stmForm;
        private readonly ToolStripMenuItem _tsmiFullScreen;
        private readonly ToolStripMenuItem _tsmiSaveFrame;
        private readonly ToolStripMenuItem _tsmiSaveAllFrames;
        private readonly Panel _imageBg;

        /// <summary>
        /// Constructor for FrmSettings
        /// </summary>
        /// <param name="stmForm">StyleManager for the form to identify the theme</param>
        /// <param name="tsmiFullScreen">ToolStripMenuItem for FullScreen mode</param>
        /// <param name="tsmiSaveFrame">ToolStripMenuItem for saving a frame</param>
        /// <param name="tsmiSaveAllFrames">ToolStripMenuItem for saving all frames</param>
        /// <param name="imageBg">Panel used for the background color</param>
        public FrmSettings(StyleManager stmForm, ToolStripMenuItem tsmiFullScreen, ToolStripMenuItem tsmiSaveFrame, ToolStripMenuItem tsmiSaveAllFrames, Panel imageBg)
        {
            // The designer controls must exist before anything else runs. The references below
            // belong to the main window, and this form changes them in place.
            InitializeComponent();

            _stmForm = stmForm;
            _tsmiFullScreen = tsmiFullScreen;
            _tsmiSaveFrame = tsmiSaveFrame;
            _tsmiSaveAllFrames = tsmiSaveAllFrames;
            _imageBg = imageBg;
        }

        /// <summary>
        /// Load settings from the application settings
        /// </summary>
        private void LoadSettings()
        {
            // Any failure in reading or applying a setting is shown with its stack trace. Values
            // applied before the failure stay in place.
            try
            {
                swbAutoUpdate.Value = Settings.Default.AutoUpdate;
                swbFullScreen.Value = Settings.Default.FullScreenMode;
                swbRememberSize.Value = Settings.Default.RememberSize;
                // Setting the picker raises cpbTheme_SelectedColorChanged when the colour differs,
                // which saves the setting and rebuilds the form theme.
                cpbTheme.SelectedColor = Settings.Default.ThemeColor;
                cpbImageBackColor.SelectedColor = Settings.Default.ImageBackColor;
                swbImages.Value = Settings.Default.ShowImages;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Load event for the FrmSettings form
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void FrmSettings_Load(object sender, EventArgs e)
        {
            // Settings are applied after InitializeComponent has wired the handlers, so the
            // initial values pass through them. The constructor's fields are already set by then,
            // which the handlers need.
            LoadSettings();
        }

        /// <summary>
        /// ValueChanged event for the Remember Size switch button
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void swbRememberSize_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.RememberSize = swbRememberSize.Value;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ValueChanged event for the Full Screen switch button
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void swbFullScreen_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.FullScreenMode = swbFullScreen.Value;
                Settings.Default.Save();
                // The main window's menu check mark mirrors the switch, so both stay in step.
                _tsmiFullScreen.Checked = swbFullScreen.Value;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ValueChanged event for the Automatic Updates switch button
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void swbAutoUpdate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.AutoUpdate = swbAutoUpdate.Value;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// SelectedColorChanged event for the ColorPickerButton cpbTheme
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void cpbTheme_SelectedColorChanged(object sender, EventArgs e)
        {
            // The button text shows the colour as decimal components. For example,
            // Color.FromArgb(255, 128, 0) gives "255, 128, 0". This runs before the try block, so
            // the text updates even if saving fails.
            cpbTheme.Text = cpbTheme.SelectedColor.R + ", " + cpbTheme.SelectedColor.G + ", " + cpbTheme.SelectedColor.B;
            try
            {
                Settings.Default.ThemeColor = cpbTheme.SelectedColor;
                Settings.Default.Save();
                // The Metro theme is generated from a white canvas and the chosen base colour.
                // Assigning new parameters to the shared StyleManager restyles every form it
                // manages.
                _stmForm.MetroColorParameters = new MetroColorGeneratorParameters(Color.White, cpbTheme.SelectedColor);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reset settings to their default values
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnResetGeneral_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset replaces every user setting with its default. Save then writes the
                // defaults out, so they persist even if reloading the controls fails partway.
                Settings.Default.Reset();
                Settings.Default.Save();
                // The theme is rebuilt from the reset colour here because the picker's handler
                // will not run if the colour did not change.
                _stmForm.MetroColorParameters = new MetroColorGeneratorParameters(Color.White, Settings.Default.ThemeColor);
                // The menu images are restored here directly because the images switch handler
                // does not run if it was already on before the reset.
                _tsmiFullScreen.Image = Resources.fullscreen;
                _tsmiSaveFrame.Image = Resources.save;
                _tsmiSaveAllFrames.Image = Resources.save;
                // Writing the defaults back into the controls may raise their ValueChanged and
                // SelectedColorChanged handlers, which save again and reapply the full-screen
                // check, menu images and image background. A handler only runs when its value
                // actually changes.
                LoadSettings();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Launch the website
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnWebsite_Click(object sender, EventArgs e)
        {
            try
            {
                // The shell opens the address with the default browser. A failure is reported
                // rather than thrown.
                Process.Start("http://viewer-makers.example");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Show the attached license from within the application
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnLicense_Click(object sender, EventArgs e)
        {
            try
            {
                // The licence file is expected beside the executable. It is opened with the
                // shell's default handler for .pdf files.
                Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\gpl.pdf");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Look for updates
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The argument passes true to Updater.Update for this manual check started by the
            // user.
            Updater.Update(true);
        }

        /// <summary>
        /// Enables or disables showing images on the menu
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void swbImages_ValueChanged(object sender, EventArgs e)
        {
            // Showing images sets all three menu items to their resources. Hiding them sets each
            // image to null. The two save items share the same save resource.
            if (swbImages.Value)
            {
                _tsmiFullScreen.Image = Resources.fullscreen;
                _tsmiSaveFrame.Image = Resources.save;
                _tsmiSaveAllFrames.Image = Resources.save;
            }
            else
            {
                _tsmiFullScreen.Image = null;
                _tsmiSaveFrame.Image = null;
                _tsmiSaveAllFrames.Image = null;
            }

            // The menu images change before saving, so they follow the switch even when saving
            // throws.
            try
            {
                Settings.Default.ShowImages = swbImages.Value;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// SelectedColorChanged event for the ColorPickerButton cpbImageBackColor
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void cpbImageBackColor_SelectedColorChanged(object sender, EventArgs e)
        {
            cpbImageBackColor.Text = cpbImageBackColor.SelectedColor.R + ", " + cpbImageBackColor.SelectedColor.G + ", " + cpbImageBackColor.SelectedColor.B;
            // The viewer panel is recoloured at once, before the setting is saved.
            _imageBg.BackColor = cpbImageBackColor.SelectedColor;

            try
            {
                Settings.Default.ImageBackColor = cpbImageBackColor.SelectedColor;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
