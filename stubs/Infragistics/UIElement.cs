// Stand-in for the Infragistics WinForms controls: the UI element tree, draw filters and creation
// filters. Here an element is a light object that a control builds for the part of it being drawn
// or hit-tested, so filters written for the real controls run unchanged.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    [Flags]
    public enum DrawPhase
    {
        BeforeDrawFocus = 1
    }

    /// <summary>What a draw filter is handed (the callers read nothing of it).</summary>
    public struct UIElementDrawParams
    {
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }

    /// <summary>A drawn or hit-tested part of a control, with its parent, children and context.</summary>
    public class UIElement
    {
        private readonly List<UIElement> childElements = new List<UIElement>();
        private readonly object context;

        public UIElement(UIElement parent, object context)
        {
            Parent = parent;
            this.context = context;
        }

        public UIElement Parent { get; private set; }

        public Rectangle Rect { get; set; }

        public virtual Rectangle RectInsideBorders
        {
            get { return Rectangle.Inflate(Rect, -1, -1); }
        }

        public List<UIElement> ChildElements
        {
            get { return childElements; }
        }

        /// <summary>The element that last had the mouse over it (kept by the control's main element).</summary>
        public virtual UIElement LastElementEntered
        {
            get { return null; }
        }

        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
            {
                if (type.IsInstanceOfType(e))
                {
                    return e;
                }
            }
            return null;
        }

        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
            {
                if (e.context != null && type.IsInstanceOfType(e.context))
                {
                    return e.context;
                }
            }
            return null;
        }
    }

    /// <summary>A piece of text drawn inside its parent element.</summary>
    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, string text)
            : base(parent, null)
        {
            Text = text;
        }

        public string Text { get; set; }
    }
}
