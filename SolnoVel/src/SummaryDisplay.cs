/*
 * Pairs an element text with a rule text, both set by the constructor and changeable afterwards.
 */
namespace SolnoVel
{
    public class SummaryDisplay
    {
        /// <summary>
        /// The constructor overwrites these empty defaults, so null arguments stay null.
        /// </summary>
        private string element = "", rule = "";

        public SummaryDisplay(string element, string rule)
        {
            this.Element = element;
            this.Rule = rule;
        }

        public string Element
        {
            get { return element; }
            set { element = value; }
        }

        public string Rule
        {
            get { return rule; }
            set { rule = value; }
        }


    }
}
