/*
 * One node of a parsed segment: either a simple value in DataValue or a composite holding child
 * elements, plus optional repeated values and repeated composites. The repeat lists stay null
 * until assigned, while Elements is created empty on first read.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolnoVel
{
	[Serializable]
	public class LightWeightElement
	{
		private string		dataValue;
		private List<string>		repeatingElementsValues;
		public  List<LightWeightElement>	elements;
		private List<List<LightWeightElement>>	repeatingCompositeElements;

		public LightWeightElement()
		{

		}
		public LightWeightElement(string elementValue)
		{
			this.DataValue = elementValue;
		}
		public LightWeightElement(bool composite)
		{
			this.Composite = composite;
		}
		public  bool Composite { get; set; }
		public virtual bool HasRepeatingCompositeElements
		{
			get
			{
				// False when the list is null or empty, so callers can test this before touching
				// the possibly null list.
				return repeatingCompositeElements != null && repeatingCompositeElements.Count > 0 ? true : false;
			}
		}
		public virtual bool HasRepeatingElements
		{
			get
			{
				return repeatingElementsValues != null && repeatingElementsValues.Count > 0 ? true : false;
			}
		}

		public int	ElementNumber { get; set; }
		public List<LightWeightElement> Elements { get { return elements ?? (elements = new List<LightWeightElement>()); } set { elements = value; } }
        public List<List<LightWeightElement>> RepeatingCompositeElements { get { return repeatingCompositeElements; } set { repeatingCompositeElements = value; } }
        public List<string> RepeatingElementsValues { get { return repeatingElementsValues; } set { repeatingElementsValues = value; } }

		public string DataValue { get { return dataValue; } set { dataValue = value; } }

		public bool ContainsData()
		{
			// Exact opposite of ContainsNoData: null and the empty string both count as no data.
			return (this.DataValue != null && this.DataValue != "");
		}

		public bool ContainsNoData()
		{
			return (this.DataValue == "" || this.DataValue == null);
		}

		public override string ToString()
		{
			return DataValue;
		}

		/// <summary>
		/// Lets a string stand wherever an element is expected. Each conversion creates a new
		/// element, bypassing ElementCache.
		/// </summary>
		public static implicit operator LightWeightElement(string elementValue)
		{
			return new LightWeightElement(elementValue);
		}
    }
}
