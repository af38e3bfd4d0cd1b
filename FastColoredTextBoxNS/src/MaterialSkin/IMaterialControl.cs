/*
 * Contract for skinned controls: depth, skin manager access, and mouse state.
 */
namespace MaterialSkin
{
    public interface IMaterialControl
    {
        int Depth { get; set; }
        MaterialSkinManager SkinManager { get; }
        MouseState MouseState { get; set; }
    }
}
