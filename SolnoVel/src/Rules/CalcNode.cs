using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace SolnoVel.Rules
{
    /// <summary>
    /// Node to represent EDI element type rule of Calc.
    /// </summary>
    public class CalcNode : Node
    {

        /// <summary>
        /// Infix expression to be used in calculation
        /// </summary>
        public string InfixExpression { get; set; }

        /// <summary>
        /// All element positions used in <see cref="InfixExpression"/>
        /// </summary>
        public List<ElementPosition> ElementPositions { get; set; }

        /// <summary>
        /// Constructs a calc node
        /// </summary>
        /// <param name="text">Text representing calc node. It must be in the form of Calc{# infix expression #}</param>
        /// <param name="depth">Depth of this node</param>
        public CalcNode(string text, int depth) : base(text, depth)
        {

            ElementPositions = new List<ElementPosition>();

            Name = "CALC";
            InitializeDef();
            // Every "Calc" in the text is removed before lexing, not only the leading keyword.
            Lexer lexer = new Lexer(new StringReader(text.Replace("Calc", "")), Defs);
            while (lexer.Next())
            {
                string token = lexer.Token.ToString();
                if (token == Tokens.LEFTCURLY.ToString() || token == Tokens.RIGHTCURLY.ToString() || token == Tokens.SPACE.ToString())
                    continue;

                else if (token == Tokens.INFIXSTRING.ToString())
                {
                    InfixExpression = lexer.TokenContents.Trim(new char[] { '#' });
                    // Spaces are put around each operator so that ComputeInfix can split on
                    // whitespace. The '-' rule also splits negative numbers, which ComputeInfix
                    // then rejects.
                    InfixExpression = InfixExpression.Replace("(", " ( ");
                    InfixExpression = InfixExpression.Replace(")", " ) ");
                    InfixExpression = InfixExpression.Replace("+", " + ");
                    InfixExpression = InfixExpression.Replace("-", " - ");
                    InfixExpression = InfixExpression.Replace("/", " / ");
                    InfixExpression = InfixExpression.Replace("*", " * ");
                    // A single pass only merges a pair of spaces, so runs of three or more spaces
                    // can remain. ComputeInfix skips the empty parts.
                    InfixExpression = InfixExpression.Replace("  ", " ");
                    InfixExpression = InfixExpression.Trim();

                    foreach (var final in segPosRegex.Matches(InfixExpression))
                    {
                        // Only the parsed position is kept. The key is built from ToString(), so
                        // the Replace in Evaluate depends on ToString() matching the text inside
                        // SegPos[...].
                        ElementPositions.Add(new SegmentPositionNode(final.ToString(), 0).ElementPosition);
                    }
                }
            }
        }

        /// <summary>
        /// Regex to find the segment positions in the infix expression
        /// </summary>
        static Regex segPosRegex = new Regex(@"SegPos\[.*?\]");
                
        /// <summary>
        /// Evaluates the infix but first by matching the positions
        /// </summary>
        /// <param name="foundSegments">Segment 'positions', not the actual values</param>
        /// <exception cref="System.ArgumentException"/>
        /// <returns></returns>
        public decimal Evaluate(FoundSegmentCollection foundSegments)
        {
            string infix = InfixExpression;
            
            // Replace all segment positions to the actual values and ensure that these all exists
            // otherwise thrown appropriate exceptions
            //
            foreach (ElementPosition position in ElementPositions)
            {
                int segmentPos = position.SegmentOridinalPosition;
                int elementPos = position.ElementOrdinalPosition;
                int compositePos = position.CompositeElementPosition;
                decimal result = 0;

                // Only the last occurrence of the segment is read. A missing segment, or a
                // position that names a whole segment, throws ArgumentException.
                if (infix.Contains(position.ToString()))
                {
                    LightWeightSegment segment = foundSegments.GetLastOccurrence(segmentPos);
                    
                    if (segment == null || position.IsSegmentPosition())
                    {
                        // throws exception only if it is segment position in in between, because
                        // it does not exist, and also it does not make any sense for a position of segment alone to exists.
                        //
                        throw new ArgumentException();
                    }

                    if (position.IsCompositeElementPosition())
                    {
                        // A missing or empty element or composite is not an error. The result
                        // stays 0, so it counts as zero in the expression.
                        if ((segment.Elements.Count > (elementPos - 1)) // It must exist if it does contain the data, this check is to avoid exception if above condition is true by default
                            && (segment.Elements[elementPos - 1].Elements.Count > (compositePos - 1))
                            && segment.Elements[elementPos - 1].Elements[compositePos - 1].ContainsData()
                            && !Decimal.TryParse(segment.Elements[elementPos-1].Elements[compositePos-1].DataValue, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                            throw new ArgumentException();
                    }
                    else if(position.IsElementPosition()
                        && (segment.Elements.Count > (elementPos - 1)) // It must exist if it does contain the date.
                        && !String.IsNullOrEmpty(segment.Elements[elementPos - 1].DataValue)
                        && !Decimal.TryParse(segment.Elements[elementPos - 1].DataValue, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                            throw new ArgumentException();

                    // A negative value becomes "-5" after the spaces were added, which
                    // ComputeInfix cannot parse as an operator or a number.
                    infix = infix.Replace(@"SegPos[" + position.ToString() + "]", result.ToString());
                }
            }
            return ComputeInfix(infix);
        }

        /// <summary>
        /// A hash with contains operator as key, and precedence as values,
        /// precedence of "(" should always be at the bottom below ")" and below all operators.
        /// Hash also instantiated as statis
        /// </summary>
        static Dictionary<string, int> precedence = new Dictionary<string, int>() { { "(", 0 }, { "*", 1 }, { "/", 1 }, { "+", 2 }, { "-", 2 }, { ")", 3 } };

        /// <summary>
        /// Computes infix after being processed from segment/element/compositeElement positions
        /// </summary>
        /// <param name="infix">String contains numbers and operators</param>
        /// <returns></returns>
        decimal ComputeInfix(string infix)
        {
            // The whole expression is wrapped in parentheses so that the final ")" reduces every
            // pending operator.
            infix = "( " + infix + " )";

            string[] parts = infix.Split();

            Stack<string> operatorStack = new Stack<string>();
            Stack<decimal> numberStack = new Stack<decimal>();
            foreach (var cur in parts)
            {
                if (String.IsNullOrWhiteSpace(cur.Trim()))
                    continue;
                
                decimal val;
                if (precedence.ContainsKey(cur))  // if it is an operator
                {
                    bool canReduce = true;

                    // Pending operators with a precedence number less than or equal to the current
                    // one are reduced first. This gives left-to-right order, so 8 - 2 - 1 = 5.
                    while (canReduce && (operatorStack.Count > 0 && precedence[cur] >= precedence[operatorStack.Peek()]))
                    {
                        string op = operatorStack.Peek();
                        
                        switch (op)
                        {
                            case "+":
                                numberStack.Push(numberStack.Pop() + numberStack.Pop());
                                break;

                            case "-":
                                // The top of the stack is the right operand, so "a - b" becomes -b
                                // + a.
                                numberStack.Push(-numberStack.Pop() + numberStack.Pop());
                                break;

                            case "*":
                                numberStack.Push(numberStack.Pop() * numberStack.Pop());
                                break;

                            case "/":
                                var tempdiv = numberStack.Pop(); //explicitly to keep order
                                // Division by zero throws DivideByZeroException.
                                numberStack.Push(numberStack.Pop() / tempdiv); // division is not commutative
                                break;
                                
                            case "(":
                                canReduce = false;
                                break;
                        }

                        if (canReduce)
                        {
                            operatorStack.Pop();  // only pops if its not (
                        }
                    }
                    if (cur == ")")
                    {
                        // This removes the matching "(". An unbalanced ")" leaves the stack empty,
                        // and Pop throws InvalidOperationException.
                        operatorStack.Pop();    // because while loop in above would end because of "(", thus we need to explicitly remove this operator
                    }
                    else
                    {
                        // its an operator or a left parenthesis, then we push the operator.
                        operatorStack.Push(cur);
                    }
                }
                else if (Decimal.TryParse(cur, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out val))
                {
                    // numbers are space delimited
                    numberStack.Push(val);
                }
                else
                {
                    throw new ArgumentException();
                }
            }
            // Leftover operators or more than one number mean the expression was malformed. An
            // empty expression leaves no number, and Pop throws.
            if (operatorStack.Count > 0 || numberStack.Count > 1)
            {
                throw new ArgumentException();
            }
            return numberStack.Pop();   // one number should exist which is the final answer of the evaluation
        }

        public override string ToRuleString()
        {
            // This rebuilds the rule text from the spaced-out expression, not the text originally
            // written.
            return string.Format("Calc{{# {0} #}}", InfixExpression);
        }
        
        void InitializeDef()
        {
            Defs.Add(Tokens.LEFTCURLY);
            Defs.Add(Tokens.INFIXSTRING);
            Defs.Add(Tokens.RIGHTCURLY);
        }
    }
}
