/*
 * Defines eighteen string keys naming per-column properties, letting code store and look up a
 * column's settings through shared constants rather than repeated literals. The class holds only
 * constants and no state.
 */
namespace Liberty.ltyClasses.ltyDatabase.ltyExcel
{
    class ltyColumnProperties
    {
        //list of the names of the column properties
        public const string INCLUDE_IN_EXCEL_EXPORT = "includeInExcelExport";
        public const string INCLUDE_IN_DB_EXPORT = "includeInDbExport";
        public const string DERIVED_COLUMN ="derivedColumn";
        public const string DERIVED_COLUMN_PREFIX = "derivedColumnPrefix";
        public const string DERIVED_TAG_PRIMARY_KEY = "derivedTagPrimaryKey";
        public const string DERIVED_DO_NOT_REFERENCE = "derivedDoNotReference";
        public const string DERIVED_COERCE_FROM = "derivedCoerceFrom";
        public const string COERCE_TO = "coerceTo";
        public const string COERCE_TO_EX = "coerceToEx";
        public const string COERCE_FROM = "coerceFrom";
        /// <summary>
        /// The constant name and its string value differ, so code searching for this key by its
        /// stored text must use the value, not the constant name.
        /// </summary>
        public const string DEFAULT_IF_INVALID = "invalidDefaultDelegate";
        public const string ALTERNATIVE_SHEET_COLUMN_NAME = "alternativeSheetColumnName";
        public const string ID_TO_TAG_DELEGATE = "idToTag";
        public const string POST_ID_TO_TAG_DELEGATE = "postIdToTag";
        public const string TAG_OBJECT_TYPE = "tagObjectType";
        public const string ALLOW_IMPLICIT_CREATION = "allowImplicitCreation";
        public const string ALLOW_CURRENT = "allowCurrent";
        public const string IMPORT_CURRENT_DELEGATE = "importCurrentDelegate";
    }
}
