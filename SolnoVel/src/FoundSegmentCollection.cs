using System.Collections.Generic;

namespace SolnoVel
{
    /// <summary>
    /// Cache ordered lightweight form of data segments by their OrdinalNumber
    /// </summary>
    public class FoundSegmentCollection : List<LightWeightSegment>
    {
        /// <summary>
        /// Returns last occurrence of segment
        /// </summary>
        /// <param name="segmentOrdinalNumber">the number of the segment</param>
        /// <returns>a lightweight segment</returns>
        public LightWeightSegment GetLastOccurrence(int segmentOrdinalNumber)
        {
            LightWeightSegment segment = null;
            for (int x = Count-1; x >= 0; x--)
            {
                if (this[x].OrdinalNumber == segmentOrdinalNumber)
                {
                    segment = this[x];
                    break;
                }
            }
            return segment;
        }

        /// <summary>
        /// Returns last data segment in the list
        /// </summary>
        /// <returns>a lightweight segment</returns>
        public LightWeightSegment GetLastDataSegment()
        {
            if (Count != 0)
                return (this [Count -1] as LightWeightSegment);

            return null;
        }
        /// <summary>
        /// Remove by Ordinal number
        /// </summary>
        /// <param name="segmentOrdinalNumber">the number of the segment</param>
        public void RemoveSegment(int segmentOrdinalNumber)
        {
            int pos = 0;

            pos = Count - 1; //fastest remove at last element
            for (; pos >= 0; pos--)
            {
                //as soon as we see a lesser ordinal stop.
                if (this[pos].OrdinalNumber < segmentOrdinalNumber)
                    break;

                // Removing at pos while counting down leaves the indexes still to be visited
                // unchanged.
                if (this[pos].OrdinalNumber == segmentOrdinalNumber)
                    this.RemoveAt(pos);

            }
        }
        /// <summary>
        /// Removes a segments by ordinal. 
        /// </summary>
        /// <param name="segmentOrdinalNumber">the number of the segment</param>
        public void RemoveHLSegment(int segmentOrdinalNumber)
        {
            // Unlike RemoveSegment, this removes only the last occurrence with that ordinal and
            // scans the whole list.
            for (int x = Count - 1; x >= 0; x--)
            {
                if (this[x].OrdinalNumber == segmentOrdinalNumber)
                {
                    this.RemoveAt(x);
                    break;
                }
            }
        }

        /// <summary>
        /// Counts the total occurrances of a previous segment
        /// </summary>
        /// <param name="previousSegment">a segment from found segments to the position in the loop to check previous than.. This is the left most segment in the EDILoop so</param>
        /// <returns>them amount of occurrances found</returns>
        public int CountOccurrancesOfPreviousSegment(DataSegment previousSegment)
        {
            int count = 0;
            // The same element index is used both for the segment's element and, when composite,
            // for the sub-element inside it.
            int positionsToCheck = previousSegment.LoopValidationIndex; 

            // Only the unbroken run of matching segments at the end of the list is counted. The
            // first segment with a different name or an unaccepted value ends the count.
            for(int x = Count - 1; x >= 0; x--) //count down and exit as soon as we know what we need to know
            {
                if (this[x].Name == previousSegment.Name) 
                {
                    if ((previousSegment.Elements[positionsToCheck].InAcceptedValues(this[x].Elements[positionsToCheck].DataValue))
                              || (previousSegment.Elements[positionsToCheck].Composite && this[x].Elements[positionsToCheck].Composite &&
                                     (previousSegment.Elements[positionsToCheck].Elements[positionsToCheck].InAcceptedValues(this[x].Elements[positionsToCheck].Elements[positionsToCheck].DataValue))))
                        count++;
                    else
                        break;
                }
                else
                    break;
            }
            
            return count;
        }
        
    }
}
