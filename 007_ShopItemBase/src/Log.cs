/*
 * Appends a timestamped line to socket_log.txt in the application base directory and returns the
 * text, or an empty string when opening or writing fails.
 */
using System;
using System.Linq;
using System.IO;

namespace ShopItem.Base
{
    public static class Log
    {
        public static string Whrite(string strlog)
        {
            try
            {
                System.String _FileName = AppDomain.CurrentDomain.BaseDirectory + @"\socket_log.txt";
                // Append mode creates the file when absent and writes at its end.
                System.IO.FileStream fs = new System.IO.FileStream(_FileName, System.IO.FileMode.Append);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                try
                {
                    sw.WriteLine(DateTime.Now + ":" + strlog);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Closing the writer also closes the underlying FileStream.
                    sw.Close();
                }

                return strlog;
            }
            catch
            {
                return "";
            }
        }
    }
}
