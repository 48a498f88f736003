/*
 * Where the program keeps its data: the folder that holds the program itself, as a Windows Mobile
 * program keeps its data beside itself. User files (NAME.pwv), Categories.xml and image.gid all
 * live there.
 */
using System.IO;

namespace Identity_Lock_WM
{
    public class CST
    {
        /// <summary>
        /// The data folder, ending in the directory separator.
        /// </summary>
        public static string GetFilePath()
        {
            return Path.GetDirectoryName(typeof(CST).Assembly.Location) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The path of the given file in the data folder.
        /// </summary>
        public static string GetFilePath(string fileName)
        {
            return GetFilePath() + fileName;
        }
    }
}
