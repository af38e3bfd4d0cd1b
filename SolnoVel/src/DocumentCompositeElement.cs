using System;
using System.Collections.Generic;
using System.Text;

namespace SolnoVel
{
    /// <summary>
    /// This is an abstract class that define the method required for Document building
    /// </summary>
    public abstract class DocumentCompositeElement
    {		    
        /// <summary>
        /// All concrete composite element implement this method so that 
        /// the object can return the string that need to be plugged in to the segment.
        /// </summary>
        /// <param name="compElemSep"></param>
        /// <returns></returns>
        public abstract string GetString(char compElemSep);

        #region Util Methods

        /// <summary>
        /// This method removes the trailing elements that are empty and thus reduces the size of document
        /// </summary>
        /// <param name="elements"></param>
        private void RemoveEmptyTrailingElements(List<string> elements)
        {
            // Removes from the end only; empty or whitespace only values between filled ones are
            // kept, so element positions do not shift.
            int i = elements.Count - 1;
            bool seenEleWithData = false;
            for (int j = i; j >= 0; j--)
            {
                if (string.IsNullOrWhiteSpace(elements[j]) && !seenEleWithData)
                {
                    elements.RemoveAt(j);
                }
                else
                {
                    seenEleWithData = true;
                    break;
                }
            }
        }

        /// <summary>
        /// This method writes the actual String by seperating the elements with Composite Element
        /// Seperator
        /// </summary>
        /// <param name="compElemSep"></param>
        /// <param name="elements"></param>
        /// <returns></returns>
        protected string Write(char compElemSep, List<string> elements)
        {
            // Changes the caller's list in place by dropping its trailing empty values.
            RemoveEmptyTrailingElements(elements);
            
            StringBuilder sb = new StringBuilder();
            for (int j = 0; j < elements.Count; j++)
            {
                // Null values are written as empty strings so that positions stay aligned.
                sb.Append(elements[j] == null ? "" : elements[j]);
                sb.Append(compElemSep.ToString());
            }
            // Removes the separator after the last value; for example a, empty, b gives a::b with
            // colon as the separator, and an empty list gives an empty string.
            if (elements.Count > 0)
            {
                sb.Length--;
            }

            return sb.ToString();
        }
        

        #endregion
    }
}
