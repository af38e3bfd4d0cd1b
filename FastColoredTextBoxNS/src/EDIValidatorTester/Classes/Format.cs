/*
 * Holds a name and a pattern string; the constructor sets both, and neither can be changed from
 * outside the class.
 */
namespace EDIValidatorTester.Classes
{
    public class Format
    {
        public string Name { get; private set; }
        public string Pattern { get; private set; } 
    
        public Format(string name, string format)
        {
            this.Name = name;
            Pattern = format;
        }
    }
}
