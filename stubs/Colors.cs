// Stand-in for the CAD host program's colour type (not the real host): only what the plug-in calls.
namespace Autodesk.AutoCAD.Colors
{
    /// <summary>
    /// An RGB colour, optionally named in a colour book.
    /// </summary>
    public sealed class Color
    {
        public Color(System.Drawing.Color value, string bookName = null, string colorName = null)
        {
            ColorValue = value;
            BookName = bookName;
            ColorNameForDisplay = colorName ?? ToString();
        }

        public System.Drawing.Color ColorValue { get; }
        public string BookName { get; }
        public string ColorNameForDisplay { get; }
        public bool HasBookName => !string.IsNullOrEmpty(BookName);

        public override string ToString()
        {
            return ColorValue.R + "," + ColorValue.G + "," + ColorValue.B;
        }
    }
}
