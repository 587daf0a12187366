/*
 * Forwards a property value, with its type as an integer code, to the native property object.
 */
namespace Autodesk.AutoCAD.DwgIndx
{
    public partial class IndexObjectProperty
    {
        private unsafe void setValue(IndexObjectPropertyType type, object value)
        {
            GetImpObj()->setValue((int)type, value);
        }
    }
}
