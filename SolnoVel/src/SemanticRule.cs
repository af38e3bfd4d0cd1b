/*
 * Defines two rule records. SemanticRule ties a dependent element position to a base position
 * through an operator and conditional values, and its outcome is either a usage pair or sets of
 * accepted and default local codes. SemanticsProcessor builds it from rule text. SelfRule concerns
 * one element number, with an operator, a set of values and two integer ordinal lists, used and
 * not used. Its members only hold data and render it as strings.
 */
using System;
using System.Text;
using System.Collections.Generic;


namespace SolnoVel
{
    public class SemanticRule
    {
        private RuleOperator ruleOperator;
        private Usage elseUsage;
        /// <summary>
        /// Starts as REQUIRED, so a parsed rule whose usage code is not recognised keeps REQUIRED.
        /// </summary>
        private Usage usage = Usage.REQUIRED;
        private HashSet<string> conditionalValues = new HashSet<string>();
        private HashSet<string> defaultValues = new HashSet<string>();
        private HashSet<string> acceptedValues = new HashSet<string>();

        //Usage per segment. Since a segment can be present in multiple locations.
        //This class stores the relative location of a segment
        private ElementPosition baseSegmentPosition = new ElementPosition();
        private ElementPosition dependentSegmentPosition = new ElementPosition();


        public SemanticRule() { }

        public ElementPosition BaseSegmentPosition
        {
            get { return baseSegmentPosition; }
            set { baseSegmentPosition = value; }
        }
        public ElementPosition DependentSegmentPosition
        {
            get { return dependentSegmentPosition; }
            set { dependentSegmentPosition = value; }
        }


        public HashSet<string> DefaultValues
        {
            get { return defaultValues; }
            set { defaultValues = value; }
        }

        public HashSet<string> AcceptedValues
        {
            get { return acceptedValues; }
            set { acceptedValues = value; }
        }

        public HashSet<string> ConditionalValues
        {
            get { return conditionalValues; }
            set { conditionalValues = value; }
        }


        public RuleOperator RuleOperator
        {
            get { return ruleOperator; }
            set { ruleOperator = value; }
        }

        public Usage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        public Usage ElseUsage
        {
            get { return elseUsage; }
            set { elseUsage = value; }
        }


        /// <summary>
        /// Two layouts: LOCALCODE rules show accepted and default values, all other rules show
        /// usage and else-usage. The ?. on each position lets a null position print as nothing
        /// between the brackets, since concatenating null yields an empty string.
        /// </summary>
        public override string ToString()
        {
            if (Usage == Usage.LOCALCODE)
            {
                return "SEGMENT#[" + DependentSegmentPosition?.ToString() + "]=ORIG. SEGMENT#[" + BaseSegmentPosition?.ToString() + "] " +
                    ruleOperator.ToString() + " " + Utility.GetValues(conditionalValues) + " ACCEPTED VALUES=[" + Utility.GetValues(acceptedValues) + "] DEFAULT VALUES=[" + Utility.GetValues(defaultValues) + "]";
            }
            else
            {
                return "SEGMENT#[" + DependentSegmentPosition?.ToString() + "]=ORIG. SEGMENT#[" + BaseSegmentPosition?.ToString() + "] " +
                    ruleOperator.ToString() + " " + Utility.GetValues(conditionalValues) + " USAGE=[" + usage.ToString() + "] DEFAULT USAGE=[" + elseUsage.ToString() + "]";
            }
        }

    }




    public class SelfRule
    {
        private RuleOperator ruleOperator;
        private HashSet<string> elementValues = new HashSet<string>();
        /// <summary>
        /// Plain integer ordinals; the string helpers below render them in list order, with
        /// duplicates kept.
        /// </summary>
        private List<int> usedElementCollection = new List<int>();
        private List<int> notUsedElementCollection = new List<int>();

        public SelfRule() { }
        
        public int ElementNumber
        {
            get;
            set;
        }

        public HashSet<string> ElementValues
        {
            get { return elementValues; }
            set { elementValues = value; }
        }

        public RuleOperator RuleOperator
        {
            get { return ruleOperator; }
            set { ruleOperator = value; }
        }


        public List<int> UsedElementCollection
        {
            get { return usedElementCollection; }
            set { usedElementCollection = value; }
        }

        public List<int> NotUsedElementCollection
        {
            get { return notUsedElementCollection; }
            set { notUsedElementCollection = value; }
        }


        /// <summary>
        /// Joins with single spaces and trims the trailing space, e.g. not-used ordinals [2, 7]
        /// give "2 7"; an empty list gives "".
        /// </summary>
        public string GetNotUsedOrdinalsString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (int element in notUsedElementCollection)
            {
                sb.Append(element.ToString() + " ");
            }

            return sb.ToString().Trim();
        }

        public string GetUsedOrdinalsString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (int element in usedElementCollection)
            {
                sb.Append(element.ToString() + " ");
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Appends the separator after every ordinal, then drops the last character if it is the
        /// separator, e.g. [1, 4] with ';' builds "1;4;" and returns "1;4"; an empty list returns
        /// "".
        /// </summary>
        public string GetUsedOrdinalsString(char separator)
        {
            StringBuilder sb = new StringBuilder();

            foreach (int element in usedElementCollection)
            {
                sb.Append(element.ToString() + separator);
            }

            string res = sb.ToString();
            if (res.EndsWith(separator.ToString()))
                res = res.Remove(res.Length - 1);

            return res;
        }

        public string GetNotUsedOrdinalsString(char separator)
        {
            StringBuilder sb = new StringBuilder();

            foreach (int element in notUsedElementCollection)
            {
                sb.Append(element.ToString() + separator);
            }

            string res = sb.ToString();
            if (res.EndsWith(separator.ToString()))
                res = res.Remove(res.Length - 1);

            return res;
        }

        /// <summary>
        /// Joins the values with commas in the HashSet's enumeration order, which is not sorted, so
        /// values A and B may come out as "A,B" or "B,A".
        /// </summary>
        public string GetCommaSeparatedElementValues()
        {
            string val = "";
            foreach (string ele in elementValues)
            {
                val += ele + ",";
            }

            if (val.EndsWith(","))
                val = val.Remove(val.Length - 1);

            return val;
        }
    }
}
