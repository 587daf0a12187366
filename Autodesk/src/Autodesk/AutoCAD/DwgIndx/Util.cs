/*
 * Gives a color's display text: its ToString value, or for a color-book color "Book $ Name $
 * (R,G,B)", for example "B $ N $ (10,20,30)".
 */
using Autodesk.AutoCAD.Colors;

namespace Autodesk.AutoCAD.DwgIndx
{
    public class Util
    {
        public static string GetColorName(Color cmColor)
        {
            string sCMColor = cmColor.ToString();
            if(cmColor.HasBookName)
            {
                sCMColor = cmColor.BookName + " $ " + cmColor.ColorNameForDisplay + " $ (" + 
                    cmColor.ColorValue.R + "," + cmColor.ColorValue.G + "," + cmColor.ColorValue.B + ")";
            }
            return sCMColor;
        }
    }
}
