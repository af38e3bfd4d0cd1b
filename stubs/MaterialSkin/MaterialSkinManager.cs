// Stand-in for MaterialSkin's MaterialSkinManager (the library is served by no registry here): only
// what IMaterialControl uses, the one shared instance (the controls paint as plain WinForms ones, so
// no theme is kept).
namespace MaterialSkin
{
    public class MaterialSkinManager
    {
        public static MaterialSkinManager Instance { get; } = new MaterialSkinManager();
    }
}
