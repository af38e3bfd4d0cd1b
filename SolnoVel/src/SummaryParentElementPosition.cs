/*
 * Holds an element position, a SummaryOperator and a SummaryRule, all three set together by the
 * constructor, which keeps the given references; the setters allow later changes.
 */
namespace SolnoVel
{
    internal class SummaryParentElementPosition
    {
        public SummaryParentElementPosition(SummaryOperator op, ElementPosition ep, SummaryRule sr)
        {
            this.Operator = op;
            this.ElementPosition = ep;
            this.SummaryRule = sr;
        }
                
        public ElementPosition ElementPosition { get; set; }
        public SummaryOperator Operator { get; set; }
        public SummaryRule SummaryRule { get; set; }
    }
}
