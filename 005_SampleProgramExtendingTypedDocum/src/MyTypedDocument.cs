using System;
using System.Collections.Generic;

namespace SampleProgram_ExtendingTypedDocument
{
    public class MyTypedDocument : SolnoVel.Documents.TypedEDIDocument
    {
        /// <summary>
        /// Shared by all instances; maps an exact segment name to a factory that returns a new
        /// segment on each call.
        /// </summary>
        internal static Dictionary<string, Func<SolnoVel.Documents.DocumentSegment>> staticItemMap =
            new Dictionary<string, Func<SolnoVel.Documents.DocumentSegment>>();

        protected override SolnoVel.Documents.DocumentSegment GetDocumentSegment(string segmentName)
        {
            Func<SolnoVel.Documents.DocumentSegment> v;
            if (staticItemMap.TryGetValue(segmentName, out v))
            {
                return v();
            }

            // Names with no entry yield null.
            return null;
        }

    }
}
