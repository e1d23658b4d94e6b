/*
 * Checks that Log.Whrite returns its text and appends one line per call to socket_log.txt in the
 * program folder, each line a parsable date-time, a colon and the text.
 */
using System;
using System.IO;
using ShopItem.Base;
using Xunit;

namespace Tests
{
    public class ShopItemBaseTests
    {
        [Fact]
        public void Whrite_appends_a_dated_line_to_socket_log_beside_the_program()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "socket_log.txt");
            // Deleted first so the file holds only this test's two lines.
            File.Delete(file);

            Assert.Equal("first", Log.Whrite("first"));
            Log.Whrite("second");

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(":second", lines[1]);
            Assert.True(DateTime.TryParse(lines[0].Substring(0, lines[0].Length - ":first".Length), out _));
        }
    }
}
