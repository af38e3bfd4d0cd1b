namespace SolnoVel
{
    /// <summary>
    /// A finding that does not fail validation; it carries the same details as an EDIError.
    /// </summary>
    public class EDIWarning : EDIError
    {
        public EDIWarning(int lineNumber, string loop, string segment, int elementOrdinal, int compositeElementOrd, EDIValidationMessage message,
                       string description, LightWeightSegment currentSTSegment, LightWeightSegment currentGSSegment, string position, long segmentPosition, DataSegment schemaSeg)
            : base(lineNumber, loop, segment, elementOrdinal, compositeElementOrd, message, description, currentSTSegment, currentGSSegment, position, segmentPosition, schemaSeg)
        {
        }
    }
}
