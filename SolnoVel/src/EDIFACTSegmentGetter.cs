using System;
using System.Collections.Generic;
using System.IO;



namespace SolnoVel
{
    /// <summary>
    /// EDIFACT reader over validator.edifile, one whole string scanned from validator.position. It
    /// uses the release character instead of X12 repeat handling.
    /// </summary>
    internal class EDIFACTSegmentGetter : X12SegmentGetterFromString
    {
        public EDIFACTSegmentGetter(EDIValidator validator):base(validator)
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
            if (validator.position + 1 < validator.edifile.Length)
            {
                do
                {
                    string line = GetEDIFACTLine();
                    // Blank text at the end of the data ends reading with null, as in the loader.
                    if (line == "" && validator.position + 1 >= validator.edifile.Length)
                        return null;
                    // A UNA service segment sets splitLen to 0, so the loop discards it and reads
                    // the next segment.
                    if (!String.IsNullOrWhiteSpace(line) && line.StartsWith("UNA"))
                    {
                        //splitLen = 0 is the normal state of a segment
                        splitLen = 0;
                    }
                    else
                    {
                        splitLen = splitter.SafeSplit(line, elementTerminator);
                        // Empty segments also give 0 and are skipped silently. Only a name with no
                        // elements is logged.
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
                // The segment name comes from the raw buffer, not from the normalized list.
                seg = new LightWeightSegment(splitter.buffer[0]);
                
                // The element list comes from Normalize's output, so escaped element separators
                // are rejoined before elements are made.
                foreach(string split in newSplits)
                    seg.Elements.Add(split);
                foreach (LightWeightElement element in seg.Elements)
                {
                    // Each element is split on the composite separator only when there are at
                    // least two parts.
                    string[] setSplits = element.DataValue.Split(compositeTerminator);
                    if (setSplits.Length > 1)
                    {
                        List<string> newsetSplit = EDIFACTSegmentHelper.NormalizeComposite(setSplits, validator.Delimiters.ReleaseCharacter, compositeTerminator);
                        // The element becomes a composite only when NormalizeComposite leaves some
                        // parts. Otherwise it keeps its raw value.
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
            }
            return seg;
        }

        private string GetEDIFACTLine()
        {
            string line = "";
            // Past the end, an empty string is returned but lineNumber still goes up.
            if (validator.position + 1 < validator.edifile.Length)
            {
                int startpos = validator.position;
                line = "";
                int pos = validator.edifile.IndexOf(validator.Delimiters.SegmentTerminatorCharacter, startpos);
                if (pos == -1)
                {
                    // A segment with no terminator after it, or blank text after the last one, is
                    // read to the end of the data.
                    pos = validator.edifile.Length;
                }
                line = validator.edifile.Substring(startpos, pos - startpos);
                validator.position = pos + 1;
                // A terminator after an odd number of release characters is data. The last release
                // character is dropped and reading goes on to the next terminator. Example:
                // "FTX+A?'B'" gives "FTX+A'B"; "FTX+A??'" ends at its terminator.
                while (EDIFACTSegmentHelper.EndsReleased(line, validator.Delimiters.ReleaseCharacter))
                {
                    line = line.Remove(line.Length - 1, 1);
                    // If no further terminator exists, newpos is -1 and the Substring length is
                    // negative.
                    int newpos = validator.edifile.IndexOf(validator.Delimiters.SegmentTerminatorCharacter, pos + 1);
                    line += validator.edifile.Substring(pos, newpos - pos);
                    validator.position = newpos + 1;
                    pos = newpos;
                }
            }
            // The trim comes after the release check, so whitespace before a terminator still
            // counts as part of the line for that check.
            line = line.Trim();
            validator.lineNumber++;
            return line;
        }

        /// <summary>
        /// EDIFACT Files do not offer overrides for repetition or composite prop per element
        /// However, we need to make sure that all repetitive elements correspond to a schema
        /// </summary>
        /// <param name="seg">Segment to check</param>
        /// <returns></returns>
        protected override void FixSegmentForCompositeElements(LightWeightSegment seg)
        {
            Segment segmentSchema = null;
            if (validator.segments.TryGetValue(seg.Name, out segmentSchema))
            {
                int sizeElements = seg.Elements.Count;
                // Only positions present in both the schema and the data get adjusted or numbered.
                for (int i = 0, j = segmentSchema.ElementSchema.Count; i < j; i++)
                {
                    if (sizeElements > i)
                    {
                        ElementSchema schema = segmentSchema.ElementSchema[i];
                        //The elements have the correct composite schema.  The data element must also be correct in the assumption they are correct in the EDI file sent in (no undefining--not allowed per EDIFACT standard).
                        if (schema.Composite && !seg.Elements[i].Composite)
                        {
                            string s = seg.Elements[i].DataValue;
                            // Changed in place: the value becomes part 0 and the flag is set, so
                            // the next check numbers it as a composite.
                            seg.Elements[i].DataValue = "";
                            seg.Elements[i].Elements.Add(s);
                            seg.Elements[i].Composite = true;
                        }
                        if (schema.Composite && seg.Elements[i].Composite)
                        {
                            //Just fix the item numbers for the count.  All other error checking takes place
                            Segment compositeSchema = schema.CompositeElement;
                            int numCompositeElements = seg.Elements[i].Elements.Count;
                            LightWeightElement composite = seg.Elements[i];
                            for (int k = 0, l = compositeSchema.ElementSchema.Count; k < l; k++)
                            {
                                // Parts beyond the composite schema get no element number.
                                if (numCompositeElements > k)
                                    composite.Elements[k].ElementNumber = compositeSchema.ElementSchema[k].ElementNumber;
                            }
                        }
                        else
                        {
                            seg.Elements[i].ElementNumber = schema.ElementNumber;
                        }
                    }
                }
            }
        }
    }
}
