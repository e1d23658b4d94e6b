/*
 * Loads a text file into a DataTable, one trimmed line per row in the first column, after guessing
 * the file's encoding from its bytes. ImportTxtToDataTable calls GetType(string), which opens the
 * file separately and passes the stream to GetType(FileStream). That method reads the whole file,
 * tests it with IsUTF8Bytes and byte-order marks, and otherwise falls back to GB2312.
 */
using System;
using System.Text;
using System.IO;
using System.Data;

namespace SubwayCastNet
{
    public class Txt
    {
        /// <summary>
        /// 执行导入
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static DataTable ImportTxtToDataTable(DataTable dt, string filePath)//txt导入
        {
            // Clone copies the columns but no rows, so the caller's table is left untouched; it
            // must have at least one column.
            DataTable result = dt.Clone();
            // Opens with FileMode.Open, so a missing file throws FileNotFoundException here,
            // before the OpenOrCreate below is reached.
            Encoding Encoding = GetType(filePath); //及时获取文件编码格式
            FileStream Stream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Read);
            StreamReader Reader = new StreamReader(Stream, Encoding);

            string strLine;
            while ((strLine = Reader.ReadLine()) != null)
            {
                // Only exactly empty lines are skipped; a line of spaces passes this test and is
                // stored as an empty string after Trim.
                if (strLine == "")
                {
                    continue;   //空行
                }
                else
                {
                    DataRow dr = result.NewRow();
                    dr[0] = strLine.Trim();
                    result.Rows.Add(dr);
                }
            }
            Stream.Close();      //关闭流对象
            Reader.Close();     //关闭阅读器对象
            return result;
        }

        /// <summary>
        /// 得到文本的编码格式
        /// </summary>
        /// <param name="FILE_NAME"></param>
        /// <returns></returns>
        public static System.Text.Encoding GetType(string FILE_NAME)
        {
            FileStream fs = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
         
            System.Text.Encoding r = GetType(fs);

            fs.Close();
            return r;
        }

        /// <summary>
        /// 得到文件的编码格式
        /// </summary>
        /// <param name="fs"></param>
        /// <returns></returns>
        public static System.Text.Encoding GetType(FileStream fs)
        {
            // GB2312, the ANSI code page of the Chinese Windows the files come from (Encoding.Default
            // is UTF-8 under Mono). It is used when none of the checks below match.
            Encoding result_code = Encoding.GetEncoding("gb2312");//用于存储文本文件的编码格式
            BinaryReader BinaryReader = new BinaryReader(fs, Encoding.Default);
            int valu;
            // TryParse leaves valu at 0 when the length does not fit an int, so nothing is read
            // and the empty array counts as UTF-8.
            int.TryParse(fs.Length.ToString(), out valu);
            Byte[] ss = BinaryReader.ReadBytes(valu);

            // UTF-8 is tested first; the EF BB BF mark is itself a valid sequence, and pure ASCII
            // passes too. FE FF and FF FE fail IsUTF8Bytes because their lead bytes count 7 and 8
            // leading ones, so the UTF-16 checks are still reached.
            if (IsUTF8Bytes(ss) || (ss.Length >= 3 && ss[0] == 0xEF && ss[1] == 0xBB && ss[2] == 0xBF))
            {
                result_code = Encoding.UTF8;
            }
            else if (ss.Length >= 2 && ss[0] == 0xFE && ss[1] == 0xFF)
            {
                result_code = Encoding.BigEndianUnicode;
            }
            else if (ss.Length >= 2 && ss[0] == 0xFF && ss[1] == 0xFE)
            {
                result_code = Encoding.Unicode;
            }
            // Closing the reader also closes fs, which GetType(string) then closes again.
            BinaryReader.Close();
            return result_code;
        }

        /// <summary>
        /// 根据 Byte数组判断是否为UTF8格式编码
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static bool IsUTF8Bytes(byte[] bytes)
        {
            // Bytes still expected in the current character, counting its lead byte; 1 means the
            // next byte starts a new character.
            int UTF8_BYTE = 1;
            for (int i = 0; i < bytes.Length; i++)
            {
                byte value = bytes[i];
                if (UTF8_BYTE == 1)
                {
                    if (value >= 128)
                    {
                        // Counts the lead byte's high 1 bits: 0xE4 (1110 0100) gives 3, so two
                        // bytes of the form 10xxxxxx must follow. A lone 0x80 counts 1 and is
                        // rejected.
                        while (((value = (byte)(value << 1)) & 0x80) != 0)
                        {
                            UTF8_BYTE++;
                        }
                        if (UTF8_BYTE == 1)
                        {
                            return false;
                        }
                        if (UTF8_BYTE > 6)
                        {
                            return false;
                        }
                        continue;
                    }
                }
                else
                {
                    if ((value & 0xC0) != 0x80)
                    {
                        return false;
                    }
                    UTF8_BYTE--;
                }
            }
            // Data that ends partway through a character is not UTF-8.
            if (UTF8_BYTE > 1)
            {
                return false;
            }
            return true;
        }
    }
}
