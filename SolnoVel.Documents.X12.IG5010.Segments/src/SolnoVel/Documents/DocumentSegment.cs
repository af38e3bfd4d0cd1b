/*
 * Serializes segments of delimited interchange documents, counting interchanges, groups,
 * transactions and segments as they are written. Write updates the counters held in
 * WriteArguments, and WriteToBuffer turns the pending element values in that same object into one
 * terminated segment. Load does nothing here and is left for derived segments to override.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolnoVel.Documents
{
    public abstract class DocumentSegment
    {
        public DocumentSegment() { }
        public DocumentSegment(string name)
        {
            Name = name;
        }
        public string Name { get; set; }

        public virtual void Load(LightWeightSegment segment)
        {
        }

        protected string GetValue(LightWeightElement element)
        {
            // Empty data is returned as null, so a blank element reads as absent.
            if (String.IsNullOrEmpty(element.DataValue))
                return null;

            return element.DataValue;
        }

        protected string PadDataValue(int minLength, int maxLength, string dataValue, char paddingChar)
        {            
            // The OR is zero only when both limits are zero, meaning no length rule, so the value
            // comes back untouched.
            if ((minLength | maxLength) == 0)
                return dataValue;

            if (dataValue.Length > maxLength)
                dataValue = dataValue.Substring(0, maxLength);

            if ((minLength - dataValue.Length) > 0)
                dataValue = dataValue.PadRight(minLength, paddingChar);

            // The value is trimmed only if the trimmed text still meets minLength. For example,
            // min 3 and "AB" pad to "AB " and stay padded, while min 2 and "AB  " trim to "AB".
            if (dataValue.EndsWith(" ") && dataValue.Trim().Length >= minLength)
                dataValue = dataValue.Trim();

            return dataValue;
        }

        public override string ToString()
        {
            return String.Format("{0} + ({1})", this.Name, this.GetType().ToString());
        }

        public virtual void Write(WriteArguments writeArgs)
        {
            // Each envelope header restarts the counter one level below it, so group, transaction
            // and segment numbers begin again inside each parent.
            if (this.Name == "ISA") { writeArgs.NumberInterchangeCreated++; writeArgs.NumberFunctionalGroupsCreated = 0; }
            if (this.Name == "GS") { writeArgs.NumberFunctionalGroupsCreated++; writeArgs.NumberTransactionsCreated = 0; }
            if (this.Name == "ST") { writeArgs.NumberTransactionsCreated++; writeArgs.NumberSegmentsCreated = 0; }

            // Envelope segments return before the segment count, while ST and SE are counted.
            if (this.Name == "ISA" || this.Name == "IEA"
                || this.Name == "GE" || this.Name == "GS"
                || this.Name == "UNB" || this.Name == "UNA"
                || this.Name == "UNG" || this.Name == "UNE" || this.Name == "UNZ")
                return;

            writeArgs.NumberSegmentsCreated++;
        }

        protected void WriteToBuffer(WriteArguments w)
        {
            // Blank trailing values are dropped first, so values ["N1","AB","",""] write as N1,
            // separator, AB and the terminator, with no dangling separators.
            RemoveEmptyTrailingElements(w.Values);

            w.B.Append(w.Values[0]);

            for (int i = 1; i < w.Values.Count; i++)
            {
                w.B.Append(w.Delimiters.ElementTerminatorCharacter.ToString());
                w.B.Append(w.Values[i] ?? "");
            }

            w.B.Append(w.Delimiters.SegmentTerminatorCharacter.ToString());
            if (w.NewLineAfterSegment)
                w.B.Append(Environment.NewLine);

            // Clearing the list lets the next segment fill it from empty.
            w.Values.Clear();
        }

        private void RemoveEmptyTrailingElements(List<string> elements)
        {
            int start = elements.Count - 1;
            bool startRemoval = false;

            // The scan goes backward and stops at the first non-blank value, so blanks between
            // real values keep their positions.
            for (int i = start; i >= 0; i--)
            {
                string val = elements[i];
                if (String.IsNullOrWhiteSpace(val) && startRemoval == false)
                    elements.RemoveAt(i);
                else
                {
                    startRemoval = true;
                    return;
                }
            }
        }
    }
}
