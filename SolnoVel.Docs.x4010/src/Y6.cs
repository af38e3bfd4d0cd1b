/*
 * Holds the three string elements of a Y6 segment: an authority identifier code, the authority and
 * its date. Write appends the tag and these values in order, and Load assigns parsed elements back
 * by index.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// AUTHORITY– O/1 – SS– MESSAGE TYPE NAME: BKGCONF
	/// </summary>
	public class Y6 : SolnoVel.DocumentSegment
	{
		
		public Y6() 
		{

			base.Name = "Y6";
		}

        /// <summary>
        /// AUTHORITY IDENTIFIER CODE
        /// </summary>

		public string AuthorityIdentifierCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// AUTHORITY
        /// </summary>

		public string Authority
        {
			 get;
			 set;
        }

        /// <summary>
        /// AUTHORIZATION DATE
        /// </summary>

		public string AuthorizationDate
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			

			base.Write(w);
			w.Values.Add("Y6");
			w.Values.Add(AuthorityIdentifierCode);
			w.Values.Add(Authority);
			w.Values.Add(AuthorizationDate);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// An empty element list leaves all three properties unchanged, and elements after the
			// third are ignored.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   AuthorityIdentifierCode = GetValue(e);
						break;
					case 1:
					   Authority = GetValue(e);
						break;
					case 2:
					   // The date stays as text; no date parsing happens here.
					   AuthorizationDate = GetValue(e);
						break;
				}
			}
		}
	}
}
