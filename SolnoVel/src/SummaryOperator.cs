/*
 * Summary arithmetic operator, internal; Addition is zero and the default.
 */
namespace SolnoVel
{
    internal enum SummaryOperator
    {
        Addition,   // +
        Subtraction // -
    }
}
