/*
 * Shows a GIF in a themed window and steps through the other GIF files in the same folder. The
 * constructor checks the path and calls LoadImage, which replaces the picture, resizes the form
 * when needed and rebuilds _images and _currentFile from the file's directory. The arrow buttons,
 * arrow keys and dropped files all go back through LoadImage, so those two fields are the state
 * every navigation step shares. Menu handlers save the shown image as one frame or as numbered PNG
 * frames, and persist the fullscreen and window-size settings as they change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;
using Giv.Properties;
using Giv.Shared;

namespace Giv.Forms
{
    public partial class FrmImageViewer : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Full paths of every .gif in the folder of the last loaded file, in the order
        /// Directory.GetFiles returns them; rebuilt on each load.
        /// </summary>
        private readonly List<string> _images = new List<string>();
        /// <summary>
        /// Index into _images of the shown file; the arrow handlers move it and wrap it around both
        /// ends of the list.
        /// </summary>
        private int _currentFile;

        /// <summary>
        ///     Constructor - creates new instance of this class
        /// </summary>
        /// <param name="filePath">The file path</param>
        public FrmImageViewer(string filePath)
        {
            InitializeComponent();

            try
            {
                stmForm.MetroColorParameters = new MetroColorGeneratorParameters(Color.White, Settings.Default.ThemeColor);

                if (Settings.Default.RememberSize)
                {
                    // Assigned before any image loads, so LoadImage may still enlarge the window
                    // afterwards for a large picture.
                    Size = Settings.Default.FormSize;
                }

                if (!Settings.Default.ShowImages)
                {
                    fullscreenToolStripMenuItem.Image = null;
                    saveAllFramesToolStripMenuItem.Image = null;
                    saveFrameToolStripMenuItem.Image = null;
                }

                // Close inside the constructor disposes the form, so the setup below is skipped
                // and the caller must not show it.
                if (File.Exists(filePath))
                {
                    switch (Path.GetExtension(filePath)?.ToLower())
                    {
                        case ".gif":
                            LoadImage(filePath);
                            break;
                        default:
                            MessageBoxEx.Show("Unsupported format detected !", "Giv", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Close();
                            return;
                    }
                }
                else
                {
                    MessageBoxEx.Show("File does not exist !", "Giv", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                    return;
                }

                if (Settings.Default.FullScreenMode)
                {
                    picImage.SizeMode = PictureBoxSizeMode.StretchImage;
                    picImage.Dock = DockStyle.Fill;
                    // Checked starts false, so setting it here raises CheckedChanged, and that
                    // handler writes FullScreenMode back and saves the settings again.
                    fullscreenToolStripMenuItem.Checked = true;
                    // The offsets spread the buttons around the middle. With a 388-wide panel and
                    // 60-wide buttons, -126 gives Left (388 - 186) / 2 = 101, 0 gives 164 and 126
                    // gives 227.
                    CenterControl(btnLeft, -126);
                    CenterControl(btnPlayPause, 0);
                    CenterControl(btnRight, 126);
                    CenterControl(picImage, 0);
                }

                CenterToScreen();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // A failure during setup ends the whole application, not just this form.
                Application.Exit();
            }
        }
        
        private void LoadImage(string filePath)
        {
            try
            {
                // Dropped files and the stored list can name files that no longer exist; those are
                // ignored and the current image stays.
                if (!File.Exists(filePath)) return;

                // The picture is hidden while it is moved to the origin, swapped and centered, and
                // is shown again once it sits in its final place.
                picImage.Visible = false;
                picImage.Location = new Point(0, 0);
                Text = @"Giv - " + Path.GetFileName(filePath);
                var previousImage = picImage.Image;
                // The file is read fully into memory, so no handle to it stays open. The
                // MemoryStream stays undisposed because an image built by Image.FromStream needs
                // its stream for as long as the image lives.
                picImage.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
                // The old image is disposed only after the new one is assigned, so the picture box
                // never holds a disposed image.
                previousImage?.Dispose();
                CenterControl(picImage);
                picImage.Visible = true;

                // With AutoSize the picture box takes the image's size. A 500x300 image in a
                // smaller panel makes the window 510x370.
                if (picImage.Width > pnlImage.Width || picImage.Height > pnlImage.Height)
                {
                    Width = picImage.Width + 10;
                    Height = picImage.Height + 70;
                }

                _images.Clear();
                filePath = Path.GetFullPath(filePath);
                var path = Path.GetDirectoryName(filePath);
                // GetDirectoryName returns null for a root path, and the list then stays empty.
                if (path == null) return;
                var files = from file in Directory.GetFiles(path, "*.gif")
                    select Path.GetFullPath(file);
                _images.AddRange(files);
                // The list is compared with the full filePath, ignoring case as Windows paths do.
                for (var i = 0; i < _images.Count; i++)
                {
                    if (!string.Equals(_images[i], filePath, StringComparison.OrdinalIgnoreCase)) continue;
                    // If no entry matches, _currentFile keeps its earlier value.
                    _currentFile = i;
                    break;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // A failure while loading closes the form, also when the call comes from the
                // constructor.
                Close();
            }
        }

        private static void CenterControl(Control control, int xOffset = 0)
        {
            var parentRect = control.Parent.ClientRectangle;
            // Integer division centers the control and then moves it right by half of xOffset; a
            // negative offset moves it left.
            control.Left = (parentRect.Width - (control.Width - xOffset)) / 2;
            control.Top = (parentRect.Height - control.Height)/2;
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            _currentFile--;
            if (_currentFile < 0)
            {
                // Going left from the first file wraps to the last, so with 5 files index 0
                // becomes 4.
                _currentFile = _images.Count - 1;
            }
            LoadImage(_images[_currentFile]);
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            _currentFile++;
            if (_currentFile > _images.Count - 1)
            {
                // Going right from the last file wraps back to index 0.
                _currentFile = 0;
            }
            LoadImage(_images[_currentFile]);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                // The arrow keys act through the buttons, so keyboard and mouse share one path.
                // The key is still passed to the base method afterwards, and its result is
                // returned.
                btnLeft.PerformClick();
            }
            if (keyData == Keys.Right)
            {
                btnRight.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmImageViewer_SettingsButtonClick(object sender, EventArgs e)
        {
            // The settings form is shown without blocking and gets the style manager, the three
            // menu items and the image panel.
            new FrmSettings(stmForm, fullscreenToolStripMenuItem, saveFrameToolStripMenuItem,
                saveAllFramesToolStripMenuItem, pnlImage).Show();
        }

        private void FrmImageViewer_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                // The size is written only when RememberSize is on; the constructor reads it back
                // under the same setting.
                if (!Settings.Default.RememberSize) return;
                Settings.Default.FormSize = Size;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void fullscreenToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The new state is saved on every toggle, so the next start opens in the same
                // mode.
                Settings.Default.FullScreenMode = fullscreenToolStripMenuItem.Checked;
                if (fullscreenToolStripMenuItem.Checked)
                {
                    picImage.SizeMode = PictureBoxSizeMode.StretchImage;
                    picImage.Dock = DockStyle.Fill;
                }
                else
                {
                    picImage.SizeMode = PictureBoxSizeMode.AutoSize;
                    picImage.Dock = DockStyle.None;
                    // Leaving fullscreen restores the image's own size, and it must then be
                    // centered again because it is no longer docked.
                    CenterControl(picImage);
                }
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Close();
            }
        }
        
        private void btnPlayPause_Click(object sender, EventArgs e)
        {
            picImage.Enabled = !picImage.Enabled;
            // The symbol is chosen from the new Enabled value, so button and picture box always
            // agree.
            btnPlayPause.Symbol = picImage.Enabled ? "\uF04D" : "\uF04B";
        }

        private void saveFrameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (picImage.Image == null) return;
            var dialog = new SaveFileDialog
            {
                Filter = @"JPEG (*.jpg)|*.jpg|PNG (*.png)|*.png|BMP (*.bmp)|*.bmp|ICO (*.ico)|*.ico|All files (*.*)|*.*",
            };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            var format = ImageFormat.Jpeg;
            // FilterIndex counts from 1. Index 1 (JPEG) and index 5 (All files) both fall through
            // to the JPEG default.
            switch (dialog.FilterIndex)
            {
                case 2:
                    format = ImageFormat.Png;
                    break;
                case 3:
                    format = ImageFormat.Bmp;
                    break;
                case 4:
                    format = ImageFormat.Icon;
                    break;
            }

            try
            {
                if (format.Equals(ImageFormat.Icon))
                {
                    // There is no icon encoder, so the frame is written as PNG data behind the
                    // header of a one-image icon, where a side of 256 or more is written as 0.
                    using (var png = new MemoryStream())
                    using (var writer = new BinaryWriter(File.Create(dialog.FileName)))
                    {
                        picImage.Image.Save(png, ImageFormat.Png);
                        writer.Write(new byte[] { 0, 0, 1, 0, 1, 0, (byte)Math.Min(picImage.Image.Width, 256),
                            (byte)Math.Min(picImage.Image.Height, 256), 0, 0, 1, 0, 32, 0 });
                        writer.Write((int)png.Length);
                        // 22 is the number of bytes written before the PNG data: the 14-byte
                        // header array, the 4-byte length and this 4-byte value.
                        writer.Write(22);
                        png.WriteTo(writer.BaseStream);
                    }
                }
                else
                {
                    // The format comes from the chosen filter, not from the typed extension, so
                    // "a.png" saved with the BMP filter holds BMP data.
                    picImage.Image.Save(dialog.FileName, format);
                }
                MessageBoxEx.Show("Frame has been saved !", "Giv", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private static Image[] GetFrames(Image originalImg)
        {
            var numberOfFrames = originalImg.GetFrameCount(FrameDimension.Time);
            var frames = new Image[numberOfFrames];
            for (var i = 0; i < numberOfFrames; i++)
            {
                // Each step changes the active frame of the image passed in, so after the loop
                // that image is left on its last frame.
                originalImg.SelectActiveFrame(FrameDimension.Time, i);
                // A clone is taken per step, so each array entry stays apart from the later
                // SelectActiveFrame calls.
                frames[i] = (Image)originalImg.Clone();
            }

            return frames;
        }

        private void saveAllFramesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (picImage.Image == null) return;
            var dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() != DialogResult.OK) return;
            try
            {
                var frames = GetFrames(picImage.Image);
                for (var i = 0; i < frames.Length; i++)
                {
                    // Frames are named after the current list entry plus the frame index. For
                    // "anim.gif" with 3 frames this writes anim.gif_0.png to anim.gif_2.png.
                    frames[i].Save(Path.Combine(dialog.SelectedPath, Path.GetFileName(_images[_currentFile]) +
                                   "_" + i + ".png"), ImageFormat.Png);
                    // Each clone is disposed once it is written, because the caller owns the array
                    // GetFrames returns.
                    frames[i].Dispose();
                }
                MessageBoxEx.Show("All frames have been saved !", "Giv", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void FrmImageViewer_Shown(object sender, EventArgs e)
        {
            try
            {
                pnlImage.BackColor = Settings.Default.ImageBackColor;

                if (Settings.Default.AutoUpdate)
                {
                    // The check runs in Shown, with the form already on screen. With false,
                    // Updater keeps quiet when the version matches and reports failures in its own
                    // message box.
                    Updater.Update(false);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Giv", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void FrmImageViewer_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops get the Copy effect; any other data keeps the default, and the
                // form does not accept the drop.
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void FrmImageViewer_DragDrop(object sender, DragEventArgs e)
        {
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Each existing .gif is loaded in turn, so when several are dropped the last one is
            // what stays shown. Other extensions are skipped without a message.
            foreach (var file in files)
            {
                if (!File.Exists(file)) continue;
                switch (Path.GetExtension(file)?.ToLower())
                {
                    case ".gif":
                        LoadImage(file);
                        break;
                }
            }
        }
    }
}
