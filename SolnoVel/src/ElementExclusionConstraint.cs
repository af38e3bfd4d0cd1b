/*
 * Adds nothing to ElementPairConstraint; only its type sets it apart.
 */
namespace SolnoVel
{
    public class ElementExclusionConstraint : ElementPairConstraint
    {

        public ElementExclusionConstraint() : base() { }
    }
}
