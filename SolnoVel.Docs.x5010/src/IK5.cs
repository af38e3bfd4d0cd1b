/*
 * Holds the five IK5 values as strings. Write appends the name and each property in declaration
 * order to w.Values between the base Write and WriteToBuffer calls. Load assigns element indices 0
 * to 4 back in the same order, so both methods must change together.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class IK5 : DocumentSegment
    {
        public IK5()
        {
            Name = "IK5";
        }
        
		public String TransactionSetAcknowledgmentCode {get;set;}
		/// <summary>
		/// The four numbered error codes are distinguished only by position, elements 1 to 4 in
		/// Load.
		/// </summary>
		public String ImplementationTransactionSetSyntaxErrorCode1 {get;set;}
		public String ImplementationTransactionSetSyntaxErrorCode2 {get;set;}
		public String ImplementationTransactionSetSyntaxErrorCode3 {get;set;}
		public String ImplementationTransactionSetSyntaxErrorCode4 {get;set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IK5");
			w.Values.Add(TransactionSetAcknowledgmentCode);
			w.Values.Add(ImplementationTransactionSetSyntaxErrorCode1);
			w.Values.Add(ImplementationTransactionSetSyntaxErrorCode2);
			w.Values.Add(ImplementationTransactionSetSyntaxErrorCode3);
			w.Values.Add(ImplementationTransactionSetSyntaxErrorCode4);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only assigns: a segment holding only the acknowledgment code at index 0 changes that
        /// property and leaves all four error codes at their earlier values. Indices past 4 are
        /// ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        TransactionSetAcknowledgmentCode = GetValue(element); 
                        break;
                    
                    case 1: 
                        ImplementationTransactionSetSyntaxErrorCode1 = GetValue(element); 
                        break;
                    
                    case 2: 
                        ImplementationTransactionSetSyntaxErrorCode2 = GetValue(element); 
                        break;
                    
                    case 3: 
                        ImplementationTransactionSetSyntaxErrorCode3 = GetValue(element); 
                        break;
                    
                    case 4: 
                        ImplementationTransactionSetSyntaxErrorCode4 = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
