/*
 * Package group codes with explicit values: pgcNULL is 0, pgcEmpty 1, and real groups start at
 * 100, skipping 106.
 */
namespace Product.Rules
{
    public enum ePackageGroupCode
    {
        pgcNULL = 0,
        pgcEmpty = 1,
        pgcG7E = 100,
        pgcG7R = 101,
        pgcG7D = 102,
        pgcG7H = 103,
        pgcGL1 = 104,
        pgcGJ1 = 105,
        pgcGURO = 107,
        pgcGURA = 108,
        pgcG4E = 109,
        pgcG4F = 110,
        pgcG4H = 111,
        pgcGH1 = 112,
        pgcGF5 = 113,
        pgcGR1 = 114,
        pgcGR2 = 115,
        pgcGR3 = 116,
        pgcGR4 = 117,
        pgcGR5 = 118,
        pgcGR6 = 119,
        pgcGR7 = 120,
        pgcGR8 = 121,

        /// <summary>
        /// PcgGrpUnEnum carries these values across marshaling, so each number must stay fixed.
        /// </summary>
        pgcPadding = 2000000000
    }
}
