/*
 * Exposes the images that forms and menus use as named static properties. Every property, whatever
 * its name, returns a fresh 16 by 16 pixel bitmap made by Blank. As a result all images look alike
 * and none is loaded from a resource stream or a resource manager.
 */
using System.Drawing;

namespace Safeguard.Properties
{
    /// <summary>
    /// The program's images. The original art is missing: every image is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A new Bitmap with nothing drawn on it. Its pixels start at zero, which in the default
        /// 32-bit ARGB format is fully transparent. Each call allocates a new object that holds a
        /// GDI+ handle, and the caller owns it, so whoever keeps it is responsible for disposing
        /// it.
        /// </summary>
        static Bitmap Blank() { return new Bitmap(16, 16); }

        /// <summary>
        /// Each read of a property allocates a new bitmap. Two reads of the same name therefore
        /// give two distinct objects that differ by reference; keep the returned bitmap if the same
        /// image is needed again.
        /// </summary>
        internal static Bitmap about { get { return Blank(); } }
        internal static Bitmap application_server_ok { get { return Blank(); } }
        internal static Bitmap businessman2 { get { return Blank(); } }
        internal static Bitmap businessman21 { get { return Blank(); } }
        internal static Bitmap calendar_31 { get { return Blank(); } }
        internal static Bitmap check2 { get { return Blank(); } }
        internal static Bitmap check22 { get { return Blank(); } }
        internal static Bitmap clients { get { return Blank(); } }
        internal static Bitmap copy { get { return Blank(); } }
        internal static Bitmap data { get { return Blank(); } }
        internal static Bitmap data_add { get { return Blank(); } }
        /// <summary>
        /// Names with a trailing digit, such as data_add1 beside data_add, are separate properties
        /// but return bitmaps identical in size and content to the others.
        /// </summary>
        internal static Bitmap data_add1 { get { return Blank(); } }
        internal static Bitmap data_connection { get { return Blank(); } }
        internal static Bitmap data_connection1 { get { return Blank(); } }
        internal static Bitmap data_copy { get { return Blank(); } }
        internal static Bitmap data_copy1 { get { return Blank(); } }
        internal static Bitmap data_delete { get { return Blank(); } }
        internal static Bitmap data_delete1 { get { return Blank(); } }
        internal static Bitmap data_disk2 { get { return Blank(); } }
        internal static Bitmap data_edit { get { return Blank(); } }
        internal static Bitmap data_edit1 { get { return Blank(); } }
        internal static Bitmap data_gear { get { return Blank(); } }
        internal static Bitmap data_into { get { return Blank(); } }
        internal static Bitmap data_into1 { get { return Blank(); } }
        internal static Bitmap data_new { get { return Blank(); } }
        internal static Bitmap data_ok1 { get { return Blank(); } }
        internal static Bitmap data_out { get { return Blank(); } }
        internal static Bitmap data_out1 { get { return Blank(); } }
        internal static Bitmap delete2 { get { return Blank(); } }
        internal static Bitmap delete21 { get { return Blank(); } }
        internal static Bitmap delete22 { get { return Blank(); } }
        /// <summary>
        /// Colour words in names such as disk_blue and disk_yellow do not change the result: both
        /// return the same size of empty bitmap.
        /// </summary>
        internal static Bitmap disk_blue { get { return Blank(); } }
        internal static Bitmap disk_yellow { get { return Blank(); } }
        internal static Bitmap disk_yellow1 { get { return Blank(); } }
        internal static Bitmap disks { get { return Blank(); } }
        internal static Bitmap disks1 { get { return Blank(); } }
        internal static Bitmap document_add { get { return Blank(); } }
        internal static Bitmap document_edit { get { return Blank(); } }
        internal static Bitmap document_edit1 { get { return Blank(); } }
        internal static Bitmap exit { get { return Blank(); } }
        internal static Bitmap export1 { get { return Blank(); } }
        internal static Bitmap export12 { get { return Blank(); } }
        internal static Bitmap flash_delete { get { return Blank(); } }
        internal static Bitmap folder { get { return Blank(); } }
        internal static Bitmap folder_add { get { return Blank(); } }
        internal static Bitmap folder_delete { get { return Blank(); } }
        internal static Bitmap folder_edit { get { return Blank(); } }
        internal static Bitmap help_earth { get { return Blank(); } }
        internal static Bitmap history { get { return Blank(); } }
        internal static Bitmap history1 { get { return Blank(); } }
        internal static Bitmap import1 { get { return Blank(); } }
        internal static Bitmap import12 { get { return Blank(); } }
        internal static Bitmap media_play_green { get { return Blank(); } }
        internal static Bitmap media_play_green1 { get { return Blank(); } }
        internal static Bitmap media_stop_red { get { return Blank(); } }
        internal static Bitmap media_stop_red1 { get { return Blank(); } }
        internal static Bitmap nav_left_green { get { return Blank(); } }
        internal static Bitmap nav_right_green { get { return Blank(); } }
        internal static Bitmap plug_delete1 { get { return Blank(); } }
        internal static Bitmap preferences1 { get { return Blank(); } }
        internal static Bitmap refresh { get { return Blank(); } }
        internal static Bitmap refresh1 { get { return Blank(); } }
        internal static Bitmap row_add { get { return Blank(); } }
        internal static Bitmap row_delete { get { return Blank(); } }
        internal static Bitmap security_agent_edit { get { return Blank(); } }
        internal static Bitmap server_client_exchange { get { return Blank(); } }
        internal static Bitmap server_into { get { return Blank(); } }
        internal static Bitmap server_into1 { get { return Blank(); } }
        internal static Bitmap server_out { get { return Blank(); } }
        internal static Bitmap server_out1 { get { return Blank(); } }
        internal static Bitmap server_time { get { return Blank(); } }
        internal static Bitmap server_time1 { get { return Blank(); } }
        internal static Bitmap server_view { get { return Blank(); } }
        internal static Bitmap server_view1 { get { return Blank(); } }
        internal static Bitmap stopwatch_run { get { return Blank(); } }
        /// <summary>
        /// The list is just getters, with no lookup table behind them. A new image name means
        /// another property of the same shape, calling Blank.
        /// </summary>
        internal static Bitmap warning { get { return Blank(); } }
    }
}
