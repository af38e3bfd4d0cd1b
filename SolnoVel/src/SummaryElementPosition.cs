/*
 * Holds an element position, a SummaryOperator and a SummaryRule; the constructor creates the
 * ElementPosition so it starts non-null.
 */
namespace SolnoVel
{    
    internal class SummaryElementPosition
    {
        public SummaryElementPosition()
        {
            this.ElementPosition = new ElementPosition();
        }
        
        public ElementPosition ElementPosition { get; set; }
        public SummaryOperator Operator { get; set; }
        public SummaryRule SummaryRule { get; set; }        
    }
}
