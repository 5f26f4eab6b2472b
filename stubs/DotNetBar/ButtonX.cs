// Stand-in for DevComponents.DotNetBar's ButtonX and ColorPickerButton: Windows Forms buttons
// painted in the shared theme's base colour, showing their text or else their symbol.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ShapeDescriptor
    {
    }

    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize)
        {
            CornerSize = cornerSize;
        }

        public int CornerSize { get; }
    }

    public class ButtonX : Button
    {
        private string _symbol;

        public bool FocusCuesEnabled { get; set; } = true;

        public ShapeDescriptor Shape { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public eButtonColor ColorTable { get; set; }

        public float SymbolSize { get; set; } = 12F;

        /// <summary>A Font Awesome character, shown when the button has no text.</summary>
        public string Symbol
        {
            get { return _symbol; }
            set
            {
                _symbol = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var face = Enabled ? StyleManager.Current.BaseColor : SystemColors.ControlDark;
            e.Graphics.Clear(face);
            if (string.IsNullOrEmpty(Text))
            {
                using (var font = new Font("FontAwesome", SymbolSize, GraphicsUnit.Pixel))
                {
                    TextRenderer.DrawText(e.Graphics, Symbol, font, ClientRectangle, Color.White,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
            else
            {
                PaintText(e.Graphics, ClientRectangle);
            }
            if (Focused && FocusCuesEnabled)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -2, -2));
            }
        }

        protected void PaintText(Graphics graphics, Rectangle bounds)
        {
            TextRenderer.DrawText(graphics, Text, Font, bounds, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class ColorPickerButton : ButtonX
    {
        private Color _selectedColor;

        public event EventHandler SelectedColorChanged;

        public bool AutoExpandOnClick { get; set; }

        public bool SplitButton { get; set; }

        /// <summary>Where the selected colour is shown, within the image.</summary>
        public Rectangle SelectedColorImageRectangle { get; set; }

        public Color SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                if (_selectedColor == value) return;
                _selectedColor = value;
                Invalidate();
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoExpandOnClick)
            {
                using (var dialog = new ColorDialog { Color = SelectedColor, FullOpen = true })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        SelectedColor = dialog.Color;
                    }
                }
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Enabled ? StyleManager.Current.BaseColor : SystemColors.ControlDark);
            var imageSize = Image?.Size ?? Size.Empty;
            var imageBounds = new Rectangle(new Point(4, (Height - imageSize.Height) / 2), imageSize);
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, imageBounds);
            }
            var colorBounds = SelectedColorImageRectangle;
            colorBounds.Offset(imageBounds.Location);
            using (var brush = new SolidBrush(SelectedColor))
            {
                e.Graphics.FillRectangle(brush, colorBounds);
            }
            e.Graphics.DrawRectangle(Pens.White, colorBounds);
            var textLeft = Math.Max(imageBounds.Right, colorBounds.Right) + 4;
            PaintText(e.Graphics, new Rectangle(textLeft, 0, Width - textLeft, Height));
        }
    }
}
