using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace SolnoVel
{
    /// <summary>
    /// The base EDI document class for a schema
    /// based EDI document.
    /// </summary>
    public abstract class TypedDocument
    {
        /// <summary>
        /// Event to tell you validation is complete.
        /// </summary>
        public event EventHandler<TypedDocumentValidationEventsArgs> OnValidationComplete;

        /// <summary>
        /// Initializes a ne TypedDocument Instance.
        /// </summary>
        public TypedDocument()
        {
            // Gives a document an empty main section even before Load runs; CreateSection replaces
            // it with one named after the loaded loop.
            MainSection = new DocumentLoop("Document");

            // Segment counts are filled in by default, but the transaction and group counts stay
            // off until they are set.
            AutoPlaceCorrectNumOfSegments = true;
        }

        /// <summary>
        /// Gets or set delimiters for the document.
        /// </summary>
        protected Delimiters Delimiters { get; set; }

        /// <summary>
        /// If set then after the schema based document is loaded, the Light Weight
        /// version of the document is destroyed.
        /// </summary>
        public bool DestroySegmentsAfter { get; set; }

        /// <summary>
        /// True if the SE segment count should be auto calculated before
        /// the document is generated.
        /// </summary>
        public bool AutoPlaceCorrectNumOfSegments { get; set; }

        /// <summary>
        /// True if the main document the number of included transactions
        /// should be calculated and the IEA01 segment updated.
        /// </summary>
        public bool AutoPlaceNumOfTransactions { get; set; }

        /// <summary>
        /// True if the main document the number of functional groups
        /// should be calculated and the IEA01 segment updated.
        /// </summary>
        public bool AutoPlaceNumOfFunctionalGroups { get; set; }

        /// <summary>
        /// ISA segment element values are padded with spaces
        /// or trimmed to the minimum and maximum lengths if this property
        /// is set.
        /// </summary>
        public bool PadISAElementValues { get; set; }

        /// <summary>
        /// Gets or set the main section for the EDI document.
        /// </summary>
        public DocumentLoop MainSection { get; set; }

        /// <summary>
        /// Creates the schema based document section.
        /// </summary>
        /// <param name="loop">The lightweight loop.</param>
        protected void CreateSection(LightWeightLoop loop)
        {
            // Transactions
            Queue<LightWeightLoop> loops = new Queue<LightWeightLoop>();
            // Walks the loops breadth first. loops and docLoops are enqueued in the same order, so
            // each dequeue gives a lightweight loop together with the document loop built for it.
            loops.Enqueue(loop);

            Queue<DocumentLoop> docLoops = new Queue<DocumentLoop>();

            // Replaces any main section already present, so a second load starts from scratch and
            // does not merge.
            MainSection = new DocumentLoop(loop.Name);
            docLoops.Enqueue(MainSection); // main document section

            do
            {
                LightWeightLoop sctLoop = loops.Dequeue();

                DocumentLoop docLoop = docLoops.Dequeue();

                // HL, Nm, Pad, BeG etc.
                for (int sctSegIndx = 0; sctSegIndx < sctLoop.Segments.Count; sctSegIndx++)
                {
                    LightWeightSegment seg2 = sctLoop.Segments[sctSegIndx];

                    // Segments for which the derived class gives no type (null) are left out of
                    // the typed document without any notice.
                    DocumentSegment docSegment = GetDocumentSegment(seg2.Name);

                    if (docSegment != null)
                    {
                        // Keeps the name as it appears in the data, even if the created segment
                        // set some other name.
                        docSegment.Name = seg2.Name;

                        docSegment.Load(WithPlainValuesAsComposites(seg2));

                        docLoop.DocumentSegments.Add(docSegment);

                        if (DestroySegmentsAfter)
                        {
                            // Clears only the local variable, so the segment stays in
                            // sctLoop.Segments and can still be reached.
                            seg2 = null;
                        }
                    }
                }

                // add another loop to the queue
                if (sctLoop.Loops != null)
                {
                    for (int i = 0; i < sctLoop.Loops.Count; i++)
                    {
                        loops.Enqueue(sctLoop.Loops[i]);
                    }

                    // Must run in the same order as the enqueue loop above, so that the nth
                    // lightweight child is matched to the nth document child.
                    for (int i = 0; i < sctLoop.Loops.Count; i++)
                    {
                        // dequeue the loops in order.
                        DocumentLoop docLoop2 = new DocumentLoop(sctLoop.Loops[i].Name);

                        docLoops.Enqueue(docLoop2);

                        docLoop.Loops.Add(docLoop2); // we want to add the next loop to the current one til we exhaust the list
                    }
                }

            } while (loops.Count > 0);
        }

        /// <summary>
        /// The loader marks an element composite only when it holds a component separator, so a
        /// composite sent with one component (e.g. SV107 "1") arrives as a plain value, which the
        /// segments' Load skips at composite positions. Load gets a copy of the segment in which
        /// each plain value is also its own first component; the lightweight segment is unchanged.
        /// </summary>
        private static LightWeightSegment WithPlainValuesAsComposites(LightWeightSegment segment)
        {
            var copy = new LightWeightSegment(segment.Name) { SegmentLoop = segment.SegmentLoop, OrdinalNumber = segment.OrdinalNumber };
            foreach (var element in segment.Elements)
            {
                if (element.Composite || !element.ContainsData())
                {
                    copy.Elements.Add(element);
                    continue;
                }
                var composite = new LightWeightElement(true) { DataValue = element.DataValue, ElementNumber = element.ElementNumber,
                    RepeatingElementsValues = element.RepeatingElementsValues };
                composite.Elements.Add(element.DataValue);
                copy.Elements.Add(composite);
            }
            return copy;
        }

        /// <summary>
        /// Gets the appropriate DocumentSegment class. Override in your
        /// derived class.
        /// </summary>
        /// <param name="segmentName">The segment name.</param>
        /// <returns>The segment instance.</returns>
        protected virtual DocumentSegment GetDocumentSegment(string segmentName)
        {
            // With this base version every segment is skipped, so a document that does not
            // override it loads nothing.
            return null;
        }

        /// <summary>
        /// Converts the current instance to its corresponding native EDI
        /// format. The delimiters previously set are used.
        /// </summary>
        /// <returns>The EDI data.</returns>
        public string ToEDIString(WriteArguments args)
        {
            PackageLicense.IsValidLicense<TypedDocument>(this);

            // Resets the counts but not args.B, so text already in the builder is kept and
            // returned along with the new output.
            args.NumberInterchangeCreated = 0;
            args.NumberFunctionalGroupsCreated = 0;
            args.NumberTransactionsCreated = 0;
            args.NumberSegmentsCreated = 0;
            args.AutoPlaceNumOfSegments = AutoPlaceCorrectNumOfSegments;
            args.AutoPlaceNumOfTransactions = AutoPlaceNumOfTransactions;
            args.AutoPlaceNumOfFunctionalGroups = AutoPlaceNumOfFunctionalGroups;
            args.PadISAElementValues = PadISAElementValues;

            MainSection.Write(args);

            return args.B.ToString();
        }

        /// <summary>
        /// Converts the current instance to its corresponding native EDI
        /// format. The delimiters passed in are used.
        /// </summary>
        /// <param name="delimiters">The delimiters to use.</param>
        /// <returns>The EDI data.</returns>
        public string ToEDIString(Delimiters delimiters)
        {
            PackageLicense.IsValidLicense<TypedDocument>(this);

            // Works on a fresh WriteArguments, so every call builds its output from empty.
            WriteArguments args = new WriteArguments();
            args.Delimiters = delimiters;
            args.AutoPlaceNumOfSegments = AutoPlaceCorrectNumOfSegments;
            args.AutoPlaceNumOfTransactions = AutoPlaceNumOfTransactions;
            args.AutoPlaceNumOfFunctionalGroups = AutoPlaceNumOfFunctionalGroups;
            args.PadISAElementValues = PadISAElementValues;

            MainSection.Write(args);

            return args.B.ToString();
        }

        /// <summary>
        /// Generates the EDI data to file.
        /// </summary>
        /// <param name="delimiters">The delimiters.</param>
        /// <param name="file">The file to save to.</param>
        public void GenerateEDIFile(Delimiters delimiters, string file)
        {
            string edi = ToEDIString(delimiters);

            // FileMode.Create overwrites a file that already exists. StreamWriter writes UTF-8
            // here, with no byte order mark.
            using (StreamWriter sw = new StreamWriter(new FileStream(file, FileMode.Create, FileAccess.Write)))
            {
                sw.Write(edi);
                sw.Flush();
            }
        }

        /// <summary>
        /// Gets an EDIValidator instance to validate against an EDI Data Validator
        /// file.
        /// </summary>
        /// <param name="delimiters">The delimiters to use.</param>
        /// <param name="rulesFile">The validator file.</param>
        /// <returns>An EDIValidator instance.</returns>
        public EDIValidator GetValidator(Delimiters delimiters, string rulesFile)
        {
            string ediString = this.ToEDIString(delimiters);

            // Auto detection reads the delimiters from the generated text, so the delimiters
            // passed in only decide what gets written.
            EDIValidator validator = new EDIValidator()
            {
                EDIRulesFile = rulesFile,
                MaxErrorsBeforeThrowingException = 500,
                AutoDetectDelimiters = true,
                TrimString = "\r\n",
                LoadValidatedData = false,
                EDIDataString = ediString
            };

            return validator;
        }

        /// <summary>
        /// Gets an EDIValidator instance to validate against an EDI Data Validator
        /// file.
        /// </summary>
        /// <param name="delimiters">The delimiters to use.</param>
        /// <param name="rulesReader">The validator file.</param>
        /// <returns>An EDIValidator instance.</returns>
        public EDIValidator GetValidator(Delimiters delimiters, EDIRulesReader rulesReader)
        {
            string ediString = this.ToEDIString(delimiters);

            EDIValidator validator = new EDIValidator()
            {
                EDIRulesReader = rulesReader,
                MaxErrorsBeforeThrowingException = 500,
                AutoDetectDelimiters = true,
                TrimString = "\r\n",
                LoadValidatedData = false,
                EDIDataString = ediString
            };

            return validator;
        }

        /// <summary>
        /// Validates this document against an EDI Rules file.
        /// </summary>
        /// <param name="delimiters">The delimiters to use.</param>
        /// <param name="rulesFile">The EDI Rules file</param>
        public void Validate(Delimiters delimiters, string rulesFile)
        {
            // The EDI is built before this returns, so any error in writing it is thrown to the
            // caller here.
            string ediString = this.ToEDIString(delimiters);

            EDIValidator validator = new EDIValidator()
            {
                EDIRulesFile = rulesFile,
                MaxErrorsBeforeThrowingException = 500,
                AutoDetectDelimiters = true,
                TrimString = "\r\n",
                LoadValidatedData = false,
                EDIDataString = ediString
            };

            // Returns before validation finishes; the result comes only through
            // OnValidationComplete, raised on a worker thread.
            _ = Task.Factory.StartNew(() =>
              {
                  validator.Validate();
              }).ContinueWith((t) =>
            {
                // The continuation runs even when Validate throws; the exception is observed here
                // and the run is then reported as not passed.
                _ = t.Exception;
                if (OnValidationComplete != null)
                {
                    OnValidationComplete(this, new TypedDocumentValidationEventsArgs(
                            validator.Errors, validator.Warnings, !t.IsFaulted && validator.Passed));
                }

                validator = null;
            });
        }

        /// <summary>
        /// Generates the EDI data to file.
        /// </summary>
        /// <param name="writeArguments">The write arguments.</param>
        /// <param name="file">The file to save to.</param>
        public void GenerateEDIFile(WriteArguments writeArguments, string file)
        {
            string edi = this.ToEDIString(writeArguments);

            using (StreamWriter sw = new StreamWriter(new FileStream(file, FileMode.Create, FileAccess.Write)))
            {
                sw.Write(edi);
                sw.Flush();
            }
        }

        /// <summary>
        /// Loads an EDILightWeightDocument instance into the
        /// current schema based instance.
        /// </summary>
        /// <param name="lightWeightDocument">The lightweight data.</param>
        public virtual void Load(EDILightWeightDocument lightWeightDocument)
        {
            // Taken before the segments are created, so each gets the document's separators also
            // after the parameterless constructor.
            Delimiters = lightWeightDocument.Delimiters;
            // Only the first top-level loop is loaded; any further top-level loops are ignored.
            if (lightWeightDocument.Loops != null && lightWeightDocument.Loops.Count > 0)
            {
                CreateSection(lightWeightDocument.Loops[0]);
            }
        }
    }
}
