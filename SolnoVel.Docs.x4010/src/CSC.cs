/*
 * Maps a CSC segment between parsed elements and typed properties, six of them plain strings and
 * three composite objects. The constructor creates the composites up front because Load fills them
 * in place through Init and Write reads them through GetString, each without a null check. Load
 * assigns by element position, and Write emits the tag and then the properties in that same
 * positional order. It passes the composite terminator character so each composite becomes a
 * single element value.
 */
using System;
using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class CSC : DocumentSegment
    {
        #region Constructors

        public CSC()
        {
            this.Name = "CSC";
            // The three composites must stay non-null: replacing one with null through its setter
            // makes Write or Load throw when it calls GetString or Init.
            this.CertificateLookupInformation = new CertificateLookupInformation();
            this.ReferenceIdentifier = new ReferenceIdentifier();
            this.SecurityValue = new SecurityValue();
        }

        #endregion




        #region Public Members

        public string CryptographicManagementPurpose { get; set; }

        public string SecurityOriginatorName { get; set; }

        public string SecurityRecipientName { get; set; }

        public CertificateLookupInformation CertificateLookupInformation { get; set; }

        public ReferenceIdentifier ReferenceIdentifier { get; set; }

        public string FilterIDCode { get; set; }

        public string VersionIdentifier { get; set; }

        public string LengthOfData { get; set; }

        public SecurityValue SecurityValue { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CSC");
            w.Values.Add(this.CryptographicManagementPurpose);
            w.Values.Add(this.SecurityOriginatorName);
            w.Values.Add(this.SecurityRecipientName);
            // Composite values are joined here with the separator taken from the write arguments,
            // so the output uses whatever composite terminator the writer is configured with.
            w.Values.Add(CertificateLookupInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(ReferenceIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.FilterIDCode);
            w.Values.Add(this.VersionIdentifier);
            w.Values.Add(this.LengthOfData);
            w.Values.Add(SecurityValue.GetString(w.Delimiters.CompositeTerminatorCharacter));

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Loops over only the elements present; a segment with fewer than nine leaves the
            // remaining properties with whatever they held before, null for strings on a fresh
            // instance.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Cryptographic Management Purpose
                        this.CryptographicManagementPurpose = GetValue(element);
                        break;

                    case 1:
                        //	Security Originator Name
                        this.SecurityOriginatorName = GetValue(element);
                        break;

                    case 2:
                        //	Security Recipient Name
                        this.SecurityRecipientName = GetValue(element);
                        break;

                    case 3:
                        //	Certificate Lookup Information
                        CertificateLookupInformation.Init(element, this);
                        break;

                    case 4:
                        //	Reference Identifier
                        ReferenceIdentifier.Init(element, this);
                        break;

                    case 5:
                        //	Filter ID Code
                        this.FilterIDCode = GetValue(element);
                        break;

                    case 6:
                        //	Version Identifier
                        this.VersionIdentifier = GetValue(element);
                        break;

                    case 7:
                        //	Length of Data
                        this.LengthOfData = GetValue(element);
                        break;

                    case 8:
                        //	Security Value
                        SecurityValue.Init(element, this);
                        break;

                    // Elements past index 8 have no property and are dropped, so they will not
                    // reappear when the segment is written again.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
