/*
 * Converts one IV1 segment between parsed elements and five string properties. Load assigns values
 * by index, and Write adds the tag plus the five properties in the same order before the base
 * buffer step. Both methods must keep that order.
 */
namespace SolnoVel.Docs.x4010
{
    public class IV1 : DocumentSegment
    {
    
        /// <summary>
        /// Sets the tag name and leaves the five element properties null.
        /// </summary>
        public IV1()
        {
            Name =  "IV1";
        }
        
        public string VolumeUnitQualifier { get; set; }	// 01
        public string Volume { get; set; }	// 02
        public string Number { get; set; }	// 03
        public string TransportationMethodTypeCode { get; set; }	// 04
        public string UnitOfTimePeriodOrInterval { get; set; }	// 05
        

        /// <summary>
        /// The base Write is called first. The tag goes at position 0, and Volume, element 02, goes
        /// at position 2.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("IV1");
            w.Values.Add(VolumeUnitQualifier);
            w.Values.Add(Volume);
            w.Values.Add(Number);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(UnitOfTimePeriodOrInterval);

            // Runs once all six values are added.
            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Indices 0 to 4 map to elements 01 to 05. Missing elements leave their properties
        /// unchanged, and extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                switch (cnt)
                {
                    case 0: 
                        VolumeUnitQualifier = GetValue(element); 
                        break;
                    case 1: 
                        Volume = GetValue(element); 
                        break;
                    case 2: 
                        Number = GetValue(element); 
                        break;
                    case 3: 
                        TransportationMethodTypeCode = GetValue(element); 
                        break;
                    case 4: 
                        UnitOfTimePeriodOrInterval = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
