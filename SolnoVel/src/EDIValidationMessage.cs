/*
 * Declares three enums: validation result codes, element data-type kinds, and where EDI input
 * comes from (a data string or a file). None of them sets explicit values, so each member's number
 * is its position from zero, and inserting a member renumbers every member after it.
 */
namespace SolnoVel
{
    public enum EDIValidationMessage
    {
        /// <summary>
        /// None is zero, so an unset EDIValidationMessage reads as None.
        /// </summary>
        None,
        CompositeElementMissing,
        CompositeElementDataFormatInvalid,
        CompositeElementNotUsed,
        CompositeElementRecommended,
        CompositeElementNotRecommended,
        CompositeElementLessThanMinimumLength,
        CompositeElementGreaterThanMaximumLength,
        CompositeElementHasWrongValue,
        CompositeElementValueAlreadyEntered,
        DuplicateSegment,
        DuplicateLoop,
        ElementHasWrongValue,
        InternalElementHasWrongValue,
        ElementLessThanMinimumLength,
        ElementGreaterThanMaximumLength,
        ElementValueAlreadyEntered,
        ElementDataFormatInvalid,
        ElementNotUsed,
        ElementRecommended,
        ElementNotRecommended,
        ElementMissing,
        EmptyTrailingElements,
        EmptyTrailingCompositeElement,
        ExtraElementFound,
        ExtraCompositeElementFound,
        ExtraDataAtEndOfFile,
        LoopMissing,
        LoopNotUsed,
        LoopNotRecommended,
        LoopRecommended,
        MalformedSegment,
        InvalidIntegerValue,
        InvalidDateValue,
        InvalidTimeValue,
        InvalidAlphabeticValue,
        InvalidPositiveNumberValue,
        InvalidNegativeNumberValue,
        InvalidDecimalValue,
        /// <summary>
        /// SegmentNotRecommended, ElementMissing, CompositeElementNotUsed and similar members have
        /// the same spelling as the Tokens definitions of the same name.
        /// </summary>
        SegmentNotRecommended,
        SegmentNotUsed,
        SegmentNotInDictionary,
        SegmentRecommended,
        SegmentMissing,
        SummaryValueMismatch,
        UnrecognizedLoop,
        UnrecognizedSegment,
        IllegalCharactorInFile,
        MalformedEDIFile,
        MaximumErrorLimitReached,
        UnexpectedError,
        InvalidTextValue,
        CompositeInvalidTextValue,
        LoopLimitExceeded
    }

    public enum ElementDataType
    {
        /// <summary>
        /// ALPHABETIC is zero, so default(ElementDataType) is ALPHABETIC.
        /// </summary>
        ALPHABETIC,
        IDENTIFIER,
        STRING,
        NUMERIC,
        POSITIVE_NUMERIC,
        NEGATIVE_NUMERIC,
        DECIMAL,
        TIME,
        DATETIME
    }

    public enum EDISource
    {
        DataString,
        File
    }
}
