/*
 * Adds nothing to ElementPairConstraint; only its type sets it apart.
 */
namespace SolnoVel
{
    public class ElementListConditionalConstraint : ElementPairConstraint
    {

        public ElementListConditionalConstraint() : base() { }
    }
}
