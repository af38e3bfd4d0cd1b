/*
 * Pairs a RuleOperator with a decimal value and tests element values against them. Applies passes
 * the element value, the stored value and the operator to SimpleLogicProcessor.CheckCondition and
 * returns its answer. ToString gives the operator name, a space, then the value.
 */
namespace SolnoVel
{
    public class SummaryApplicationRule
    {
        private RuleOperator ruleOperator;
        private decimal conditionalValue;
        
        public SummaryApplicationRule() 
        {
        }
        
        public decimal ConditionalValue
        {
            get
            {
                return this.conditionalValue;
            }
            set
            {
                this.conditionalValue = value;
            }
        }
        
        public RuleOperator RuleOperator
        {
            get
            {
                return this.ruleOperator;
            }
            set
            {
                this.ruleOperator = value;
            }
        }
        
        public override string ToString()
        {
            return this.ruleOperator.ToString() + " " + conditionalValue.ToString();
        }
        
        public bool Applies(decimal elementValue)
        {
            return SimpleLogicProcessor.CheckCondition(elementValue, this.conditionalValue, this.RuleOperator);
        }
    }
}
