using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;




namespace SolnoVel
{
    /// <summary>
    /// Base reader that takes segments from validator.ediFileLines, one array entry per segment.
    /// The other getters reuse its fields and splitter, and override GetNextSegment and
    /// FixSegmentForCompositeElements.
    /// </summary>
    internal class X12SegmentGetterFromString
    {
        protected EDIValidator validator;
        protected char elementTerminator, compositeTerminator, repetitionChar;
        protected bool useRepetitionChar;
        protected char[] trimChars;
        /// <summary>
        /// One StringSplitter is shared by every call, so its buffer holds the current segment's
        /// pieces only until the next call overwrites them.
        /// </summary>
        protected StringSplitter splitter = new StringSplitter(20);


        public X12SegmentGetterFromString(EDIValidator validator)
        {
            this.validator = validator;
            this.elementTerminator = validator.delimiters.ElementTerminatorCharacter;
            this.compositeTerminator = validator.delimiters.CompositeTerminatorCharacter;
            this.repetitionChar = validator.delimiters.RepetitionCharacter;
            this.useRepetitionChar = validator.delimiters.UseRepetitionCharacter;

            // The segment terminator is taken out of the trim set, so TrimStart only strips
            // leading filler and never touches the terminator.
            string trimString = validator.TrimString.Replace(validator.delimiters.SegmentTerminatorCharacter.ToString(), "");
            trimChars = trimString.ToCharArray();
        }

        /// <summary>
        /// Read Segment from File and return the segment.  This does not call close on the stream to do no error checking
        /// </summary>
        /// <returns></returns>
        public virtual LightWeightSegment GetNextSegment()
        {
            LightWeightSegment seg = null;
            int splitLen = 0;
            do
            {
                string line = null;
                // The last array entry is never read. Once the index reaches it, line stays null
                // and is passed to SafeSplit, so the loop ends only on what SafeSplit returns for
                // null.
                if (validator.ediFileLines.Length > validator.lineNumber + 1)
                {
                    if (trimChars.Length == 0)
                        line = validator.ediFileLines[validator.lineNumber];
                    else
                    {
                        line = validator.ediFileLines[validator.lineNumber];
                        line = line.TrimStart(trimChars);
                    }
                }
                // The count is raised before the error is logged, so the error carries the 1-based
                // number of the line just read.
                validator.lineNumber++;
                seg = new LightWeightSegment();
                splitLen = splitter.SafeSplit(line, elementTerminator);
                // SafeSplit can return 0, so the name is set only when there is a piece 0 to read.
                if (splitLen > 0)
                {
                    seg.Name = string.Intern(splitter.buffer[0]);
                }
                // A name with no elements is logged as malformed and skipped, and the loop reads
                // the next line. Empty lines (0 pieces) are skipped without an error.
                if (splitLen == 1)
                {
                    // Segments listed in X12TransactionSegments are kept out of numSegments. Any
                    // other malformed segment still counts toward the total reported in the error.
                    if (!EDIValidator.X12TransactionSegments.Contains(splitter.buffer[0]))
                        validator.numSegments++;
                    validator.LogError(new EDIError(validator.lineNumber, "", splitter.buffer[0], 0, 0, EDIValidationMessage.MalformedSegment, "Segment has no elements", validator.currentSTSegment, validator.currentGSSegment, validator.currentSegmentPosition, validator.numSegments, null), true);
                }
                line = null;
            } while (splitLen == 0 || splitLen == 1);
            // Piece 0 is the segment name, so the data elements start at 1. Element i is schema
            // position i - 1.
            for (int i = 1, sl = splitLen; i < sl; i++)
            {
                string element = splitter.buffer[i];
                // ISA is never split into composites or repeats, because its fields can hold the
                // delimiter characters themselves.
                if (element.IndexOf(compositeTerminator) != -1 && seg.Name != "ISA")
                {
                    //It's likely a composite element.  However, I don't trust the data, so I need to find out from the schema.
                    //First, get the segment.
                    Segment segmentSchema = null;
                    // If the segment is known and the schema says this position is not composite,
                    // the text is stored whole, separators included. For an unknown segment the
                    // text is split anyway.
                    if (validator.segments.TryGetValue(seg.Name, out segmentSchema) && !segmentSchema.IsComposite(i - 1))
                    {
                        //Not Composite according to the schema.  Just add the element as is.
                       seg.Elements.Add(validator.elementCache.Add(element));
                        continue;
                    }
                    LightWeightElement composite = new LightWeightElement(true);
                    // Example: "A:B^C:D", with ':' as the composite separator and '^' as the
                    // repetition separator. "A" and "B" go into Elements, and ["C","D"] becomes
                    // RepeatingCompositeElements[0].
                    if (useRepetitionChar && element.IndexOf(repetitionChar) != -1)
                    {
                        string[] reps = element.Split(repetitionChar);
                        for (int j = 0; j < reps.Length; j++)
                        {
                            string[] com = reps[j].Split(compositeTerminator);
                            if (j == 0)
                            {
                                for (int k = 0, l = com.Length; k < l; k++)
                                    composite.Elements.Add(validator.elementCache.Add(com[k]));
                            }
                            else
                            {
                                //New Spin on repeating composite elements on 8/15/2010.  Repeating Composites should be able to reference their parents rather than just a dumb string
                                if (composite.RepeatingCompositeElements == null)
                                    composite.RepeatingCompositeElements = new List<List<LightWeightElement>>();
                                // The list grows by one for each repeat after the first, so Count
                                // is always j - 1 here and this check always passes.
                                if (!(composite.RepeatingCompositeElements.Count >= j))
                                {
                                    composite.RepeatingCompositeElements.Add(new List<LightWeightElement>());
                                    List<LightWeightElement> repeatComponents = composite.RepeatingCompositeElements[j - 1];
                                    for (int k = 0, l = com.Length; k < l; k++)
                                        repeatComponents.Add(validator.elementCache.Add(com[k]));
                                }
                            }
                        }
                        seg.Elements.Add(composite);
                    }
                    else
                    {
                        string[] com = element.Split(compositeTerminator);
                        // Drops the reference in the shared buffer. The local element variable
                        // still holds the text for the split above.
                        splitter.buffer[i] = null;   //way to aggressively clear some memory
                        for (int j = 0, k = com.Length; j < k; j++)
                            composite.Elements.Add(validator.elementCache.Add(com[j]));
                        seg.Elements.Add(composite);
                        com = null; //allocating memory here could be a performance hit on the GC;  just allow the caller or GC to do work
                    }
                }
                else if (useRepetitionChar && element.IndexOf(repetitionChar) != -1 && seg.Name != "ISA")
                {
                    //Used for missing individual element schemas. This should only fire at the element level, not the composite level
                    string[] reps = element.Split(repetitionChar);
                    // A plain repeated element. The first value is the element's own value and the
                    // rest go to RepeatingElementsValues, so "X^Y^Z" gives X plus [Y, Z].
                    LightWeightElement repeatingElement = new LightWeightElement(reps[0]);
                    repeatingElement.RepeatingElementsValues = new List<string>();
                    for (int j = 1, k = reps.Length; j < k; j++)
                        repeatingElement.RepeatingElementsValues.Add(reps[j]);
                    seg.Elements.Add(repeatingElement);
                }
                else
                {
                    //put normal elements here 
                    seg.Elements.Add(validator.elementCache.Add(element));
                }
            }
            // Runs after the split so the schema can turn plain elements into composites the
            // sender left unsplit.
            FixSegmentForCompositeElements(seg);
            return seg;
        }

        /// <summary>
        /// For X12, the sender may not populate the file with composite/repetitive elements when not necessary
        /// However, we need to make sure that all composite/repetitive elements correspond to a schema.
        /// This checks the schema to find out the element's true tendencies and alter the segment accordingly.
        /// </summary>
        /// <param name="seg">Segment to check</param>
        /// <returns></returns>
        protected virtual void FixSegmentForCompositeElements(LightWeightSegment seg)
        {
            Segment segmentSchema = null;
            // Segments missing from the schema, and schemas with no composite elements, are left
            // as parsed.
            if (validator.segments.TryGetValue(seg.Name, out segmentSchema))
            {
                if (!segmentSchema.HasCompositeElementSchema())
                    return;
                int sizeElements = seg.Elements.Count;
                for (int i = 0, j = segmentSchema.ElementSchema.Count; i < j; i++)
                {
                    // Schema positions past the parsed element count are skipped. Missing trailing
                    // elements are not added.
                    if (sizeElements > i)
                    {
                        //The elements have the correct composite schema.  The data element must also be correct in the assumption they are correct in the EDI file sent in (no undefining--not allowed per X12 standard).
                        if (segmentSchema.ElementSchema[i].Composite && !seg.Elements[i].Composite)
                        {
                            string s = seg.Elements[i].DataValue;
                            // The plain value becomes the composite's first and only part.
                            // Example: "ABC" becomes a composite with parts ["ABC"].
                            seg.Elements[i] = new LightWeightElement(true);
                            seg.Elements[i].DataValue = "";
                            seg.Elements[i].Elements.Add(s);
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The call and its argument are compiled away outside DEBUG builds. Any failure while
        /// appending is swallowed.
        /// </summary>
        [Conditional("DEBUG")]
        protected void Log(string message)
        {
            try
            {
                validator.progressText.Append(message + "\n");
            }
            catch { }
        }
    }
}
