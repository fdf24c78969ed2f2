namespace DalroRel.Business.Constants
{
    /// <summary>
    /// Package class codes held in Quote.PackageClass; each code is the letter its name carries.
    /// </summary>
    public static class PackageClasses
    {
        public const char ClassAAnnuity = 'A';
        public const char ClassCAnnuity = 'C';
        public const char ClassFImmediateAnnuity = 'F';
        public const char ClassKKeyman = 'K';
        public const char ClassOImmediateAnnuityJoint = 'O';
    }
}
