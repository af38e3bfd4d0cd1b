/*
 * Pairs a format name with its pattern text. ExtractFormatList builds each one from a name in the
 * line and the pattern looked up under that name. The parameterless constructor leaves both as
 * empty strings.
 */
namespace SolnoVel
{
    public class Format
    {
        private string name = "";
        private string pattern = "";

        public Format() { }

        public Format(string name, string pattern)
        {
            this.name = name;
            this.pattern = pattern;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name=value;
            }
        }

        public string Pattern
        {
            get
            {
                return pattern;
            }
            set
            {
                pattern = value;
            }
        }
    }
}
