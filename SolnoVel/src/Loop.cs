using System;
using System.Collections.Generic;
using SolnoVel;

namespace SolnoVel
{
    /// <summary>
    /// Represents a loop
    /// </summary>
    [Serializable]
    public class Loop : LightWeightLoop
    {
        private Loop parent = null;
        private Usage usage = Usage.REQUIRED;
        private string description = "";
        private int minOccurs = 1;
        private int maxOccurs = 1;
        private List<DataSegment> segments = new List<DataSegment>();
        private List<Loop> loops = new List<Loop>();

        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        public Loop()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">name of the loop</param>
        public Loop(String name)
            : base(name)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">name of the loop</param>
        /// <param name="description">desciption of the loop</param>
        public Loop(String name, String description)
            : base(name)
        {
            this.description = description;
        }
        #endregion

        #region Public Properties
        
        /// <summary>
        /// This defaults to 0. The minimum and maximum occurrences default to 1, and usage defaults
        /// to REQUIRED.
        /// </summary>
        internal int CurrentRepetitionCount { get; set;}

        internal bool HasCounterElements { get; set; }

        internal int LoopNumber { get; set; }

        internal bool HasElementWithUniqueRepeatingValues { get; set; }

        /// <summary>
        /// If true indicates this loop does not have a max number of repeats
        /// </summary>
        public bool RepetitionIndefinite { get; set;}

        /// <summary>
        /// Parent of this loop
        /// </summary>
        public Loop Parent
        {
            get { return parent; }
            set { parent = value; }
        }


        /// <summary>
        /// An object that can be set for whatever reason
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Occurrence designation
        /// </summary>
        public bool Occurred { get; set; }

        /// <summary>
        /// Collection of segments contained in this loop
        /// </summary>
        public List<DataSegment> Segments
        {
            get { return segments; }
            set { segments = value; }
        }

        /// <summary>
        /// Description of the loop
        /// </summary>
        public String Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Collection of loops
        /// </summary>
        public List<Loop> Loops
        {
            get { return loops; }
            set { loops = value; }
        }

        /// <summary>
        /// Number of times this loop must appear
        /// </summary>
        public int MinimumOccurrences
        {
            get { return minOccurs; }
            set { minOccurs = value; }
        }

        /// <summary>
        /// Number of times the loop can appear
        /// </summary>
        public int MaximumOccurrences
        {
            get { return maxOccurs; }
            set { maxOccurs = value; }
        }

        /// <summary>
        /// Returns the last segment of a loop
        /// </summary>
        /// <returns>Last Segment</returns>
        public DataSegment LastSegment
        {
            get
            {
                if (segments.Count != 0)
                    return segments[segments.Count - 1];
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns the first segment of a loop
        /// </summary>
        /// <returns>First Segment</returns>
        public DataSegment FirstSegment
        {
            get
            {
                if (segments.Count != 0)
                    return segments[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns the last loop added
        /// </summary>
        /// <returns>Last Loop</returns>
        public Loop GetLastLoop()
        {
            if (loops.Count != 0)
                return loops[loops.Count - 1];

            return null;
        }

        /// <summary>
        /// Return loop from loop name
        /// </summary>
        /// <param name="loopName">X12 loop name.</param>
        /// <returns></returns>
        public Loop GetLoop(String loopName)
        {
            Loop returnLoop = null;
            // Returns the first child loop with this name, or null. Use GetLoops for every match.
            for (int i = 0, loopsCount = this.Loops.Count; i < loopsCount; i++)
            {
                Loop loop = (Loop)this.Loops[i];
                if (loop.Name == loopName)
                {
                    returnLoop = loop;
                    break;
                }
            }
            return returnLoop;
        }

        /// <summary>
        /// Children are matched by reference. Returns null if the loop is not a child or is the
        /// last child.
        /// </summary>
        internal Loop GetLoopAfter(Loop loop)
        {
            int loopPosition = -1;
            for (int x = 0; x < this.Loops.Count; x++)
            {
                if (this.Loops[x] == loop)
                {
                    loopPosition = x;
                    break;
                }
            }

            if (loopPosition != -1 && loopPosition + 1 < this.Loops.Count)
                return this.Loops[loopPosition + 1];

            return null;
        }


        /// <summary>
        /// Return Segment from Segment Name
        /// </summary>
        /// <param name="segmentName">Segment Name</param>
        /// <returns>Segment Object</returns>
        public DataSegment GetSegment(string segmentName)
        {
            DataSegment returnSegment = null;
            for (int x = 0; x < segments.Count; x++)
            {
                DataSegment segment = (DataSegment)segments[x];
                if (segment.Name == segmentName)
                {
                    returnSegment = segment;
                    break;
                }
            }

            return returnSegment;
        }

        /// <summary>
        /// Returns the position of the segment as it was added in the loop
        /// </summary>
        /// <param name="segment">The segment to find</param>
        /// <returns>Position its found at</returns>
        public int GetSegmentPosition(DataSegment segment)
        {
            // Matching is by reference, not by name. Returns -1 if the segment is absent.
            int position = -1;
            for (int x = 0; x < segments.Count; x++)
            {
                if (segments[x] == segment)
                {
                    position = x;
                    break;
                }
            }

            return position;
        }


        /// <summary>
        /// Return collection of segment from Segment Name
        /// </summary>
        /// <param name="segmentName">Segment Name</param>
        /// <returns>Collection list of segments with same name</returns>
        public List<DataSegment> GetSegments(string segmentName)
        {
            List<DataSegment> returnSegments = new List<DataSegment>();
            for (int x = 0; x < this.Segments.Count; x++)
            {
                DataSegment segment = (DataSegment)this.Segments[x];
                if (segment.Name == segmentName)
                {
                    returnSegments.Add(segment);
                }
            }

            return returnSegments;
        }

        /// <summary>
        /// Return collection of segment from Segment Name
        /// </summary>
        /// <param name="segmentName">Segment Name</param>
        /// <param name="elementPosition">Element Position</param>
        /// <param name="elementValue">Element Value</param>
        /// <returns>Collection list of segments with same name</returns>
        public List<DataSegment> GetSegments(string segmentName, int elementPosition, string elementValue)
        {
            List<DataSegment> segments = GetSegments(segmentName);
            List<DataSegment> returnSegments = new List<DataSegment>();

            for (int x = 0; x < segments.Count; x++)
            {
                DataSegment segment = segments[x];
                // Segments with too few elements are skipped, not treated as errors. DataValue is
                // compared with ordinal string equality.
                if (segment.Elements.Count > elementPosition)
                    if (segment.Elements[elementPosition].DataValue == elementValue)
                        returnSegments.Add(segment);
            }

            return returnSegments;
        }

        /// <summary>
        /// Return collection of loops from LOOP Name
        /// </summary>
        /// <param name="loopName">LOOP Name</param>
        /// <returns>Collection list of loops with same name</returns>
        public List<Loop> GetLoops(string loopName)
        {
            List<Loop> loops = new List<Loop>();
            for (int x = 0; x < this.Loops.Count; x++)
            {
                Loop l = (Loop)this.Loops[x];
                if (l.Name == loopName)
                {
                    loops.Add(l);
                }
            }

            return loops;
        }

        /// <summary>
        /// Return Segment from Segment ordinal number
        /// </summary>
        /// <param name="segmentOridinalNumber">Segment ordinal number</param>
        /// <returns>Segment Object</returns>
        public DataSegment GetSegment(Int32 segmentOridinalNumber)
        {
            DataSegment returnSegment = null;
            foreach (DataSegment segment in this.Segments)
            {
                if (segment.OrdinalNumber == segmentOridinalNumber)
                {
                    returnSegment = segment;
                    break;
                }
            }

            return returnSegment;
        }

        /// <summary>
        /// retrieves next segment if there is one otherwise returns null
        /// </summary>
        /// <param name="currentIndex">the current position</param>
        /// <returns>Null if theres no next otherwise the segment</returns>
        public DataSegment GetNextSegment(int currentIndex)
        {
            // Returns null at the last index. A negative index below -1 makes the indexer throw.
            if (currentIndex + 1 < this.Segments.Count)
                return this.Segments[currentIndex + 1];

            return null;
        }

        /// <summary>
        /// Returns true if, and only if, the loop contains a segment with a given name
        /// </summary>
        /// <param name="segmentName">segment name being found</param>
        /// <returns>bool</returns>
        public bool ContainsSegment(string segmentName)
        {
            bool returnValue = false;
            foreach (DataSegment segment in this.Segments)
            {
                if (segment.Name == segmentName)
                {
                    returnValue = true;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// with default min=1
        /// and max=1
        /// </summary>
        /// <param name="segmentName">name of segment to create</param>
        /// <returns>DataSegment</returns>
        public DataSegment CreateSegment(string segmentName)
        {
            DataSegment segment = new DataSegment(segmentName);
            Segments.Add(segment);
            return segment;
        }

        /// <summary>
        /// Creates a segment based on input
        /// </summary>
        /// <param name="segmentName">name of segment to create</param>
        /// <param name="min">minimum occurrences</param>
        /// <param name="max">maximum occurrences</param>
        /// <param name="usage">usage indicator</param>
        /// <param name="description">segment description</param>
        /// <returns>Returns a new segment to be populated</returns>
        public DataSegment CreateSegment(string segmentName, int min, int max, Usage usage, string description)
        {
            DataSegment segment = new DataSegment(segmentName, min, max, usage, description);
            Segments.Add(segment);
            return segment;
        }

        /// <summary>
        /// Creates a segment based on input thats effectively a loop
        /// </summary>
        /// <param name="segmentName">name of segment to create</param>
        /// <param name="min">minimum occurrences</param>
        /// <param name="max">maximum occurrences</param>
        /// <param name="usage">usage indicator</param>
        /// <param name="description">segment description</param>
        /// <returns>Returns a new segment to be populated</returns>
        public DataSegment CreateSegmentLoop(string segmentName, int min, int max, Usage usage, string description)
        {
            DataSegment segment = new DataSegment(segmentName, min, max, usage, description);
            
            //create a loop for the segment
            Loop loop = CreateLoop(segmentName);

            //set this loop is a loop of "the" segment
            loop.IsSegmentLoop = true;
            //make the loop quick access to the one and only segment this loop contains in its segments
            segment.SegmentLoop = loop;
            
            //add the segment to the newly created loop.
            loop.Segments.Add(segment);

            return segment;
        }

        /// <summary>
        /// Create a loop with the supplied name
        /// </summary>
        /// <param name="name">name of the loop</param>
        /// <returns>new loop</returns>
        public Loop CreateLoop(String name)
        {
            Loop loop = new Loop(name);
            // This writes the private field directly, which has the same effect as the Parent
            // setter.
            loop.parent = this;
            Loops.Add(loop);
            return loop;
        }

        /// <summary>
        /// Create a loop
        /// </summary>
        /// <returns>new loop</returns>
        public Loop CreateLoop()
        {
            Loop loop = new Loop();
            loop.parent = this;
            Loops.Add(loop);
            return loop;
        }

        /// <summary>
        /// Create a loop with the supplied name and description
        /// </summary>
        /// <param name="name">name of the loop</param>
        /// <param name="description">description of the loop</param>
        /// <returns>new loop</returns>
        public Loop CreateLoop(String name, String description)
        {
            Loop loop = new Loop(name, description);
            loop.parent = this;
            Loops.Add(loop);
            return loop;
        }

        /// <summary>
        /// Returns the loop directly above it on the same level
        /// </summary>
        /// <returns></returns>
        public Loop GetSiblingAbove()
        {
            Loop previous = null;
            Loop parent = this.Parent;
            if (parent != null)
            {

                int pos = parent.Loops.Count - 1;
                // This scans backwards by reference. It assumes this loop is in its parent's
                // Loops, otherwise the index goes below zero and the indexer throws.
                while (parent.Loops[pos] != this)
                    pos--;
                
                if (pos > 0)
                    previous = parent.Loops[pos - 1];
            }
            return previous;
        }

        /// <summary>
        /// Returns the position of a child loop
        /// </summary>
        /// <param name="childLoop">child loop to find</param>
        /// <returns>-1 if it doesn't exist in parent or the position</returns>
        public int GetChildPosition(Loop childLoop)
        {
            int childPosition = -1;
            if (loops.Count == 0)
                return childPosition;

            // pos always equals x, so the result is the zero-based index of the child, or -1 if it
            // is not found.
            int pos = 0;
            for (int x = 0, loopsCount = this.Loops.Count; x < loopsCount; x++)
            {
                if (this.Loops[x] == childLoop)
                {
                    childPosition = pos;
                    break;
                }
                pos++;
            }
            return childPosition;
        }

        #endregion

        #region Other functions
        /// <summary>
        /// Copies this loop's typed lists and parent into the base class, so a Loop seen as a
        /// LightWeightLoop (ToEDIString, XML) shows its segments and loops.
        /// </summary>
        internal override void Sync()
        {
            base.Segments = segments.ConvertAll(s => (LightWeightSegment)s);
            base.Loops = loops.ConvertAll(l => (LightWeightLoop)l);
            base.Parent = parent;
        }

        /// <summary>
        /// Returns a string representation of this loop
        /// </summary>
        /// <returns>String</returns>
        public override String ToString()
        {

            // Trim on a null description throws here. The constructors set it to "" unless null is
            // passed in.
            if (description.Trim() == "")
                return this.Name;
            else
                return this.Name + " [" + description + "]";
        }
        #endregion

        #region User Defined Conversions
        /// <summary>
        /// Converts a string loop name to a loop
        /// </summary>
        /// <param name="loopName"></param>
        /// <returns></returns>
        public static implicit operator Loop(String loopName)
        {
            return new Loop(loopName);
        }

        #endregion
    }
}
