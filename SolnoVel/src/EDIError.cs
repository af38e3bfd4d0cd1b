/*
 * Records one validation finding and classifies it into a snip test level. The full constructor
 * copies the location data (line, loop, segment, element and composite ordinals, transaction
 * position, enclosing ST and GS segments, schema segment) and then calls SetSnipLevel.
 * SetSnipLevel maps the message kind onto a SnipTestLevel; for some kinds it also looks at the
 * description text or the schema's code-list flags. Only after that does the constructor replace
 * an internal wrong-value message by the public one. All properties are publicly readable but
 * settable only inside the assembly.
 */
using System;

namespace SolnoVel
{
    public class EDIError
    {
        /// <summary>
        /// Leaves every field at its default and never calls SetSnipLevel, so SnipLevel keeps the
        /// enum's default value until someone sets it.
        /// </summary>
        public EDIError() { }

        /// <summary>
        /// Short form: passes null for the ST, GS and schema segments and the position text, and 0
        /// for the transaction position. SegmentOrdinal therefore stays 0, and ElementHasWrongValue
        /// or CompositeElementHasWrongValue fall to Requirement rather than CodeSet.
        /// </summary>
        public EDIError(int lineNumber, string loop, string segment, int elementOrdinal, int compositeElementOrd, EDIValidationMessage message, string description)
            : this(lineNumber, loop, segment, elementOrdinal, compositeElementOrd, message, description, null, null, null, 0, null)
        {
        }

        public EDIError(int lineNumber, string loop, string segment, int elementOrdinal, int compositeElementOrd, EDIValidationMessage message,
                       string description, LightWeightSegment currentSTSegment, LightWeightSegment currentGSSegment, string position, long segmentPosition, DataSegment schemaSeg)
        {
            this.lineNumber = lineNumber;
            this.loop = loop;
            this.segment = segment;
            SegmentSchema = schemaSeg;
            // SegmentOrdinal comes only from the schema segment; without one it keeps 0 unless the
            // setter is used later.
            if (schemaSeg != null)
            {
                segmentOrdinal = schemaSeg.OrdinalNumber;
            }
            this.elementOrdinal = elementOrdinal;
            this.compositeElementOrd = compositeElementOrd;
            this.message = message;
            this.description = description;
            STSegment = currentSTSegment;
            GSSegment = currentGSSegment;
            PositionNumber = position;
            SegmentPositionInTransaction = segmentPosition;

            // Must run after every field above is assigned, because the switch reads message,
            // description, SegmentSchema and both ordinals.
            SetSnipLevel();

            // Done after SetSnipLevel so an InternalElementHasWrongValue error keeps the Integrity
            // level, while its Message then reads ElementHasWrongValue.
            if (message == EDIValidationMessage.InternalElementHasWrongValue)
            {
                this.message = EDIValidationMessage.ElementHasWrongValue; // We only use the internal message initially to report a problem.
            }
        }

        /// <summary>
        /// Set once by SetSnipLevel from the full constructor; a message kind with no case there
        /// leaves it at the enum's default.
        /// </summary>
        public SnipTestLevel SnipLevel { get; internal set; }

        public DataSegment SegmentSchema { get; internal set; }

        public LightWeightSegment ValidatingSegment { get; internal set; }

        /// <summary>
        /// Stays 0 when the error is built through the short constructor.
        /// </summary>
        public long SegmentPositionInTransaction { get; internal set; }

        /// <summary>
        /// Position text handed in by the caller; null when the short constructor is used.
        /// </summary>
        internal string PositionNumber { get; set; }

        public LightWeightSegment STSegment { get; internal set; }

        public LightWeightSegment GSSegment { get; internal set; }

        public LightWeightSegment ClosestSegment { get; internal set; }

        private int lineNumber;
        private EDIValidationMessage message;
        private string loop;
        private string segment;
        private int segmentOrdinal;
        private int elementOrdinal;
        private int compositeElementOrd;
        private string description;
        private string stacktrace;

        public EDIValidationMessage Message
        {
            get
            {
                return message;
            }
            // Changing Message after construction does not recompute SnipLevel, which stays tied
            // to the message passed to the constructor.
            internal set
            {
                message = value;
            }
        }

        /// <summary>
        /// This is the round schema segment association.  
        /// In the case of elements missing (or other internal) 
        /// this would be the segment containing the element.
        /// </summary>
        public string Segment
        {
            get
            {
                return segment;
            }
            internal set
            {
                segment = value;
            }
        }

        /// <summary>
        /// This is the round segment in the schema this message is associated with.
        /// In the case of missing elements, this would be the ordinal of the 
        /// segment containing the element.
        /// </summary>
        public int SegmentOrdinal
        {
            get
            {
                return segmentOrdinal;
            }
            internal set
            {
                segmentOrdinal = value;
            }
        }

        /// <summary>
        /// SegmentDescription, ElementDescription, CompositeElementDescription and LoopDescription
        /// are not filled by any of the three constructors; they are only set afterwards through
        /// their internal setters.
        /// </summary>
        public string SegmentDescription
        {
            get;
            internal set;
        }

        /// <summary>
        /// One-based ordinal of the element within its segment; 0 means the error is not tied to an
        /// element, and SetSnipLevel checks for that before indexing the schema.
        /// </summary>
        public int ElementOrdinal
        {
            get
            {
                return elementOrdinal;
            }
            internal set
            {
                elementOrdinal = value;
            }
        }

        public string ElementDescription
        {
            get;
            internal set;
        }

        /// <summary>
        /// One-based ordinal inside a composite element; 0 means no composite position, which
        /// SetSnipLevel treats as "cannot be a code-set error".
        /// </summary>
        public int CompositeElementOrdinal
        {
            get
            {
                return compositeElementOrd;
            }
            internal set
            {
                compositeElementOrd = value;
            }
        }

        public string CompositeElementDescription
        {
            get;
            internal set;
        }

        public string Description
        {
            get
            {
                return description;
            }
            internal set
            {
                description = value;
            }
        }

        public string LoopDescription
        {
            get;
            internal set;
        }

        public string Loop
        {
            get
            {
                return loop;
            }
            internal set
            {
                loop = value;
            }
        }

        /// <summary>
        /// This is the line number in the file where this
        /// message was found.
        /// </summary>
        public int LineNumber
        {
            get
            {
                return lineNumber;
            }
            internal set
            {
                lineNumber = value;
            }
        }

        /// <summary>
        /// This is a help item usually containing
        /// C# stack trace information
        /// </summary>
        public string StackTrace
        {
            get
            {
                return stacktrace;
            }
            internal set
            {
                stacktrace = value;
            }
        }

        public override string ToString()
        {
            return lineNumber + loop + segment + elementOrdinal + compositeElementOrd + message;
        }


        /// <summary>
        /// Reads the current message field, so it must run before the constructor overwrites it.
        /// Most kinds map to a fixed level. Missing and not-used kinds inspect the description, and
        /// wrong-value kinds inspect the schema segment.
        /// </summary>
        protected void SetSnipLevel()
        {
            switch(message)
            {

                case (EDIValidationMessage.CompositeElementMissing) :
                    // The description must be non-null here, since Contains is called on it. The
                    // test is case-sensitive: text containing "Self" or "Constraint" gives
                    // Situational, so "Constraint 2 3" is Situational and "Required" is
                    // Requirement.
                    if ((description.Contains("Self")) || (description.Contains("Constraint")))
                    {
                        SnipLevel = SnipTestLevel.Situational;
                    }
                    else
                    {
                        SnipLevel = SnipTestLevel.Requirement;
                    }
                    break;

                case (EDIValidationMessage.CompositeElementNotUsed):

                    // Same description test as CompositeElementMissing.
                    if ((description.Contains("Self")) || (description.Contains("Constraint")))
                    {
                        SnipLevel = SnipTestLevel.Situational;
                    }
                    else
                    {
                        SnipLevel = SnipTestLevel.Requirement;
                    }

                    break;

                case (EDIValidationMessage.CompositeElementRecommended):
                    SnipLevel = SnipTestLevel.Requirement;
                    break;

                case (EDIValidationMessage.CompositeElementNotRecommended):
                    SnipLevel = SnipTestLevel.Requirement;
                    break;

                case (EDIValidationMessage.CompositeElementLessThanMinimumLength):
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.CompositeElementGreaterThanMaximumLength):
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.CompositeElementHasWrongValue):

                    // Each guard must come before the index it protects. Ordinals are one-based
                    // with 0 meaning absent, so elementOrdinal 3 and compositeElementOrd 2 read
                    // Elements[2].Elements[1]. A missing schema, a zero ordinal or an out-of-range
                    // index falls to Requirement instead of throwing.
                    if ((  SegmentSchema!=null)       && 
                        (elementOrdinal != 0 )        &&
                        (compositeElementOrd != 0 ) &&
                        (elementOrdinal - 1 < SegmentSchema.Elements.Count) &&
                        (compositeElementOrd - 1 < SegmentSchema.Elements[elementOrdinal - 1].Elements.Count) &&
                        (SegmentSchema.Elements[elementOrdinal - 1].Elements[compositeElementOrd - 1].HasCodeSetCodeList))
                    {
                        SnipLevel = SnipTestLevel.CodeSet;
                    }
                    else
                    {
                        SnipLevel = SnipTestLevel.Requirement;
                    }

                    break;

                case (EDIValidationMessage.CompositeElementValueAlreadyEntered):

                    SnipLevel = SnipTestLevel.Requirement;
                    break;

                case (EDIValidationMessage.DuplicateSegment):

                    SnipLevel = SnipTestLevel.Requirement;

                    break;

                case (EDIValidationMessage.DuplicateLoop):

                    SnipLevel = SnipTestLevel.Requirement;
                    break;

                case (EDIValidationMessage.ElementHasWrongValue):

                    // The same guard chain one level shallower: CodeSet only when the schema
                    // element at elementOrdinal - 1 reports a code-set code list.
                    if ((this.SegmentSchema != null) &&
                        (elementOrdinal != 0) &&
                        (elementOrdinal - 1 < SegmentSchema.Elements.Count) &&
                        (SegmentSchema.Elements[elementOrdinal - 1].HasCodeSetCodeList))
                    {
                        SnipLevel = SnipTestLevel.CodeSet;
                    }
                    else
                    {
                        SnipLevel = SnipTestLevel.Requirement;
                    }

                    break;

                case (EDIValidationMessage.InternalElementHasWrongValue):

                    // Reached while the message is still the internal one, since the constructor
                    // swaps it only after this switch returns.
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.ElementLessThanMinimumLength):

                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.ElementGreaterThanMaximumLength):

                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.ElementValueAlreadyEntered):

                    SnipLevel = SnipTestLevel.Requirement;

                    break;

                case (EDIValidationMessage.ElementDataFormatInvalid):

                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.CompositeElementDataFormatInvalid):

                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.ElementNotUsed):

                    // Same description test as CompositeElementMissing; the description must be
                    // non-null.
                    if ((description.Contains("Self")) || (description.Contains("Constraint")))
                    {
                        SnipLevel = SnipTestLevel.Situational;
                    }
                    else
                    {
                        SnipLevel = SnipTestLevel.Requirement;
                    }

                    break;

                case (EDIValidationMessage.ExtraElementFound):

                    SnipLevel = SnipTestLevel.Requirement;
                    break;

                case (EDIValidationMessage.ExtraCompositeElementFound):

                    SnipLevel = SnipTestLevel.Requirement;
                    break;

                case (EDIValidationMessage.ElementRecommended):

                    // Unlike their composite counterparts, which give Requirement, the element
                    // recommended and not-recommended kinds give Situational.
                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case (EDIValidationMessage.ElementNotRecommended):

                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case (EDIValidationMessage.ElementMissing):

                    // Same case-sensitive "Self"/"Constraint" test as the other missing and
                    // not-used kinds.
                    if ((description.Contains("Self")) || (description.Contains("Constraint")))
                    {
                        SnipLevel = SnipTestLevel.Situational;
                    }
                    else
                    {
                        SnipLevel = SnipTestLevel.Requirement;
                    }

                    break;


                case (EDIValidationMessage.EmptyTrailingElements):

                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.EmptyTrailingCompositeElement):
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.ExtraDataAtEndOfFile):
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.LoopMissing):

                    // A missing loop is a Requirement finding, while a missing segment further
                    // down is only Situational.
                    SnipLevel = SnipTestLevel.Requirement;
                    break;

                case (EDIValidationMessage.LoopNotUsed):
                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case (EDIValidationMessage.LoopNotRecommended):
                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case (EDIValidationMessage.LoopRecommended):
                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case EDIValidationMessage.MalformedSegment:
                    SnipLevel = SnipTestLevel.Integrity;   
                    break;
                case EDIValidationMessage.InvalidIntegerValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case EDIValidationMessage.InvalidDateValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case EDIValidationMessage.InvalidTimeValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case EDIValidationMessage.InvalidAlphabeticValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case EDIValidationMessage.InvalidTextValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case EDIValidationMessage.CompositeInvalidTextValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case EDIValidationMessage.InvalidPositiveNumberValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case EDIValidationMessage.InvalidNegativeNumberValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case EDIValidationMessage.InvalidDecimalValue:
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.SegmentNotRecommended):
                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case (EDIValidationMessage.SegmentNotUsed):
                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case (EDIValidationMessage.SegmentNotInDictionary):
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.SegmentRecommended):
                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case (EDIValidationMessage.SegmentMissing):

                    // Situational, unlike LoopMissing, which gives Requirement.
                    SnipLevel = SnipTestLevel.Situational;
                    break;

                case (EDIValidationMessage.SummaryValueMismatch):
                    // The only message kind mapped to the Balance level.
                    SnipLevel = SnipTestLevel.Balance;
                    break;

                case (EDIValidationMessage.UnrecognizedSegment):
                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.IllegalCharactorInFile):

                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.MalformedEDIFile):

                    SnipLevel = SnipTestLevel.Integrity;
                    break;

                case (EDIValidationMessage.MaximumErrorLimitReached):

                    // MaximumErrorLimitReached and UnexpectedError are the only kinds mapped to
                    // DoesNotApply.
                    SnipLevel = SnipTestLevel.DoesNotApply;
                    break;

                case (EDIValidationMessage.UnexpectedError):

                    SnipLevel = SnipTestLevel.DoesNotApply;
                    break;

                case (EDIValidationMessage.UnrecognizedLoop):
                    SnipLevel = SnipTestLevel.Integrity;
                    break;
                // Any message kind without a case leaves SnipLevel as it was, which for a new
                // error is the enum's default.
                default :
                    break;
            }
        }

    }
}
