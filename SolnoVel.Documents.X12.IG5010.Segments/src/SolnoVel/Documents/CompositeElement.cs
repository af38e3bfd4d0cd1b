/*
 * Base for composite elements. Subclasses supply GetString, and the protected Write joins
 * component values with a separator after dropping trailing empty ones.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SolnoVel.Documents
{
    public abstract class CompositeElement
    {
        public abstract string GetString(char compElemSep);

        /// <summary>
        /// Walks backward from the last entry and removes null or whitespace-only entries until it
        /// reaches a non-empty one. It changes the caller's list in place.
        /// </summary>
        private void RemoveEmptyTrailingElements(List<string> elements)
        {
            int len=elements.Count-1;
            bool foundValue=false;
            for (int i=len;i>=0;--i)
            {
                string element=elements[i];
                if(string.IsNullOrWhiteSpace(element)==true&&foundValue==false)
                {
                    elements.RemoveAt(i);
                }
                else
                {
                    foundValue=true;
                    break;
                }
            }
        }
        /// <summary>
        /// Example with ':': ["A","","B"," ",null] trims to ["A","","B"] and builds "A::B:".
        /// </summary>
        protected string Write(char compElemSep,List<string> elements)
        {
            RemoveEmptyTrailingElements(elements);
            StringBuilder sb=new StringBuilder();
            for(int i=0;i<elements.Count;++i)
            {
                sb.Append((elements[i]??"")+compElemSep.ToString());
            }
            // Removes the final separator, giving "A::B". The guard skips this for a fully trimmed
            // list, which returns an empty string.
            if(elements.Count>0)
            {
                sb.Length-=1;
            }
            return sb.ToString();
        }
    }
}
