/*
 * Maps one RU3 segment between its positional elements and named string properties. Write queues
 * the tag and every property onto the writer's value list in element order, then flushes them with
 * WriteToBuffer. Load reads an already split segment back by element index. The properties are one
 * Date followed by fourteen alternating PayrollStatusCode/WagesPaidCode pairs: the first pair is
 * unnumbered and the rest are suffixed 1 to 13. Write's order after the tag and Load's case
 * numbers must stay in step, or a written segment will not read back into the same properties.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class RU3 : DocumentSegment
	{
		/// <summary>
		/// Only Name is set here; every data property starts as null until Load or a caller assigns
		/// it.
		/// </summary>
		public RU3()
		{
			this.Name = "RU3";
		}


		#region Properties
		/// <summary>
		/// Date RU3-01
		/// </summary>
		public string Date { get; set; }
		
		/// <summary>
		/// RU3-02
		/// </summary>
		public string PayrollStatusCode { get; set; }
		
		/// <summary>
		/// RU3-03
		/// </summary>
		public string WagesPaidCode { get; set; }
		
		/// <summary>
		/// RU3-04
		/// </summary>
		public string PayrollStatusCode1 { get; set; }
		
		/// <summary>
		/// RU3-05
		/// </summary>
		public string WagesPaidCode1 { get; set; }
		
		/// <summary>
		/// RU3-06
		/// </summary>
		public string PayrollStatusCode2 { get; set; }
		
		/// <summary>
		/// RU3-07
		/// </summary>
		public string WagesPaidCode2 { get; set; }
		
		/// <summary>
		/// RU3-08
		/// </summary>
		public string PayrollStatusCode3 { get; set; }
		
		/// <summary>
		/// RU3-09
		/// </summary>
		public string WagesPaidCode3 { get; set; }
		
		/// <summary>
		/// RU3-10
		/// </summary>
		public string PayrollStatusCode4 { get; set; }
		
		/// <summary>
		/// RU3-11
		/// </summary>
		public string WagesPaidCode4 { get; set; }
		
		/// <summary>
		/// RU3-12
		/// </summary>
		public string PayrollStatusCode5 { get; set; }
		
		/// <summary>
		/// RU3-13
		/// </summary>
		public string WagesPaidCode5 { get; set; }
		
		/// <summary>
		/// RU3-14
		/// </summary>
		public string PayrollStatusCode6 { get; set; }
		
		/// <summary>
		/// RU3-15
		/// </summary>
		public string WagesPaidCode6 { get; set; }
		
		/// <summary>
		/// RU3-16
		/// </summary>
		public string PayrollStatusCode7 { get; set; }
		
		/// <summary>
		/// RU3-17
		/// </summary>
		public string WagesPaidCode7 { get; set; }
		
		/// <summary>
		/// RU3-18
		/// </summary>
		public string PayrollStatusCode8 { get; set; }
		
		/// <summary>
		/// RU3-19
		/// </summary>
		public string WagesPaidCode8 { get; set; }
		
		/// <summary>
		/// RU3-20
		/// </summary>
		public string PayrollStatusCode9 { get; set; }
		
		/// <summary>
		/// RU3-21
		/// </summary>
		public string WagesPaidCode9 { get; set; }
		
		/// <summary>
		/// RU3-22
		/// </summary>
		public string PayrollStatusCode10 { get; set; }
		
		/// <summary>
		/// RU3-23
		/// </summary>
		public string WagesPaidCode10 { get; set; }
		
		/// <summary>
		/// RU3-24
		/// </summary>
		public string PayrollStatusCode11 { get; set; }
		
		/// <summary>
		/// RU3-25
		/// </summary>
		public string WagesPaidCode11 { get; set; }
		
		/// <summary>
		/// RU3-26
		/// </summary>
		public string PayrollStatusCode12 { get; set; }
		
		/// <summary>
		/// RU3-27
		/// </summary>
		public string WagesPaidCode12 { get; set; }
		
		/// <summary>
		/// RU3-28
		/// </summary>
		public string PayrollStatusCode13 { get; set; }
		
		/// <summary>
		/// RU3-29
		/// </summary>
		public string WagesPaidCode13 { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		/// <summary>
		/// Adds 30 values: the tag plus 29 properties. A null property is still added rather than
		/// skipped, so every later value keeps its position.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			// The base implementation runs before this segment adds anything, so any setup it does
			// on w comes before these values.
			base.Write(w);
			//Write from Properties
			w.Values.Add("RU3");
			// Date follows the tag directly and is the value Load reads back from element index 0.
			w.Values.Add(this.Date);
			// From here each PayrollStatusCode is followed at once by its WagesPaidCode. Counting
			// the unnumbered pair as pair 0, pair N lands at element indexes 2N+1 and 2N+2; for
			// example, pair 5 lands at 11 and 12.
			w.Values.Add(this.PayrollStatusCode);
			w.Values.Add(this.WagesPaidCode);
			w.Values.Add(this.PayrollStatusCode1);
			w.Values.Add(this.WagesPaidCode1);
			w.Values.Add(this.PayrollStatusCode2);
			w.Values.Add(this.WagesPaidCode2);
			w.Values.Add(this.PayrollStatusCode3);
			w.Values.Add(this.WagesPaidCode3);
			w.Values.Add(this.PayrollStatusCode4);
			w.Values.Add(this.WagesPaidCode4);
			w.Values.Add(this.PayrollStatusCode5);
			w.Values.Add(this.WagesPaidCode5);
			w.Values.Add(this.PayrollStatusCode6);
			w.Values.Add(this.WagesPaidCode6);
			w.Values.Add(this.PayrollStatusCode7);
			w.Values.Add(this.WagesPaidCode7);
			w.Values.Add(this.PayrollStatusCode8);
			w.Values.Add(this.WagesPaidCode8);
			w.Values.Add(this.PayrollStatusCode9);
			w.Values.Add(this.WagesPaidCode9);
			w.Values.Add(this.PayrollStatusCode10);
			w.Values.Add(this.WagesPaidCode10);
			w.Values.Add(this.PayrollStatusCode11);
			w.Values.Add(this.WagesPaidCode11);
			w.Values.Add(this.PayrollStatusCode12);
			w.Values.Add(this.WagesPaidCode12);
			w.Values.Add(this.PayrollStatusCode13);
			w.Values.Add(this.WagesPaidCode13);

			
			// WriteToBuffer runs last, after every value of this segment is already on w.Values.
			WriteToBuffer(w);
		}
		#endregion
		
		#region Load
		/// <summary>
		/// Assigns each element to the property at its position. Elements missing from the end
		/// leave their properties untouched, so a segment with 3 elements sets only Date,
		/// PayrollStatusCode and WagesPaidCode and keeps the other 26 as they were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{

			
			// The loop is bounded by the actual element count, so a short segment stops early
			// instead of reading past its end.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement elem = segment.Elements[i];
				// There is no default branch, so elements at index 29 or higher fall through and
				// are dropped without error.
				switch (i) 
				{
				// Index 0 is Date, not the segment tag; Write adds the tag separately, before
				// Date.
				case 0:
					this.Date = GetValue(elem); 
					break;
												
				case 1:
					this.PayrollStatusCode = GetValue(elem); 
					break;
												
				case 2:
					this.WagesPaidCode = GetValue(elem); 
					break;
												
				// The numbered pairs start here: PayrollStatusCode1 is at 3 and WagesPaidCode1 at
				// 4, and each later pair sits two indexes higher.
				case 3:
					this.PayrollStatusCode1 = GetValue(elem); 
					break;
												
				case 4:
					this.WagesPaidCode1 = GetValue(elem); 
					break;
												
				case 5:
					this.PayrollStatusCode2 = GetValue(elem); 
					break;
												
				case 6:
					this.WagesPaidCode2 = GetValue(elem); 
					break;
												
				case 7:
					this.PayrollStatusCode3 = GetValue(elem); 
					break;
												
				case 8:
					this.WagesPaidCode3 = GetValue(elem); 
					break;
												
				case 9:
					this.PayrollStatusCode4 = GetValue(elem); 
					break;
												
				case 10:
					this.WagesPaidCode4 = GetValue(elem); 
					break;
												
				case 11:
					this.PayrollStatusCode5 = GetValue(elem); 
					break;
												
				case 12:
					this.WagesPaidCode5 = GetValue(elem); 
					break;
												
				// For pair 6, 2*6+1 = 13 gives PayrollStatusCode6, and 14 gives WagesPaidCode6.
				case 13:
					this.PayrollStatusCode6 = GetValue(elem); 
					break;
												
				case 14:
					this.WagesPaidCode6 = GetValue(elem); 
					break;
												
				case 15:
					this.PayrollStatusCode7 = GetValue(elem); 
					break;
												
				case 16:
					this.WagesPaidCode7 = GetValue(elem); 
					break;
												
				case 17:
					this.PayrollStatusCode8 = GetValue(elem); 
					break;
												
				case 18:
					this.WagesPaidCode8 = GetValue(elem); 
					break;
												
				case 19:
					this.PayrollStatusCode9 = GetValue(elem); 
					break;
												
				case 20:
					this.WagesPaidCode9 = GetValue(elem); 
					break;
												
				case 21:
					this.PayrollStatusCode10 = GetValue(elem); 
					break;
												
				case 22:
					this.WagesPaidCode10 = GetValue(elem); 
					break;
												
				case 23:
					this.PayrollStatusCode11 = GetValue(elem); 
					break;
												
				case 24:
					this.WagesPaidCode11 = GetValue(elem); 
					break;
												
				case 25:
					this.PayrollStatusCode12 = GetValue(elem); 
					break;
												
				case 26:
					this.WagesPaidCode12 = GetValue(elem); 
					break;
												
				case 27:
					this.PayrollStatusCode13 = GetValue(elem); 
					break;
												
				// Index 28 (2*13+2) is the last mapped element, WagesPaidCode13, and it matches
				// the last value Write adds.
				case 28:
					this.WagesPaidCode13 = GetValue(elem); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
