/*
 * Attaches Excel-export metadata to DataTable and DataColumn objects by storing values under fixed
 * string keys in their ExtendedProperties, and reads some of it back. A column can carry a
 * MetaUnits object whose excelHeaderSuffix labels a header and whose
 * convertDatabaseUnitsToExcelUnits rewrites a cell string. MetaBase converts integers between
 * number bases and MetaFrequency rescales frequencies. Coercion hooks are delegates stored the
 * same way, and their readers return the input unchanged when no delegate is stored. Each setter
 * overwrites any earlier value under the same key, so the last call wins.
 */
using System;
using System.Data;

namespace Liberty {
    /// <summary>
    /// Base behaviour for a column without unit handling: no header suffix, and values pass through
    /// unchanged. Subclasses override both members.
    /// </summary>
    public class MetaUnits {
        public virtual String excelHeaderSuffix {
            get {
                return String.Empty;
            }
        }

        public virtual string convertDatabaseUnitsToExcelUnits ( string databaseUnits )
        {
            return databaseUnits;
        }

    }

    public class MetaBase : MetaUnits {
        public E_BaseUnit databaseBaseUnit { get; set; }
        public E_BaseUnit excelBaseUnit { get; set; }

        public override String excelHeaderSuffix {
            get {
                switch (excelBaseUnit) {
                    case (E_BaseUnit.hexadecimal):
                        return " (Hex)";
                    case (E_BaseUnit.octal):
                        return " (Oct)";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Parses the text as an integer in databaseBaseUnit, then writes it in excelBaseUnit. For
        /// example, decimal to hexadecimal turns "255" into "ff", since Convert.ToString gives
        /// lowercase digits. Any parse failure, including overflow beyond Int64, returns the input
        /// string untouched instead of throwing.
        /// </summary>
        public override string convertDatabaseUnitsToExcelUnits ( string databaseUnits )
        {
            try {
                long intValue;
                switch ( databaseBaseUnit ) {
                    case (E_BaseUnit.hexadecimal):
                        intValue = Convert.ToInt64 ( databaseUnits, 16 );
                        break;
                    case (E_BaseUnit.octal):
                        intValue = Convert.ToInt64 ( databaseUnits, 8 );
                        break;
                    default:
                        intValue = Int64.Parse ( databaseUnits );
                        break;
                }

                switch ( excelBaseUnit ) {
                    case (E_BaseUnit.hexadecimal):
                        return Convert.ToString ( intValue, 16 );
                    case (E_BaseUnit.octal):
                        return Convert.ToString ( intValue, 8 );
                    default:
                        return intValue.ToString();
                }
            } catch ( Exception ) {
                return databaseUnits;
            }
        }
    }

    public class MetaFrequency : MetaUnits {
        public E_FrequencyUnit databaseFrequencyUnit { get; set; }
        public E_FrequencyUnit excelFrequencyUnit { get; set; }

        public override String excelHeaderSuffix {
            get {
                switch (excelFrequencyUnit) {
                    case(E_FrequencyUnit.khz):
                        return " (KHz)";
                    case(E_FrequencyUnit.mhz):
                        return " (MHz)";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Normalises the value to hertz by scaling it by the database unit, then divides by the
        /// Excel unit. For example, hz to mhz turns "150000000" into "150". Units other than khz
        /// and mhz count as hertz on both sides. Parsing and ToString both follow the current
        /// culture, and an unparsable value is returned as given.
        /// </summary>
        public override string convertDatabaseUnitsToExcelUnits ( string databaseUnits )
        {
            try {
                Double doubleValue;
                switch ( databaseFrequencyUnit ) {
                    case ( E_FrequencyUnit.khz ):
                        doubleValue = Double.Parse ( databaseUnits ) * 1000.0;
                        break;
                    case ( E_FrequencyUnit.mhz ):
                        doubleValue = Double.Parse ( databaseUnits ) * 1000000.0;
                        break;
                    default:
                        doubleValue = Double.Parse ( databaseUnits );
                        break;
                }

                switch ( excelFrequencyUnit ) {
                    case ( E_FrequencyUnit.khz ):
                        doubleValue = doubleValue / 1000.0;
                        break;
                    case ( E_FrequencyUnit.mhz ):
                        doubleValue = doubleValue / 1000000.0;
                        break;
                    default:
                        break;
                }

                return doubleValue.ToString();

            } catch ( Exception ) {
                return databaseUnits;
            }
        }
    }


    /// <summary>
    /// Readers here test keys with ContainsKey, so a key spelled differently from its setter is
    /// simply seen as absent rather than raising an error.
    /// </summary>
    public static class DatabaseExtensions
    {
        // Custom properties on datatables and columns are used to identify content for Excel export.
        public static void setExcelSheetName ( this DataTable dataTable, String value )
        {
            dataTable.ExtendedProperties [ "SheetName" ] = value;
        }

        public static void export ( this DataColumn dataColumn, Boolean value )
        {
            dataColumn.ExtendedProperties [ "includeInExcelExport" ] = value;
        }

        public static void exportToDb ( this DataColumn dataColumn, Boolean value )
        {
            dataColumn.ExtendedProperties [ "includeInDbExport" ] = value;
        }

        public static void derived ( this DataColumn dataColumn, Boolean value )
        {
            dataColumn.ExtendedProperties [ "derivedColumn" ] = value;
        }

        /// <summary>
        /// Only the presence of the key is tested, so a stored false still makes this return true;
        /// clearing it needs the key removed.
        /// </summary>
        public static Boolean allowCurrent ( this DataColumn dataColumn )
        {
            return dataColumn.ExtendedProperties.ContainsKey ( "allowCurrent" );
        }

        /// <summary>
        /// Likewise decided by key presence alone, not by the stored value.
        /// </summary>
        public static Boolean hasImportCurrentDelegate ( this DataColumn dataColumn )
        {
            return dataColumn.ExtendedProperties.ContainsKey ( "importCurrentDelegate" );
        }


        public static void metaCoerceTo(this DataColumn dataColumn, CoerceToDelegate @delegate)
        {
            dataColumn.ExtendedProperties["coerceTo"] = @delegate;
        }

        public static void setType ( this DataColumn dataColumn, System.Type @enum )
        {
            dataColumn.ExtendedProperties [ "type" ] = @enum;
        }

        /// <summary>
        /// Runs the stored CoerceToDelegate on the value, or returns the value unchanged when none
        /// is stored. Any other object stored under the key makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static String coerceTo ( this DataColumn dataColumn, String value )
        {
            if ( dataColumn.ExtendedProperties.ContainsKey ( "coerceTo") ) {
                return ( ( CoerceToDelegate ) dataColumn.ExtendedProperties [ "coerceTo" ] ).Invoke ( value );
            }
            else {
                return value;
            }
        }

        /// <summary>
        /// Row-aware variant: a coerceToEx delegate takes precedence and is given the row. Without
        /// one, this falls back to the single-argument coerceTo and then to returning the value as
        /// is.
        /// </summary>
        public static String coerceTo ( this DataColumn dataColumn, String value, DataRow dataRow )
        {
            if ( dataColumn.ExtendedProperties.ContainsKey ( "coerceToEx" ) ) {
                return ( ( CoerceToExDelegate ) dataColumn.ExtendedProperties [ "coerceToEx" ] ).Invoke ( value, dataRow );
            }
            else {
                return dataColumn.coerceTo ( value );
            }
        }

        /// <summary>
        /// Same pattern as coerceTo, reading the coerceFrom key with no row-aware variant.
        /// </summary>
        public static String coerceFrom ( this DataColumn dataColumn, String value )
        {
            if ( dataColumn.ExtendedProperties.ContainsKey ( "coerceFrom" ) ) {
                return ( ( CoerceFromDelegate ) dataColumn.ExtendedProperties [ "coerceFrom" ] ).Invoke ( value );
            }
            else {
                return value;
            }
        }


        public static void setMetaUnits ( this DataColumn dataColumn, MetaUnits metaUnits )
        {
            dataColumn.ExtendedProperties [ "metaUnits" ] = metaUnits;
        }

        /// <summary>
        /// Returns null when no MetaUnits is attached, so callers must check before using the
        /// suffix or the conversion.
        /// </summary>
        public static MetaUnits getMetaUnits ( this DataColumn dataColumn )
        {
            return dataColumn.hasMetaUnits() ? ( MetaUnits ) dataColumn.ExtendedProperties [ "metaUnits" ] : null;
        }

        public static Boolean hasMetaUnits ( this DataColumn dataColumn )
        {
            return dataColumn.ExtendedProperties.ContainsKey ( "metaUnits" );
        }

        /// <summary>
        /// Default frequency setup: the database holds hertz, and Excel shows megahertz with a "
        /// (MHz)" header suffix.
        /// </summary>
        public static void setMetaFrequency ( this DataColumn dataColumn )
        {
            dataColumn.setMetaUnits (
                new MetaFrequency {
                    databaseFrequencyUnit = E_FrequencyUnit.hz,
                    excelFrequencyUnit = E_FrequencyUnit.mhz
                } );
        }

        /// <summary>
        /// The database side stays fixed to hertz; only the Excel unit varies.
        /// </summary>
        public static void setMetaFrequency ( this DataColumn dataColumn, E_FrequencyUnit excelFrequencyUnit )
        {
            dataColumn.setMetaUnits (
                new MetaFrequency {
                    databaseFrequencyUnit = E_FrequencyUnit.hz,
                    excelFrequencyUnit = excelFrequencyUnit
                } );
        }



        /// <summary>
        /// The database holds decimal integers and Excel shows hexadecimal with a " (Hex)" suffix,
        /// so 4096 becomes "1000".
        /// </summary>
        public static void setMetaBase ( this DataColumn dataColumn )
        {
            dataColumn.setMetaUnits (
                new MetaBase {
                    databaseBaseUnit = E_BaseUnit.@decimal,
                    excelBaseUnit = E_BaseUnit.hexadecimal
                } );
        }


    }
}
