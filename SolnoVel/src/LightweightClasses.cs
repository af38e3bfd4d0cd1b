using System;
using System.Collections.ObjectModel;

namespace SolnoVel
{
    /// <summary>
    /// A Collection of LightWeightLoop objects.
    /// </summary>
    [Serializable]
    public class LightWeightLoops : Collection<LightWeightLoop>
    {
        public LightWeightLoops() : base() { }
    }

    /// <summary>
    /// Stores a collection of LightWeightSegment objects.
    /// </summary>
    [Serializable]
    public class LightWeightSegments : Collection<LightWeightSegment>
    {
        public LightWeightSegments() : base() { }
    }

    /// <summary>
    /// Stores a collection of LightWeightElement objects.
    /// </summary>
    [Serializable]
    public class LightWeightElements : Collection<LightWeightElement>
    {
        public LightWeightElements() : base() { }

        /// <summary>
        /// returns the value of the given index, blank if the index is not found.
        /// </summary>
        public string GetValue(int index)
        {
            // A negative index is not guarded and throws from the indexer.
            if(index < this.Count)
                return base[index].DataValue;

            // Indexes at or past the end return an empty string instead of throwing.
            return "";
        }
    }
}
