/*
 * Loads and writes EDI segments. On the write side, Write keeps running counts of interchanges,
 * groups, transactions and segments in a shared WriteArguments. WriteToBuffer turns the collected
 * values into one delimited segment in that object's buffer. ToEDIString runs Write with new or
 * reset counters and returns the buffer's text.
 */
namespace SolnoVel
{
    using System;
    using System.Collections.Generic;

    public abstract class DocumentSegment
    {
        public DocumentSegment() { }
        public DocumentSegment(string name) { Name = name; }

        public string Name { get; set; }
        public Delimiters Delimiters { get; set; }

        public abstract void Load(LightWeightSegment segment);

        /// <summary>
        /// Joins the main value and its repeats with the repetition character, or "|" when no
        /// delimiters are set. For example, "A" with repeats "B" and "C" and '^' gives "A^B^C". An
        /// empty main value returns null even when repeats exist.
        /// </summary>
        public string GetValue(LightWeightElement element)
        {
            if (string.IsNullOrEmpty(element.DataValue)) return null;
            if (element.HasRepeatingElements)
            {
                if (Delimiters != null)
                {
                    var rep = Delimiters.RepetitionCharacter.ToString();
                    return element.DataValue + rep + string.Join(rep, element.RepeatingElementsValues);
                }
                return element.DataValue + "|" + string.Join("|", element.RepeatingElementsValues);
            }
            return element.DataValue;
        }

        protected string PadDataValue(int minLength, int maxLength, string dataValue, char paddingChar)
        {
            // The OR is zero only when both lengths are zero, so no padding is applied. With min 3
            // and max 5, "ABCDEFG" becomes "ABCDE" and "A" becomes "A" plus two padding
            // characters.
            if ((minLength | maxLength) == 0) return dataValue;
            if (dataValue.Length > maxLength) dataValue = dataValue.Substring(0, maxLength);
            if ((minLength - dataValue.Length) > 0) dataValue = dataValue.PadRight(minLength, paddingChar);
            // The trailing spaces are trimmed only if the result still meets the minimum, so "AB
            // " with min 2 becomes "AB".
            if (dataValue.EndsWith(" ") && dataValue.Trim().Length >= minLength) dataValue = dataValue.Trim();
            return dataValue;
        }

        public override string ToString() => $"{Name} + ({GetType()})";

        public virtual void Write(WriteArguments writeArgs)
        {
            // Each envelope header resets the count one level below it. Envelope segments are left
            // out of the segment count, while ST is counted.
            if (Name == "ISA") { writeArgs.NumberInterchangeCreated++; writeArgs.NumberFunctionalGroupsCreated = 0; }
            if (Name == "GS") { writeArgs.NumberFunctionalGroupsCreated++; writeArgs.NumberTransactionsCreated = 0; }
            if (Name == "ST") { writeArgs.NumberTransactionsCreated++; writeArgs.NumberSegmentsCreated = 0; }
            if (!(Name == "ISA" || Name == "IEA" || Name == "GE" || Name == "GS" ||
                  Name == "UNB" || Name == "UNA" || Name == "UNG" || Name == "UNE" || Name == "UNZ"))
                writeArgs.NumberSegmentsCreated++;
        }

        public string ToEDIString(Delimiters delimiters)
        {
            var writeArgs = new WriteArguments { Delimiters = delimiters, AutoPlaceNumOfSegments = true,
                AutoPlaceNumOfTransactions = true, AutoPlaceNumOfFunctionalGroups = true, PadISAElementValues = true };
            Write(writeArgs);
            return writeArgs.B.ToString();
        }

        public string ToEDIString(WriteArguments args)
        {
            // The counters restart, but the buffer B is not cleared, so the new text is added
            // after any existing content.
            args.NumberInterchangeCreated = 0; args.NumberFunctionalGroupsCreated = 0;
            args.NumberTransactionsCreated = 0; args.NumberSegmentsCreated = 0;
            Write(args);
            return args.B.ToString();
        }

        protected void WriteToBuffer(WriteArguments w)
        {
            // Values must keep one non-blank entry, or reading Values[0] fails.
            RemoveEmptyTrailingElements(w.Values);
            if (w.TrimEmptyTrailingElementData) RemoveEmptyTrailingData(w.Values);
            w.B.Append(w.Values[0]);
            for (var i = 1; i < w.Values.Count; i++)
            {
                w.B.Append(w.Delimiters.ElementTerminatorCharacter.ToString());
                w.B.Append(w.Values[i] ?? "");
            }
            w.B.Append(w.Delimiters.SegmentTerminatorCharacter.ToString());
            if (w.NewLineAfterSegment) w.B.Append(Environment.NewLine);
            // Clearing lets the next segment start with an empty value list.
            w.Values.Clear();
        }

        private void RemoveEmptyTrailingElements(List<string> elements)
        {
            // Walks backward and drops blank entries until the first non-blank one.
            // ["N1","AB","",""] becomes ["N1","AB"], and blank entries in the middle are kept.
            var idx = elements.Count - 1; bool hasRemoved = false;
            for (int i = idx; i >= 0; i--)
            {
                if (string.IsNullOrWhiteSpace(elements[i]) && !hasRemoved) elements.RemoveAt(i);
                else { hasRemoved = true; break; }
            }
        }

        private void RemoveEmptyTrailingData(List<string> elements)
        {
            // A null stays null and is written as an empty string.
            for (var i = 0; i < elements.Count; i++) elements[i] = elements[i]?.TrimEnd();
        }
    }
}
