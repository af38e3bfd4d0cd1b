/*
 * A list of DataSegment items that keeps Collection's own add, insert, remove and index behaviour.
 */
using System.Collections.ObjectModel;

namespace SolnoVel
{
    public class DataSegments : Collection<DataSegment>
    {
        public DataSegments() : base() { }
    }	
}
