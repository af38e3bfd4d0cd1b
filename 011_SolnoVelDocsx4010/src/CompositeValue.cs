namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// The loader marks an element composite only when its value holds the component separator,
    /// so a composite sent with its first component only (SV107 "1", QTY03 "UN") arrives as a plain
    /// element. The composites' Init and AK4 read it through here as a one-component composite.
    /// </summary>
    internal static class CompositeValue
    {
        internal static LightWeightElement AsComposite(LightWeightElement element)
        {
            if (element.Composite || string.IsNullOrEmpty(element.DataValue))
            {
                return element;
            }

            // A new wrapper, so the caller's light-weight document is left as it was parsed.
            LightWeightElement composite = new LightWeightElement(true);
            composite.Elements.Add(element);
            return composite;
        }
    }
}
