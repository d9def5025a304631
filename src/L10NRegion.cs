/*
 * Holds a read-only name and code pair, both fixed when the object is constructed.
 */
namespace SimpleQueryAnalyzer
{
    public class L10NRegion
    {
        private string name;
        private string code;

        public L10NRegion(string name, string code)
        {
            this.name = name;
            this.code = code;
        }

        public string Name
        {
            get { return name; }           
        }

        public string Code
        {
            get { return code; }
        }
    }
}
