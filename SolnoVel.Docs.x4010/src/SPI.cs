using SolnoVel;
using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Holds one SPI segment with fifteen elements, written in order and read back by index 0 to
    /// 14.
    /// </summary>
    public class SPI : DocumentSegment
    {
        public SPI()
        {
            this.Name = "SPI";
        }
        
        /// <summary>
        /// Indication of confidentiality of a proposal document or attachment.
        /// </summary>
        public string SecurityLevelCode { get; set; }

        /// <summary>
        /// referenceIdentification Qualifier
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }

        /// <summary>
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// A name by which an entity is formally known.
        /// </summary>
        public string EntityTitle { get; set; }

        /// <summary>
        /// A value indicating how the information is to be used.
        /// </summary>
        public string EntityPurpose { get; set; }

        /// <summary>
        /// A code indicating the status of an entity.
        /// </summary>
        public string EntityStatusCode { get; set; }

        /// <summary>
        /// Transaction Set Purpose Code
        /// </summary>
        public string TransactionSetPurposeCode { get; set; }

        /// <summary>
        /// report type code
        /// </summary>
        public string ReportTypeCode { get; set; }

        /// <summary>
        /// OPTIONAL (SECURITY LEVEL CODE)
        /// </summary>
        public string SecurityLevelCode1 { get; set; }

        /// <summary>
        /// agency qualifier code
        /// </summary>
        public string AgencyQualifierCode { get; set; }

        /// <summary>
        /// source subqualifier
        /// </summary>
        public string SourceSubqualifier { get; set; }

        /// <summary>
        /// assigned number
        /// </summary>
        public string AssignedNumber { get; set; }

        /// <summary>
        /// Certification Type Code
        /// </summary>
        public string CertificationTypeCode { get; set; }

        /// <summary>
        /// Code identifying the clinical data set that is generating the HCR transaction set.
        /// </summary>
        public string ProposalDataDetailIdentifierCode { get; set; }

        /// <summary>
        /// CLAIM OR REPORT HIERARCHICAL STRUCTURE CODE
        /// </summary>
        public string HierarchicalStructureCode { get; set; }


        /// <summary>
        /// This order fixes the element positions. Inserting a property here means shifting every
        /// later case in Load by one.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The tag comes first, so SecurityLevelCode is data index 0 and SecurityLevelCode1 is
            // index 8.
            w.Values.Add("SPI");
            w.Values.Add(SecurityLevelCode);
            // The reference qualifier must stay just before the reference value it qualifies.
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(EntityTitle);
            w.Values.Add(EntityPurpose);
            w.Values.Add(EntityStatusCode);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ReportTypeCode);
            w.Values.Add(SecurityLevelCode1);
            // The agency qualifier and source subqualifier keep their adjacent order, matching
            // cases 9 and 10.
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(SourceSubqualifier);
            w.Values.Add(AssignedNumber);
            w.Values.Add(CertificationTypeCode);
            w.Values.Add(ProposalDataDetailIdentifierCode);
            w.Values.Add(HierarchicalStructureCode);
            // Flushes all fifteen values as one segment.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements are mapped by position alone; a short segment sets only its leading properties
        /// and leaves the rest as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.SecurityLevelCode = GetValue(element);
                        break;
                    case 1:
                        this.ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 2:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 3:
                        this.EntityTitle = GetValue(element);
                        break;
                    case 4:
                        this.EntityPurpose = GetValue(element);
                        break;
                    case 5:
                        this.EntityStatusCode = GetValue(element);
                        break;
                    case 6:
                        this.TransactionSetPurposeCode = GetValue(element);
                        break;
                    case 7:
                        this.ReportTypeCode = GetValue(element);
                        break;
                    // Index 8 is the second security level code, kept apart from the one at index
                    // 0.
                    case 8:
                        this.SecurityLevelCode1 = GetValue(element);
                        break;
                    case 9:
                        this.AgencyQualifierCode = GetValue(element);
                        break;
                    case 10:
                        this.SourceSubqualifier = GetValue(element);
                        break;
                    case 11:
                        this.AssignedNumber = GetValue(element);
                        break;
                    case 12:
                        this.CertificationTypeCode = GetValue(element);
                        break;
                    case 13:
                        this.ProposalDataDetailIdentifierCode = GetValue(element);
                        break;
                    // Index 14 is the last mapped slot; anything after it is ignored.
                    case 14:
                        this.HierarchicalStructureCode = GetValue(element);
                        break;
                }
            }
        }
    }

}
