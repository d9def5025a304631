/*
 * Saves a TextBox's lines to a text file and reads a file back as one string, turning any I/O
 * failure into false or an empty string instead of an exception.
 */
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace SimpleQueryAnalyzer
{
    public class Util
    {
        /// <summary>
        /// The file is overwritten and each line, the last included, ends with a newline; true
        /// comes back only when every line was written and the writer closed without error.
        /// </summary>
        public bool Write(string fileName, TextBox information)
        {
            bool returnValue = false;

            try
            {

                using (StreamWriter sw = new StreamWriter(fileName))
                {
                    foreach (string line in information.Lines)
                    {
                        sw.WriteLine(line);
                    }

                    returnValue = true;
                }
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }

        public string Read(string fileName)
        {
            string returnValue = string.Empty;

            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    string line = sr.ReadLine();
                    StringBuilder builder = new StringBuilder();
                    while (line != null)
                    {
                        builder.Append(line);
                        line = sr.ReadLine();
                        // A newline goes only between lines, so the trailing newline from Write is
                        // dropped: a file holding lines "a" and "b" reads back as "a", a newline,
                        // then "b". An empty file and a failed read both give an empty string.
                        if (line != null) builder.AppendLine();
                    }

                    returnValue = builder.ToString();

                }
            }
            catch
            {
                returnValue = string.Empty;
            }

            return returnValue;
        }
    }
}
