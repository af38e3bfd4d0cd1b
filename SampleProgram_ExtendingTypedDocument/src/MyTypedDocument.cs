/*
 * Resolves segment names to new typed segment objects through a static map of factory functions
 * that all instances share.
 */
using System;
using System.Collections.Generic;

namespace SampleProgram_ExtendingTypedDocument
{
    public class MyTypedDocument : SolnoVel.TypedDocument
    {
        internal static Dictionary<string, Func<SolnoVel.DocumentSegment>> staticItemMap =
            new Dictionary<string, Func<SolnoVel.DocumentSegment>>();

        protected override SolnoVel.DocumentSegment GetDocumentSegment(string segmentName)
        {
            Func<SolnoVel.DocumentSegment> v;
            // A matching name calls its factory to create a new instance, and an unknown name
            // returns null.
            if (staticItemMap.TryGetValue(segmentName, out v))
            {
                return v();
            }

            return null;
        }

    }
}
