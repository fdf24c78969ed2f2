namespace DalroRel.Business.Constants
{
    /// <summary>
    /// Package class codes held in Quote.PackageClass; each code is the letter its name carries.
    /// </summary>
    public static class PackageClasses
    {
        public const string ClassAAnnuity = "A";
        public const string ClassCAnnuity = "C";
        public const string ClassFImmediateAnnuity = "F";
        public const string ClassKKeyman = "K";
        public const string ClassOImmediateAnnuityJoint = "O";
    }
}
