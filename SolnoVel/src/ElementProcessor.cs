/*
 * Parses the text lines of an element dictionary into schema objects, with one static method per
 * line kind. Each line has the shape number=payload. ExtractElement reads a type code and lengths.
 * The code-list, description, unique-value and format extractors split their payload on '*' into
 * entries, each starting with a position that GetElementPosition turns into ordinals.
 * ExtractCodeList and ExtractDescriptionList check the number against the element dictionary built
 * from earlier ExtractElement results, and ExtractCodeList and ExtractFormatList resolve names
 * against supplied lookup tables.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel
{
    static internal class ElementProcessor
    {

        public const string ALPHABETIC_TYPE = "A";              // Alphabetic, upper and lower case alphabetic characters.
        public const string STRING_TYPE = "AN";                 // Alphanumeric characters, not limited to upper and lower case.
        public const string IDENTIFIER_TYPE = "ID";             // Alphanumeric characters, identified by an assigned Code List.
        public const string NUMBER_TYPE = "NO";                 // Numeric Value including zero, and excluding decimal point and plus or minus sign.
        public const string POSITIVE_NUMBER_TYPE = "PN";        // Nonnegative numeric values maintaining (+) 
        public const string NEGATIVE_NUMBER_TYPE = "NN";        // Nonpositive numeric values maintaining (-) 
        public const string DECIMAL_TYPE = "R";                 // Numeric value or decimal numeric value, expressed as Numeric with explicit decimal point(period “.”) indicating decimal point location.May include an optional plus or minus sign.
        public const string DATETIME_TYPE = "DT";               // Date expressed as CCYYMMDD
        public const string TIME_TYPE = "TM";                   // Time expressed as HHMM, HHMMSS, HHMMSSD, or HHMMSSDD


        /// <summary>
        /// Reads "number=TYPE,min,max[,description]". For example, "98=ID,2,3,Entity Code" yields
        /// element 98 of IDENTIFIER type with Min 2 and Max 3. The description is only the fourth
        /// comma field, so any later commas cut it short, and non-numeric numbers make
        /// Convert.ToInt32 throw.
        /// </summary>
        public static Element ExtractElement(string elementString)
        {
            Element e = new Element();
            string[] elementParts = elementString.Split(',');
            string[] numberTypeValues = elementParts[0].Split('=');

            e.ElementNumber = Convert.ToInt32(numberTypeValues[0]);

            // The code is matched exactly and case-sensitively against the constants above; an
            // unknown code hits default and DataType is not assigned here.
            switch (numberTypeValues[1])
            {
                case IDENTIFIER_TYPE:
                    e.DataType = ElementDataType.IDENTIFIER;
                    break;
                case STRING_TYPE:
                    e.DataType = ElementDataType.STRING;
                    break;
                case NUMBER_TYPE:
                    e.DataType = ElementDataType.NUMERIC;
                    break;
                case DECIMAL_TYPE:
                    e.DataType = ElementDataType.DECIMAL;
                    break;
                case ALPHABETIC_TYPE:
                    e.DataType = ElementDataType.ALPHABETIC;
                    break;
                case DATETIME_TYPE:
                    e.DataType = ElementDataType.DATETIME;
                    break;
                case TIME_TYPE:
                    e.DataType = ElementDataType.TIME;
                    break;
                case POSITIVE_NUMBER_TYPE:
                    e.DataType = ElementDataType.POSITIVE_NUMERIC;
                    break;
                case NEGATIVE_NUMBER_TYPE:
                    e.DataType = ElementDataType.NEGATIVE_NUMERIC;
                    break;
                default:
                    break;
            }

            e.Min = Convert.ToInt32(elementParts[1]);
            e.Max = Convert.ToInt32(elementParts[2]);

            // The description field is optional; without it Description is not assigned.
            if (elementParts.Length > 3)
            {
                e.Description = elementParts[3];
            }

            return e;
        }

        /// <summary>
        /// Entries are separated by '*' and fields by ','; the first field of each entry is a
        /// position. For "355=3:1,EA,KG" the result holds one entry keyed (3, 1, 0) with possible
        /// values EA and KG. The element number is checked before any entry is parsed.
        /// </summary>
        public static ElementCodeList ExtractCodeList(string codeline, Dictionary<string, CodeList> codeLists, SortedDictionary<int, Element> elements)
        {
            string[] tempCodes = codeline.Split('=');
            ElementCodeList retval = new ElementCodeList();

            int elementNumber = Convert.ToInt32(tempCodes[0]);


            if (!elements.ContainsKey(elementNumber))
            {
                throw new Exception("Element " + tempCodes[0] + " not listed in element dictionary");  // We need to shut down if we see an element on the code list that doesn't exist.
            }

            retval.ElementNumber = elementNumber;

            string[] tempCodeListLines = tempCodes[1].Split('*');


            foreach (string codeListLine in tempCodeListLines)
            {
                string[] tempCodeListValues = codeListLine.Split(',');

                ElementPosition p = GetElementPosition(tempCodeListValues[0]);
                
                ElementValueInfo i = new ElementValueInfo();

                i.SegmentOrdinalNumber = p.SegmentOridinalPosition;
                i.ElementOrdinalNumber = p.ElementOrdinalPosition;
                i.SubElementOrdinalNumber = p.CompositeElementPosition;

                
                // Deal with external code lists.
                if (tempCodeListValues[1][0] == '[')
                {
                    // Bracketed form such as [Name]: the first and last characters are dropped to
                    // get the name. The lookup throws KeyNotFoundException if that name is not in
                    // codeLists.
                    string codeListName = tempCodeListValues[1].Substring(1, tempCodeListValues[1].Length -2);
                    i.CodeListName = codeListName;
                    i.CodeList = codeLists[codeListName];

                    // Only lists not flagged external are copied into PossibleValues; for an
                    // external list PossibleValues stays empty and the values are reached through
                    // CodeList.
                    if (!codeLists[codeListName].ExternalCodeList)
                    {
                        foreach (var c in i.CodeList.Codes)
                        {
                            i.PossibleValues.Add(c.Value.Value);
                        }
                    }
                }
                else
                {
                    // Inline form: every field after the position is a literal value, and repeats
                    // collapse because PossibleValues is a set.
                    for (int j = 1; j < tempCodeListValues.Length; j++)
                    {
                        i.PossibleValues.Add(tempCodeListValues[j]);
                    }
                }


                // Dictionary.Add throws ArgumentException if two entries of one line share the
                // same position.
                retval.CodeList.Add(new Tuple<int,int,int>(i.SegmentOrdinalNumber,i.ElementOrdinalNumber,i.SubElementOrdinalNumber), i);
            }

            return retval;
        }


        /// <summary>
        /// Same line layout as ExtractCodeList, but each entry carries a single description in its
        /// second field. Entries with fewer than two fields are skipped rather than failing, and
        /// any further fields are ignored. For example, "66=2:1,Qualifier" stores Qualifier under
        /// key (2, 1, 0).
        /// </summary>
        public static ElementDescriptionList ExtractDescriptionList(string codeline, SortedDictionary<int, Element> elements)
        {
            string[] tempCodes = codeline.Split('=');
            ElementDescriptionList retval = new ElementDescriptionList();

            int elementNumber = Convert.ToInt32(tempCodes[0]);


            if (!elements.ContainsKey(elementNumber))
            {
                throw new Exception("Element " + tempCodes[0] + " not listed in element dictionary");  // We need to shut down if we see an element on the code list that doesn't exist.
            }

            retval.ElementNumber = elementNumber;

            string[] tempCodeListLines = tempCodes[1].Split('*');


            foreach (string codeListLine in tempCodeListLines)
            {
                string[] tempCodeListValues = codeListLine.Split(',');

                if (tempCodeListValues.Length > 1)
                {
                    ElementPosition p = GetElementPosition(tempCodeListValues[0]);

                    ElementDescriptionInfo i = new ElementDescriptionInfo();

                    i.SegmentOrdinalNumber = p.SegmentOridinalPosition;
                    i.ElementOrdinalNumber = p.ElementOrdinalPosition;
                    i.SubElementOrdinalNumber = p.CompositeElementPosition;
                    i.Description = tempCodeListValues[1];
                    retval.Descriptions.Add(new Tuple<int, int, int>(i.SegmentOrdinalNumber, i.ElementOrdinalNumber, i.SubElementOrdinalNumber), i);
                }
            }

            return retval;
        }

        /// <summary>
        /// The payload is a '*'-separated list of bare positions, so "127=4:2*9:2:1" gives entries
        /// (4, 2, 0) and (9, 2, 1). No element dictionary is consulted here, and entries go into a
        /// list, so a repeated position is kept twice.
        /// </summary>
        public static ElementUniqueValues ExtractUniqueList(string formatLine)
        {
            string[] elementFormatParts = formatLine.Split('=');
            ElementUniqueValues retval = new ElementUniqueValues();

            retval.ElementNumber=Convert.ToInt32(elementFormatParts[0]);

            string[] eFormats = elementFormatParts[1].Split('*');

            foreach (string s in eFormats)
            {
                ElementPosition p = GetElementPosition(s);

                ElementUniqueValueInfo i = new ElementUniqueValueInfo();

                i.SegmentOrdinalNumber = p.SegmentOridinalPosition;
                i.ElementOrdinalNumber = p.ElementOrdinalPosition;
                i.SubElementOrdinalNumber = p.CompositeElementPosition;

                retval.ElementUniqueValueInfo.Add(i);
            }

            return retval;
        }


        /// <summary>
        /// Each entry reads "position,pivotOrdinal,pivotValue,Format1,Format2,...". For example,
        /// "373=2:2,1,D8,CCYYMMDD" gives pivot ordinal 1, pivot value D8 and one Format named
        /// CCYYMMDD. Every name from the fourth field on is looked up in elementFormats for its
        /// pattern, so an unknown name throws KeyNotFoundException.
        /// </summary>
        public static ElementFormatting ExtractFormatList(string formatLine, Dictionary<string, string> elementFormats)
        {
            string[] elementFormatParts = formatLine.Split('=');
            ElementFormatting retVal = new ElementFormatting();

            retVal.ElementNumber = Convert.ToInt32(elementFormatParts[0]);

            string[] eFormats = elementFormatParts[1].Split('*');

            foreach (string s in eFormats)
            {
                string[] subFormatParts = s.Split(',');

                ElementPosition p = GetElementPosition(subFormatParts[0]);

                ElementFormatInfo i = new ElementFormatInfo();

                i.SegmentOrdinalNumber = p.SegmentOridinalPosition;
                i.ElementOrdinalNumber = p.ElementOrdinalPosition;
                i.SubElementOrdinalNumber = p.CompositeElementPosition;

                i.ElementFormat = new ElementFormat();

                i.ElementFormat.PivotElementOrdinal = Convert.ToInt32(subFormatParts[1]);
                i.ElementFormat.PivotElementValue = subFormatParts[2];

                for (int j = 3; j < subFormatParts.Length; j++)
                {
                    Format f = new Format(subFormatParts[j], elementFormats[subFormatParts[j]]);

                    i.ElementFormat.FormatCollection.Add(f);
                }

                retVal.ElementFormatInfos.Add(i);
            }

            return retVal;
        }



        /// <summary>
        /// Splits "segment:element[:composite]" on ':'. "3:2:1" gives 3, 2 and 1, while "3:2"
        /// leaves the composite at 0. A string with no ':' returns null, and four or more parts
        /// also leave the composite at 0, because only exactly three parts set it.
        /// </summary>
        public static ElementPosition GetElementPosition(string elementPostionString)
        {
            ElementPosition retVal = null;

            string[] elementParts = elementPostionString.Split(':');

            if (elementParts.Length > 1)
            {
                retVal = new ElementPosition();

                retVal.SegmentOridinalPosition=Convert.ToInt32(elementParts[0]);
                    
                retVal.ElementOrdinalPosition = Convert.ToInt32(elementParts[1]);

                if (elementParts.Length == 3)
                {
                    retVal.CompositeElementPosition = Convert.ToInt32(elementParts[2]);
                }
            }

            return retVal;

        }

    }

}
