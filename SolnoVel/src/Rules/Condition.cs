using System;
using System.Collections.Generic;
using System.Text;

namespace SolnoVel.Rules
{
    //Condition can either contain no operand just a certain operator with a value or contain two operand and an 
    //operator. The operand can be a collection of conditions which measn it a condition where there are operands on its left and operands
    // on its right like (cor == "one" || cor=~"sue" or (cor == "two" || cor == "three"))
    public class Condition : Node
    {
        #region Properties
        //the operator between the two operands
        public RuleOperator Operator { get; set; }
        /// <summary>
        /// Set when a CodeCondition[...] token is lexed; while non-null, both Evaluate overloads
        /// hand the whole condition to the caller's handler and ignore every other operand and
        /// operator.
        /// </summary>
        public CodeCondition CodeCondition { get; set; }

        /// <summary>
        /// The first CALC token seen lands here and also at the end of OperandNodes, so the side it
        /// is compared on follows lexing order.
        /// </summary>
        public CalcNode FirstCalc { get; set; }

        /// <summary>
        /// Only set once FirstCalc is already filled; a third CALC token overwrites this and adds
        /// another entry to OperandNodes.
        /// </summary>
        public CalcNode SecondCalc { get; set; }

        /// <summary>
        /// The first SEGPOS token in the text; Evaluate reads its element position as the left-hand
        /// side when OperandNodes[0] is a SEGPOS.
        /// </summary>
        public SegmentPositionNode FirstOpPosition { get; set; }

        /// <summary>
        /// The second SEGPOS token; Evaluate only reads it when Value is still null, treating it as
        /// the right-hand side to compare against.
        /// </summary>
        public SegmentPositionNode SecondOpPosition { get; set; }

        /// <summary>
        /// Used only by the found-elements Evaluate overload and by ToRuleString; it is never added
        /// to OperandNodes.
        /// </summary>
        public ElementPositionNode ElementPosition { get; set; }

        #endregion

        #region Public Members
        //an iterable collection of conditions
        public List<Condition> operands = new List<Condition>();
        /// <summary>
        /// Segment positions and calc nodes in the order they were lexed; index 0 is the left side
        /// and index 1 the optional right side.
        /// </summary>
        private List<Node> operandNodes = new List<Node>();
        /// <summary>
        /// Exposed as the live list, so anything a caller adds or removes changes how this
        /// condition evaluates and prints.
        /// </summary>
        public List<Node> OperandNodes
        {
            get
            {
                return operandNodes;
            }
        }
        //an iterable collection of operators between two conditions i.e cor == "some" and cor == "some"
        public List<string> operators = new List<string>();
        //the value to right of the operator
        public string Value { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Parsing happens entirely in the constructor; a token type the switch does not name is
        /// lexed and then dropped.
        /// </summary>
        public Condition(string text, int depth) : base(text, depth)
        {
            //populate the ast token collection
            InitializeDef();

            //trim the text of the preceding and trailing paranthesis so the new lexer scanning it doesnt see a sub condition
            //when so such subcondition exists
            var str = this.Text;
            // Only a single outer pair is stripped, e.g. "(a == b)" becomes "a == b", so the lexer
            // does not read the whole text back as one CONDITION and recurse forever.
            if (str.StartsWith("(") && str.EndsWith(")"))
            {
                str = this.Text.Substring(1, this.Text.Length - 2);
            }
            //scan the text for valid tokens
            Lexer L = new Lexer(new System.IO.StringReader(str), Defs);

            //break into identified commponents
            while (L.Next())
            {
                // The switch compares token names as strings, so these case labels have to match
                // the Tokens definitions exactly.
                var tokenName = L.Token.ToString();
                switch (tokenName)
                {
                    case "SEGPOS":
                        // The first SEGPOS is the left operand and any later one is the right, so
                        // swapping the operand order in rule text changes which value gets looked
                        // up first.
                        if (this.FirstOpPosition == null)
                        {
                            this.FirstOpPosition = new SegmentPositionNode(L.TokenContents, this.Depth + 1);
                            operandNodes.Add(this.FirstOpPosition);
                        }
                        else
                        {
                            this.SecondOpPosition = new SegmentPositionNode(L.TokenContents, this.Depth + 1);
                            operandNodes.Add(this.SecondOpPosition);
                        }
                        break;
                    case "CODECONDITION":
                        {
                            //if this token i.e CodeCondition[...] is found in the expression, then this entire expression 
                            //will be "relayed phone home" to the client for resolution at runtime by calling back a 
                            //registered handler in the client
                            this.CodeCondition = new CodeCondition(L.TokenContents, this.Depth + 1);
                            break;
                        }
                    case "CALC":
                        {
                            if (this.FirstCalc == null)
                            {
                                this.FirstCalc = new CalcNode(L.TokenContents, this.Depth + 1);
                                operandNodes.Add(this.FirstCalc);
                            }
                            else
                            {
                                this.SecondCalc = new CalcNode(L.TokenContents, this.Depth + 1);
                                operandNodes.Add(this.SecondCalc);
                            }
                            break;
                        }
                    case "ELEMPOS":
                        {
                            //extract the element code for this element position
                            this.ElementPosition = new ElementPositionNode(L.TokenContents, this.Depth + 1);
                            break;
                        }
                    // The last operator token wins; a condition holding more than one operator
                    // keeps only the final one.
                    case "GREATERTHAN":
                        this.Operator = RuleOperator.GT;
                        break;
                    case "GREATERTHANOREQUALTO":
                        this.Operator = RuleOperator.GE;
                        break;
                    case "EQUALS":
                        this.Operator = RuleOperator.EQ;
                        break;
                    case "EQUAL_CASE_INSENSITIVE":
                        this.Operator = RuleOperator.EQC;
                        break;
                    case "NOTEQUAL":
                        this.Operator = RuleOperator.NE;
                        break;
                    case "NOTEQUAL_CASE_INSENSITIVE":
                        this.Operator = RuleOperator.NEC;
                        break;
                    case "LESSTHAN":
                        this.Operator = RuleOperator.LT;
                        break;
                    case "LESSTHANOREQUALTO":
                        this.Operator = RuleOperator.LE;
                        break;
                    case "CONTAINS":
                        this.Operator = RuleOperator.CONTAINS;
                        break;
                    case "CONTAINS_CASE_INSENSITIVE":
                        this.Operator = RuleOperator.CONTAINS_CASE_INSENSITIVE;
                        break;
                    case "NOTCONTAINS":
                        this.Operator = RuleOperator.NOTCONTAINS;
                        break;
                    case "NOTCONTAINS_CASE_INSENSITIVE":
                        this.Operator = RuleOperator.NOTCONTAINS_CASE_INSENSITIVE;
                        break;
                    case "STARTSWITH":
                        this.Operator = RuleOperator.STARTSWITH;
                        break;
                    case "STARTSWITH_CASE_INSENSITIVE":
                        this.Operator = RuleOperator.STARTSWITH_CASE_INSENSITIVE;
                        break;
                    case "NOTSTARTSWITH":
                        this.Operator = RuleOperator.NOTSTARTSWITH;
                        break;
                    case "NOTSTARTSWITH_CASE_INSENSITIVE":
                        this.Operator = RuleOperator.NOTSTARTSWITH_CASE_INSENSITIVE;
                        break;
                    case "ENDSWITH":
                        this.Operator = RuleOperator.ENDSWITH;
                        break;
                    case "ENDSWITH_CASE_INSENSITIVE":
                        this.Operator = RuleOperator.ENDSWITH_CASE_INSENSITIVE;
                        break;
                    case "NOTENDSWITH":
                        this.Operator = RuleOperator.NOTENDSWITH;
                        break;
                    case "NOTENDSWITH_CASE_INSENSITIVE":
                        this.Operator = RuleOperator.NOTENDSWITH_CASE_INSENSITIVE;
                        break;
                    case "LENGTHEQUAL":
                        this.Operator = RuleOperator.LENGTHEQUAL;
                        break;
                    case "LENGTHNOTEQUAL":
                        this.Operator = RuleOperator.LENGTHNOTEQUAL;
                        break;
                    case "LENGTHLESSTHAN":
                        this.Operator = RuleOperator.LENGTHLESSTHAN;
                        break;
                    case "LENGTHGREATERTHAN":
                        this.Operator = RuleOperator.LENGTHGREATERTHAN;
                        break;
                    // Every value kind, INT, FLOAT and NULL alike, is stored as text, and the
                    // comparison logic is given that string.
                    case "INT":
                        //the value is an int, kept as its text
                        this.Value = L.TokenContents;
                        break;
                    case "STRING":
                        //the value is a string so we trim the quotes
                        this.Value = L.TokenContents.Trim(new char[] { '\"' });
                        break;
                    case "FLOAT":
                        //the value has something like X.Y
                        this.Value = L.TokenContents;
                        break;
                    case "NULL":
                        //the value has the 'null' keyword
                        this.Value = L.TokenContents;
                        break;
                    // The and/or operators are collected separately from the operands;
                    // operators[i] joins operands[i] and operands[i+1].
                    case "AND":
                        //record an and operator between two operands
                        operators.Add("and");
                        break;
                    case "OR":
                        //record an or operator betweem two operands
                        operators.Add("or");
                        break;
                    // Sub-conditions recurse through this same constructor one level deeper, and
                    // any operand-less token found alongside them is parsed but not used when
                    // operands is non-empty.
                    case "CONDITION":
                        //create a sub-condition that might later operate as an operand for another condition with the same processing logic
                        //as its parent
                        Condition c = new Condition(L.TokenContents, this.Depth + 1);
                        operands.Add(c);
                        break;
                }
            }
        }
        #endregion

        #region Public Methods
        //return the string encoding of this rule text used to create this rule node[or a part of the node]
        public override string ToRuleString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Once any sub-condition exists, only the sub-conditions and the operators between
            // them are printed; operand nodes and Value at this level are left out.
            var complexRule = operands.Count > 0;
            if (complexRule)
            {
                //if this is a complex parent condition comprising sub conditions...
                sb.Append("(");
                //get the first operand
                Condition op1 = operands[0];
                sb.Append(op1.ToRuleString());
                //iterate through the operands, retrieve an operator that is positioned between the 
                //current and the next operand and append it to the output stream
                for (int j = 1, i = 0; i < operators.Count && j < operands.Count; i++, j++)
                {
                    var opr = operators[i];
                    sb.Append(" " + opr + " ");
                    //retrieve the next operand and append it to the output stream
                    Condition op = operands[j];
                    sb.Append(op.ToRuleString());

                }
                sb.Append(")");
            }
            else
            {
                // Every simple condition is wrapped in parentheses, which lets the printed text be
                // read back by the paren-stripping parse in the constructor.
                sb.Append("(");
                if (this.CodeCondition != null)
                {
                    sb.Append(" " + this.CodeCondition.ToRuleString() + " ");
                }
                else
                {
                    //if this is a simple condition with one operand and no operator...
                    //append the operator string representation of the operand to 
                    //the output stream
                    //and also create the string representation of the operand without evalauating the 
                    //value
                    if (this.ElementPosition != null)
                    {
                        sb.Append(" " + this.ElementPosition.ToRuleString() + " ");
                    }
                    else if (operandNodes[0].Name == "SEGPOS")
                    {
                        sb.Append(" " + this.FirstOpPosition.ToRuleString() + " ");
                    }
                    else if (operandNodes[0].Name == "CALC")
                    {
                        sb.Append(" " + this.FirstCalc.ToRuleString() + " ");
                    }
                    //create the appropriate string operator representation of the operator
                    switch (this.Operator)
                    {
                        case RuleOperator.GT:
                            this.Operator = RuleOperator.GT;
                            sb.Append("> ");
                            break;
                        case RuleOperator.GE:
                            this.Operator = RuleOperator.GE;
                            sb.Append(">= ");
                            break;
                        case RuleOperator.EQ:
                            this.Operator = RuleOperator.EQ;
                            sb.Append("== ");
                            break;
                        case RuleOperator.EQC:
                            this.Operator = RuleOperator.EQC;
                            sb.Append("==i ");
                            break;
                        case RuleOperator.NEC:
                            this.Operator = RuleOperator.NEC;
                            sb.Append("!=i ");
                            break;
                        case RuleOperator.NE:
                            this.Operator = RuleOperator.NE;
                            sb.Append("!= ");
                            break;
                        case RuleOperator.LT:
                            this.Operator = RuleOperator.LT;
                            sb.Append("< ");
                            break;
                        case RuleOperator.LE:
                            this.Operator = RuleOperator.LE;
                            sb.Append("<= ");
                            break;
                        case RuleOperator.CONTAINS_CASE_INSENSITIVE:
                            this.Operator = RuleOperator.CONTAINS_CASE_INSENSITIVE;
                            sb.Append("=ci ");
                            break;
                        case RuleOperator.CONTAINS:
                            this.Operator = RuleOperator.CONTAINS;
                            sb.Append("=c ");
                            break;
                        case RuleOperator.NOTCONTAINS_CASE_INSENSITIVE:
                            this.Operator = RuleOperator.NOTCONTAINS_CASE_INSENSITIVE;
                            sb.Append("!ci ");
                            break;
                        case RuleOperator.NOTCONTAINS:
                            this.Operator = RuleOperator.NOTCONTAINS;
                            sb.Append("!c ");
                            break;
                        case RuleOperator.STARTSWITH:
                            this.Operator = RuleOperator.STARTSWITH;
                            sb.Append("=s ");
                            break;
                        case RuleOperator.STARTSWITH_CASE_INSENSITIVE:
                            this.Operator = RuleOperator.STARTSWITH_CASE_INSENSITIVE;
                            sb.Append("=si ");
                            break;
                        case RuleOperator.NOTSTARTSWITH:
                            this.Operator = RuleOperator.NOTSTARTSWITH;
                            sb.Append("!s ");
                            break;
                        case RuleOperator.NOTSTARTSWITH_CASE_INSENSITIVE:
                            this.Operator = RuleOperator.NOTSTARTSWITH_CASE_INSENSITIVE;
                            sb.Append("!si ");
                            break;
                        case RuleOperator.ENDSWITH:
                            this.Operator = RuleOperator.ENDSWITH;
                            sb.Append("=e ");
                            break;
                        case RuleOperator.ENDSWITH_CASE_INSENSITIVE:
                            this.Operator = RuleOperator.ENDSWITH_CASE_INSENSITIVE;
                            sb.Append("=ei ");
                            break;
                        case RuleOperator.NOTENDSWITH:
                            this.Operator = RuleOperator.NOTENDSWITH;
                            sb.Append("!e ");
                            break;
                        case RuleOperator.NOTENDSWITH_CASE_INSENSITIVE:
                            this.Operator = RuleOperator.NOTENDSWITH_CASE_INSENSITIVE;
                            sb.Append("!ei ");
                            break;
                        case RuleOperator.LENGTHEQUAL:
                            this.Operator = RuleOperator.LENGTHEQUAL;
                            sb.Append("=l ");
                            break;
                        case RuleOperator.LENGTHNOTEQUAL:
                            this.Operator = RuleOperator.LENGTHNOTEQUAL;
                            sb.Append("!l ");
                            break;
                        case RuleOperator.LENGTHLESSTHAN:
                            this.Operator = RuleOperator.LENGTHLESSTHAN;
                            sb.Append("<l ");
                            break;
                        case RuleOperator.LENGTHGREATERTHAN:
                            this.Operator = RuleOperator.LENGTHGREATERTHAN;
                            sb.Append(">l ");
                            break;
                    }
                    // When there is a second operand node, Value is not printed, even if the text
                    // also supplied one.
                    if (operandNodes.Count > 1)
                    {
                        if (operandNodes[1].Name == "CALC")
                        {
                            var c = operandNodes[1] as CalcNode;
                            if (c != null)
                            {
                                sb.Append(" " + c.ToRuleString() + " ");
                            }
                        }
                        else if (operandNodes[1].Name == "SEGPOS")
                        {
                            var sp = operandNodes[1] as SegmentPositionNode;
                            if (sp != null)
                            {
                                sb.Append(" " + sp.ToRuleString() + " ");
                            }
                        }
                    }
                    else
                    {
                        // Value is always quoted on output, so a value parsed from INT, FLOAT or
                        // NULL comes back as a quoted string, e.g. 10 is printed as "10".
                        sb.Append(" \"" + Value + "\" ");
                    }

                }
                sb.Append(")");
            }
            return sb.ToString();
        }

        //This method expects that the structure of the condition conforms to the format<SEGPOS node><optional operator><valid string value><optional second operand>
        //e.g <SEGPOS node> ~= FOB, <SEGPOS node> == CUPID(5.19,10.2), where 5.19.10.2 is valid element-segment-composite positioning
        //e.g <SEGPOS node> == <SEGPOS node> <SEGPOS node> = 23
        // CALC node> =<SEGPOS node>
        // <CALC node> == 10
        // <CALC node> == <SEGPOS node>
        // <SEGPOS node> ["ARC-001"] == null
        //if the found segments list contains the target segement or its target element is empty an the operator is set to '==',
        //then the condition will evalaute to true
        public bool Evaluate(EDIValidator validator, FoundSegmentCollection foundSegments, SegmentPositionNode sp)
        {
            //if we are dealing with a code condition(i.e CodeCondition[...]) that was found, short cut any 
            //operations on conditions within this node by relaying it to the client context for processing since this
            //node does not process such conditions when found
            if (this.CodeCondition != null)
            {
                //make sure the sp here is the sp(SegmentPosition) at which this node is being check by the runtime validator
                if (sp != null && sp.ElementPosition.SegmentOridinalPosition == validator.curr_Seg.OrdinalNumber)
                {
                    var codeArgs = new CodeConditionEventArgs();
                    codeArgs.CodeCondition = this.CodeCondition;
                    codeArgs.FoundSegments = foundSegments;
                    codeArgs.CurrentSegment = validator.curr_Seg;
                    codeArgs.CurrentLoop = validator.currentLoop;
                    codeArgs.DataLoop = validator.parentDataLoop;
                    codeArgs.CurrentSegmentSchema = validator.currentSegmentSchema;
                    validator.TriggerCodeConditionEvent(codeArgs);
                    // The result is whatever the handler left in ConditionValid, which stays false
                    // if no handler sets it.
                    return codeArgs.ConditionValid;
                }
                return false;
            }
            else
            {
                // A leaf condition: it compares a segment value or a calc result against Value or
                // a second operand.
                if (operands.Count == 0)
                {
                    //store the data value of the segment, if the second operator is a 
                    //segment position node and the found segments contains the segment
                    //that this segment node references
                    string strCalcVal = string.Empty;
                    // OperandNodes must be non-empty here; a leaf holding only a literal value
                    // would throw when indexing [0].
                    if (operandNodes[0].Name == "SEGPOS")
                    {
                        // Ordinal positions are 1-based, which is why every lookup below subtracts
                        // one, e.g. element 7 is Elements[6].
                        var ep = this.FirstOpPosition.ElementPosition;
                        var segmentIndex = ep.SegmentOridinalPosition;
                        var elementIndex = ep.ElementOrdinalPosition;
                        var compositeIndex = ep.CompositeElementPosition;
                        var valueToMatch = this.Value;

                        //this node has only one operator hence if we have a node in the second node we must relate the current operator
                        //[e.g cgi == SYC(7.1)] where both the first  node may be a positive index to the element of a segment
                        //it is required explicitly while the second may be referred to by a positive index or a negative index.
                        if (valueToMatch == null)
                        {
                            if (operandNodes.Count > 1 && operandNodes[1].Name == "SEGPOS")
                            {
                                //retrieve the value that the indexes point to
                                var segmentRefIndex2 = this.SecondOpPosition.ElementPosition.SegmentOridinalPosition;
                                var elementRefIndex2 = this.SecondOpPosition.ElementPosition.ElementOrdinalPosition;
                                var compositeRefIndex2 = this.SecondOpPosition.ElementPosition.CompositeElementPosition;

                                //check if the found segments contains the segment refered to for matching
                                var found_seg_ref = foundSegments.GetLastOccurrence(segmentRefIndex2);

                                //the found segments just contains the tree but the tree may not have the index eg the tree my contain SYC(7.1)
                                //but it may not contain SYC(7.2) if ther are just two elements predent in SYC
                                if (found_seg_ref != null)
                                {
                                    //check if the index positions present in the SECOND operand points to an element or a composite element
                                    //in the tree and extract it
                                    if (this.SecondOpPosition.ElementPosition.IsCompositeElementPosition())
                                    {
                                        if (found_seg_ref.Elements.Count > elementRefIndex2 - 1 && found_seg_ref.Elements[elementRefIndex2 - 1].Elements.Count > compositeRefIndex2 - 1)
                                        {
                                            valueToMatch = found_seg_ref.Elements[elementRefIndex2 - 1].Elements[compositeRefIndex2 - 1].DataValue;
                                        }
                                    }
                                    else if (this.SecondOpPosition.ElementPosition.IsElementPosition())
                                    {
                                        if (found_seg_ref.Elements.Count > elementRefIndex2 - 1)
                                        {
                                            valueToMatch = found_seg_ref.Elements[elementRefIndex2 - 1].DataValue;
                                        }
                                    }
                                }
                            }
                            else if (valueToMatch == null && operandNodes.Count > 1 && operandNodes[1].Name == "CALC")
                            {
                                var calc = this.operandNodes[1] as CalcNode;
                                if (calc == null)
                                {
                                    return false;
                                }
                                // A calc that throws makes the whole condition false rather than
                                // letting the exception out.
                                try
                                {
                                    //try and evaluate the calc node
                                    valueToMatch = calc.Evaluate(foundSegments).ToString();
                                }
                                catch (Exception)
                                {
                                    return false;
                                }
                            }
                        }

                        // The left side is also read from the last occurrence of its segment.
                        var found_seg = foundSegments.GetLastOccurrence(segmentIndex);

                        //short cut the process to remove the double condition checking if the operator is an
                        //equality or inequality operator
                        if (this.Operator == RuleOperator.EQ || this.Operator == RuleOperator.EQC ||
                                this.Operator == RuleOperator.NE || this.Operator == RuleOperator.NEC)
                        {
                            switch (this.Operator)
                            {
                                case RuleOperator.EQ:
                                case RuleOperator.EQC:
                                    {
                                        //we explicitly test for a null for the use in identifying that users
                                        //of the parser are checking for the non existence of a value
                                        if (valueToMatch == "null")
                                        {
                                            //if we are going to be testing for the null itself
                                            //then the position references should be starred as we wont accept 
                                            //an index for this comparison
                                            if (ep.IsSegmentPosition())
                                            {
                                                // A whole-segment null test is true only when the
                                                // segment is absent; if it is present, control drops
                                                // to the break and the method returns false.
                                                if (found_seg == null)
                                                {
                                                    //when we check for the null for the segment,
                                                    //if we do not have this segment then we need 
                                                    //to return "true" eg <SEGPOS node> == null when we do not
                                                    //have any IMT segments in the doc
                                                    return true;
                                                }
                                            }
                                            else if (ep.IsCompositeElementPosition())
                                            {
                                                if (found_seg == null)
                                                {
                                                    return true;
                                                }
                                                //if we do not have any such element and sub element with the
                                                //supplied index eg <SEGPOS node> = null when we do not
                                                //have any CUID-01(5.12), we need to return "true"
                                                else
                                                {
                                                    // A missing element, a missing sub-element, or one
                                                    // holding no data all count as null, so each of
                                                    // those returns true.
                                                    if (found_seg.Elements.Count > elementIndex - 1 && found_seg.Elements[elementIndex - 1].Elements.Count > compositeIndex - 1)
                                                    {
                                                        //else if  we have such an element then there is not a null as returned so we return false immediately
                                                        if (found_seg.Elements[elementIndex - 1].Elements[compositeIndex - 1].ContainsData())
                                                        {
                                                            return false;
                                                        }
                                                        //otherwise we return true
                                                        else
                                                        {
                                                            return true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            else if (ep.IsElementPosition())
                                            {
                                                if (found_seg == null)
                                                {
                                                    return true;
                                                }
                                                //if we do not have any such element and sub element with the
                                                //supplied index eg <SEGPOS node> = null when we do not
                                                //have any CUID-01(5.12), we need to return "true"
                                                else
                                                {
                                                    if (found_seg.Elements.Count > elementIndex - 1)
                                                    {
                                                        //else if  we have such an element then there is not a null as returned so we return false immediately
                                                        if (found_seg.Elements[elementIndex - 1].ContainsData())
                                                        {
                                                            return false;
                                                        }
                                                        //otherwise we return true
                                                        else
                                                        {
                                                            return true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                        //else if the value to match is not null, compare it
                                        //against the data of the found segment
                                        else if (found_seg != null)
                                        {
                                            if (ep.IsCompositeElementPosition())
                                            {
                                                if (found_seg.Elements.Count > elementIndex - 1 && found_seg.Elements[elementIndex - 1].Elements.Count > compositeIndex - 1)
                                                {
                                                    //if we have a segment and the element string value to check is not null 
                                                    //we will evalauate with the special comparison logic and return
                                                    return SimpleLogicProcessor.CheckCondition(found_seg.Elements[elementIndex - 1].Elements[compositeIndex - 1].DataValue, valueToMatch, this.Operator);
                                                }
                                            }
                                            else if (ep.IsElementPosition())
                                            {
                                                if (found_seg.Elements.Count > elementIndex - 1)
                                                {
                                                    //if we have a segment and the element string value to check is not null 
                                                    //we will evalauate with the special comparison logic and return
                                                    return SimpleLogicProcessor.CheckCondition(found_seg.Elements[elementIndex - 1].DataValue, valueToMatch, this.Operator);
                                                }
                                            }
                                        }
                                        break;
                                    }
                                case RuleOperator.NE:
                                case RuleOperator.NEC:
                                    {
                                        //we explicitly test for a null for the use in identifying that users
                                        //of the parser are checking for the non existence of a value
                                        if (valueToMatch == "null")
                                        {
                                            //if we are going to be testing for the null itself
                                            //then the position references should be starred as we wont accept 
                                            //an index for this comparison
                                            if (ep.IsSegmentPosition())
                                            {
                                                // A present segment counts as not null; an absent
                                                // one falls through and returns false.
                                                if (found_seg != null)
                                                {
                                                    //when we check for the null for the segment,
                                                    //if we have this segment then we need 
                                                    //to return "true" eg <SEGPOS node> !=  null when we 
                                                    //have any IMT segments in the doc
                                                    return true;
                                                }
                                            }
                                            else if (ep.IsCompositeElementPosition())
                                            {
                                                //if we do not have any such element and sub element with the
                                                //supplied index eg <SEGPOS node> != null when we do not
                                                //have any CUID-01(5.12), we need to return "false"
                                                if (found_seg != null)
                                                {
                                                    if (found_seg.Elements.Count > elementIndex - 1 && found_seg.Elements[elementIndex - 1].Elements.Count > compositeIndex - 1)
                                                    {
                                                        //else if  we have such an index then there not a null as expected so we return true
                                                        if (found_seg.Elements[elementIndex - 1].Elements[compositeIndex - 1].ContainsData())
                                                        {
                                                            return true;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (ep.IsElementPosition())
                                            {
                                                //if we do not have any such element and sub element with the
                                                //supplied index eg <SEGPOS node> != null when we do not
                                                //have any CUID-01(5.12), we need to return "false"
                                                if (found_seg != null)
                                                {
                                                    // An element past the end or holding no data is
                                                    // treated as null, so the result is false.
                                                    if (found_seg.Elements.Count > elementIndex - 1 && found_seg.Elements[elementIndex - 1].ContainsData())
                                                    {
                                                        //else if  we have such an index then there not a null as expected so we return true
                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                        //else if the value to match is not null, compare it
                                        //against the data of the found segment
                                        else if (found_seg != null)
                                        {
                                            if (ep.IsCompositeElementPosition())
                                            {
                                                //if the found segment contaisn the index element and and its sub elements
                                                //contains the index
                                                if (found_seg.Elements.Count > elementIndex - 1 && found_seg.Elements[elementIndex - 1].Elements.Count > compositeIndex - 1)
                                                {
                                                    //if we have a segment and the element string value to check is not null 
                                                    //we will evalauate with the special comparison logic and return
                                                    return SimpleLogicProcessor.CheckCondition(found_seg.Elements[elementIndex - 1].Elements[compositeIndex - 1].DataValue, valueToMatch, this.Operator);
                                                }
                                            }
                                            else if (ep.IsElementPosition())
                                            {
                                                //a missing element is not equal to the value, otherwise
                                                //we will evalauate with the special comparison logic and return
                                                return found_seg.Elements.Count <= elementIndex - 1 || SimpleLogicProcessor.CheckCondition(found_seg.Elements[elementIndex - 1].DataValue, valueToMatch, this.Operator);
                                            }
                                        }
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            //if a segment is returned
                            if (found_seg != null && valueToMatch != null)
                            {
                                //if the index specified for an element of a segment is a composite element.
                                if (ep.IsCompositeElementPosition())
                                {
                                    if (found_seg.Elements.Count > elementIndex - 1 && found_seg.Elements[elementIndex - 1].Elements.Count > compositeIndex - 1)
                                    {
                                        //run the comparison logic by return this value
                                        //where the left oerpadn is found_seg.Elements[element_index - 1].Elements[compositeIndex - 1].DataValue
                                        //and the right operand is value.ToString()
                                        return SimpleLogicProcessor.CheckCondition(found_seg.Elements[elementIndex - 1].Elements[compositeIndex - 1].DataValue, valueToMatch.ToString(), this.Operator);
                                    }
                                }
                                else if (ep.IsElementPosition())
                                {
                                    //if the index specified for element is a valid element
                                    if (found_seg.Elements.Count > elementIndex - 1)
                                    {
                                        //run the comparison logic by return this value
                                        //where the left oerpadn is found_seg.Elements[element_index - 1].DataValue
                                        //and the right operand is value.ToString()
                                        return SimpleLogicProcessor.CheckCondition(found_seg.Elements[elementIndex - 1].DataValue, valueToMatch.ToString(), this.Operator);
                                    }
                                }
                            }
                        }

                    }
                    else if (operandNodes[0].Name == "CALC")
                    {
                        //the value to left side of the operator is a CALC node
                        var calcNode = operandNodes[0] as CalcNode;

                        if (calcNode == null)
                        {
                            return false;
                        }
                        try
                        {
                            //try and evaluate the calc node
                            strCalcVal = calcNode.Evaluate(foundSegments).ToString();
                        }
                        catch (Exception)
                        {
                            return false;
                        }

                        // The right side is resolved the same way as in the segment branch above:
                        // the literal first, otherwise the second SEGPOS or CALC.
                        var valueToMatch = this.Value;

                        //this node has only one operator hence if we have a node in the second node we must relate the current operator
                        //[e.g cgi == SYC(7.1)] where both the first  node may be a positive index to the element of a segment
                        //it is required explicitly while the second may be referred to by a positive index or a negative index.
                        if (valueToMatch == null)
                        {
                            if (operandNodes.Count > 1 && operandNodes[1].Name == "SEGPOS")
                            {
                                var rightPos = (SegmentPositionNode)operandNodes[1];
                                //retrieve the value that the indexes point to
                                var segmentRefIndex2 = rightPos.ElementPosition.SegmentOridinalPosition;
                                var elementRefIndex2 = rightPos.ElementPosition.ElementOrdinalPosition;
                                var compositeRefIndex2 = rightPos.ElementPosition.CompositeElementPosition;

                                //check if the found segments contains the segment refered to for matching
                                var found_seg_ref = foundSegments.GetLastOccurrence(segmentRefIndex2);

                                //the found segments just contains the tree but the tree may not have the index eg the tree may contain SYC(7.1)
                                //but it may not contain syc(7.2) if ther are just two elements)
                                if (found_seg_ref != null)
                                {
                                    //check if the index positions present in the SECOND operand points to an element or a composite element
                                    //in the tree and extract it
                                    if (rightPos.ElementPosition.IsCompositeElementPosition())
                                    {
                                        if (found_seg_ref.Elements.Count > elementRefIndex2 - 1 && found_seg_ref.Elements[elementRefIndex2 - 1].Elements.Count > compositeRefIndex2 - 1)
                                        {
                                            valueToMatch = found_seg_ref.Elements[elementRefIndex2 - 1].Elements[compositeRefIndex2 - 1].DataValue;
                                        }
                                    }
                                    else if (rightPos.ElementPosition.IsElementPosition())
                                    {
                                        if (found_seg_ref.Elements.Count > elementRefIndex2 - 1)
                                        {
                                            valueToMatch = found_seg_ref.Elements[elementRefIndex2 - 1].DataValue;
                                        }
                                    }
                                }
                            }
                            else if (valueToMatch == null && operandNodes.Count > 1 && operandNodes[1].Name == "CALC")
                            {
                                var calc = this.operandNodes[1] as CalcNode;
                                if (calc == null)
                                {
                                    return false;
                                }
                                try
                                {
                                    //try and evaluate the calc node
                                    valueToMatch = calc.Evaluate(foundSegments).ToString();
                                }
                                catch (Exception)
                                {
                                    return false;
                                }
                            }
                        }

                        //make the comparison of the calculated value against the value to the right of the operator
                        return SimpleLogicProcessor.CheckCondition(strCalcVal, valueToMatch, this.Operator);
                    }
                }
                else
                {
                    //this node has composite conditions
                    var result = operands[0].Evaluate(validator, foundSegments, sp);
                    //combine the sub condition results with the operators between them 
                    for (int j = 1, i = 0; i < operators.Count && j < operands.Count; i++, j++)
                    {
                        var opr = operators[i];
                        var operand = operands[j];
                        switch (opr.ToUpper())
                        {
                            case "AND":
                                // An operand is evaluated only when it can change the result, so a
                                // callback behind a skipped operand never fires.
                                result = result ? operand.Evaluate(validator, foundSegments, sp) : false;
                                break;
                            case "OR":
                                result = result ? true : operand.Evaluate(validator, foundSegments, sp);
                                break;
                        }
                    }
                    return result;
                }
            }

            return false;
        }

        //This method expects that the structure of the condition conforms to the format <ELEMENT INDEX><optional operator><valid string value>
        //e.g "01 == CUPID" (already enveloped in CUID and 01 is the element code relating to 5.19 in the CUID segment)
        //In any other format this method will cause an error
        //if the found elements list contains the target element [with its exact value] then this node will evaluate to true. E.g.
        //["01 == CUPID"] means search the found elements dictionary for an element with the element_code 01 and containing the exact vlaue CUPID
        public bool Evaluate(EDIValidator validator, Dictionary<int, string> foundElements)
        {
            //if we are dealing with a code condition(i.e CodeCondition[...]) that was found, short cut any 
            //operations on conditions within this node by relaying it to the client context for processing since this
            //node does not process such conditions when found
            if (this.CodeCondition != null)
            {
                // Unlike the segment overload, there is no position check here; the handler is
                // always called.
                var codeArgs = new CodeConditionEventArgs();
                codeArgs.CodeCondition = this.CodeCondition;
                codeArgs.FoundElements = foundElements;
                codeArgs.CurrentSegment = validator.curr_Seg;
                codeArgs.CurrentLoop = validator.currentLoop;
                codeArgs.DataLoop = validator.parentDataLoop;
                codeArgs.CurrentSegmentSchema = validator.currentSegmentSchema;
                validator.TriggerCodeConditionEvent(codeArgs);
                return codeArgs.ConditionValid;
            }
            else
            {
                if (operands.Count == 0)
                {
                    //if this node has no operands, it has only the element code and the operator each specified separately
                    //hence check if the dictionary contains this element code
                    var element_code = this.ElementPosition.Index;
                    // An element code not present in the dictionary makes the leaf false for every
                    // operator, including the inequality ones.
                    if (foundElements.ContainsKey(element_code))
                    {
                        return SimpleLogicProcessor.CheckCondition(element_code, new HashSet<string>() { this.Value }, foundElements, this.Operator);
                    }
                }
                else
                {
                    //this node has composite conditions
                    var result = operands[0].Evaluate(validator, foundElements);
                    //combine the sub condition results with the operators between them 
                    for (int j = 1, i = 0; i < operators.Count && j < operands.Count; i++, j++)
                    {
                        var opr = operators[i];
                        var operand = operands[j];
                        switch (opr.ToUpper())
                        {
                            case "AND":
                                result = result ? operand.Evaluate(validator, foundElements) : false;
                                break;
                            case "OR":
                                result = result ? true : operand.Evaluate(validator, foundElements);
                                break;
                        }
                    }
                    return result;
                }
            }
            return false;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The lexer is given this list in order, so where two patterns overlap the one listed
        /// first is expected to match, e.g. ==i before == and &gt;= before &gt;.
        /// </summary>
        private void InitializeDef()
        {
            // FLOAT is listed before INT so that a value like 5.19 is not split into an integer
            // and a dot.
            Defs.Add(Tokens.FLOAT);
            // CONDITION is near the top so that a parenthesised sub-expression is taken whole
            // before its inner tokens can match.
            Defs.Add(Tokens.CONDITION);
            Defs.Add(Tokens.CALC);
            Defs.Add(Tokens.EQUAL_CASE_INSENSITIVE);
            Defs.Add(Tokens.EQUALS);
            Defs.Add(Tokens.NOTEQUAL_CASE_INSENSITIVE);
            Defs.Add(Tokens.NOTEQUAL);
            Defs.Add(Tokens.SEGPOS);
            Defs.Add(Tokens.CODECONDITION);
            Defs.Add(Tokens.ELEMPOS);
            Defs.Add(Tokens.STRING);
            Defs.Add(Tokens.INT);
            Defs.Add(Tokens.LENGTHLESSTHAN);
            Defs.Add(Tokens.LENGTHGREATERTHAN);
            Defs.Add(Tokens.GREATERTHANOREQUALTO);
            Defs.Add(Tokens.GREATERTHAN);
            Defs.Add(Tokens.LESSTHANOREQUALTO);
            Defs.Add(Tokens.LESSTHAN);
            Defs.Add(Tokens.CONTAINS_CASE_INSENSITIVE);
            Defs.Add(Tokens.CONTAINS);
            Defs.Add(Tokens.NOTCONTAINS_CASE_INSENSITIVE);
            Defs.Add(Tokens.NOTCONTAINS);
            Defs.Add(Tokens.STARTSWITH_CASE_INSENSITIVE);
            Defs.Add(Tokens.STARTSWITH);
            Defs.Add(Tokens.NOTSTARTSWITH_CASE_INSENSITIVE);
            Defs.Add(Tokens.NOTSTARTSWITH);
            Defs.Add(Tokens.ENDSWITH_CASE_INSENSITIVE);
            Defs.Add(Tokens.ENDSWITH);
            Defs.Add(Tokens.NOTENDSWITH_CASE_INSENSITIVE);
            Defs.Add(Tokens.NOTENDSWITH);
            Defs.Add(Tokens.LENGTHEQUAL);
            Defs.Add(Tokens.LENGTHNOTEQUAL);
            Defs.Add(Tokens.AND);
            Defs.Add(Tokens.OR);
            Defs.Add(Tokens.NULL);
            Defs.Add(Tokens.SYMBOL);
            Defs.Add(Tokens.DOT);
            Defs.Add(Tokens.LEFT);
            Defs.Add(Tokens.RIGHT);
            Defs.Add(Tokens.SPACE);
        }
        #endregion
    }
}
