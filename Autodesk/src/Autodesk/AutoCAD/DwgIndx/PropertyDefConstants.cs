/*
 * Holds the string keys for drawing properties: property-set identifiers, the property names or
 * numeric ids inside each set, data-type names, fixed property values and AcRx class names. Each
 * *_PROPERTYSETID field opens a group, and the fields after it, up to the next set id, hold the
 * keys for that set. Nothing here runs; callers only read the public static fields, so each value
 * must match exactly the text it is compared against.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.AutoCAD.DwgIndx
{
    public class PropertyDefConstants
    {
        // Dictionary of property Set ids 
        public static string PROPERTYPROVIDER_PROPERTYSETID = "{68EFFCE1-D187-417f-9607-0FD5D4960C4A}";
        /// <summary>
        /// Property names in this set are plain words, and "Name" has the same text as
        /// DEEPINDEX_NAME_PROPNAME, so a name identifies a property only together with its set id.
        /// </summary>
        public static string PROPERTYPROVIDER_NAME_PROPNAME = "Name";
        public static string PROPERTYPROVIDER_CREATEDATE_PROPNAME = "CreateDate";
        public static string PROPERTYPROVIDER_LASTWRITE_PROPNAME = "LastWrite";
        public static string PROPERTYPROVIDER_FILESIZE_PROPNAME = "FileSize";

        public static string SUMMARYINFO_PROPERTYSETID = "{F29F85E0-4FF9-1068-AB91-08002B27B3D9}";
        /// <summary>
        /// Summary-info entries are numeric property ids stored as strings, not names; the numbers
        /// are not contiguous (7 and 10 are absent), so they cannot be produced by counting.
        /// </summary>
        public static string SUMMARYINFO_TITLE_PROPID = "2";
        public static string SUMMARYINFO_SUBJECT_PROPID = "3";
        public static string SUMMARYINFO_AUTHOR_PROPID = "4";
        public static string SUMMARYINFO_KEYWORDS_PROPID = "5";
        public static string SUMMARYINFO_COMMENTS_PROPID = "6";
        public static string SUMMARYINFO_LASTAUTHOR_PROPID = "8";
        public static string SUMMARYINFO_REVNUMBER_PROPID = "9";
        public static string SUMMARYINFO_THUMBNAIL_PROPID = "11";

        public static string ACADSPECIFIC_PROPERTYSETID = "{B725F130-47EF-101A-A5F1-02608C9EEBAC}";
        /// <summary>
        /// These four ids are numeric strings like the summary-info ones, even though FileSize and
        /// LastWrite also appear as word names in the provider set above.
        /// </summary>
        public static string ACADSPECIFIC_FILESIZE_PROPID = "12";
        public static string ACADSPECIFIC_LASTWRITE_PROPID = "14";
        public static string ACADSPECIFIC_DATECREATED_PROPID = "15";
        public static string ACADSPECIFIC_CONTENTS_PROPID = "19";

        /// <summary>
        /// From here on the ACADSPECIFIC *_PROPID fields hold word names rather than numbers
        /// despite the shared suffix, so the suffix alone does not tell a numeric id from a name.
        /// </summary>
        public static string ACADSPECIFIC_DIMAPOST_PROPID = "Dimapost";
        public static string ACADSPECIFIC_DIMBLK_PROPID = "Dimblk";
        public static string ACADSPECIFIC_DIMBLK1_PROPID = "Dimblk1";
        public static string ACADSPECIFIC_DIMBLK2_PROPID = "Dimblk2";
        public static string ACADSPECIFIC_DIMPOST_PROPID = "Dimpost";
        public static string ACADSPECIFIC_HYPERLINKBASE_PROPID = "HyperlinkBase";
        public static string ACADSPECIFIC_MENU_PROPID = "Menu";
        public static string ACADSPECIFIC_PROJECTNAME_PROPID = "PropertName";
        public static string ACADSPECIFIC_STYLESHEET_PROPID = "Stylesheet";
        public static string ACADSPECIFIC_GEOLOCATION_PROPID = "GeoLocation";
        public static string ACADSPECIFIC_DWGCREATORNAME_PROPID = "DwgCreatorName";
        public static string ACADSPECIFIC_DWGCREATORVERSION_PROPID = "DwgCreatorVersion";

        public static string USERDEFINEDPROPERTY_PROPERTYSETID = "{D5CDD505-2E9C-101B-9397-08002B2CF9AE}";

        /// <summary>
        /// This is the largest group; its names run down to DEEPINDEX_LAYOUTID_PROPNAME, with a few
        /// *_PROPVALUE fields among them that hold values rather than names.
        /// </summary>
        public static string DEEPINDEX_PROPERTYSETID = "{4C3C67C3-77A1-43a7-9FC5-20F65324C33F}";
        public static string DEEPINDEX_SUBCLASS_PROPNAME = "SubClass";
        public static string DEEPINDEX_SUBCLASSDISPLAY_PROPNAME = "SubClassDisplay";
        public static string DEEPINDEX_PARENT_PROPNAME = "Parent";
        public static string DEEPINDEX_ACDBHANDLE_PROPNAME = "AcDbHandle";
        public static string DEEPINDEX_NAME_PROPNAME = "Name";
        public static string DEEPINDEX_STYLESHEET_PROPNAME = "StyleSheet";
        public static string DEEPINDEX_DESCRIPTION_PROPNAME = "Description";
        public static string DEEPINDEX_XREFSTATUS_PROPNAME = "XRefStatus";
        public static string DEEPINDEX_XREFPATH_PROPNAME = "XRefPath";
        public static string DEEPINDEX_XREFTYPE_PROPNAME = "XRefType";
        public static string DEEPINDEX_THUMBNAIL_PROPNAME = "Thumbnail";
        public static string DEEPINDEX_TEXTCONTENT_PROPNAME = "TextContent";
        public static string DEEPINDEX_BLOCKNAME_PROPNAME = "BlockName";
        public static string DEEPINDEX_PLOTSTYLENAME_PROPNAME = "PlotStyleName";
        public static string DEEPINDEX_ASCIIDESCRIPTION_PROPNAME = "AsciiDescription";
        public static string DEEPINDEX_COMMENTS_PROPNAME = "Comments";
        public static string DEEPINDEX_BIGFONTFILENAME_PROPNAME = "BigFontFileName";
        public static string DEEPINDEX_FILENAME_PROPNAME = "FileName";
        public static string DEEPINDEX_CATEGORYNAME_PROPNAME = "CategoryName";
        /// <summary>
        /// Casing is not uniform: "text" and "contentLanguage" start lowercase while most names are
        /// PascalCase, so a case-sensitive match must use these strings exactly.
        /// </summary>
        public static string DEEPINDEX_FULLCONTENTS_PROPNAME = "text";
        public static string DEEPINDEX_ATTRIBUTETAG_PROPNAME = "Tag";
        public static string DEEPINDEX_ATTRIBUTEPROMPT_PROPNAME = "Prompt";
        public static string DEEPINDEX_ATTRIBUTEVALUE_PROPNAME = "Value";
        public static string DEEPINDEX_HATCHPATTERN_PROPNAME = "Pattern";
        public static string DEEPINDEX_VISUALSTYLE_PROPNAME = "VisualStyle";
        public static string DEEPINDEX_PATH_PROPNAME = "Path";
        public static string DEEPINDEX_STATUS_PROPNAME = "Status";
        public static string DEEPINDEX_TYPE_PROPNAME = "Type";
        public static string DEEPINDEX_DIMENSIONTEXTOVERRIDE_PROPNAME = "TextOverride";
        public static string DEEPINDEX_DIMENSIONSTYLE_PROPNAME = "DimensionStyle";
        public static string DEEPINDEX_TEXTSTYLE_PROPNAME = "TextStyle";
        public static string DEEPINDEX_LINETYPE_PROPNAME = "LinetypeName";
        public static string DEEPINDEX_LINEWEIGHT_PROPNAME = "Lineweight";
        public static string DEEPINDEX_COLOR_PROPNAME = "Color";
        /// <summary>
        /// LAYERUSAGE holds "Used" while USAGE below holds "Usage"; the field names and their
        /// values differ, so look a key up by its field rather than guessing its text.
        /// </summary>
        public static string DEEPINDEX_LAYERUSAGE_PROPNAME = "Used";
        public static string DEEPINDEX_LAYER_PROPNAME = "Layer";
        public static string DEEPINDEX_USAGE_PROPNAME = "Usage";
        public static string DEEPINDEX_SIZE_PROPNAME = "Size";
        public static string DEEPINDEX_STANDARD_PROPNAME = "Standard";
        public static string DEEPINDEX_CONTENTLANGUAGE_PROPNAME = "contentLanguage";
        public static string DEEPINDEX_ASSOCVARIABLENAME_PROPNAME = "AssocVariableName";
        public static string DEEPINDEX_ASSOCVARIABLEEXPR_PROPNAME = "AssocVariableExpression";
        /// <summary>
        /// These two are values of the XRefType property, not names: an attached xref gives
        /// XRefType "Attach" and an overlay gives "Overlay".
        /// </summary>
        public static string DEEPINDEX_XREFTYPE_ATTACH_PROPVALUE = "Attach";
        public static string DEEPINDEX_XREFTYPE_OVERLAY_PROPVALUE = "Overlay";
        /// <summary>
        /// Underlay type values; each is the upper-case form of the format in one of the three
        /// ACRXCLASSNAME_*DEFINITION fields at the end of this class.
        /// </summary>
        public static string DEEPINDEX_UNDERLAY_TYPE_DGN_PROPVALUE = "DGN";
        public static string DEEPINDEX_UNDERLAY_TYPE_DWF_PROPVALUE = "DWF";
        public static string DEEPINDEX_UNDERLAY_TYPE_PDF_PROPVALUE = "PDF";
        public static string DEEPINDEX_BORDER_PROPNAME = "Border";
        public static string DEEPINDEX_TITLEBLK_PROPNAME = "Title";
        public static string DEEPINDEX_TITLEBLOCKTAG_PROPNAME = "TitleBlockTag";
        public static string DEEPINDEX_TITLEBLOCKVALUE_PROPNAME = "TitleBlockValue";
        public static string DEEPINDEX_ISGRADIENT_PROPNAME = "IsGradient";
        public static string DEEPINDEX_CHILD_PROPNAME = "Child";
        /// <summary>
        /// The field names end in ID while the stored text ends in SoftReference or
        /// InstanceReference, so the text cannot be rebuilt from the field name.
        /// </summary>
        public static string DEEPINDEX_LAYERID_PROPNAME = "LayerSoftReference";
        public static string DEEPINDEX_TEXTSTYLEID_PROPNAME = "TextStyleSoftReference";
        public static string DEEPINDEX_BLOCKID_PROPNAME = "BlockInstanceReference";
        public static string DEEPINDEX_LAYOUTID_PROPNAME = "LayoutSoftReference";

        /// <summary>
        /// A second deep-index set id, separate from DEEPINDEX_PROPERTYSETID; like the user-defined
        /// set above, no name fields follow it.
        /// </summary>
        public static string DEEPINDEXUSERDEFINED_PROPERTYSETID = "{7E4187C3-F635-4c83-BB92-6F1BD766A84A}";

        /// <summary>
        /// Data-type names are lowercase strings with mixed spelling styles: "nvarchar" and
        /// "datetime" follow SQL type names, while "bool" and "double" follow C# keywords.
        /// </summary>
        public static string PROPERTYDATATYPE_NVARCHAR = "nvarchar";
        public static string PROPERTYDATATYPE_INT = "int";
        public static string PROPERTYDATATYPE_DOUBLE = "double";
        public static string PROPERTYDATATYPE_DATETIME = "datetime";
        public static string PROPERTYDATATYPE_IMAGE = "image";
        public static string PROPERTYDATATYPE_BOOL = "bool";

        /// <summary>
        /// This field carries the DEEPINDEX prefix yet sits after the data-type names, so position
        /// does not show its group here; its value is identifier-style text, unlike the short names
        /// above.
        /// </summary>
        public static string DEEPINDEX_DBOLDIDPTR_PROPNAME = "kDeepIndexDbOldIdPtrPropName";

        // These are all the ObjectARX AcRxClass object names that we are interested in
        public static string ACRXCLASSNAME_HATCH = "acdbhatch";
        public static string ACRXCLASSNAME_DIMENSION = "acdbdimension";
        public static string ACRXCLASSNAME_BLOCKDEF = "acdbblocktablerecord";
        /// <summary>
        /// The _xref suffix gives xref block definitions a key of their own, even though the text
        /// starts with the plain block-definition name.
        /// </summary>
        public static string ACRXCLASSNAME_BLOCKDEF_XREF = "acdbblocktablerecord_xref";
        public static string ACRXCLASSNAME_BLOCKREF = "acdbblockreference";
        public static string ACRXCLASSNAME_MLEADER = "acdbmleader";
        public static string ACRXCLASSNAME_FEATURECONTROLFRAME = "acdbfcf";
        public static string ACRXCLASSNAME_TEXT = "acdbtext";
        public static string ACRXCLASSNAME_MTEXT = "acdbmtext";
        public static string ACRXCLASSNAME_ATTRIBUTEREFERENCE = "acdbattribute";
        public static string ACRXCLASSNAME_LINETYPETABLERECORD = "acdblinetypetablerecord";
        public static string ACRXCLASSNAME_LAYERTABLERECORD = "acdblayertablerecord";
        public static string ACRXCLASSNAME_DIMSTYLETABLERECORD = "acdbdimstyletablerecord";
        public static string ACRXCLASSNAME_TEXTSTYLETABLERECORD = "acdbtextstyletablerecord";
        public static string ACRXCLASSNAME_VIEWTABLERECORD = "acdbviewtablerecord";
        /// <summary>
        /// From here several fields are named *TABLERECORD while their values are bare class names
        /// such as "acdbmaterial", with no "tablerecord" in the text.
        /// </summary>
        public static string ACRXCLASSNAME_DBVISUALSTYLETABLERECORD = "acdbvisualstyle";
        public static string ACRXCLASSNAME_TABLESTYLETABLERECORD = "acdbtablestyle";
        public static string ACRXCLASSNAME_MLINESTYLETABLERECORD = "acdbmlinestyle";
        public static string ACRXCLASSNAME_MLEADERSTYLETABLERECORD = "acdbmleaderstyle";
        public static string ACRXCLASSNAME_MATERIALTABLERECORD = "acdbmaterial";
        public static string ACRXCLASSNAME_PLOTSETTINGSTABLERECORD = "acdbplotsettings";
        public static string ACRXCLASSNAME_LAYOUTTABLERECORD = "acdblayout";
        public static string ACRXCLASSNAME_VIEWPORTTABLERECORD = "acdbviewporttablerecord";
        public static string ACRXCLASSNAME_TABLE = "acdbtable";
        /// <summary>
        /// These two keep mixed case, as in "acdbAssocNetwork", while every other class name in
        /// this block is lowercase, so a case-sensitive compare must use them as written.
        /// </summary>
        public static string ACRXCLASSNAME_ASSOCNETWORK = "acdbAssocNetwork";
        public static string ACRXCLASSNAME_ASSOCVARIABLE = "acdbAssocVariable";
        public static string ACRXCLASSNAME_RASTERIMAGEDEF = "acdbrasterimagedef";
        /// <summary>
        /// A generic underlay definition key followed by one key per format; each format key pairs
        /// with the DGN, DWF or PDF type value declared above.
        /// </summary>
        public static string ACRXCLASSNAME_UNDERLAYDEFINITION = "acdbunderlaydefinition";
        public static string ACRXCLASSNAME_DGNDEFINITION = "acdbdgndefinition";
        public static string ACRXCLASSNAME_DWFDEFINITION = "acdbdwfdefinition";
        public static string ACRXCLASSNAME_PDFDEFINITION = "acdbpdfdefinition";

    }
}
