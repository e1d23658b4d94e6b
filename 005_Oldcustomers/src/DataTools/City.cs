/*
 * Builds a code-to-address table from City.txt in two passes: first code to name, then each code
 * prefixed with its province's name.
 */
using System;
using System.Collections;
using System.IO;

namespace Oldcustomers.DataTools
{
    /// <summary>地区编码</summary>
    public class City
    {
        /// <summary>
        /// 读取程序目录下的 City.txt（每行：地区编码 Tab 名称），返回 地区编码 → 地址；
        /// 市级编码的地址前加上所属省份
        /// </summary>
        public static Hashtable GetCity()
        {
            Hashtable names = new Hashtable();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "City.txt")))
            {
                string[] parts = line.Split('\t');
                names[parts[0]] = parts[1];
            }
            Hashtable city = new Hashtable();
            foreach (DictionaryEntry entry in names)
            {
                string code = (string)entry.Key;
                // The province code is the first two characters plus "0000". For example, 110100
                // maps to 110000, and a code equal to its own province code keeps its bare name.
                string province = code.Substring(0, 2) + "0000";
                city[code] = code == province ? entry.Value : names[province] + " " + entry.Value;
            }
            return city;
        }
    }
}
