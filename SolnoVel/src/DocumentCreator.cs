/*
 * Identifies the producing component; None is zero, the default value.
 */
namespace SolnoVel
{
    public enum DocumentCreator
    {
        None,
        EDIFileLoader,
        EDIValidator
    }
}
