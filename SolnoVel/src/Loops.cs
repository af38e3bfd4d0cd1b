using System.Collections.ObjectModel;

namespace SolnoVel
{
    /// <summary>
    /// Typed collection of Loop items; adds no behaviour beyond Collection&lt;T&gt;.
    /// </summary>
    public class Loops : Collection<Loop>
    {
        /// <summary>
        /// initializes a new instance of the Loops class
        /// </summary>
        public Loops() : base() { }
    }
}
