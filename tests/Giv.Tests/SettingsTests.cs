using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Giv.Forms;
using Giv.Properties;
using Xunit;

namespace Giv.Tests
{
    public class SettingsTests : GuiTest
    {
        private readonly FrmImageViewer _viewer;
        private readonly FrmSettings _settings;

        public SettingsTests()
        {
            Settings.Default.RememberSize = true;
            Settings.Default.Save();
            _viewer = Open(Gif("one.gif"));
            Find<ButtonX>(_viewer, "settingsButton").PerformClick();
            Application.DoEvents();
            _settings = Application.OpenForms.OfType<FrmSettings>().Single();
        }

        [Fact]
        public void GeneralSwitchesShowAndSaveTheirSettings()
        {
            Assert.True(Switch("swbRememberSize").Value);
            Assert.False(Switch("swbAutoUpdate").Value);

            Switch("swbFullScreen").Value = true;
            Switch("swbAutoUpdate").Value = true;
            Switch("swbRememberSize").Value = false;

            Settings.Default.Reload();
            Assert.True(Settings.Default.FullScreenMode);
            Assert.True(Settings.Default.AutoUpdate);
            Assert.False(Settings.Default.RememberSize);
            Assert.True(((ToolStripMenuItem)MenuItem(_viewer, "fullscreenToolStripMenuItem")).Checked);
            Assert.Equal(PictureBoxSizeMode.StretchImage, Find<PictureBox>(_viewer, "picImage").SizeMode);
        }

        [Fact]
        public void ThemeColourRestylesBothWindowsAtOnce()
        {
            var picker = Find<ColorPickerButton>(_settings, "cpbTheme");
            picker.SelectedColor = Color.FromArgb(255, 128, 0);

            Assert.Equal("255, 128, 0", picker.Text);
            Settings.Default.Reload();
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), Settings.Default.ThemeColor.ToArgb());
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), Face(Find<ButtonX>(_viewer, "btnPlayPause")));
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), Face(Find<ButtonX>(_settings, "btnResetGeneral")));
        }

        [Fact]
        public void ImageBackColourRecoloursTheViewerAndIsKeptForTheNextStart()
        {
            var picker = Find<ColorPickerButton>(_settings, "cpbImageBackColor");
            picker.SelectedColor = Color.FromArgb(10, 20, 30);

            Assert.Equal("10, 20, 30", picker.Text);
            Assert.Equal(Color.FromArgb(10, 20, 30), Find<Panel>(_viewer, "pnlImage").BackColor);
            Settings.Default.Reload();
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Find<Panel>(Open(Gif("one.gif")), "pnlImage").BackColor.ToArgb());
        }

        [Fact]
        public void MenuImagesSwitchHidesThemAlsoForTheNextStart()
        {
            Switch("swbImages").Value = false;

            Assert.All(MenuImages(_viewer), Assert.Null);
            Settings.Default.Reload();
            Assert.All(MenuImages(Open(Gif("one.gif"))), Assert.Null);

            Switch("swbImages").Value = true;
            Assert.All(MenuImages(_viewer), Assert.NotNull);
        }

        [Theory]
        [InlineData(0, "btnResetGeneral")]
        [InlineData(1, "btnResetTheme")]
        public void ResetRestoresAndSavesEveryDefault(int tab, string button)
        {
            Find<SuperTabControl>(_settings, "stcTabs").SelectedTabIndex = tab;
            Switch("swbFullScreen").Value = true;
            Switch("swbImages").Value = false;
            Find<ColorPickerButton>(_settings, "cpbTheme").SelectedColor = Color.Red;

            Find<ButtonX>(_settings, button).PerformClick();

            Settings.Default.Reload();
            Assert.False(Settings.Default.RememberSize);
            Assert.False(Settings.Default.FullScreenMode);
            Assert.True(Settings.Default.ShowImages);
            Assert.True(Settings.Default.AutoUpdate);
            Assert.Equal("1, 115, 199", Find<ColorPickerButton>(_settings, "cpbTheme").Text);
            Assert.True(Switch("swbAutoUpdate").Value);
            Assert.False(Switch("swbFullScreen").Value);
            Assert.All(MenuImages(_viewer), Assert.NotNull);
            Assert.Equal(Color.FromArgb(1, 115, 199).ToArgb(), Face(Find<ButtonX>(_viewer, "btnPlayPause")));
        }

        [Fact]
        public void AboutButtonsHandTheSiteAndTheLicenceToTheSystem()
        {
            Find<SuperTabControl>(_settings, "stcTabs").SelectedTabIndex = 2;
            using (new Answers())
            {
                Find<ButtonX>(_settings, "btnWebsite").PerformClick();
                Find<ButtonX>(_settings, "btnLicense").PerformClick();
            }
            var giv = Path.GetDirectoryName(new Uri(typeof(FrmImageViewer).Assembly.CodeBase).LocalPath);
            Assert.True(File.Exists(Path.Combine(giv, "gpl.pdf")));
        }

        private SwitchButton Switch(string name) => Find<SwitchButton>(_settings, name);

        private static Image[] MenuImages(Form viewer) =>
            new[] { "fullscreenToolStripMenuItem", "saveFrameToolStripMenuItem", "saveAllFramesToolStripMenuItem" }
                .Select(name => MenuItem(viewer, name).Image).ToArray();

        /// <summary>The colour a control paints its face with.</summary>
        private static int Face(Control control)
        {
            using (var picture = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
                return picture.GetPixel(3, 3).ToArgb();
            }
        }
    }
}
