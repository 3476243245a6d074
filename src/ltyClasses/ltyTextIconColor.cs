/*
 * Lists the text and icon colors, with black as the default, and each instance loads one icon per
 * color from the application's resources into an ImageList so a color name can be turned into its
 * image. The static members check or normalise color names and give the default's display string.
 * The color list and the ImageList are filled in the same order, and GetImageOfColor relies on
 * that by using a color's list position as its image index.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Liberty.ltyClasses
{
    public class ltyTextIconColor
    {
        private const string COLOR_FILE_PREFIX = "ColorBox";

        public enum E_Color_t
        {
            [DisplayName("Red")]
            red,
            [DisplayName("Orange")]
            orange,
            [DisplayName("Brown")]
            brown,
            [DisplayName("Green")]
            green,
            [DisplayName("Blue")]
            blue,
            [DisplayName("Indigo")]
            indigo,
            [DisplayName("Violet")]
            violet,
            [DisplayName("Black"), Default]
            black
        }
        public static readonly E_Color_t defaultColorType = ltyEnumHelper.getDefaultValue<E_Color_t>();
        public static bool isColorTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_Color_t>(value);
                return true;
            }
            catch
            {
            }
            return false;
        }

        public static string coerceColorType(string value)
        {
            return ltyEnumHelper.getDisplayNames<E_Color_t>().Find(
                delegate(String x)
                {
                    return x.Equals(value, StringComparison.OrdinalIgnoreCase);
                }
                );
        }

        public static List<string> colors { get { return ltyEnumHelper.getDisplayNames<E_Color_t>(); } }

        private ArrayList myListOfColors = new ArrayList(ltyEnumHelper.getDisplayNames<E_Color_t>());

        private ImageList myImageList = new ImageList();

        private int m_ImageSize = 24;

        public ltyTextIconColor(int iconSize)
        {
            // Must be set before Initialize, which uses the size both for the ImageList and in
            // each resource name.
            m_ImageSize = iconSize;
            Initialize();
        }

        public ltyTextIconColor()
        {
            Initialize();
        }

        private void Initialize()
        {
            myImageList.ImageSize = new Size(m_ImageSize, m_ImageSize);
            myImageList.ColorDepth = ColorDepth.Depth32Bit;
            string color;
            for (int i = 0; i < myListOfColors.Count; i++)
            {
                color = (string)myListOfColors[i];
                // Joins prefix, display name and size, so with the default size 24 the red icon is
                // looked up as ColorBoxRed24.
                string iconName = COLOR_FILE_PREFIX + color + m_ImageSize.ToString();
                myImageList.Images.Add((Icon)Liberty.Properties.Resources.ResourceManager.GetObject(iconName)); //This is how we are grabbing our color icons
            }
        }

        private int GetIndexOfColor(string color)
        {
            // Exact, case-sensitive match; a name not in the list gives -1.
            int index = -1;
            string colorInList;
            for (int i = 0; i < myListOfColors.Count; i++)
            {
                colorInList = (string)myListOfColors[i];
                if (colorInList == color)
                {
                    index = i;
                    break;
                }
            }
            return index;

        }
        public Image GetImageOfColor(string Color)
        {
            return myImageList.Images[GetIndexOfColor(Color)];
        }

        public ArrayList ListOfColors
        {
            get { return this.myListOfColors; }
            // Replacing the list does not reload the images, so lookups stay correct only while
            // the new list has the same colors in the same order.
            set { this.myListOfColors = value; }
        }

        public static string GetDefaultColor()
        {
            return defaultColorType.toDisplayString();
        }

    }
}
