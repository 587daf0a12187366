namespace Autodesk.AutoCAD.DwgIndx
{
    /// <summary>
    /// File-level data that an IAcadVerticalExtractor returns for a drawing.
    /// </summary>
    public class FileData
    {
    }

    /// <summary>
    /// Per-object data that an IAcadVerticalExtractor returns for a drawing.
    /// </summary>
    public class DeepIndexObjectData
    {
    }

    /// <summary>
    /// An object type whose data an IAcadVerticalExtractor is asked for.
    /// </summary>
    public class DeepIndexObjectType
    {
    }
}
