/*
 * Wraps one DataRow and reads or writes its "Tag" and "Id" columns by name, while subclasses can
 * override setRow and Validate.
 */
using System;
using System.Data;

namespace Liberty.ltyClasses.ltyObjects
{
    public class ltyObject
    {
        public const string STATE_HIDDEN = "{hidden}";
        public const string STATE_READONLY = "{readonly}";
        public const string STATE_DYNAMIC = "{dynamic}";
        const string TAG_STR = "Tag";
        const string ID_STR = "Id";

        /// <summary>
        /// Leaves DataRow null, so SetTag, GetId and ToString throw until setRow or the DataRow
        /// property supplies a row.
        /// </summary>
        public ltyObject()
        {
            DataRow = null;
        }

        public ltyObject(DataRow t)
        {
            DataRow = t;
        }

        public virtual void setRow(DataRow row)
        {
            DataRow = row;
        }

        public DataRow DataRow { get; set; }


        public string tag
        {
            get
            {
                return GetTag();
            }
            set
            {
                this.SetTag(value);
            }

        }

        /// <summary>
        /// Any failure, such as a null row, a missing column or a DBNull value that cannot cast to
        /// String, yields "N/A" instead of an exception.
        /// </summary>
        public string GetTag()
        {
            try
            {
                return (String)DataRow[ltyObject.TAG_STR];
            }
            catch
            {
                return "N/A";
            }
        }

        public void SetTag(String strTag)
        {
            DataRow[TAG_STR] = strTag;
        }

        public int GetPrimaryKey()
        {
            return (int)DataRow[ltyObject.ID_STR];
        }

        public int GetId()
        {
            return (int)DataRow[ltyObject.ID_STR];
        }

        /// <summary>
        /// Unlike GetTag, there is no fallback here, so a null row or a non-string tag throws.
        /// </summary>
        public override string ToString()
        {
            return (String)DataRow[ltyObject.TAG_STR];
        }


   
      
        #region Validation
        /// <summary>
        /// The values are bit flags, so allowCoersion | allowCorrection gives 3.
        /// </summary>
        [Flags]
        public enum E_ValidationMode_t
        {
            none = 0,
            allowCoersion = 0x1,
            allowCorrection = 0x2
        }

        public bool Validate()
        {
            return Validate(E_ValidationMode_t.none);
        }

        /// <summary>
        /// The base version returns true for every mode.
        /// </summary>
        virtual public bool Validate(E_ValidationMode_t validationMode)
        {
            return true;
        } 
        #endregion

    }
}
