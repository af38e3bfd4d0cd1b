/*
 * Test levels, numbered from zero; DoesNotApply is the default.
 */
namespace SolnoVel
{
    public enum SnipTestLevel
    {
        DoesNotApply,
        Integrity,
        Requirement,
        Balance,
        Situational,
        CodeSet
    }
}
