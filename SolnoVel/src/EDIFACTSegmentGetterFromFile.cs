using System;
using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// Same EDIFACT steps as the base, but each raw segment comes from fileParser, and the base's
    /// end-of-input guard is not used.
    /// </summary>
    internal sealed class EDIFACTSegmentGetterFromFile : EDIFACTSegmentGetter
    {
        public EDIFACTSegmentGetterFromFile(EDIValidator validator)
            : base(validator)
        {

        }
        /// <summary>
        /// Read Segment from File and return the segment.  This does not call close on the stream to do no error checking
        /// </summary>
        /// <returns></returns>
        public override LightWeightSegment GetNextSegment()
        {
            //As of 2015, there are now version tags for each EDIFACT file, so we need to have UNA as the first group of characters in an EDIFACT file, which will be skipped accordingly
            LightWeightSegment seg = null;
            int splitLen = 0;
            //Loop is primarily for the UNA tag at this point
            do
            {
                // lineNumber is not raised here, so errors logged by this reader carry whatever
                // count the parser leaves.
                string line = validator.fileParser.NextLineInternal();
                // A UNA segment is skipped by forcing splitLen to 0.
                if (!String.IsNullOrWhiteSpace(line) && line.StartsWith("UNA"))
                {
                    //splitLen = 0 is the normal state of a segment
                    splitLen = 0;
                }
                else
                {
                    splitLen = splitter.SafeSplit(line, elementTerminator);
                    if (splitLen == 1)
                    {
                        if (!EDIValidator.EDIFACTTransactionSegments.Contains(splitter.buffer[0]))
                            validator.numSegments++;
                        validator.LogError(new EDIError(validator.lineNumber, "", splitter.buffer[0], 0, 0, EDIValidationMessage.MalformedSegment, "Segment has no elements", validator.currentSTSegment, validator.currentGSSegment, validator.currentSegmentPosition, validator.numSegments, null), true);
                    }
                }
            } while (splitLen == 0 || splitLen == 1);
            
            //segment terminators in EDIFACT may appear within the raw data.
            //break escape chars and undo them.
            //The library just yanks out the escape char now
            List<string> newSplits = EDIFACTSegmentHelper.Normalize(splitter.buffer, splitLen, validator.Delimiters.ReleaseCharacter, elementTerminator);
            // The name comes from the raw buffer, and the elements come from the normalized split.
            seg = new LightWeightSegment(splitter.buffer[0]);
            foreach(string split in newSplits)
                seg.Elements.Add(split);
            foreach (LightWeightElement element in seg.Elements)
            {
                string[] setSplits = element.DataValue.Split(compositeTerminator);
                if (setSplits.Length > 1)
                {
                    List<string> newsetSplit = EDIFACTSegmentHelper.NormalizeComposite(setSplits, validator.Delimiters.ReleaseCharacter, compositeTerminator);
                    // Elements whose normalized parts are empty are left as plain values.
                    if (newsetSplit.Count != 0)
                    {
                        element.DataValue = "";
                        element.Composite = true;
                        foreach (string setSplit in newsetSplit)
                            element.Elements.Add(setSplit);
                    }

                }
            }
            FixSegmentForCompositeElements(seg);
            return seg;
        }
    }
}
