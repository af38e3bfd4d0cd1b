/*
 * Easing curves and play directions for animations, including in-out and repeating variants,
 * visible only inside the assembly.
 */
namespace MaterialSkin.Animations
{
    internal enum AnimationType
    {
        Linear,
        EaseInOut,
        EaseOut,
        CustomQuadratic
    }

    internal enum AnimationDirection
    {
        In,
        Out,
        InOutIn,
        InOutOut,
        InOutRepeatingIn,
        InOutRepeatingOut
    }
}
