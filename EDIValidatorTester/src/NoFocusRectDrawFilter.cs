/*
 * Keeps Infragistics UI elements that use this filter from drawing their focus rectangle.
 */
using Infragistics.Win;

namespace EDIValidatorTester
{
    public class NoFocusRectDrawFilter : IUIElementDrawFilter
    {
        #region IUIElementDrawFilter Members

        /// <summary>
        /// Only the before-focus phase is requested, so every other drawing phase runs as normal.
        /// </summary>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return DrawPhase.BeforeDrawFocus;
        }

        /// <summary>
        /// Returning true marks that phase as handled, so the default focus rectangle is never
        /// drawn.
        /// </summary>
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            return true;
        }

        #endregion
    }
}
