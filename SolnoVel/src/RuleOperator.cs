/*
 * Rule comparison operators, numbered from zero in declared order. EQ through NEXIST share their
 * names with the CommonStrings constants, and most of the others share theirs with Tokens
 * definitions.
 */
namespace SolnoVel
{
    public enum RuleOperator
    {
        EQ,
        NE,
        GT,
        GE,
        LT,
        LE,
        EXISTS,
        NEXIST,
        CONTAINS,
        NOTCONTAINS,
        STARTSWITH,
        NOTSTARTSWITH,
        ENDSWITH,
        NOTENDSWITH,
        LENGTHEQUAL, 
        LENGTHNOTEQUAL, 
        LENGTHLESSTHAN,
        LENGTHGREATERTHAN,
        EQC,
        NEC,
        CONTAINS_CASE_INSENSITIVE,
        NOTCONTAINS_CASE_INSENSITIVE,
        STARTSWITH_CASE_INSENSITIVE,
        NOTSTARTSWITH_CASE_INSENSITIVE,
        ENDSWITH_CASE_INSENSITIVE,
        NOTENDSWITH_CASE_INSENSITIVE
    }
}
