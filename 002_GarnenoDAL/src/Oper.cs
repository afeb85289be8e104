using System;
using System.IO;
using System.Text;

namespace Garneno.DAL
{
    public class Oper
    {
        /// <summary>
        /// Read text file to end to string with some encoding.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="encoding">The encoding.</param>
        /// <returns></returns>
        public static string FileToString(string filePath, Encoding encoding)
        {
            // The reader opens the file before the try block, so a missing file throws here and
            // nothing needs closing.
            StreamReader sr = new StreamReader(filePath, encoding);
            try
            {
                return sr.ReadToEnd();
            }
            catch (Exception error)
            {
                throw error;
            }
            finally
            {
                // Close runs on both success and failure, so the file handle is released even when
                // reading throws.
                sr.Close();
            }
        }
    }
}
