/*
 * Supplies the bitmaps that menus and buttons show. Every property calls Blank, so each read
 * builds a new 16x16 Bitmap rather than returning a shared one.
 */
using System.Drawing;

namespace DalroVik.Properties
{
    /// <summary>
    /// The pictures of the program's menus and buttons. The original art is not in the tree:
    /// each one is a blank (transparent) 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each call allocates a separate bitmap that the caller then owns. Reading the same
        /// property twice gives two distinct objects, and nothing here disposes them.
        /// </summary>
        static Bitmap Blank() { return new Bitmap(16, 16); }

        /// <summary>
        /// Every property returns the same kind of image whatever its name, so swapping one name
        /// for another changes nothing on screen.
        /// </summary>
        internal static Bitmap advancedsettings { get { return Blank(); } }
        internal static Bitmap Alarm { get { return Blank(); } }
        internal static Bitmap apply { get { return Blank(); } }
        internal static Bitmap Axes { get { return Blank(); } }
        internal static Bitmap background { get { return Blank(); } }
        internal static Bitmap but2 { get { return Blank(); } }
        internal static Bitmap ConnectionManager { get { return Blank(); } }
        internal static Bitmap ConnectionTools { get { return Blank(); } }
        internal static Bitmap date { get { return Blank(); } }
        internal static Bitmap db_comit { get { return Blank(); } }
        internal static Bitmap db_update { get { return Blank(); } }
        internal static Bitmap Documents { get { return Blank(); } }
        internal static Bitmap edit_add { get { return Blank(); } }
        internal static Bitmap edit_remove { get { return Blank(); } }
        internal static Bitmap encrypted { get { return Blank(); } }
        internal static Bitmap fileprint { get { return Blank(); } }
        internal static Bitmap find { get { return Blank(); } }
        internal static Bitmap floppy_unmount { get { return Blank(); } }
        internal static Bitmap forward { get { return Blank(); } }
        internal static Bitmap icoART { get { return Blank(); } }
        internal static Bitmap info { get { return Blank(); } }
        internal static Bitmap kghostview { get { return Blank(); } }
        internal static Bitmap ksysguard { get { return Blank(); } }
        internal static Bitmap ktip { get { return Blank(); } }
        internal static Bitmap lists { get { return Blank(); } }
        internal static Bitmap quick_restart { get { return Blank(); } }
        internal static Bitmap Refresh { get { return Blank(); } }
        internal static Bitmap save { get { return Blank(); } }
        internal static Bitmap shutdown { get { return Blank(); } }
        internal static Bitmap UpDown { get { return Blank(); } }
        internal static Bitmap vcalendar { get { return Blank(); } }
        internal static Bitmap window { get { return Blank(); } }
    }
}
