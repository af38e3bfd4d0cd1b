/*
 * Returns a shared LightWeightElement for repeated values, keyed by the string's hash code, so
 * equal values reuse one instance.
 */
using System.Collections.Generic;

namespace SolnoVel
{
    internal class ElementCache
    {
	private Dictionary<int, LightWeightElement> cache = new Dictionary<int, LightWeightElement>();
        public LightWeightElement Add(string value)
        {
            LightWeightElement result;
            int hashCode = value.GetHashCode();
            bool exists = cache.TryGetValue(hashCode, out result);
            // A hash hit is used only if the stored value is equal. On a collision the new value
            // replaces the entry, so each hash keeps only its latest element.
            if (exists && value == result.DataValue)
            {
                return result;
            }
            else
            {
                result = new LightWeightElement(value);
                cache[hashCode] = result;
                return result;
            }

        }

        public void Clear()
        {
            cache.Clear();
        }
    }
}
