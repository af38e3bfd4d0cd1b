using System.Text;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// To specify quantity information
	/// Pos: 050 Max: 10
	/// Detail/Summary
	/// </summary>
	public class QTY : DocumentSegment
	{
		public QTY()
		{
			Name = "QTY";
			// Created here so Write and Load can use it without a null check; if it is set to null
			// later, both would throw.
			CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}
		/// <summary>
		/// The code identifying the specific weight value of the load provided in the QTY element.
		/// 187: Threshold Quantity;  N79: Quantity per Pallet;  WY: Weighmaster Count(Y)
		/// </summary>
		public string QuantityQualifier
		{
			get;
			set;
		}
		public string Quantity
		{
			get;
			set;
		}
		public CompositeUnitOfMeasure CompositeUnitOfMeasure
		{
			get;
			set;
		}
		public string FreeFormMessage
		{
			get;
			set;
		}

		/// <summary>
		/// The third element is a composite whose parts are joined with the composite separator
		/// taken from w.Delimiters.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("QTY");
			w.Values.Add(QuantityQualifier);
			w.Values.Add(Quantity);
			// The composite is turned into one string here, so the outer list still holds four
			// element values.
			w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(FreeFormMessage);

			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						QuantityQualifier = GetValue(element);
						break;
					case 1:
						Quantity = GetValue(element);
						break;
					case 2:
						// Fills the existing composite from the element instead of replacing it,
						// passing this segment as context.
						CompositeUnitOfMeasure.Init(element, this);
						break;
					case 3:
						FreeFormMessage = GetValue(element);
						break;
				}
			}
		}
	}
}
