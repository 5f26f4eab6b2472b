// Stand-in for DevComponents.DotNetBar's StyleManager and Metro colour parameters: one theme shared
// by every open MetroForm, painted by the stand-in controls from its base colour.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }

        public Color BaseColor { get; }
    }
}

namespace DevComponents.DotNetBar
{
    public class StyleManager : Component
    {
        internal static MetroColorGeneratorParameters Current { get; private set; } =
            new MetroColorGeneratorParameters(Color.White, SystemColors.Highlight);

        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }

        /// <summary>
        /// The theme is global: setting it restyles every open MetroForm, and forms opened later
        /// take it too.
        /// </summary>
        public MetroColorGeneratorParameters MetroColorParameters
        {
            get { return Current; }
            set
            {
                Current = value;
                foreach (var form in Application.OpenForms)
                {
                    (form as MetroForm)?.ApplyTheme();
                }
            }
        }
    }
}
