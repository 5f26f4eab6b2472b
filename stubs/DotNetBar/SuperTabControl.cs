// Stand-in for DevComponents.DotNetBar's SuperTabControl: a strip of tab texts above the panels;
// the selected tab's panel shows, the others are hidden.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem
    {
        public string Name { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();

        public BaseItem CloseBox { get; } = new BaseItem();

        public List<BaseItem> SubItems { get; } = new List<BaseItem>();
    }

    public class SuperTabItem : BaseItem
    {
        public Control AttachedControl { get; set; }

        public bool GlobalItem { get; set; }

        public string Symbol { get; set; }

        public float SymbolSize { get; set; }

        public string Text { get; set; }

        public eItemAlignment TextAlignment { get; set; }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class SuperTabControl : Panel, ISupportInitialize
    {
        private const int StripHeight = 28;
        private int _selectedTabIndex;

        public SuperTabControl()
        {
            Padding = new Padding(0, StripHeight, 0, 0);
            DoubleBuffered = true;
        }

        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();

        public List<BaseItem> Tabs { get; } = new List<BaseItem>();

        public Font SelectedTabFont { get; set; }

        public Font TabFont { get; set; }

        public eSuperTabLayoutType TabLayoutType { get; set; }

        public eSuperTabStyle TabStyle { get; set; }

        public bool ReorderTabsEnabled { get; set; }

        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set
            {
                _selectedTabIndex = value;
                ShowSelectedTab();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowSelectedTab();
        }

        private IEnumerable<SuperTabItem> TabItems => Tabs.OfType<SuperTabItem>();

        private void ShowSelectedTab()
        {
            var selected = TabItems.ElementAtOrDefault(_selectedTabIndex)?.AttachedControl;
            foreach (Control panel in Controls)
            {
                panel.Visible = panel == selected;
            }
            Invalidate();
        }

        private Font FontOf(int index) => (index == _selectedTabIndex ? SelectedTabFont : TabFont) ?? Font;

        private IEnumerable<Rectangle> TabBounds()
        {
            var left = 0;
            var index = 0;
            foreach (var tab in TabItems)
            {
                var width = TextRenderer.MeasureText(tab.Text, FontOf(index++)).Width + 20;
                yield return new Rectangle(left, 0, width, StripHeight);
                left += width;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            var index = TabBounds().ToList().FindIndex(bounds => bounds.Contains(e.Location));
            if (index >= 0)
            {
                SelectedTabIndex = index;
            }
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var index = 0;
            foreach (var pair in TabItems.Zip(TabBounds(), (tab, bounds) => new { tab, bounds }))
            {
                var selected = index == _selectedTabIndex;
                using (var brush = new SolidBrush(selected ? StyleManager.Current.BaseColor : SystemColors.Control))
                {
                    e.Graphics.FillRectangle(brush, pair.bounds);
                }
                TextRenderer.DrawText(e.Graphics, pair.tab.Text, FontOf(index++), pair.bounds,
                    selected ? Color.White : SystemColors.ControlText);
            }
        }
    }
}
