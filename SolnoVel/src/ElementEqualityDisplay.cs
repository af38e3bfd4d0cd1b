/*
 * Holds an element name and a rule string as a pair of settable properties, both empty until the
 * constructor sets them.
 */
namespace SolnoVel
{
	public class ElementEqualityDisplay
	{

		private string		element = "";
		private string		rule = "";

		public ElementEqualityDisplay (string element,  string rule)
		{
			this.Element   = element;
			this.Rule    = rule;
		}

		public string Element
		{
			get {return element;}
			set {element = value;}
		}

		public string Rule
		{
			get{return rule;}
			set{rule = value;}
		}

	}


}
