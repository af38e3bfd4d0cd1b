using System;
using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// Parses strings like the base but never goes through elementCache. Strings are added straight
    /// to element lists, and the schema fixup also assigns element numbers.
    /// </summary>
    internal sealed class X12SegmentSetterNoCachingFromString : X12SegmentGetterFromString
    {
        public X12SegmentSetterNoCachingFromString(EDIValidator validator)
            : base(validator)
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
                string line = null;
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
                    validator.LogError(new EDIError(validator.lineNumber, "", splitter.buffer[0], 0, 0, EDIValidationMessage.MalformedSegment, "Segment has no elements", validator.currentSTSegment, validator.currentGSSegment, validator.currentSegmentPosition, validator.numSegments, null), true);
                }
                line = null;
            } while (splitLen == 0 || splitLen == 1);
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
                                    composite.Elements.Add(com[k]);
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
                                        repeatComponents.Add(com[k]);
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
                            composite.Elements.Add(com[j]);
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
                    seg.Elements.Add(element);
                }
            }
            FixSegmentForCompositeElements(seg);
            return seg;
        }

        /// <summary>
        /// For X12
        /// The sender may not populate the file with composite/repetitive elements when not necessary
        /// However, we need to make sure that all composite/repetitive elements correspond to a schema.
        /// This checks the schema to find out the element's true tendencies and alter the segment accordingly.
        /// </summary>
        /// <param name="seg">Segment to check</param>
        /// <returns></returns>
        protected override void FixSegmentForCompositeElements(LightWeightSegment seg)
        {
            Segment segmentSchema = null;
            // Unlike the base, there is no HasCompositeElementSchema early return, because element
            // numbers must be set for every known segment.
            if (validator.segments.TryGetValue(seg.Name, out segmentSchema))
            {
                int sizeElements = seg.Elements.Count;
                for (int i = 0, j = segmentSchema.ElementSchema.Count; i < j; i++)
                {
                    if (sizeElements > i)
                    {
                        ElementSchema schema = segmentSchema.ElementSchema[i];
                        //The elements have the correct composite schema.  The data element must also be correct in the assumption they are correct in the EDI file sent in (no undefining--not allowed per X12 standard).
                        if (schema.Composite && !seg.Elements[i].Composite)
                        {
                            string s = seg.Elements[i].DataValue;
                            // The element is changed in place rather than replaced, so any state
                            // already on it stays. Its value moves into part 0.
                            seg.Elements[i].DataValue = "";
                            seg.Elements[i].Elements.Add(s);
                            seg.Elements[i].Composite = true;
                        }
                        // Also true right after the conversion above, so converted elements get
                        // their part numbers too.
                        if (schema.Composite && seg.Elements[i].Composite)
                        {
                            //Just fix the item numbers for the count.  All other error checking takes place
                            Segment compositeSchema = schema.CompositeElement;
                            int numCompositeElements = seg.Elements[i].Elements.Count;
                            LightWeightElement composite = seg.Elements[i];
                            for (int k = 0, l = compositeSchema.ElementSchema.Count; k < l; k++)
                            {
                                // Extra parts beyond the composite schema get no number, and parts
                                // missing from the data are not added.
                                if (numCompositeElements > k)
                                    composite.Elements[k].ElementNumber = compositeSchema.ElementSchema[k].ElementNumber;
                            }
                        }
                        else
                        {
                            // Non-composite schema positions take their number from the schema
                            // even if the data was split as a composite.
                            seg.Elements[i].ElementNumber = schema.ElementNumber;
                        }

                    }
                }
            }
        }
    }
}
