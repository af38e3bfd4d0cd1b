/*
 * Holds the node names, the header line and the indent flag for XML output, each with a default
 * that callers can override before use.
 */
namespace SolnoVel
{
    public class XmlConfigOptions
    {
        /// <summary>
        /// The setters store any string, including null or empty, without checking that it is a
        /// valid XML name.
        /// </summary>
        private string loopName = "Loop";
        private string segmentName = "Segment";
        private string elementName = "Element";
        private string compositeElementName = "CompositeElement";
        private string header = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";

        /// <summary>
        /// Defaults to false, so no indentation is requested unless a caller sets it.
        /// </summary>
        public bool Indent { get; set; }

        public string HeaderNode
        {
            get
            {
                return header;
            }
            set
            {
                header = value;
            }
        }

        public string LoopNodeName
        {
            get
            {
                return loopName;
            }
            set
            {
                loopName = value;
            }
        }

        public string SegmentNodeName
        {
            get
            {
                return segmentName;
            }
            set
            {
                segmentName = value;
            }
        }

        public string ElementNodeName
        {
            get
            {
                return elementName;
            }
            set
            {
                elementName = value;
            }
        }

        public string CompositeElementNodeName
        {
            get
            {
                return compositeElementName;
            }
            set
            {
                compositeElementName = value;
            }
        }
    }
}
