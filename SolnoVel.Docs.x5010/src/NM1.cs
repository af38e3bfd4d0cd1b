/*
 * Holds the twelve NM1 values as strings. Write appends the name and every property in declaration
 * order to w.Values between the base Write and WriteToBuffer calls. Load assigns element indices 0
 * to 11 back in that same order. Because both methods hard-code the positions, inserting or
 * reordering a property must be done in both places.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class NM1 : DocumentSegment
    {
        public NM1()
        {
            Name = "NM1";
        }
        
		public String EntityIdentifierCode {get;set;}
		public String EntityTypeQualifier {get;set;}
		public String NameLastOrOrganizationName {get;set;}
		/// <summary>
		/// FirstName, MiddleName, NamePrefix and NameSuffix are separate positions 3 to 6, and
		/// neither method checks them against EntityTypeQualifier.
		/// </summary>
		public String FirstName {get;set;}
		public String MiddleName {get;set;}
		public String NamePrefix {get;set;}
		public String NameSuffix {get;set;}
		public String IdentificationCodeQualifier {get;set;}
		public String IdentificationCode {get;set;}
		public String EntityRelationshipCode {get;set;}
		/// <summary>
		/// The second entity code and name are positions 10 and 11, after EntityRelationshipCode;
		/// they are independent of the first pair at 0 and 2.
		/// </summary>
		public String EntityIdentifierCode2 {get;set;}
		public String NameLastOrOrganizationName2 {get;set;}

        /// <summary>
        /// Thirteen values are always added; null properties are added as null so that
        /// IdentificationCode and later values keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("NM1");
			w.Values.Add(EntityIdentifierCode);
			w.Values.Add(EntityTypeQualifier);
			w.Values.Add(NameLastOrOrganizationName);
			w.Values.Add(FirstName);
			w.Values.Add(MiddleName);
			w.Values.Add(NamePrefix);
			w.Values.Add(NameSuffix);
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			w.Values.Add(EntityRelationshipCode);
			w.Values.Add(EntityIdentifierCode2);
			w.Values.Add(NameLastOrOrganizationName2);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only assigns and never clears. A segment with nine elements sets EntityIdentifierCode
        /// through IdentificationCode and leaves the last three properties as they were. Indices
        /// past 11 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        EntityIdentifierCode = GetValue(element); 
                        break;
                    
                    case 1: 
                        EntityTypeQualifier = GetValue(element); 
                        break;
                    
                    case 2: 
                        NameLastOrOrganizationName = GetValue(element); 
                        break;
                    
                    case 3: 
                        FirstName = GetValue(element); 
                        break;
                    
                    case 4: 
                        MiddleName = GetValue(element); 
                        break;
                    
                    case 5: 
                        NamePrefix = GetValue(element); 
                        break;
                    
                    case 6: 
                        NameSuffix = GetValue(element); 
                        break;
                    
                    case 7: 
                        IdentificationCodeQualifier = GetValue(element); 
                        break;
                    
                    case 8: 
                        IdentificationCode = GetValue(element); 
                        break;
                    
                    case 9: 
                        EntityRelationshipCode = GetValue(element); 
                        break;
                    
                    case 10: 
                        EntityIdentifierCode2 = GetValue(element); 
                        break;
                    
                    case 11: 
                        NameLastOrOrganizationName2 = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
