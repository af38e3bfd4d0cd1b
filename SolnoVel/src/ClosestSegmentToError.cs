/*
 * Holds a segment name, an element index, a value to compare against and a list of stop segment
 * names. The constructor sets CompareValue to empty and fills StopSegments with ST, SE, GE, IEA
 * and HL, a list the caller can change or replace.
 */
using System.Collections.Generic;

namespace SolnoVel
{
    public class ClosestSegmentToError
    {
        public ClosestSegmentToError()
        {
            this.CompareValue = string.Empty;
            StopSegments = new List<string>();
            StopSegments.Add("ST");
            StopSegments.Add("SE");
            StopSegments.Add("GE");
            StopSegments.Add("IEA");
            StopSegments.Add("HL");            
        }
        
        public string Name 
        { 
            get;
            set;
        }
        
        public int ElementIndex
        {
            get;
            set;
        }
        
        public string CompareValue
        {
            get;
            set;
        }
        
        public List<string> StopSegments
        {
            get;
            set;
        }
    }
}
