/*
 * Conversion choices numbered 0 to 4 in declaration order, ending with AsIs.
 */
namespace powercommandcloud_maui.Misc.Enums
{
    public enum UnitFunction
    {
        DegF2DegC = 0,
        GallonPH2LitrePH,
        Gallon2Littre,
        psi2killoPascal,
        AsIs,
    }
}
