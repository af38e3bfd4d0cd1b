/*
 * Compile-time constants shared across the namespace: single characters, one-letter usage codes,
 * rule comparison keywords, message texts, section titles and X12 segment identifiers. Every
 * member is a const, so its value is copied into each referencing assembly at compile time, and
 * changing one means recompiling those callers. Some values are kept twice, once as a char and
 * once as a string, so each is ready for APIs that take either type.
 */
namespace SolnoVel
{
    static class Characters
    {
        public const char CARET            = '^';
        public const char LEFT_CURLY_BRACES = '{';
        public const string LEFT_CURLY_BRACES_STR = "{";
        public const char RIGHT_CURLY_BRACES = '}';
        public const string RIGHT_CURLY_BRACES_STR = "}";
        public const char LEFT_BRACKET      = '[';
        public const char RIGHT_BRACKET     = ']';
        public const char COLON     = ':';
        public const char ASTERISK      = '*';
        public const string ASTERISK_STR = "*";
        public const char COMMA         = ',';
        public const char EQUAL         = '=';
        public const char TILDE         = '~';
        public const char DOT           = '.';
        public const char ATSIGN        = '@';
        public const char NUMBER_SIGN   = '#';
        public const char REQUIREMENT_CHAR = 'R';
        public const char PAIR_CHAR = 'P';
        public const char CONDITIONAL_CHAR = 'C';
        public const char LIST_CONDITIONAL_CHAR = 'L';
        public const char EXCLUSION_CONDITIONAL_CHAR = 'E';
        public const char EXCLAMATION_CHAR = '!';
        public const char SPACE_CHAR = ' ';
        public const string SPACE_STR = " ";
        public const char RETURN_CHAR = '\n';
        public const char CARRIAGE_RETURN = '\r';
        /// <summary>
        /// CONDITIONAL_CHAR and COMPOSITE_CHAR are both 'C', so a single switch cannot use both as
        /// case labels, and a 'C' alone cannot tell which one is meant.
        /// </summary>
        public const char COMPOSITE_CHAR = 'C';
        public const char EDIFACT_SERVICE_CHAR = 'S';
        public const char PLUS = '+';
        public const char FORWARD_SLASH = '/';
        public const char DASH = '-';
        public const string DASH_STR = "-";
        public const char APOSTROPHE = '\'';
        /// <summary>
        /// MANDATORY, OPTIONAL and NOTUSED hold the same letters as USAGE_MANDATORY, USAGE_OPTIONAL
        /// and USAGE_NOTUSED, as strings instead of chars; DEPENDENT ("X") has no char counterpart.
        /// </summary>
        public const string MANDATORY = "M";
        public const string OPTIONAL = "O";
        public const string NOTUSED = "N";
        public const string DEPENDENT = "X";
        public const char USAGE_MANDATORY = 'M';
        public const char USAGE_OPTIONAL = 'O';
        public const char USAGE_NOTUSED = 'N';

    }

    static class CommonStrings
    {
        /// <summary>
        /// EQ through NEXIST have the same text as the names of the first eight RuleOperator
        /// members, so they equal RuleOperator.ToString() for those members.
        /// </summary>
        public const string EQ = "EQ";
        public const string NE = "NE";
        public const string GT = "GT";
        public const string GE = "GE";
        public const string LT = "LT";
        public const string LE = "LE";
        public const string EXISTS = "EXISTS";
        public const string NEXIST = "NEXIST";
        /// <summary>
        /// USAGE and LOCALCODE are the upper-case forms of the "Usage" and "LocalCode" prefixes
        /// that Tokens.USAGE and Tokens.LOCALCODE match, and a case-sensitive comparison will not
        /// treat them as equal.
        /// </summary>
        public const string USAGE = "USAGE";
        public const string LOCALCODE = "LOCALCODE";
        public const string EXPIRED = "Your 30 days free trial has expired. Please visit www.edi-tools.example";
        public const string CANNOTSAVE = "You cannot save with the trial version of EDI Rules Creator";

    }

    static class ErrorString
    {
        public const string FilenameCannotBeNullOrEmpty = "filename cannot be null or empty";
    }

    /// <summary>
    /// Each title is upper case with single spaces between words, so any comparison against these
    /// constants depends on that exact spelling and case.
    /// </summary>
    static class EDIRuleSection
    {
        public const string FILE_DATA = "FILE DATA";
        public const string ELEMENT_DEFINITIONS = "ELEMENT DEFINITIONS";
        public const string COMPOSITE_ELEMENT_DEFINITIONS = "COMPOSITE ELEMENT DEFINITIONS";
        public const string SEGMENT_DEFINITIONS = "SEGMENT DEFINITIONS";
        public const string SEGMENT_SELF_RULES = "SEGMENT SELF RULES";
        public const string COMPOSITE_ELEMENT_SELF_RULES = "COMPOSITE ELEMENT SELF RULES";
        public const string CODELISTS = "CODELISTS";
        public const string FORMATS = "FORMATS";
        public const string EDI_FILE_STRUCTURE = "EDI FILE STRUCTURE";
        public const string ELEMENT_DESCRIPTIONS = "ELEMENT DESCRIPTIONS";
        public const string ELEMENT_CODES = "ELEMENT CODES";
        public const string ELEMENT_FORMATS = "ELEMENT FORMATS";
        public const string ELEMENT_UNIQUE_VALUES = "ELEMENT UNIQUE VALUES";
        public const string SUMMARY = "SUMMARY";
        public const string ELEMENT_EQUALITY = "ELEMENT EQUALITY";
        public const string RULES = "RULES";
        public const string ELEMENT_COUNTERS = "ELEMENT COUNTERS";
        public const string ELEMENT_CODE_DESCRIPTION = "ELEMENT CODE DESCRIPTION";
        public const string LOOP_DESCRIPTIONS = "LOOP DESCRIPTIONS";
        public const string SEGMENT_DESCRIPTIONS = "SEGMENT DESCRIPTIONS";
        public const string SAMPLE_DATA = "SAMPLE DATA";
    }

    /// <summary>
    /// Segment identifiers from the X12 standard: ISA and IEA open and close an interchange, GS and
    /// GE a functional group, ST and SE a transaction set, and HL is the hierarchical level
    /// segment. X12Strings.GE has the same text as CommonStrings.GE, so a bare "GE" string cannot
    /// say which one is meant.
    /// </summary>
    static class X12Strings
    {
        public const string ST = "ST";
        public const string SE = "SE";
        public const string ISA = "ISA";
        public const string IEA = "IEA";
        public const string GE = "GE";
        public const string GS = "GS";
        public const string HL = "HL";
    }
}
