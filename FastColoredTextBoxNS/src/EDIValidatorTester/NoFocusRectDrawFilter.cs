using Infragistics.Win;

namespace EDIValidatorTester
{
    /// <summary>
	/// <see cref="IUIElementDrawFilter"/> used for drawing over an existing focus rect surface
	/// </summary>
	public class NoFocusRectDrawFilter : IUIElementDrawFilter
    {
        #region IUIElementDrawFilter Members
        /// <summary>
        /// Returns the DrawPhase to filter in <see cref="DrawElement"/>
        /// </summary>
        /// <param name="drawParams">Context specific information that the filter should always use</param>
        /// <returns>DrawPhase that specifies when <see cref="DrawElement"/> is called</returns>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            // Filters only the focus phase, leaving all other drawing untouched.
            return DrawPhase.BeforeDrawFocus;
        }

        /// <summary>
        /// Performed immediately before the element is drawn so that any pre-drawing operations can be handled here
        /// </summary>
        /// <param name="drawPhase">The current DrawPhase that <see cref="DrawElement"/> is being called within</param>
        /// <param name="drawParams">Information about how the element will be drawn.  This provides a template for how to inform the control on whether or not to draw an element</param>
        /// <returns>True if the drawing for the element should be skipped</returns>
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            //Return true to prevent the element from being drawn in the designated draw phase
            return true;
        }
        #endregion //IUIElementDrawFilter Members

    }
}
