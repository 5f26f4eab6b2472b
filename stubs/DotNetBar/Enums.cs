// Stand-in for DevComponents.DotNetBar: the enumerations that Giv's designers name, with only the
// values they use.
namespace DevComponents.DotNetBar
{
    public enum eStyle { Metro }

    public enum eDotNetBarStyle { StyleManagerControlled, Metro }

    public enum eButtonColor { BlueWithBackground }

    public enum eCornerType { Square }

    public enum eItemAlignment { Center }

    public enum eSuperTabLayoutType { SingleLine }

    public enum eSuperTabStyle { VisualStudio2010Dock }

    public enum eColorSchemePart { PanelBackground, PanelBorder, PanelText }

    public enum eBorderType { None, SingleLine }
}
