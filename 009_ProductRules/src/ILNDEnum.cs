/*
 * Converts package, package group and benefit codes between text and enums; the Enum methods
 * return an int and write the value by ref, and the UnEnum methods return the text.
 */
namespace Product.Rules
{
    public interface ILNDEnum
    {
        int EnumPackage(string sS, ref ePackageCode ePcgCde, ref ErrorStructure _Err);
        int EnumPackageGroup(string sS, ref ePackageGroupCode ePcgGrpCde, ref ErrorStructure _Err);
        int EnumBenefit(string sS, ref eBenefitCode eBnfCde, ref ErrorStructure _Err);
        string UnEnumBenefit(eBenefitCode bc, ref ErrorStructure _Err);
        string UnEnumPackage(ePackageCode pc, ref ErrorStructure _Err);
        string UnEnumPackageGroup(ePackageGroupCode pcg, ref ErrorStructure _Err);
    }
}
