/*
 * Wraps a typed zone table row, exposing its text color and protected flag and validating it. Each
 * accessor works on myDBRow directly, so a row must come through a constructor, the row setter or
 * setRow first. Validate checks the Tag against the zone name rules and the text color against
 * known color types, recording failures as column errors.
 */
using Liberty.ltyClasses.ltyObjects;
using System.Data;
using System.Text.RegularExpressions;

namespace	Liberty.ltyClasses.ltyObjects
{
    public class ltyZone : ltyObject
    {
        public	static	readonly ltyTextIconColor.E_Color_t defaultTextColor = ltyTextIconColor.defaultColorType;
        /// <summary>
        /// Accepts letters, digits, space and # / + * - _ . with length from MIN_ZONE_NAME_LENGTH
        /// (1) up to 32, the same maximum isNameValid passes.
        /// </summary>
        private	static	Regex	regex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]{" + MIN_ZONE_NAME_LENGTH + "," + 32 + "}");
        public	static	readonly	ltyRange<int>	capacityRange = new ltyRange<int>(0, 175);
        public	const	bool	defaultProtectedZone = false;

        public const uint MIN_ZONE_NAME_LENGTH = 1;

        RadioDBCEDataSet.TableZoneRow	myDBRow;

        public	ltyZone( RadioDBCEDataSet.TableZoneRow curRow ) : base( curRow )
        {
            myDBRow = curRow;
        }
        public	ltyZone( ltyObject myLtyObject ) : base( myLtyObject.DataRow )
        {
            DataRow = myLtyObject.DataRow;
            // The cast throws if the given object's row is not a zone row.
            myDBRow = ( RadioDBCEDataSet.TableZoneRow ) myLtyObject.DataRow;
        }

        /// <summary>
        /// Leaves myDBRow null, so a row must be assigned before other members are called.
        /// </summary>
        public ltyZone()
        {
        }

        public RadioDBCEDataSet.TableZoneRow row
        {
            set
            {
                DataRow = myDBRow = value;
            }
        }

        public	string	GetTextColor()
        {
            return myDBRow.TextColor;
        }
        public	void	SetTextColor( string p )
        {
            myDBRow.TextColor = p;
        }
        public	bool	IsProtected()
        {
            return myDBRow.bProtectedZone;
        }
        public	void	SetProtectedZoneState( bool state )
        {
            myDBRow.bProtectedZone = state;
            // EndEdit commits the flag change on the row.
            myDBRow.EndEdit();
        }
        public override bool Validate( E_ValidationMode_t validationMode)
        {
			RadioDBCEDataSet.TableZoneDataTable	table = ( RadioDBCEDataSet.TableZoneDataTable )myDBRow.Table;

            string	error;
            
			if (!isNameValid(myDBRow.Tag, out error))
			{
				myDBRow.SetColumnError(table.TagColumn, error);
			}

			if( !ltyTextIconColor.isColorTypeValid( myDBRow.TextColor ) )
            {
                // A fallback delegate on the column replaces an invalid color instead of flagging
                // it.
                if ( table.TextColorColumn.ExtendedProperties.ContainsKey( "invalidDefaultDelegate" ) )
                {
                    string	invalidDefault = ( ( DefaultDelegate ) table.TextColorColumn.ExtendedProperties[ "invalidDefaultDelegate" ] ).Invoke();
                    myDBRow.TextColor = invalidDefault;
                }
                else
                {
                    myDBRow.SetColumnError( table.TextColorColumn, "Text color must be one of: " + ltyConversion.aggregate( ", ", ltyEnumHelper.getDisplayNames<ltyTextIconColor.E_Color_t>() ) );
                }
            }

            // HasErrors covers the whole row, so errors set earlier by other code also yield
            // false.
            return ! myDBRow.HasErrors;
        }

		public	static	bool	isNameValid( string name, out string error )
		{
			return ltyStringUtils.isNameValid( name, regex, MIN_ZONE_NAME_LENGTH, 32, out error );
		}

		public override	void	setRow( DataRow row )
		{
			base.setRow( row );
			// Keeps myDBRow on the same row the base class now holds.
			myDBRow = (RadioDBCEDataSet.TableZoneRow)row;
		}
    }
}
