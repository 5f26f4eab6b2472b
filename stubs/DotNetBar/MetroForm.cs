// Stand-in for DevComponents.DotNetBar's MetroForm: a Form on the shared theme's canvas colour,
// with a settings button in its top right corner in place of one drawn in the title bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public class MetroForm : Form
    {
        private readonly ButtonX _settingsButton;
        private bool _settingsButtonVisible;

        public MetroForm()
        {
            _settingsButton = new ButtonX
            {
                Name = "settingsButton",
                Symbol = "\uF013",
                SymbolSize = 10F,
                Size = new Size(22, 22),
                TabStop = false,
                FocusCuesEnabled = false,
                Visible = false
            };
            _settingsButton.Click += (sender, e) => SettingsButtonClick?.Invoke(this, e);
            Controls.Add(_settingsButton);
            ApplyTheme();
        }

        public event EventHandler SettingsButtonClick;

        public bool SettingsButtonVisible
        {
            get { return _settingsButtonVisible; }
            set
            {
                _settingsButtonVisible = value;
                _settingsButton.Visible = value;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            _settingsButton.Location = new Point(ClientSize.Width - _settingsButton.Width - _settingsButton.Margin.Right, 2);
        }

        internal void ApplyTheme()
        {
            BackColor = StyleManager.Current.CanvasColor;
            Invalidate(true);
        }
    }
}
