/*
 * Builds WinForms cursors from cursor data that the Win32 loaders read only from disk. Bytes from
 * project resources or an Icon are written to a temporary file, loaded through user32, and the
 * file is then deleted. GetCursor passes resource bytes through LoadFromStreamEx, StreamTransfer
 * and LoadFromFileEx, which leave their result in the static _Cursor. LoadCursorFromResource makes
 * its own round trip and returns the cursor directly.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;

namespace Common.Tools
{

    public class ExCursor
    {
        private const int LR_DEFAULTCOLOR  = 0;
        private const int LR_LOADFROMFILE = 0x0010;
        private const int LR_DEFAULTSIZE  = 0x0040;
        private const int IMAGE_CURSOR = 2;


        [DllImport("user32.dll", CharSet = CharSet.Auto, BestFitMapping = false, ThrowOnUnmappableChar = true, SetLastError = true)]
        extern static IntPtr LoadImage(IntPtr hinst, string stName, System.Int32 nType, System.Int32 cxDesired, System.Int32 cyDesired, System.Int32 nFlags);



        [DllImport("User32.dll", CharSet = CharSet.Ansi, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        extern static IntPtr LoadCursorFromFile(string fileName);

        public enum CursorTypes { PenL = 0, Erase = 1 };

        /// <summary>
        /// Shared by all GetCursor calls and replaced only when a load succeeds, so a later failed
        /// lookup returns the last cursor loaded rather than the default.
        /// </summary>
        static System.Windows.Forms.Cursor _Cursor;

        /// <summary>
        /// Copies all of Source in a single read and rewinds it before and after, so the caller's
        /// stream ends at position 0.
        /// </summary>
        private static void StreamTransfer(Stream Source, Stream Destination)
        {
            //Purpose: Move the entire content of the source stream to destination stream
            //Set the source stream to position 0
            int len = Convert.ToInt32(Source.Length);
            Source.Seek(0, SeekOrigin.Begin);
            byte[] MyArray = new byte[len];
            Source.Read(MyArray, 0, len);
            Destination.Write(MyArray, 0, len);
            Source.Seek(0, SeekOrigin.Begin);
        }
        private static void LoadFromStreamEx(Stream pCursorStream)
        {
            FileStream _tempStream = null;
            string _filename = "";
            try
            {
                _filename = Path.GetTempFileName(); //get temporary file name
                // GetTempFileName already creates an empty file, so FileMode.Open works. The
                // stream is closed before loading so that the file can then be read and deleted.
                _tempStream = new FileStream(_filename, FileMode.Open, FileAccess.Write, FileShare.None);
                StreamTransfer(pCursorStream, _tempStream); //transfer to temporary file
                _tempStream.Flush();
                _tempStream.Close();
                _tempStream.Dispose();
                _tempStream = null;
                LoadFromFileEx(_filename);
            }
            finally
            {
                if (_tempStream != null)
                {
                    _tempStream.Close();
                    _tempStream.Dispose();

                    _tempStream = null;
                }
                if ((_filename != "") && (File.Exists(_filename)))
                {
                    try
                    {
                        File.Delete(_filename); //cleanup
                    }
                    catch
                    {
                    }
                }
            }
        }

        private static void LoadFromFileEx(string pFilename)
        {
            // With LR_DEFAULTSIZE and zero width and height, the cursor is loaded at the system's
            // default cursor size; a zero handle leaves _Cursor unchanged.
            const System.Int32 _flags = (LR_LOADFROMFILE | LR_DEFAULTSIZE);
            IntPtr hCursor = LoadImage(System.IntPtr.Zero, pFilename, IMAGE_CURSOR, 0, 0, _flags);


            if (hCursor != System.IntPtr.Zero)
            {
                _Cursor = new System.Windows.Forms.Cursor(hCursor);
            }
        }


        /// <summary>
        /// The icon is saved under a unique .cur name in the temp folder, loaded by
        /// LoadCursorFromFile, and deleted once the Cursor wraps the handle.
        /// </summary>
        static public System.Windows.Forms.Cursor LoadCursorFromResource(Icon icon)
        {
            string cursorName = Path.GetTempPath() + Guid.NewGuid() + ".cur";
            System.Windows.Forms.Cursor cursor;
            using (var fs = File.Open(cursorName, FileMode.Create))
            {
                icon.Save(fs);
               
            }
            cursor = new System.Windows.Forms.Cursor(LoadCursorFromFile(cursorName));
            File.Delete(cursorName);
            return cursor;
        }

        public static System.Windows.Forms.Cursor GetCursor(CursorTypes cur)
        {
            string strName = "";

            // Only PenL names a resource; Erase and any other value leave strName empty.
            switch (cur)
            {
                case CursorTypes.PenL:
                    strName = "aero_pen_l";
                    break;

                default:
                    break;
            }

            // Any failure here, such as a missing resource or a value that is not a byte array, is
            // swallowed, and the null check below then supplies Cursors.Default unless an earlier
            // call already loaded a cursor.
            try
            {
                byte[] _bytes;
                Object obj = Properties.Resources.ResourceManager.GetObject(strName, null);
                _bytes = (byte[])obj;
                MemoryStream NewStream = new MemoryStream(_bytes);
                LoadFromStreamEx(NewStream);
            }
            catch (Exception)
            { //fall back to the default cursor below
            }
            if (_Cursor == null) _Cursor = System.Windows.Forms.Cursors.Default;
            return _Cursor;
        }
    }
}
