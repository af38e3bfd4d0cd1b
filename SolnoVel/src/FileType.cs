/*
 * EDI syntax kinds: X12 is zero and the default, EDIFACT is one.
 */
namespace SolnoVel
{
    public enum FileType
    {
        X12,
        EDIFACT
    }
}
