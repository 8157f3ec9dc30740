/*
 * Keeps a settable language string and a one-entry RGB table; NameByColor returns an empty string
 * for any color.
 */
using System.Drawing;

namespace OutFit
{
    static class cColorNames
    {
        static string _Language = "ru-ru";
        public static string Language { get { return _Language; } set { _Language = value; } }
        static int[] aRGB =  { 0xE32636}; 

        public static string NameByColor(Color color)
        {
            return "";
        }

    }

}
