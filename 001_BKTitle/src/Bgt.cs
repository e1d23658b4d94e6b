/*
 * Holds a start time and an end time, both as text, plus an integer.
 */
using System.Web;

namespace BKTitle
{
    public class Bgt
    {
        public string time_s { get; set; }
        public string time_e { get; set; }
        public int number { get; set; }
    }
}
