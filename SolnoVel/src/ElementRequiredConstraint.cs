/*
 * Adds nothing to ElementPairConstraint; only its type sets it apart.
 */
namespace SolnoVel
{
    public class ElementRequiredConstraint : ElementPairConstraint
    {

        public ElementRequiredConstraint() : base() { }
    }
}
