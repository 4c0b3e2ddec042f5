using System.Drawing;

namespace NorroTra
{
    /// <summary>
    /// The round status lights shown on buttons, tabs, toolbar tools and grid cells. The screens
    /// name it bare from NorroTra's namespaces; the drawing is CydeVo.GraphicsExtension's.
    /// </summary>
    public static class GraphicsExtension
    {
        public static Image GetGreenIndicator() => CydeVo.GraphicsExtension.GetGreenIndicator();

        public static Image GetOrangeIndicator() => CydeVo.GraphicsExtension.GetOrangeIndicator();

        public static Image GetRedIndicator() => CydeVo.GraphicsExtension.GetRedIndicator();
    }
}
