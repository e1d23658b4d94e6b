/*
 * Appends one line per call, timestamp then message, to Errorlog.txt beside the executable,
 * creating the file when absent.
 */
using System;
using System.IO;

namespace IXLATO
{
    public class FileIxlato
    {
        /// <summary>
        /// 把错误信息连同时间追加到程序目录下的 Errorlog.txt
        /// </summary>
        public static void Errorlog(string message)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Errorlog.txt"), DateTime.Now + ":" + message + Environment.NewLine);
        }
    }
}
