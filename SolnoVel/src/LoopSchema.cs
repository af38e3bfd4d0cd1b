using System;
using System.Collections.ObjectModel;

namespace SolnoVel
{
    /// <summary>
    /// Schema definition of a loop
    /// </summary>
    [Serializable]
    public class LoopSchema
    {
        /// <summary>
        /// Without setters, a schema is a single required loop with empty child and segment
        /// collections.
        /// </summary>
        string loopID = "";
        int min = 1;
        int max = 1;
        bool indefinite = false;
        Usage usage = Usage.REQUIRED;
        Collection<LoopSchema> loops = new Collection<LoopSchema>();
        Collection<SegmentSchema> segments = new Collection<SegmentSchema>();
        string description = "";
        private LoopSchema parent = null;

        public LoopSchema()
        {
        }
        /// <summary>
        /// User friendly description of this loop
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Parent of this loop
        /// </summary>
        public LoopSchema Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// Determines whether this loop is used simply to isolate a single segment
        /// </summary>
        public bool IsSegmentLoop { get; set; }

        /// <summary>
        /// This sets only the ID. All other fields keep the defaults above.
        /// </summary>
        public LoopSchema(string loopID)
        {
            this.loopID = loopID;
        }
        
        /// <summary>
        /// Identifier of the loop
        /// </summary>
        public string LoopID
        {
            get { return loopID; }
            set { loopID = value; }
        }

        bool occurred = false;
        public bool Occurred
        {
            get { return occurred; }
            set { occurred = value; }
        }

        
        /// <summary>
        /// Minimum number of occurences
        /// </summary>
        public int Min
        {
            get { return min; }
            set { min = value; }
        }

        /// <summary>
        /// Maximum number of occurences
        /// </summary>
        public int Max
        {
            get { return max; }
            set { max = value; }
        }

       /// <summary>
        /// Indefinite maximum number of occurences
        /// </summary>
        public bool Indefinite
        {
            // When true, Max is not meant to bound the repeats.
            get { return indefinite; }
            set { indefinite = value; }
        }

        /// <summary>
        /// Segment usage types.
        /// </summary>
        public Usage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

       
        /// <summary>
        /// child loops of the loop
        /// </summary>
        public Collection<LoopSchema> Loops
        {
            get { return loops; }
            set { loops = value; }
        }

        /// <summary>
        /// segment collection for the loop
        /// </summary>
        public Collection<SegmentSchema> Segments
        {
            get { return segments; }
            set { segments = value; }
        }

        /// <summary>
        /// Retrieves the next mapped segment or returns null 
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <returns></returns>
        public SegmentSchema GetNextSegment(int currentIndex)
        {
            if (currentIndex + 1 < this.Segments.Count)
                return this.Segments[currentIndex + 1];

            return null;
        }

        /// <summary>
        /// Returns the last segment added which is the only valid entry point to the next segment defined in a mapped loop
        /// </summary>
        public SegmentSchema LastSegment
        {
            get
            {
                                if (segments.Count != 0)
                                        return segments[segments.Count - 1];
                                else
                                        return null;
            }
        }

    }

 }
