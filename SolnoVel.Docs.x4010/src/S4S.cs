/*
 * Maps the S4S segment between a parsed element list and typed properties. Load assigns elements
 * by position: six plain strings, then three composites, then two more strings. Write pushes the
 * S4S tag and then the same eleven values in the same order, before calling WriteToBuffer. The
 * constructor creates the three composite members, and both methods depend on that: Load calls
 * Init on them and Write calls GetString on them without checking for null.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class S4S:DocumentSegment
    {
        public S4S()
        {
            Name = "S4S";

            // Because the composites are created here, a segment built in code can be written even
            // if none of their parts were set, and Load fills them in place. If one is replaced
            // with null, Write or Load throws a NullReferenceException when it reaches that
            // member.
            CertificateLookupInformation = new CertificateLookupInformation();
            EncryptionKeyInformation = new EncryptionKeyInformation();
            EncryptionServiceInformation = new EncryptionServiceInformation();
        }

        public string SecurityVersionReleaseIdentifierCode { get; set; }

        public string SecurityTypeCode { get; set; }

        public string SecurityOriginatorName { get; set; }

        public string SecurityRecipientName { get; set; }

        public string AuthenticationKeyName { get; set; }

        public string AuthenticationServiceCode { get; set; }

        public CertificateLookupInformation CertificateLookupInformation { get; set; }

        public EncryptionKeyInformation EncryptionKeyInformation { get; set; }

        public EncryptionServiceInformation EncryptionServiceInformation { get; set; }

        public string LengthOfData { get; set; }

        public string InitializationVector { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("S4S");
            w.Values.Add(SecurityVersionReleaseIdentifierCode);
            w.Values.Add(SecurityTypeCode);
            w.Values.Add(SecurityOriginatorName);
            w.Values.Add(SecurityRecipientName);
            w.Values.Add(AuthenticationKeyName);
            w.Values.Add(AuthenticationServiceCode);
            // Each composite is flattened to one string joined with
            // w.Delimiters.CompositeTerminatorCharacter, so its sub-element separator follows the
            // writer's delimiter set instead of a fixed character.
            w.Values.Add(CertificateLookupInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(EncryptionKeyInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(EncryptionServiceInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(LengthOfData);
            w.Values.Add(InitializationVector);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indices above 10 match no case and are dropped. A short segment leaves the later
            // properties untouched, so a reused instance can keep values from an earlier load.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        SecurityVersionReleaseIdentifierCode = GetValue(item);
                        break;
                    case 1:
                        SecurityTypeCode = GetValue(item);
                        break;
                    case 2:
                        SecurityOriginatorName = GetValue(item);
                        break;
                    case 3:
                        SecurityRecipientName = GetValue(item);
                        break;
                    case 4:
                        AuthenticationKeyName = GetValue(item);
                        break;
                    case 5:
                        AuthenticationServiceCode = GetValue(item);
                        break;
                    case 6:
                        // Each composite element goes whole to Init, together with this segment,
                        // instead of being stored as one raw string through GetValue.
                        CertificateLookupInformation.Init(item, this);
                        break;
                    case 7:
                        EncryptionKeyInformation.Init(item, this);
                        break;
                    case 8:
                        EncryptionServiceInformation.Init(item, this);
                        break;
                    case 9:
                        LengthOfData = GetValue(item);
                        break;
                    case 10:
                        InitializationVector = GetValue(item);
                        break;
                }
            }
        }
    }
}
