namespace Product.Rules
{
    /*
     * pscB00000nn
     *   Benefits Components
     *     B0000001 - thru B0000016
     *     
     * pscB2000001 - thru pscB2000005
     *   Benefit Rule Records
     *   B2000001	- CHANGE HEALTH PLAN
     *   B2000002	- CHANGE DENTAL PLAN
     *   B2000003	- CHANGE VISION PLAN
     *   B2000004	- CHANGE LIFE INSURANCE PLAN
     *   B2000005	- Change Short-term Disability
     *
     * pscB4000001 - thru pscB4000002
     *   Benefit Verification Records
     *   B4000001	- Verify Health Benefit Change
     *   B4000002	- Verify Short-term Disability Benefit Change (to Buy-up)
     *
     * pscB5000001 - thru pscB5000015
     *   Benefit Rules Records
     *   B5000001	– Calculate Health Enrollment Change Date
     *   B5000002	– Get Health Buy-up record and date added & removed record exists
     *   B5000003	– Calculate Dental Benefit Change Date
     *   B5000004	– Calculate Vision & PVARX Benefit Change Date
     *   B5000005	– Calculate Life Benefit Change Date
     *   B5000006	– Get Vision Buy-up record and date added & removed record exists
     *   B5000007	- DATE AND RELATED RECORDS MODIFIED
     *   B5000008	– Update Health Coverage Process Code
     *   B5000009	– Update Dental Coverage Process Code
     *   B5000010	– Update Age Prorating Values
     *   B5000011	– Update Reg Life Coverage with flat amt / age-reduced Process Code
     *   B5000012	– Validate Short-term Disability Buy-up and adds process code
     *   B5000013	– Assign elig indicator for Fully Paid and Buy-up and removal of same
     *   B5000014	– Process changes to Health, Dental and Vision
     *   B5000015	– Change indicator to 'Modified' for Short-term Disability change
     *
     * pscP00000nn
     *   Employee Benefits Functions
     *     P0000001 - thru P0000015
     *   
     * pscP2000001 - thru pscP2000005
     *   Date Validations
     *     P2000001 - P2000005
     *   
     * pscP3000001 - thru pscP3000001
     *   Available Packages
     *     P3000001 - P3000001
     *   
     * pscP4000001 - thru pscP4000001
     *   Short Term Disability
     *     P4000001 - P4000001
     *
     * pscP5000001 - thru pscP5000007
     *   Business Rules
     *     P5000001 - P5000007
     *   
     * pscPB000001 - thru pscPB000008
     *   Benefits Functions
     *     PB000001 - PB000008
     *     
     * pscPB200001 - thru pscPB200001
     *   Benefit Rule Records
     *     PB200001 - PB200001
     *     
     * pscPB500001 - thru pscPB500012
     *   Benefit Rules
     *     PB500001 - PB500012
     *     
     * pscPBC00001 - thru pscPBC00002
     *   Rule Type Code
     *     PBC00001 - PBC00002
     *     
     * pscPG000001 - thru pscPG000006
     *   Package Component Reference Functions
     *     PG000001 - PG000006
     *     
     * pscPG100001
     *   Package Component Reference
     *     PG100001
     *     
     * pscPG200001 - thru pscPG200002
     *   Package Component Functions
     *     PG200001 - PG200002
     *     
     * pscPG300001 - thru pscPG300002
     *   Package Component
     *     PG300001 - PG300002
     *     
     * pscPG400001
     *   Package Plan Option
     *     PG400001
     *     
     * pscPG500001 - thru pscPG500005
     *   Package
     *     PG500001 - PG500005
     *     
     * pscPG600001
     *   Package Plan Link
     *     PG600001
     *     
     * pscPG700001
     *   Package Group
     *     PG700001
     *     
     * pscPG800001
     *   Package Component Group
     *     PG800001
     *   
     * pscPL000001 - thru pscPL000007
     *   Plan Mapping Functions
     *     PL000001 - PL000007
     *   
     * pscPGB00001 - thru pscPGB00004
     *   Plan Functions
     *     PGB00001 - PGB00004
     */

    public enum PROGRAMSCTCDE
    {

        /// <summary>
        /// Program section codes start at 1, not 0, so a zero-filled record never carries a valid
        /// section. pscEmpty marks a section that was deliberately left blank.
        /// </summary>
        pscEmpty = 1,

        /*
         *	Benefit Components
         */

        pscB0000001 = 2,
        /// <summary>
        /// The numeric values are shared with the native rule libraries, which compare them
        /// directly. Renumbering, reordering or inserting a member shifts those values and breaks
        /// the match, so new codes go only at the end of their block.
        /// </summary>
        pscB0000002 = 3,
        pscB0000003 = 4,
        pscB0000004 = 5,
        pscB0000005 = 6,
        pscB0000006 = 7,
        pscB0000007 = 8,
        pscB0000008 = 9,
        pscB0000009 = 10,
        pscB0000010 = 11,
        pscB0000011 = 12,
        pscB0000012 = 13,
        pscB0000013 = 14,
        pscB0000014 = 15,
        pscB0000015 = 16,
        pscB0000016 = 17,

        //Benefit Rule Records
        pscB2000001 = 1000,
        pscB2000002 = 1001,
        pscB2000003 = 1002,
        pscB2000004 = 1003,
        pscB2000005 = 1004,

        //Benefit Verification Records
        pscB4000001 = 2000,
        pscB4000002 = 2001,

        //Benefit Rules Records
        pscB5000001 = 3000,
        pscB5000002 = 3001,
        pscB5000003 = 3002,
        pscB5000004 = 3003,
        pscB5000005 = 3004,
        pscB5000006 = 3005,
        pscB5000007 = 3006,
        pscB5000008 = 3007,
        pscB5000009 = 3008,
        pscB5000010 = 3009,
        pscB5000011 = 3010,
        pscB5000012 = 3011,
        pscB5000013 = 3012,
        pscB5000014 = 3013,
        pscB5000015 = 3014,

        /*
         *	Benefit Functions
         */

        //Employee Benefits Functions
        pscP0000001 = 4000,
        pscP0000002 = 4001,
        pscP0000003 = 4002,
        pscP0000004 = 4003,
        pscP0000005 = 4004,
        pscP0000006 = 4005,
        pscP0000007 = 4006,
        pscP0000008 = 4007,
        pscP0000009 = 4008,
        pscP0000010 = 4009,
        pscP0000011 = 4010,
        pscP0000012 = 4011,
        pscP0000013 = 4012,
        pscP0000014 = 4013,
        pscP0000015 = 4014,

        //Date Validations
        pscP2000001 = 5000,
        pscP2000002 = 5001,
        pscP2000003 = 5002,
        pscP2000004 = 5003,
        pscP2000005 = 5004,

        //Available Packages
        pscP3000001 = 6000,

        //Short Term Disability
        pscP4000001 = 7000,

        //Business Rules
        pscP5000001 = 8000,
        pscP5000002 = 8001,
        pscP5000003 = 8002,
        pscP5000004 = 8003,
        pscP5000005 = 8004,
        pscP5000006 = 8005,
        pscP5000007 = 8006,

        /*
         *	Benefits Functions
         */

        //Benefits Functions
        pscPB000001 = 9000,
        pscPB000002 = 9001,
        pscPB000003 = 9002,
        pscPB000004 = 9003,
        pscPB000005 = 9004,
        pscPB000006 = 9005,
        pscPB000007 = 9006,
        pscPB000008 = 9007,

        //Benefit Rule Records
        pscPB200001 = 10000,

        //Benefit Rules
        pscPB500001 = 11000,
        pscPB500002 = 11001,
        pscPB500003 = 11002,
        pscPB500004 = 11003,
        pscPB500005 = 11004,
        pscPB500006 = 11005,
        pscPB500007 = 11006,
        pscPB500008 = 11007,
        pscPB500009 = 11008,
        pscPB500010 = 11009,
        pscPB500011 = 11010,
        pscPB500012 = 11011,

        //Rule Type Code
        pscPBC00001 = 12000,
        pscPBC00002 = 12001,

        /*
         *	Package Functions
         */

        //Package Component Reference Functions
        pscPG000001 = 13000,
        pscPG000002 = 13001,
        pscPG000003 = 13002,
        pscPG000004 = 13003,
        pscPG000005 = 13004,
        pscPG000006 = 13005,

        //Package Component Reference
        pscPG100001 = 14000,

        //Package Component Functions
        pscPG200001 = 15000,
        pscPG200002 = 15001,

        //Package Component
        pscPG300001 = 16000,
        pscPG300002 = 16001,

        //Package Plan Option
        pscPG400001 = 17000,

        //Package
        pscPG500001 = 18000,
        pscPG500002 = 18001,
        pscPG500003 = 18002,
        pscPG500004 = 18003,
        pscPG500005 = 18004,

        //Package Plan Link
        pscPG600001 = 19000,

        //Package Group
        pscPG700001 = 20000,

        //Package Component Group
        pscPG800001 = 21000,

        /*
         *	Plan Functions
         */

        pscB3000001 = 22000,

        //Plan Mapping Functions
        pscPL000001 = 23000,
        pscPL000002 = 23001,
        pscPL000003 = 23002,
        pscPL000004 = 23003,
        pscPL000005 = 23004,
        pscPL000006 = 23005,
        pscPL000007 = 23006,

        //Plan Functions
        pscPGB00001 = 24000,
        pscPGB00002 = 24001,
        pscPGB00003 = 24002,
        pscPGB00004 = 24003,

        /// <summary>
        /// This sentinel is never a real section. It keeps the set of values as declared on the
        /// native side, which makes that enum a 4-byte integer matching the C# int layout. Keep it
        /// as the last member and do not use it as a code.
        /// </summary>
        pscPadding = 2000000000
    }
}
