using System.IO;
using System.Text;

namespace Common.FENLALIX
{
    /// <summary>
    /// One published statement, read from a file in a language folder.
    /// </summary>
    public class Statement
    {
        /// <summary>
        /// Reads the whole file as UTF-8. A file that can't be read throws from here, and
        /// Domain.Statements leaves it out.
        /// </summary>
        public Statement(string fileName)
        {
            PlainText = File.ReadAllText(fileName, Encoding.UTF8);
            DisplayName = Path.GetFileNameWithoutExtension(fileName);
        }

        /// <summary>
        /// The file name without its folder and extension, for example "2012-03-08 Equality".
        /// </summary>
        public string DisplayName { get; set; }
        public string PlainText { get; set; }
    }
}
