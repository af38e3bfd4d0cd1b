/*
 * Converts a BQR segment's eight elements to and from string properties. Load fills BQR01 to BQR08
 * from indexes 0 to 7. Write emits the tag and then the same properties in matching order before
 * calling WriteToBuffer. Two dates, Date and Date1, share an element name and sit at BQR03 and
 * BQR05.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BQR : DocumentSegment
    {
        public BQR()
        {
            this.Name = "BQR";
        }

        /// <summary>
        /// BQR01
        /// Transaction Set Purpose Code
        /// </summary>
        public string TransactionSetPurposeCode { get; set; } 

        /// <summary>
        /// BQR02
        /// Request For Quote Reference Number
        /// </summary>
        public string RequestForQuoteReferenceNumber { get; set; } 

        /// <summary>
        /// BQR03
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BQR04
        /// Date Time Qualifier
        /// </summary>
        public string DateTimeQualifier { get; set; } 

        /// <summary>
        /// BQR05
        /// Date
        /// </summary>
        public string Date1 { get; set; } 

        /// <summary>
        /// BQR06
        /// Bid Type Response Code
        /// </summary>
        public string BidTypeResponseCode { get; set; } 

        /// <summary>
        /// BQR07
        /// Security Level Code
        /// </summary>
        public string SecurityLevelCode { get; set; } 

        /// <summary>
        /// BQR08
        /// Change Order Sequence Number
        /// </summary>
        public string ChangeOrderSequenceNumber { get; set; } 


        /// <summary>
        /// Calls the base Write, adds the tag and the eight properties in element order, then calls
        /// WriteToBuffer. Moving a line shifts every later element relative to Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BQR");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.RequestForQuoteReferenceNumber);
            w.Values.Add(this.Date);
            // DateTimeQualifier (BQR04) sits between the two dates, Date at BQR03 and Date1 at
            // BQR05. It is written as a separate value with no check against either date.
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.Date1);
            w.Values.Add(this.BidTypeResponseCode);
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.ChangeOrderSequenceNumber);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns by position up to the segment's element count. Missing trailing elements leave
        /// their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.TransactionSetPurposeCode = this.GetValue(element);
                        break;
                    case 1:
                        this.RequestForQuoteReferenceNumber = this.GetValue(element);
                        break;
                    case 2:
                        this.Date = this.GetValue(element);
                        break;
                    case 3:
                        this.DateTimeQualifier = this.GetValue(element);
                        break;
                    case 4:
                        this.Date1 = this.GetValue(element);
                        break;
                    case 5:
                        this.BidTypeResponseCode = this.GetValue(element);
                        break;
                    case 6:
                        this.SecurityLevelCode = this.GetValue(element);
                        break;
                    // Index 7, BQR08, is the last case. Elements beyond it are read from the list
                    // but assigned nowhere.
                    case 7:
                        this.ChangeOrderSequenceNumber = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
