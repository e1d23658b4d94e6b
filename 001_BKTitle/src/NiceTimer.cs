/*
 * Holds a week value and a start and end time, all as strings.
 */
using System.Web;

namespace BKTitle
{
    public class NiceTimer
    {
        public string week { get; set; }
        public string time_s { get; set; }
        public string time_e { get; set; }
    }
}
