/*
 * Lists three insertion positions: before, after, or not specified.
 */
namespace EDIValidatorTester
{
    public enum InsertAction
    {
        InsertBefore, InsertAfter, NotSpecified
    }    
}
