/*
 * Util.Write saves a TextBox's text to a file and returns true when it succeeds. Util.Read returns
 * the file's text, or an empty string when the file does not exist. The round trip compares Lines,
 * so a query split over several lines must keep its line breaks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SimpleQueryAnalyzer.Tests
{
    public class UtilTests
    {
        [Fact]
        public void SavedQueryOpensWithItsLines()
        {
            string file = Path.GetTempFileName();
            TextBox query = new TextBox { Multiline = true, Text = "SELECT NOME" + Environment.NewLine + "FROM CLIENTES" };

            Assert.True(new Util().Write(file, query));
            TextBox opened = new TextBox { Multiline = true, Text = new Util().Read(file) };

            Assert.Equal(query.Lines, opened.Lines);
            File.Delete(file);
        }

        [Fact]
        public void MissingFileReadsEmpty()
        {
            // A random GUID file name points at a file that does not exist.
            Assert.Equal(string.Empty, new Util().Read(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sql")));
        }
    }
}
