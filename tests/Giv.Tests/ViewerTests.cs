/*
 * Drives the image viewer form through its buttons, menu items, key handling and protected event
 * methods. The tests then check its title, the picture box, stored settings and the files it
 * writes. Each test opens the viewer on a GIF beside one.gif, two.gif and big.gif. Answers takes
 * one action per window that appears, in order, and records the message texts. Save tests pass
 * SaveAs or ChooseFolder to fill the file dialog, then OK for the confirmation box.
 * Settings.Default.Reload re-reads stored settings, so the assertions see only what the viewer
 * actually saved.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Giv.Forms;
using Giv.Properties;
using Xunit;

namespace Giv.Tests
{
    public class ViewerTests : GuiTest
    {
        [Fact]
        public void OpensTheGifNamedAtTheStart()
        {
            var viewer = Open(Gif("one.gif"));

            var image = Find<PictureBox>(viewer, "picImage").Image;
            Assert.Equal("Giv - one.gif", viewer.Text);
            // The test GIF is 24 by 16 pixels, and CanAnimate shows the loaded image keeps its
            // frames.
            Assert.Equal(new Size(24, 16), image.Size);
            Assert.True(ImageAnimator.CanAnimate(image));
        }

        [Theory]
        [InlineData("missing.gif", "File does not exist !")]
        [InlineData("notes.txt", "Unsupported format detected !")]
        public void AStartOnAFileItCannotShowWarnsOnceAndCloses(string name, string warning)
        {
            // Writing a text file gives the unsupported-format case a real file to fail on.
            File.WriteAllText(Gif("notes.txt"), "not a picture");
            using (var answers = new Answers(Answers.Click("OK")))
            {
                // The form is built directly rather than opened, because it warns and disposes
                // itself inside the constructor.
                var viewer = new FrmImageViewer(Gif(name));

                Assert.True(viewer.IsDisposed);
                Assert.Equal(new[] { warning }, answers.Shown);
            }
        }

        [Fact]
        public void StepsThroughTheGifsOfTheFolderBothWays()
        {
            // The text file in the folder must be skipped while stepping, so only the three GIF
            // titles appear.
            File.WriteAllText(Gif("notes.txt"), "not a picture");
            var viewer = Open(Gif("one.gif"));
            var right = Find<ButtonX>(viewer, "btnRight");

            // Three clicks from one.gif visit each GIF once and wrap back to one.gif, in whatever
            // order the viewer uses. The sorted list checks the set, and seen[2] checks the wrap.
            var seen = Enumerable.Range(0, 3).Select(i =>
            {
                right.PerformClick();
                return viewer.Text;
            }).ToList();
            // Pressing Left through PreProcessMessage steps back one place, from one.gif to the
            // title seen second.
            var left = Message.Create(viewer.Handle, 0x100, (IntPtr)Keys.Left, IntPtr.Zero);
            viewer.PreProcessMessage(ref left);

            Assert.Equal(new[] { "Giv - big.gif", "Giv - one.gif", "Giv - two.gif" }, seen.OrderBy(t => t));
            Assert.Equal("Giv - one.gif", seen[2]);
            Assert.Equal(seen[1], viewer.Text);
        }

        [Fact]
        public void PausesAndPlays()
        {
            var viewer = Open(Gif("one.gif"));
            var playPause = Find<ButtonX>(viewer, "btnPlayPause");
            var picture = Find<PictureBox>(viewer, "picImage");

            // The first click pauses by disabling the picture box and changes the button symbol.
            // The second click reverses both.
            playPause.PerformClick();
            Assert.False(picture.Enabled);
            Assert.Equal("\uF04B", playPause.Symbol);

            playPause.PerformClick();
            Assert.True(picture.Enabled);
            Assert.Equal("\uF04D", playPause.Symbol);
        }

        [Fact]
        public void FullscreenStretchesTheImageAndIsKeptForTheNextStart()
        {
            var viewer = Open(Gif("one.gif"));
            MenuItem(viewer, "fullscreenToolStripMenuItem").PerformClick();

            Assert.Equal(PictureBoxSizeMode.StretchImage, Find<PictureBox>(viewer, "picImage").SizeMode);
            // Reloading shows the toggle was saved. A second viewer then starts with the menu item
            // checked and the picture docked to fill.
            Settings.Default.Reload();
            var next = Open(Gif("one.gif"));
            Assert.True(((ToolStripMenuItem)MenuItem(next, "fullscreenToolStripMenuItem")).Checked);
            Assert.Equal(DockStyle.Fill, Find<PictureBox>(next, "picImage").Dock);

            // Turning fullscreen off returns the picture to AutoSize and saves false.
            MenuItem(next, "fullscreenToolStripMenuItem").PerformClick();
            Assert.Equal(PictureBoxSizeMode.AutoSize, Find<PictureBox>(next, "picImage").SizeMode);
            Settings.Default.Reload();
            Assert.False(Settings.Default.FullScreenMode);
        }

        [Theory]
        [InlineData(1, "frame.jpg", new byte[] { 0xFF, 0xD8 })]
        [InlineData(2, "frame.png", new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' })]
        [InlineData(3, "frame.bmp", new byte[] { (byte)'B', (byte)'M' })]
        [InlineData(4, "frame.ico", new byte[] { 0, 0, 1, 0, 1, 0, 24, 16 })]
        public void SavesTheFrameOnScreenInTheChosenFormat(int fileType, string name, byte[] signature)
        {
            var viewer = Open(Gif("one.gif"));
            // fileType is the 1-based place of the format in the dialog's type list, and SaveAs
            // turns it into an index.
            using (var answers = new Answers(SaveAs(Gif(name), fileType), Answers.Click("OK")))
            {
                MenuItem(viewer, "saveFrameToolStripMenuItem").PerformClick();

                Assert.Equal("Frame has been saved !", answers.Shown.Last());
            }
            // The written file must start with the leading bytes of the chosen format.
            Assert.Equal(signature, File.ReadAllBytes(Gif(name)).Take(signature.Length));
        }

        [Fact]
        public void SavesAllFramesIntoTheChosenFolder()
        {
            var viewer = Open(Gif("one.gif"));
            // A fresh subfolder holds only the exported frames, so its listing can be compared
            // exactly.
            var target = Directory.CreateDirectory(Gif("frames")).FullName;
            using (var answers = new Answers(ChooseFolder(target), Answers.Click("OK")))
            {
                MenuItem(viewer, "saveAllFramesToolStripMenuItem").PerformClick();

                Assert.Equal("All frames have been saved !", answers.Shown.Last());
            }
            // Each frame becomes a PNG named after the source file, an underscore and the frame
            // index. one.gif has two frames, 0 and 1.
            Assert.Equal(new[] { "one.gif_0.png", "one.gif_1.png" },
                Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(f => f));
        }

        [Fact]
        public void ShowsDroppedGifsAndSkipsOtherFiles()
        {
            File.WriteAllText(Gif("notes.txt"), "not a picture");
            var viewer = Open(Gif("big.gif"));
            // Entering with a text file still yields Copy, so non-GIF files are filtered only on
            // drop.
            var enter = Drop(Gif("notes.txt"));
            Raise(viewer, "OnDragEnter", enter);
            Assert.Equal(DragDropEffects.Copy, enter.Effect);

            // A drop holding no GIF leaves big.gif on screen.
            Raise(viewer, "OnDragDrop", Drop(Gif("notes.txt")));
            Assert.Equal("Giv - big.gif", viewer.Text);

            // With two GIFs and a text file dropped together, the viewer ends on two.gif, the last
            // GIF in the list.
            Raise(viewer, "OnDragDrop", Drop(Gif("one.gif"), Gif("notes.txt"), Gif("two.gif")));
            Assert.Equal("Giv - two.gif", viewer.Text);
        }

        [Fact]
        public void RemembersTheSizeOnlyWhenAskedTo()
        {
            var viewer = Open(Gif("one.gif"));
            // With RememberSize off, ending a resize saves nothing, so the stored size stays 388
            // by 204.
            viewer.Size = new Size(700, 500);
            Raise(viewer, "OnResizeEnd", EventArgs.Empty);
            Settings.Default.Reload();
            Assert.Equal(new Size(388, 204), Settings.Default.FormSize);

            // Once RememberSize is on, the same resize end saves 700 by 500, and the next viewer
            // opens at that size.
            Settings.Default.RememberSize = true;
            Raise(viewer, "OnResizeEnd", EventArgs.Empty);
            Settings.Default.Reload();
            Assert.Equal(new Size(700, 500), Open(Gif("one.gif")).Size);
        }

        /// <summary>
        /// Current effect None means the handler must set Effect itself for the enter test to see
        /// Copy.
        /// </summary>
        private static DragEventArgs Drop(params string[] files) =>
            new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);

        /// <summary>Fills in Mono's save dialog: the file type by its place in the list, then the name.</summary>
        private static Action<Form> SaveAs(string path, int fileType) => dialog =>
        {
            // The exact type check drops ComboBox subclasses. That leaves two plain boxes: the
            // read-only type list and the editable name box.
            var boxes = Answers.Descendants(dialog).OfType<ComboBox>().Where(box => box.GetType() == typeof(ComboBox)).ToList();
            boxes.Single(box => box.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = fileType - 1;
            boxes.Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Answers.Click("Save")(dialog);
        };

        /// <summary>
        /// Picks a folder in Mono's folder dialog. Its tree offers no public way to select a path,
        /// so the path is given to the dialog behind the window.
        /// </summary>
        private static Action<Form> ChooseFolder(string path) => dialog =>
        {
            // The dialog form keeps its FolderBrowserDialog in a private field named owner. If the
            // field is missing, GetField returns null and the next line throws.
            var owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            ((FolderBrowserDialog)owner.GetValue(dialog)).SelectedPath = path;
            Answers.Click("OK")(dialog);
        };
    }
}
