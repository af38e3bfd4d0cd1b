/*
 * Named regular-expression token definitions for lexing rule text: punctuation, comparison
 * operators, keywords, bracketed forms and validation error names. Each TokenDefinition pairs a
 * pattern with a name. Nodes such as UsageNode add a chosen subset to their Defs list and switch
 * on the name text of the token a Lexer returns, so renaming one here also means changing those
 * switch labels. The fields are shared static instances, and many patterns overlap or are
 * identical, so the definition that wins for a given input is decided by the Lexer and by which
 * definitions a node registers.
 */
using System.Collections.Generic;



namespace SolnoVel.Rules
{
    public static class Tokens
    {
        // Basic Tokens
        public static TokenDefinition COMMA = new TokenDefinition(@"\,", "COMMA");
        /// <summary>
        /// The pattern matches a colon character.
        /// </summary>
        public static TokenDefinition SEMICOLON = new TokenDefinition(@"\:", "SEMICOLON");
        /// <summary>
        /// \s matches a single whitespace character, so a run of two spaces takes two matches.
        /// </summary>
        public static TokenDefinition SPACE = new TokenDefinition(@"\s", "SPACE");
        public static TokenDefinition EQUAL = new TokenDefinition(@"\=", "EQUAL");
        /// <summary>
        /// "=" is a prefix of "==", and "==" is a prefix of "==i" (EQUAL_CASE_INSENSITIVE), as "!="
        /// is of "!=i". For text like "==i", more than one definition can match at the same
        /// position.
        /// </summary>
        public static TokenDefinition EQUALS = new TokenDefinition(@"\==", "EQUALS");
        /// <summary>
        /// These patterns have no word boundaries, so "end" also matches inside "vendor", and the
        /// same holds for "if", "and", "or" and "then".
        /// </summary>
        public static TokenDefinition END = new TokenDefinition(@"end", "END");

        /// <summary>
        /// A lazy .*? followed by $ means the match starts at "if" and must end at an "end" that
        /// closes the input. For example, "if a then b end" matches as a whole, while "if a end x"
        /// has no match starting at that "if".
        /// </summary>
        public static TokenDefinition IFSTATEMENT = new TokenDefinition(@"if.*?end$", "IFSTATEMENT");
        /// <summary>
        /// With no $, the match stops at the first "end" after "elseif": "elseif a end else b end"
        /// matches only "elseif a end".
        /// </summary>
        public static TokenDefinition ELSEIFSTATEMENT = new TokenDefinition(@"elseif.*?end", "ELSEIFSTATEMENT");
        /// <summary>
        /// "if" occurs inside "elseif", and ELSE's "else" is its prefix, so IF, ELSE and ELSEIF can
        /// all match within one "elseif".
        /// </summary>
        public static TokenDefinition IF = new TokenDefinition(@"if", "IF");
        public static TokenDefinition ELSEIF = new TokenDefinition(@"elseif", "ELSEIF");
        public static TokenDefinition ELSE = new TokenDefinition(@"else", "ELSE");
        public static TokenDefinition NULL = new TokenDefinition(@"null", "NULL");   


        // Rules List
        public static TokenDefinition SYMBOL = new TokenDefinition(@"[*<>\?\-+/A-Za-z0-9->!]+", "SYMBOL");
        /// <summary>
        /// A prefix plus the shortest bracketed body: "SegPos[1][2]" matches only "SegPos[1]".
        /// ELEMPOS, LOCALCODE, ERROR, USAGE, ELEMENTLIST and CODECONDITION follow the same shape.
        /// </summary>
        public static TokenDefinition SEGPOS = new TokenDefinition(@"SegPos\[.*?\]", "SEGPOS");
        public static TokenDefinition ELEMPOS = new TokenDefinition(@"ElemPos\[.*?\]", "ELEMPOS");
        /// <summary>
        /// These four share the pattern \[.*?\] and differ only by name, so for text such as
        /// "[1,2]" the name reported depends on which of them a node registered.
        /// </summary>
        public static TokenDefinition STRINGLIST = new TokenDefinition(@"\[.*?\]", "STRINGLIST");
        public static TokenDefinition INTEGERINDEXLIST = new TokenDefinition(@"\[.*?\]", "INTEGERINDEXLIST");
        public static TokenDefinition INTEGERLIST = new TokenDefinition(@"\[.*?\]", "INTEGERLIST");
        public static TokenDefinition INDEXER = new TokenDefinition(@"\[.*?\]", "INDEXER");
        /// <summary>
        /// INT matches the "3" at the start of "3.5". FLOAT needs at least one digit after the dot:
        /// ".5" and "-1.25e3" match, but "3." does not.
        /// </summary>
        public static TokenDefinition INT = new TokenDefinition(@"[-+]?\d+", "INT");
        public static TokenDefinition FLOAT = new TokenDefinition(@"[-+]?\d*\.\d+([eE][-+]?\d+)?", "FLOAT");
        /// <summary>
        /// Balancing groups: each inner "(" pushes a DEPTH capture and each ")" pops one, and
        /// (?(DEPTH)(?!)) rejects any end point where captures remain. For example, "(a(b))" pushes
        /// at the inner "(", pops at the first ")", and the outer ")" ends the match. The second
        /// alternative matches a single "|".
        /// </summary>
        public static TokenDefinition CONDITION = new TokenDefinition(@"\((?>\((?<DEPTH>)|\)(?<-DEPTH>)|.?)*(?(DEPTH)(?!))\)|\|", "CONDITION");
        /// <summary>
        /// "&gt;" is a prefix of both "&gt;=" and "&gt;l", just as "&lt;" is of "&lt;=" and
        /// "&lt;l".
        /// </summary>
        public static TokenDefinition GREATERTHAN = new TokenDefinition(@"\>", "GREATERTHAN");
        public static TokenDefinition GREATERTHANOREQUALTO = new TokenDefinition(@"\>=", "GREATERTHANOREQUALTO");
        public static TokenDefinition LESSTHAN = new TokenDefinition(@"\<", "LESSTHAN");
        public static TokenDefinition LESSTHANOREQUALTO = new TokenDefinition(@"\<=", "LESSTHANOREQUALTO");
        public static TokenDefinition NOTEQUAL = new TokenDefinition(@"!=", "NOTEQUAL");
        public static TokenDefinition NOTEQUAL_CASE_INSENSITIVE = new TokenDefinition(@"!=i", "NOTEQUAL_CASE_INSENSITIVE");
        public static TokenDefinition EQUAL_CASE_INSENSITIVE = new TokenDefinition(@"\==i", "EQUAL_CASE_INSENSITIVE");
        /// <summary>
        /// Each case-insensitive operator is its case-sensitive form followed by "i".
        /// </summary>
        public static TokenDefinition CONTAINS_CASE_INSENSITIVE = new TokenDefinition(@"=ci", "CONTAINS_CASE_INSENSITIVE");
        public static TokenDefinition NOTCONTAINS_CASE_INSENSITIVE = new TokenDefinition(@"!ci", "NOTCONTAINS_CASE_INSENSITIVE");
        public static TokenDefinition STARTSWITH_CASE_INSENSITIVE = new TokenDefinition(@"=si", "STARTSWITH_CASE_INSENSITIVE");
        public static TokenDefinition NOTSTARTSWITH_CASE_INSENSITIVE = new TokenDefinition(@"!si", "NOTSTARTSWITH_CASE_INSENSITIVE");
        public static TokenDefinition ENDSWITH_CASE_INSENSITIVE = new TokenDefinition(@"=ei", "ENDSWITH_CASE_INSENSITIVE");
        public static TokenDefinition NOTENDSWITH_CASE_INSENSITIVE = new TokenDefinition(@"!ei", "NOTENDSWITH_CASE_INSENSITIVE");
        /// <summary>
        /// "=c" matches the first two characters of "=ci", and "!c" those of "!ci"; the s and e
        /// pairs overlap the same way.
        /// </summary>
        public static TokenDefinition CONTAINS = new TokenDefinition(@"=c", "CONTAINS");
        public static TokenDefinition NOTCONTAINS = new TokenDefinition(@"!c", "NOTCONTAINS");
        public static TokenDefinition STARTSWITH = new TokenDefinition(@"=s", "STARTSWITH");
        public static TokenDefinition NOTSTARTSWITH = new TokenDefinition(@"!s", "NOTSTARTSWITH");
        public static TokenDefinition ENDSWITH = new TokenDefinition(@"=e", "ENDSWITH");
        public static TokenDefinition NOTENDSWITH = new TokenDefinition(@"!e", "NOTENDSWITH");
        public static TokenDefinition LENGTHEQUAL = new TokenDefinition(@"=l", "LENGTHEQUAL");
        public static TokenDefinition LENGTHNOTEQUAL = new TokenDefinition(@"!l", "LENGTHNOTEQUAL");
        public static TokenDefinition LENGTHLESSTHAN = new TokenDefinition(@"\<l", "LENGTHLESSTHAN");
        public static TokenDefinition LENGTHGREATERTHAN = new TokenDefinition(@"\>l", "LENGTHGREATERTHAN");
        public static TokenDefinition AND = new TokenDefinition(@"and", "AND");
        public static TokenDefinition OR = new TokenDefinition(@"or", "OR");
        public static TokenDefinition LEFT = new TokenDefinition(@"\(", "LEFT");
        public static TokenDefinition LEFTBRACKET = new TokenDefinition(@"\[", "LEFTBRACKET");
        public static TokenDefinition RIGHT = new TokenDefinition(@"\)", "RIGHT");
        public static TokenDefinition RIGHTBRACKET = new TokenDefinition(@"\]", "RIGHTBRACKET");
        public static TokenDefinition DOT = new TokenDefinition(@"\.", "DOT");
        public static TokenDefinition THEN = new TokenDefinition(@"then", "THEN");
        public static TokenDefinition LOCALCODE = new TokenDefinition(@"LocalCode\[.*?\]", "LOCALCODE");
        public static TokenDefinition ERROR = new TokenDefinition(@"Error\[.*?\]", "ERROR");
        /// <summary>
        /// This matches text such as "Usage[Required]"; UsageNode removes the "Usage" prefix and
        /// lexes the rest with the keyword definitions below.
        /// </summary>
        public static TokenDefinition USAGE = new TokenDefinition(@"Usage\[.*?\]", "USAGE");
        public static TokenDefinition ELEMENTLIST = new TokenDefinition(@"ElemList\[.*?\]", "ELEMENTLIST");
        /// <summary>
        /// The keyword patterns overlap: "NotRecommended" contains "Recommended", and
        /// "SegmentNotUsed" contains "NotUsed".
        /// </summary>
        public static TokenDefinition REQUIRED = new TokenDefinition(@"Required", "REQUIRED");
        public static TokenDefinition NOTUSED = new TokenDefinition(@"NotUsed", "NOTUSED");
        public static TokenDefinition OPTIONAL = new TokenDefinition(@"Optional", "OPTIONAL");
        public static TokenDefinition RECOMMENDED = new TokenDefinition(@"Recommended", "RECOMMENDED");
        public static TokenDefinition NOTRECOMMENDED = new TokenDefinition(@"NotRecommended", "NOTRECOMMENDED");
        public static TokenDefinition DEFAULT = new TokenDefinition(@"Default", "DEFAULT");

        /// <summary>
        /// The pattern and the name of each of these equal the EDIValidationMessage member of the
        /// same name; "ElementNotUsed" also occurs inside "CompositeElementNotUsed".
        /// </summary>
        public static TokenDefinition SegmentNotUsed = new TokenDefinition(@"SegmentNotUsed", "SegmentNotUsed");
        public static TokenDefinition SegmentRecommended = new TokenDefinition(@"SegmentRecommended", "SegmentRecommended");
        public static TokenDefinition SegmentMissing = new TokenDefinition(@"SegmentMissing", "SegmentMissing");
        public static TokenDefinition SegmentNotRecommended = new TokenDefinition(@"SegmentNotRecommended", "SegmentNotRecommended");
        public static TokenDefinition ElementHasWrongValue = new TokenDefinition(@"ElementHasWrongValue", "ElementHasWrongValue");
        public static TokenDefinition ElementNotUsed = new TokenDefinition(@"ElementNotUsed", "ElementNotUsed");
        public static TokenDefinition ElementRecommended = new TokenDefinition(@"ElementRecommended", "ElementRecommended");
        public static TokenDefinition ElementNotRecommended = new TokenDefinition(@"ElementNotRecommended", "ElementNotRecommended");
        public static TokenDefinition ElementMissing = new TokenDefinition(@"ElementMissing", "ElementMissing");
        public static TokenDefinition CompositeElementHasWrongValue = new TokenDefinition(@"CompositeElementHasWrongValue", "CompositeElementHasWrongValue");
        public static TokenDefinition CompositeElementNotUsed = new TokenDefinition(@"CompositeElementNotUsed", "CompositeElementNotUsed");
        public static TokenDefinition CompositeElementRecommended = new TokenDefinition(@"CompositeElementRecommended", "CompositeElementRecommended");
        public static TokenDefinition CompositeElementNotRecommended = new TokenDefinition(@"CompositeElementNotRecommended", "CompositeElementNotRecommended");
        public static TokenDefinition CompositeElementMissing = new TokenDefinition(@"CompositeElementMissing", "CompositeElementMissing");
        /// <summary>
        /// Shortest double-quoted run with no escape handling: an inner quote always ends the
        /// token, so for "a" "b" the first match is "a" with its quotes.
        /// </summary>
        public static TokenDefinition STRING = new TokenDefinition(@""".*?""", "STRING");

        public static TokenDefinition CODECONDITION = new TokenDefinition(@"CodeCondition\[.*?\]", "CODECONDITION");
        /// <summary>
        /// The body stops at the first "}", so "Calc{x{y}}" matches "Calc{x{y}".
        /// </summary>
        public static TokenDefinition CALC = new TokenDefinition(@"Calc\{.*?\}", "CALC");
        public static TokenDefinition LEFTCURLY = new TokenDefinition(@"\{", "LEFTCURLY");
        public static TokenDefinition RIGHTCURLY = new TokenDefinition(@"\}", "RIGHTCURLY");
        /// <summary>
        /// Matches the shortest run from one "#" to the next.
        /// </summary>
        public static TokenDefinition INFIXSTRING = new TokenDefinition(@"#.*?#", "INFIXSTRING");
    }
}
