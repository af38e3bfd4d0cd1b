/*
 * Usage levels; NOTUSED comes first, so default(Usage) is NOTUSED.
 */
namespace SolnoVel
{
    public enum Usage
    {
        NOTUSED,
        REQUIRED,
        RECOMMENDED,
        NOTRECOMMENDED,
        OPTIONAL,
        DEPENDENT,
        LOCALCODE,
        USE_DEFAULT
    }
}
