/*
 * Defines an enumeration with two values, PickAndPack and StandardCartonPack.
 */
namespace NorviZo.UserControls
{
    public enum NoticeType { PickAndPack, StandardCartonPack };
}
