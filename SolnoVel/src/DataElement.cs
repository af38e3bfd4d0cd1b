using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace SolnoVel
{
    /// <summary>
    /// Defines information about an element
    /// </summary>
    public class DataElement : LightWeightElement
    {
        int minLength;
        int maxLength;
        object tag;
        bool uniqueValueOnRepetition;
        Usage usage = Usage.REQUIRED;
        ElementDataType type = ElementDataType.STRING;
        DataElements elements;
        string desc = string.Empty;
        char paddingChar = ' ';
        Usage defaultUsage = Usage.USE_DEFAULT;

        /// <summary>
        /// Initializes a new instance of the DataElement class
        /// </summary>
        public DataElement()
        {
        }

        public DataElement(string dataValue, string description)
            : base(dataValue)
        {
            desc = description;
        }

        public DataElement(string dataValue, int elementNumber)
            : base(dataValue)
        {
            ElementNumber = elementNumber;
        }

        public DataElement(int elementNumber, int min, int max)
        {
            ElementNumber = elementNumber;
            minLength = min;
            maxLength = max;
        }

        public DataElement(int elementNumber)
        {
            ElementNumber = elementNumber;
        }

        public DataElement(string name, string dataValue, int min, int max)
            : base(dataValue)
        {
            Name = name;
            minLength = min;
            maxLength = max;
        }

        public DataElement(string dataValue, int min, int max)
            : base(dataValue)
        {
            minLength = min;
            maxLength = max;
        }

        public DataElement(string elementName, int elementNumber, Usage usage, bool uniqueValueOnRepetition, params string[] acceptedValues)
        {
            Name = elementName;
            ElementNumber = elementNumber;
            this.usage = usage;
            this.uniqueValueOnRepetition = uniqueValueOnRepetition;
            foreach (string acceptedValue in acceptedValues)
                this.acceptedValues.Add(acceptedValue);
        }

        public DataElement(string elementName, int elementNumber, Usage usage, params string[] acceptedValues)
        {
            Name = elementName;
            ElementNumber = elementNumber;
            this.usage = usage;
            foreach (string acceptedValue in acceptedValues)
                this.acceptedValues.Add(acceptedValue);
        }

        public DataElement(string dataValue, int elementNumber, string description)
            : base(dataValue)
        {
            ElementNumber = elementNumber;
            desc = description;
        }

        public DataElement(string dataValue, int elementNumber, string description, int minLength, int maxLength)
            : base(dataValue)
        {
            ElementNumber = elementNumber;
            desc = description;
            this.minLength = minLength;
            this.maxLength = maxLength;
        }

        public DataElement(string dataValue)
            : base(dataValue)
        {
        }

        public DataElement(string name, ElementDataType dataType)
        {
            Name = name;
            type = dataType;
        }

        public DataElement(bool composite)
        {
            Composite = composite;
        }

        public DataElement(string name, ElementDataType dataType, string dataValue)
            : base(dataValue)
        {
            Name = name;
            type = dataType;
        }

        /// <summary>
        /// Specifies whether this data element is used as a counter for the number of data elements in a segment
        /// </summary>        
        internal bool Counter { get; set; }

        internal ElementPosition ParentEqualityElement { get; set; }

        internal List<SummaryParentElementPosition> summaryParentsCollection;
        internal List<SummaryParentElementPosition> SummaryParentsCollection
        {
            get { return summaryParentsCollection; }
        }

        /// <summary>
        /// Defines the rule to follow for the SUMMARY loop
        /// </summary>        
        internal SummaryApplicationRule SummaryApplicationRule { get; set; }

        /// <summary>
        /// Called from each rul constructor to populate the element lists 
        /// </summary>        
        internal void AddSummaryParentPosition(SummaryParentElementPosition elementPosition)
        {
            if (summaryParentsCollection == null) summaryParentsCollection = new List<SummaryParentElementPosition>();
            summaryParentsCollection.Add(elementPosition);
        }

        internal bool SummaryChild { get; set; }
        internal bool SummaryParent { get; set; }
        internal bool EqualityChild { get; set; }
        internal bool EqualityParent { get; set; }

        List<ElementFormat> formats = new List<ElementFormat>();
        
        /// <summary>
        /// Returns a collection of ElementFormat objects to use in validation
        /// All must pass to be valid
        /// </summary>
        public List<ElementFormat> FormatCollection
        {
            get { return formats; }
            set { formats = value; }
        }

        CodeList codeList;

        /// <summary>
        /// Gets or sets the code list to use to limit the accepted values
        /// </summary>        
        public CodeList CodeList
        {
            get { return codeList; }
            set { codeList = value; }
        }

        HashSet<string> acceptedValues = new HashSet<string>();

        /// <summary>
        /// Gets or sets the list of values that is valid. 
        /// If a value is not in the set it will be marked as invalid.        
        /// </summary>
        public HashSet<string> AcceptedValues
        {
            get { return acceptedValues; }
            set { acceptedValues = value; }
        }

        HashSet<string> defaultAcceptedValues;

        internal HashSet<string> DefaultAcceptedValues
        {
            get { return defaultAcceptedValues; }
            set { defaultAcceptedValues = value; }
        }

        Dictionary<string, string> codes;
        /// <summary>
        /// Dictionary holds pairs of qualifier values and description.
        /// Used mainly for specific elemnts tied with specific qualifiers.
        /// </summary>
        public Dictionary<string, string> Codes
        {
            get { return codes; }
            set { codes = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether only unique values should be allowed in element repetitions
        /// </summary>        
        public bool UniqueValueOnRepetition
        {
            get { return uniqueValueOnRepetition; }
            set { uniqueValueOnRepetition = value; }
        }

        /// <summary>
        /// Gets or sets the pad character
        /// </summary>        
        public char PaddingCharacter
        {
            get { return paddingChar; }
            set { paddingChar = value; }
        }


        /// <summary>
        /// Gets or sets the element data type
        /// </summary>        
        public ElementDataType DataType
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Gets or sets the description for this element
        /// </summary>        
        public string Description
        {
            get { return desc; }
            set { desc = value; }
        }

        /// <summary>
        /// Gets or sets the element tag
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Gets or sets the element usage
        /// </summary>        
        public Usage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        /// <summary>
        /// Holds the default usage for the element
        /// Used to return default element usages on segment rule checks
        /// </summary>        
        internal Usage DefaultUsage
        {
            get { return defaultUsage; }
            set { defaultUsage = value; }
        }

        /// <summary>
        /// Gets or sets the composite data elements
        /// </summary>
        public DataElements Elements
        {
            // The base class's list is kept in step, so an element seen as a LightWeightElement
            // shows the same components.
            get { return elements ?? (Elements = new DataElements()); }
            set
            {
                elements = value;
                base.Elements = value?.LightWeightElements;
            }
        }

        /// <summary>
        /// Gets or sets the minimum allowed length for this element
        /// </summary>
        public int MinimumLength
        {
            get { return minLength; }
            set { minLength = value; }
        }

        /// <summary>
        /// Gets or sets the maximum allowed length for this element
        /// </summary>        
        public int MaximumLength
        {
            get { return maxLength; }
            set { maxLength = value; }
        }

        public string Name
        {
            get;
            set;
        }

        public bool HasCodeSetCodeList
        {
            get;
            set;
        }

        string codeListName = "";
        public string CodeListName
        {
            get { return codeListName; }
            set
            {
                codeListName = value;
                if (codeListName.StartsWith("CodeSet_"))
                    HasCodeSetCodeList = true;
            }
        }

        public bool InAcceptedValues(string value)
        {
            if (acceptedValues.Count > 0)
                return acceptedValues.Contains(value);
            else if (codeList != null && codeList.ExternalCodeList == true)
            {
                if (ExtCodeList.ContainsListAndValue(codeList.Name, value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks to see of any accepted values have been defined
        /// </summary>        
        public bool HasAcceptedValues()
        {
            if (acceptedValues.Count > 0)
                return true;
            else if (codeList != null && codeList.ExternalCodeList == true)
            {
                if (ExtCodeList.ContainsList(codeList.Name))
                    return true;
            }

            return false;
        }

        internal bool AlreadyHasValue(string value)
        {
            return alreadyFoundValues.Contains(value);
        }

        readonly HashSet<string> alreadyFoundValues = new HashSet<string>();
        internal HashSet<string> AlreadyFoundValues
        {
            get { return alreadyFoundValues; }
        }

        /// <summary>
        /// Returns a comma delimited string of the accepted values for this element.
        /// </summary>        
        public string GetAcceptedValues()
        {
            string acceptedValue = "";
            if (acceptedValues.Count > 0)
            {
                StringBuilder valuesBuilder = new StringBuilder();
                foreach (string value in acceptedValues)
                {
                    valuesBuilder.Append(value + ",");
                }
                acceptedValue = valuesBuilder.ToString();
                if (acceptedValue.Length > 1) acceptedValue = acceptedValue.Substring(0, acceptedValue.Length - 1);
            }
            else if (codeList != null && codeList.ExternalCodeList == true)
            {
                acceptedValue = "External Code List [" + codeList.Name + "]";
            }
            return acceptedValue;
        }

        List<SelfRule> selfRules = new List<SelfRule>();
        internal List<SelfRule> SelfRules
        {
            get { return selfRules; }
            set { selfRules = value; }
        }

        List<Rules.GeneralSelfRule> generalSelfRules = new List<Rules.GeneralSelfRule>();
        internal List<Rules.GeneralSelfRule> GeneralSelfRules
        {
            get { return generalSelfRules; }
            set { generalSelfRules = value; }
        }

        /// <summary>
        /// Creates a new element from a value
        /// </summary>
        public static implicit operator DataElement(string elementValue)
        {
            return new DataElement(elementValue);
        }
    }

    /// <summary>
    /// Holds a collection of elements
    /// </summary>
    public class DataElements : Collection<DataElement>
    {
        /// <summary>
        /// The same elements as a light-weight list, kept in step with this collection, so that
        /// an owner seen as its light-weight base shows them too.
        /// </summary>
        internal readonly List<LightWeightElement> LightWeightElements = new List<LightWeightElement>();

        protected override void InsertItem(int index, DataElement item)
        {
            base.InsertItem(index, item);
            LightWeightElements.Insert(index, item);
        }

        protected override void SetItem(int index, DataElement item)
        {
            base.SetItem(index, item);
            LightWeightElements[index] = item;
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            LightWeightElements.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            LightWeightElements.Clear();
        }

        /// <summary>
        /// Initializes a new instance of the elements collection
        /// </summary>        
        public DataElements()
            : base()
        {
        }

        /// <summary>
        /// Adds a new element
        /// </summary>
        /// <param name="elementValue">The element's value</param>        
        public void Add(string elementValue)
        {
            base.Add(new DataElement(elementValue));
        }

        public void Add(int elementValue)
        {
            base.Add(new DataElement(elementValue.ToString()));
        }

        public void Add(double elementValue)
        {
            base.Add(new DataElement(elementValue.ToString()));
        }

        public void Add(decimal elementValue)
        {
            base.Add(new DataElement(elementValue.ToString()));
        }

        public void Add(float elementValue)
        {
            base.Add(new DataElement(elementValue.ToString()));
        }

        public void Add(byte elementValue)
        {
            base.Add(new DataElement(elementValue.ToString()));
        }

        public void Add(char elementValue)
        {
            base.Add(new DataElement(elementValue.ToString()));
        }

        /// <summary>
        /// Adds a new element
        /// </summary>
        /// <param name="elementValue">The element's value</param>
        /// <param name="description">Description of the element</param>
        public void Add(string elementValue, string description)
        {
            base.Add(new DataElement(elementValue, description));
        }

        /// <summary>
        /// Adds a new element
        /// </summary>
        /// <param name="elementValue">The element's value</param>
        /// <param name="elementNumber">Identification </param>        
        public void Add(string elementValue, int elementNumber)
        {
            base.Add(new DataElement(elementValue, elementNumber));
        }

        /// <summary>
        /// Adds a new element
        /// </summary>
        /// <param name="elementValue">The element's value</param>
        /// <param name="min">The minimum allowed length for the element</param>
        /// <param name="max">The maximum allowed length for the element</param>        
        public void Add(string elementValue, int min, int max)
        {
            base.Add(new DataElement(elementValue, min, max));
        }
        public void Add(params string[] elementValues)
        {
            foreach (string elementValue in elementValues)
                base.Add(new DataElement(elementValue));
        }

        /// <summary>
        /// Adds a new element
        /// </summary>
        /// <param name="elementValue">The element's value</param>
        /// <param name="elementNumber">Identification</param>        
        /// <param name="description">Description of data element</param>
        public void Add(string elementValue, int elementNumber, string description)
        {
            base.Add(new DataElement(elementValue, elementNumber, description));
        }

        /// <summary>
        /// Adds a new element
        /// </summary>
        /// <param name="elementValue">The element's value</param>        
        /// <param name="elementNumber">Identification</param>        
        /// <param name="minLength">The minimum allowed length for the element</param>
        /// <param name="maxLength">The maximum allowed length for the element</param>
        /// <param name="description">Description of data element</param>
        public void Add(string elementValue, int elementNumber, int minLength, int maxLength, string description)
        {
            base.Add(new DataElement(elementValue, elementNumber, description, minLength, maxLength));
        }

        /// <summary>
        /// Adds a new element
        /// </summary>        
        /// <param name="elementNumber">Identification</param>        
        /// <param name="usage">The usage of the element - R, S, or C</param>        
        /// <param name="acceptedValues">Only values in this array will be allowed</param>
        public void Add(string elementName, int elementNumber, Usage usage, params string[] acceptedValues)
        {
            base.Add(new DataElement(elementName, elementNumber, usage, acceptedValues));
        }

        /// <summary>
        /// Adds a new element
        /// </summary>        
        /// <param name="elementNumber">Identification</param>        
        /// <param name="usage">The usage of the element - R, S, or C</param>        
        /// <param name="uniqueValueOnRepetition">A value indicating whether only unique values should be allowed in element repetitions</param>
        /// <param name="acceptedValues">Only values in this array will be allowed</param>
        public void Add(string elementName, int elementNumber, Usage usage, bool uniqueValueOnRepetition, params string[] acceptedValues)
        {
            base.Add(new DataElement(elementName, elementNumber, usage, uniqueValueOnRepetition, acceptedValues));
        }
    }
}
