// Stand-in for DevComponents.DotNetBar's MessageBoxEx: a plain modal message box of its own, with
// the OK or Yes/No buttons that Giv asks for.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var box = new Form())
            {
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.AutoSize = true;
                box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                box.Padding = new Padding(10);

                var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
                layout.Controls.Add(new PictureBox { Image = IconOf(icon)?.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize });
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(600, 0), Padding = new Padding(5) });
                var buttonRow = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                var results = buttons == MessageBoxButtons.YesNo
                    ? new[] { DialogResult.No, DialogResult.Yes }
                    : new[] { DialogResult.OK };
                foreach (var result in results)
                {
                    var button = new Button { Text = result.ToString(), DialogResult = result };
                    buttonRow.Controls.Add(button);
                    box.AcceptButton = button;
                }
                layout.Controls.Add(buttonRow);
                layout.SetColumnSpan(buttonRow, 2);
                box.Controls.Add(layout);
                box.Shown += (sender, e) => ((Control)box.AcceptButton).Focus();
                return box.ShowDialog();
            }
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                default:
                    return null;
            }
        }
    }
}
