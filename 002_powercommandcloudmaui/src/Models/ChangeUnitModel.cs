/*
 * Declares a model class with no members.
 */
namespace powercommandcloud_maui.Models
{
    public class ChangeUnitModel
    {
    }
}
