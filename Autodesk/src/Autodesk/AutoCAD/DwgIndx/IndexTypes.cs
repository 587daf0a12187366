/*
 * Declares the contracts and fixed value sets for indexing drawing content. One interface extracts
 * file data, deep-index object data and full text from a drawing. A second declares parameterless
 * core actions, of which only WorkerParams returns a value. The enums cover error codes, property
 * value kinds, property behaviours, property names and property sets. Each enum carries a
 * WrapperAttribute naming a native type, and its integer values are written out explicitly.
 */
namespace Autodesk.AutoCAD.DwgIndx
{
    /// <summary>
    /// GetFileData and GetDeepIndexObjectData receive both a path and an open Database, while
    /// GetFullContents receives only the path. The interface itself does not force Initialize to be
    /// called before the other members.
    /// </summary>
    public interface IAcadVerticalExtractor
    {
        void Initialize(string initializationData);
        FileData GetFileData(string filePath, Autodesk.AutoCAD.DatabaseServices.Database database);
        DeepIndexObjectData[] GetDeepIndexObjectData(Autodesk.AutoCAD.DatabaseServices.Database database, string filePath, DeepIndexObjectType[] typesToInclude);
        string[] GetFullContents(string filePath);
    }
    public interface IDwgIndxCoreActions
    {
        void Dwf2F2dDwgAuto();
        void ExtractorEnd();
        void IndexExtractor();
        void PrepareForPropertyExtraction();
        WorkerParams WorkerParams();
    }
    /// <summary>
    /// kOK is zero and every other member is negative, so a result can be checked against kOK
    /// without listing each failure code.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("autodesk::cloudplatform::core::ErrorCodes")]
    public enum IndexErrorCodes
    {
        kOK = 0,
        kUndefined = -1073741852,
        kInternalError = -1073741831,
        kInvalidArgument = -1073741832,
        kNotImplemented = -1073741844,
        kReadError = -1073741829,
        kWriteError = -1073741830,
        kUnsupportedFileType = -536870935,
        kResourceNotAvailable = -268435459,
        /// <summary>
        /// kBadPassword is a small negative number, unlike its neighbours, so code that groups
        /// codes by numeric range must not assume every failure has a large magnitude.
        /// </summary>
        kBadPassword = -18,
        kDRMFailure = -536870941,
        kCertificateAuthenticationFailure = -536870942,
        kInvalidVersion = -536870922,
        kOutOfMemory = -1073741837,
        kUserRequestedAbort = -268435478,
    }
    /// <summary>
    /// The values run contiguously from 0 to 7, so a value outside that range has no name here.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexObjectProperty::PropType")]
    public enum IndexObjectPropertyType
    {
        kString = 0,
        kBool = 1,
        kInt32 = 2,
        kInt64 = 3,
        kFloat = 4,
        kDate = 5,
        kImage = 6,
        kTable = 7,
    }
    /// <summary>
    /// The values are sequential, not powers of two: Highlightable (2) and Retrievable (3) share a
    /// bit, so these members cannot be combined as flags.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexPropertyProperties::PropertyType")]
    public enum IndexPropPropertyType
    {
        Literal = 0,
        Localized = 1,
        Highlightable = 2,
        Retrievable = 3,
        Sortable = 4,
    }
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexExtractService::PropertyName")]
    public enum IndexPropertyName
    {
        DeepIndexSubClassPropName = 0,
        DeepIndexSubClassDisplayPropName = 1,
        DeepIndexParentPropName = 2,
        DeepIndexAcDbHandlePropName = 3,
        DeepIndexNamePropName = 4,
        DeepIndexStyleSheetPropName = 5,
        DeepIndexDescriptionPropName = 6,
        DeepIndexXrefStatusPropName = 7,
        DeepIndexXrefPathPropName = 8,
        DeepIndexXrefTypePropName = 9,
        DeepIndexThumbnailPropName = 10,
        DeepIndexTextContentPropName = 11,
        DeepIndexBlockNamePropName = 12,
        DeepIndexPlotStyleNamePropName = 13,
        DeepIndexASCIIDescriptionPropName = 14,
        DeepIndexCommentsPropName = 15,
        DeepIndexBigFontFilenamePropName = 16,
        DeepIndexFilenamePropName = 17,
        DeepIndexCategoryNamePropName = 18,
        DeepIndexFullContentsPropName = 19,
        DeepIndexAttributeTagPropName = 20,
        DeepIndexAttributePromptPropName = 21,
        DeepIndexAttributeValuePropName = 22,
        DeepIndexHatchPatternPropName = 23,
        DeepIndexVisualStylePropName = 24,
        DeepIndexPathPropName = 25,
        DeepIndexStatusPropName = 26,
        DeepIndexTypePropName = 27,
        DeepIndexDimensionTextOverridePropName = 28,
        DeepIndexDimensionStylePropName = 29,
        DeepIndexTextStylePropName = 30,
        DeepIndexLineTypePropName = 31,
        DeepIndexLineWeightPropName = 32,
        DeepIndexColorPropName = 33,
        DeepIndexLayerUsagePropName = 34,
        DeepIndexLayerPropName = 35,
        DeepIndexUsagePropName = 36,
        DeepIndexSizePropName = 37,
        DeepIndexStandardPropName = 38,
        DeepIndexAssocVariableNamePropName = 39,
        DeepIndexAssocVariableExprPropName = 40,
        DeepIndexBorderPropName = 41,
        DeepIndexTitleBlkPropName = 42,
        DeepIndexTitleBlockTagPropName = 43,
        DeepIndexTitleBlockValuePropName = 44,
        DeepIndexIsGradientPropName = 45,
        /// <summary>
        /// No member has the value 46, so casting 46 to this enum gives an unnamed value.
        /// </summary>
        DeepIndexChildPropName = 47,
        DeepIndexLayerIdPropName = 48,
        DeepIndexTextStyleIdPropName = 49,
        DeepIndexBlockIdPropName = 50,
        DeepIndexLayoutIdPropName = 51,
    }
    /// <summary>
    /// The six sets are numbered 0 to 5 with no gaps.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexExtractService::PropertySet")]
    public enum IndexPropertySet
    {
        PropertyProviderPropertySetID = 0,
        SummaryInfoPropertySetID = 1,
        ACADSpecificPropertySetID = 2,
        UserDefinedPropertyPropertySetID = 3,
        DeepIndexPropertySetID = 4,
        DeepIndexUserDefinedPropertySetID = 5,
    }
    /// <summary>
    /// This overlaps in meaning with IndexObjectPropertyType, but the numbers differ. For example,
    /// kBool is 5 here and 1 there, and kImage is 4 here and 6 there, so convert between the two by
    /// name rather than by casting the integer.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AcDbIndexExtractService::PropertyType")]
    public enum IndexPropertyType
    {
        kNvarChar = 0,
        kInt = 1,
        kDouble = 2,
        kDateTime = 3,
        kImage = 4,
        kBool = 5,
    }
}
