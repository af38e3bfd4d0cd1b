using System;
using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// Same parsing as the base, but lines come from validator.fileParser instead of the in-memory
    /// array.
    /// </summary>
    internal class X12SegmentGetterFromFile : X12SegmentGetterFromString
    {
        public X12SegmentGetterFromFile(EDIValidator validator):base(validator)
        {

        }
        /// <summary>
        /// Read Segment from File and return the segment.  This does not call close on the stream to do no error checking
        /// </summary>
        /// <returns></returns>
        public override LightWeightSegment GetNextSegment()
        {
            LightWeightSegment seg = null;
            int splitLen = 0;
            do
            {
                // There is no end-of-input check. The loop relies on NextLineInternal and
                // SafeSplit to give a result other than 0 or 1 to stop.
                string line = validator.fileParser.NextLineInternal();
                validator.lineNumber++;
                seg = new LightWeightSegment();
                splitLen = splitter.SafeSplit(line, elementTerminator);
                // Unlike the base, the name is read even when SafeSplit returns 0, so buffer[0]
                // must hold something in that case.
                seg.Name = string.Intern(splitter.buffer[0]);
                if (splitLen == 1)
                {
                    if (!EDIValidator.X12TransactionSegments.Contains(splitter.buffer[0]))
                        validator.numSegments++;
                    // Logged with the already-raised lineNumber, so the error points at the line
                    // just read.
                    validator.LogError(new EDIError(validator.lineNumber, "", splitter.buffer[0], 0, 0, EDIValidationMessage.MalformedSegment, "Segment has no elements", validator.currentSTSegment, validator.currentGSSegment, validator.currentSegmentPosition, validator.numSegments, null), true);
                }
                line = null;
            } while (splitLen == 0 || splitLen == 1);
            for (int i = 1; i < splitLen; i++)
            {
                string element = splitter.buffer[i];
                // ISA is never split into composites or repeats, because its fields can hold the
                // delimiter characters themselves.
                if (element.IndexOf(compositeTerminator) != -1 && seg.Name != "ISA")
                {
                    //It's likely a composite element.  However, I don't trust the data, so I need to find out from the schema.
                    //First, get the segment.
                    Segment segmentSchema = null;
                    // The schema overrides the data. A separator inside a non-composite element is
                    // kept as literal text.
                    if (validator.segments.TryGetValue(seg.Name, out segmentSchema) && !segmentSchema.IsComposite(i - 1))
                    {
                        //Not Composite according to the schema.  Just add the element as is.
                        seg.Elements.Add(validator.elementCache.Add(element));
                        continue;
                    }
                    LightWeightElement composite = new LightWeightElement(true);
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
                                // is always j - 1 and each repeat is added.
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
                    // The first value is the element's own value and the rest are repeats. "X^Y"
                    // gives X plus [Y].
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
            // Runs after the split so elements the schema marks as composite are wrapped even when
            // the data had no separator.
            FixSegmentForCompositeElements(seg);
            return seg;
        }

        /// <summary>
        /// For X12 Files
        /// The sender may not populate the file with composite/repetitive elements when not necessary
        /// However, we need to make sure that all composite/repetitive elements correspond to a schema.
        /// This checks the schema to find out the element's true tendencies and alter the segment accordingly.
        /// </summary>
        /// <param name="seg">Segment to check</param>
        /// <returns></returns>
        protected override void FixSegmentForCompositeElements(LightWeightSegment seg)
        {
            Segment segmentSchema = null;
            if (validator.segments.TryGetValue(seg.Name, out segmentSchema))
            {
                if (!segmentSchema.HasCompositeElementSchema())
                    return;
                int sizeElements = seg.Elements.Count;
                // Only positions present in both the schema and the data are checked.
                for (int i = 0, j = segmentSchema.ElementSchema.Count; i < j; i++)
                {
                    if (sizeElements > i)
                    {
                        //The elements have the correct composite schema.  The data element must also be correct in the assumption they are correct in the EDI file sent in (no undefining--not allowed per X12 standard).
                        if (segmentSchema.ElementSchema[i].Composite && !seg.Elements[i].Composite)
                        {
                            string s = seg.Elements[i].DataValue;
                            // A new composite element replaces the plain one, and its single part
                            // holds the old value.
                            seg.Elements[i] = new LightWeightElement(true);
                            seg.Elements[i].DataValue = "";
                            seg.Elements[i].Elements.Add(s);
                            continue;
                        }
                    }
                }
            }
        }
    }
}
