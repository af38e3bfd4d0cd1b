namespace EDIValidatorTester
{
    /// <summary>
    /// Kinds of element constraint a template segment holds; the numbers are the codes stored in
    /// the constraints grid (SetConstraints and DisplaySegment use the same codes).
    /// </summary>
    public enum ElementPairType { Pair = 0, Conditional = 1, Required = 2, ListConditional = 3, Exclusion = 4 }

    /// <summary>
    /// What a row of a template segment holds: a plain element or a composite element.
    /// </summary>
    public enum SegmentType { General = 0, Composite = 1 }

    /// <summary>
    /// A format that always applies, or one that applies when another element has a given value.
    /// </summary>
    public enum FormatType { Independent = 0, Dependent = 1 }
}
