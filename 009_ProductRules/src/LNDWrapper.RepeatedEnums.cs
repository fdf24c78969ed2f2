using System;
using Product.Rules.Extern;

namespace Product.Rules
{
    /////////////////////////////////
    //
    // constant values
    //
    public enum ePackageGroupCode
    {
		/// <summary>
		/// The native library receives these enums as integers. Each member's value is its
		/// position, starting at 0, so members must never be reordered, inserted or removed.
		/// </summary>
		ePcgGrpCde_A = 0,/*Acquisition*/
		ePcgGrpCde_C,/*Claims*/
		ePcgGrpCde_E,/*Endorsements*/
		ePcgGrpCde_I,/*Internal*/
		ePcgGrpCde_K,/*Dashboard Quotes*/
		ePcgGrpCde_L,/*Lead Generation*/
		ePcgGrpCde_M,/*Market Comparison*/
		/// <summary>
		/// N and V carry the same description but are separate values, 7 and 15.
		/// </summary>
		ePcgGrpCde_N,/*No Packagegroup*/
		ePcgGrpCde_P,/*Technical Underwriting*/
		ePcgGrpCde_Q,/*Sales Quotations*/
		ePcgGrpCde_R,/*Sales Endorsements*/
		ePcgGrpCde_S,/*Sales Underwriting*/
		ePcgGrpCde_T,/*Technical Quotations*/
		ePcgGrpCde_U,/*Underwriting*/
		ePcgGrpCde_V,/*No Packagegroup*/
		ePcgGrpCde_Y,/*Open Risk*/
		ePcgGrpCde_Z,/*Destinct Risk*/
    }

    /// <summary>
    /// Values run in two-letter code order from AA = 0 up to ZZ. Every letter pair has a slot, so a
    /// member's value is fixed by its position; for example AA is 0, AC is 1 and AI is 2.
    /// </summary>
    public enum ePackageCode
    {
		ePcgCde_AA = 0,/*All activities*/
		ePcgCde_AC ,/*Adolescent Care*/
		ePcgCde_AI ,/*Assuransi Personal Finance*/
		ePcgCde_AL ,/*Assuransi Kesehatan*/
		ePcgCde_AP ,/*Assuransi Borrowers*/
		ePcgCde_AS ,/*Assuransi Kecelakaan diri*/
		ePcgCde_AT ,/*Assuransi Perjalanan*/
		ePcgCde_BG,/*Business Support*/
		ePcgCde_BL,/*Bank Loan / Overdraft Protection*/
		ePcgCde_BN,/*Banking*/
		ePcgCde_BP,/*Business Partnership*/
		ePcgCde_BS,/*Business Support*/
		ePcgCde_BT,/*Business Team*/
		ePcgCde_CB,/*Cash Benefit*/
		ePcgCde_CD,/*Credit Protection*/
		ePcgCde_CE,/*Credit Card Endorsements*/
		ePcgCde_CG,/*Critical Illness Combo*/
		ePcgCde_CI,/*Critical Illness*/
		ePcgCde_CP,/*Credit Protection*/
		ePcgCde_CQ,/*Credit Card Quotations*/
		ePcgCde_DA,/*Amortisation*/
		ePcgCde_DC,/*Cash Available (account)*/
		ePcgCde_DD,/*Share Dividend - Risk Profiler (FAS)*/
		ePcgCde_DE,/*Deferred Compensation (account)*/
		ePcgCde_DF,/*Share Dividend - Risk Profiler*/
		ePcgCde_DG,/*Life Annuity - Income Protection (ASO)*/
		ePcgCde_DH,/*Credit life Exposure*/
		ePcgCde_DI,/*Dormant Revenue Share*/
		ePcgCde_DJ,/*General benefit - Income Protection (ASO)*/
		ePcgCde_DK,/*Redundancy provider - Income Protection (ASO)*/
		ePcgCde_DL,/*Special Revenue Share*/
		ePcgCde_DM,/*Revenue Share (FAS)*/
		ePcgCde_DN,/*Revenue Share Premium (FAS)*/
		ePcgCde_DO,/*Revenue Share*/
		ePcgCde_DP,/*Group Debt Protection (ASO)*/
		ePcgCde_DQ,/*Back Office Target Investment Product*/
		ePcgCde_DR,/*Revenue Share (FAS)*/
		ePcgCde_DS,/*Asset bond reset*/
		ePcgCde_DT,/*Contribution Holiday - Self Insurance*/
		ePcgCde_DU,/*Cash Value Unit Linked (account)*/
		ePcgCde_DV,/*Dividend By Product And Option (ASO)*/
		ePcgCde_DW,/*Dividend By Product (ASO)*/
		ePcgCde_DX,/*Dividend By Scale Category (ASO)*/
		ePcgCde_DY,/*Cash Premium Annuity (account)*/
		ePcgCde_DZ,/*Target Return*/
		ePcgCde_EA,/*Income Annuity (account)*/
		ePcgCde_EB,/*Pension Reversion*/
		ePcgCde_EC,/*Pension Index*/
		ePcgCde_ED,/*Cash Value Geared (account)*/
		ePcgCde_EE,/*Prominent Warranty Annuity (FAS)*/
		ePcgCde_EF,/*Automatic fund switching*/
		ePcgCde_EG,/*Guaranteed period annuity (FAS)*/
		ePcgCde_EH,/*Guaranteed period annuity (ASO)*/
		ePcgCde_EI,/*Interest Annuity (account)*/
		ePcgCde_EJ,/*Joint Life Annuity*/
		ePcgCde_EK,/*Pension Escalating*/
		ePcgCde_EL,/*One Life Annuity*/
		ePcgCde_EM,/*Prominent Fund Growth Annuity (FAS)*/
		ePcgCde_EN,/*Prominent Fund Growth Annuity (ASO)*/
		ePcgCde_EO,/*Prominent Fund Growth Annuity (ASO)*/
		ePcgCde_EP,/*Reducing Annuity (ASO)*/
		ePcgCde_EQ,/*Single rated life annuity*/
		ePcgCde_ER,/*General Benefit*/
		ePcgCde_ES,/*Pension Interest*/
		ePcgCde_ET,/*Cash Value By Invt Fund (account)*/
		ePcgCde_EU,/*Unit Linked Annuity (account)*/
		ePcgCde_EV,/*Unit Linked Geared Annuity (account)*/
		ePcgCde_EW,/*Pension Interest*/
		ePcgCde_EX,/*Pension Interest*/
		ePcgCde_EY,/*Variable Addition Annuities (ASO)*/
		ePcgCde_EZ,/*Single Life Guaranteed Period Annuity*/
		ePcgCde_FA,/*Business interruption warranty*/
		ePcgCde_FB,/*Fund Augmentation Business Interruption*/
		ePcgCde_FC,/*Fund Augmentation Business Interruption by Invt Fund*/
		ePcgCde_FD,/*Fee calculations*/
		ePcgCde_FE,/*Fee calculations - Life Internal Actuary version*/
		ePcgCde_FF,/*Fund Augmentation*/
		ePcgCde_FG,/*Fund Augmentation by Investment Fund*/
		ePcgCde_FH,/*Fund Augmentation by Investment Fund Business Interruption*/
		ePcgCde_FI,/*Fund Augmentation by Investment Fund Business Interruption Term*/
		ePcgCde_FJ,/*Single rated life guaranteed period annuity*/
		ePcgCde_FK,/*Fund Augmentation Business Interruption Term*/
		ePcgCde_FL,/*Fund Augmentation by Investment Fund Business Interruption*/
		ePcgCde_FM,/*Fund Augmentation Business Interruption*/
		ePcgCde_FN,/*Fund Augmentation by Investment Fund Business Interruption*/
		ePcgCde_FO,/*Fund Augmentation by Investment Fund Business Interruption*/
		ePcgCde_FP,/*Fund Augmentation Business Interruption Term*/
		ePcgCde_FQ,/*Fund Augmentation Business Interruption Term*/
		ePcgCde_FR,/*Fund Augmentation Business Interruption Term*/
		ePcgCde_FS,/*Fund Augmentation Business Interruption Term*/
		ePcgCde_FT,/*Business interruption*/
		ePcgCde_FU,/*Contractors'Bond (GIO)*/
		ePcgCde_FV,/*Cash Value Unit Linked Annuity (FAS)*/
		ePcgCde_FW,/*Cash Value Unit Linked Annuity (ASO)*/
		ePcgCde_FX,/*Unit Linked Annuity*/
		ePcgCde_FY,/*Cash Value Unit Linked Annuity (ASO)*/
		ePcgCde_FZ,/*Full Rated replacement Annuity*/
		ePcgCde_GA,/*Generic product*/
		ePcgCde_GB,/*Generic product*/
		ePcgCde_GC,/*Generic product*/
		ePcgCde_GD,/*Generic product*/
		ePcgCde_GE,/*Generic product*/
		ePcgCde_GF,/*Generic product*/
		ePcgCde_GG,/*Generic product*/
		ePcgCde_GH,/*Health Extra*/
		ePcgCde_GI,/*Generic product*/
		ePcgCde_GJ,/*Generic product*/
		ePcgCde_GK,/*Generic product*/
		ePcgCde_GL,/*Generic product*/
		ePcgCde_GM,/*Generic product*/
		ePcgCde_GN,/*Global Income Automatic Trigger*/
		ePcgCde_GO,/*Global Income Mortgage Amortisation*/
		ePcgCde_GP,/*Global Income Mortgage Payment*/
		ePcgCde_GQ,/*Special Assurance Policy for Business (PAD)*/
		ePcgCde_GR,/*Special Assurance Policy for Business (PRD)*/
		ePcgCde_GS,/*Reducing Credit Protection (Special Assurance Policy)*/
		ePcgCde_GT,/*Directors' Debt Protection (Sum Assured Policy)*/
		ePcgCde_GU,/*Group Vehicle Loan (Sum Assured Policy)*/
		ePcgCde_GV,/*Business Corporate Credit Protection (Special Assurance Policy)*/
		ePcgCde_GW,/*Special Assurance Policy*/
		/// <summary>
		/// The members from here on with no description still hold their slots. Dropping one would
		/// shift every later value by one.
		/// </summary>
		ePcgCde_GX,
		ePcgCde_GY,
		ePcgCde_GZ,
		ePcgCde_HA,
		ePcgCde_HB,
		ePcgCde_HC,
		ePcgCde_HD,
		ePcgCde_HE,
		ePcgCde_HF,
		ePcgCde_HG,
		ePcgCde_HH,
		ePcgCde_HI,
		ePcgCde_HJ,
		ePcgCde_HK,
		ePcgCde_HL,
		ePcgCde_HM,
		ePcgCde_HN,
		ePcgCde_HO,
		ePcgCde_HP,
		ePcgCde_HQ,
		ePcgCde_HR,
		ePcgCde_HS,
		ePcgCde_HT,
		ePcgCde_HU,
		ePcgCde_HV,
		ePcgCde_HW,
		ePcgCde_HX,
		ePcgCde_HY,
		ePcgCde_HZ,
		ePcgCde_IA,/*Introduction Agent*/
		ePcgCde_IB,
		ePcgCde_IC,
		ePcgCde_ID,
		ePcgCde_IE,
		ePcgCde_IF,
		ePcgCde_IG,
		ePcgCde_IH,
		ePcgCde_II,
		ePcgCde_IJ,
		ePcgCde_IK,
		ePcgCde_IL,
		ePcgCde_IM,
		ePcgCde_IN,
		ePcgCde_IO,
		ePcgCde_IP,/*Indivudual Pension*/
		ePcgCde_IQ,
		ePcgCde_IR,
		ePcgCde_IS,
		ePcgCde_IT,/*IT tool*/
		ePcgCde_IU,
		ePcgCde_IV,
		ePcgCde_IW,
		ePcgCde_IX,
		ePcgCde_IY,
		ePcgCde_IZ,
		ePcgCde_JA,
		ePcgCde_JB,
		ePcgCde_JC,
		ePcgCde_JD,
		ePcgCde_JE,
		ePcgCde_JF,
		ePcgCde_JG,
		ePcgCde_JH,
		ePcgCde_JI,
		ePcgCde_JJ,
		ePcgCde_JK,
		ePcgCde_JL,
		ePcgCde_JM,
		ePcgCde_JN,
		ePcgCde_JO,
		ePcgCde_JP,
		ePcgCde_JQ,
		ePcgCde_JR,
		ePcgCde_JS,
		ePcgCde_JT,
		ePcgCde_JU,
		ePcgCde_JV,
		ePcgCde_JW,
		ePcgCde_JX,
		ePcgCde_JY,
		ePcgCde_JZ,
		ePcgCde_KA,/*Financial Planning Group*/
		ePcgCde_KB,
		ePcgCde_KC,
		ePcgCde_KD,
		ePcgCde_KE,
		ePcgCde_KF,
		ePcgCde_KG,
		ePcgCde_KH,
		ePcgCde_KI,
		ePcgCde_KJ,
		ePcgCde_KK,
		ePcgCde_KL,
		ePcgCde_KM,
		ePcgCde_KN,
		ePcgCde_KO,
		ePcgCde_KP,
		ePcgCde_KQ,
		ePcgCde_KR,
		ePcgCde_KS,
		ePcgCde_KT,
		ePcgCde_KU,
		ePcgCde_KV,
		ePcgCde_KW,
		ePcgCde_KX,
		ePcgCde_KY,
		ePcgCde_KZ,
		ePcgCde_LA,/*Life Assurance*/
		ePcgCde_LB,/*Life Endorsements*/
		ePcgCde_LC,/*Life Quotations*/
		ePcgCde_LD,/*Gifts*/
		ePcgCde_LE,/*Legacies*/
		ePcgCde_LF,/*Sundry*/
		ePcgCde_LG,
		ePcgCde_LH,/*House of Change*/
		ePcgCde_LI,/*IUL */
		ePcgCde_LJ,
		ePcgCde_LK,
		ePcgCde_LL,
		ePcgCde_LM,
		ePcgCde_LN,
		ePcgCde_LO,
		ePcgCde_LP,
		ePcgCde_LQ,
		ePcgCde_LR,
		ePcgCde_LS,/*Life Sum Assured*/
		ePcgCde_LT,
		ePcgCde_LU,
		ePcgCde_LV,
		ePcgCde_LW,
		ePcgCde_LX,/*Life Market Comparison*/
		ePcgCde_LY,
		ePcgCde_LZ,
		ePcgCde_MA,
		ePcgCde_MB,
		ePcgCde_MC,
		ePcgCde_MD,
		ePcgCde_ME,
		ePcgCde_MF,
		ePcgCde_MG,
		ePcgCde_MH,/*Mortgage Endorsements*/
		ePcgCde_MI,
		ePcgCde_MJ,
		ePcgCde_MK,
		ePcgCde_ML,
		ePcgCde_MM,
		ePcgCde_MN,
		ePcgCde_MO,
		ePcgCde_MP,
		ePcgCde_MQ,
		ePcgCde_MR,
		ePcgCde_MS,
		ePcgCde_MT,
		ePcgCde_MU,
		ePcgCde_MV,
		ePcgCde_MW,
		ePcgCde_MX,
		ePcgCde_MY,
		ePcgCde_MZ,
		ePcgCde_NA,
		ePcgCde_NB,
		ePcgCde_NC,
		ePcgCde_ND,
		ePcgCde_NE,
		ePcgCde_NF,
		ePcgCde_NG,
		ePcgCde_NH,
		ePcgCde_NI,
		ePcgCde_NJ,
		ePcgCde_NK,
		ePcgCde_NL,
		ePcgCde_NM,
		ePcgCde_NN,
		ePcgCde_NO,
		ePcgCde_NP,
		ePcgCde_NQ,
		ePcgCde_NR,
		ePcgCde_NS,
		ePcgCde_NT,
		ePcgCde_NU,
		ePcgCde_NV,
		ePcgCde_NW,
		ePcgCde_NX,
		ePcgCde_NY,
		ePcgCde_NZ,
		ePcgCde_OA,
		ePcgCde_OB,
		ePcgCde_OC,
		ePcgCde_OD,
		ePcgCde_OE,
		ePcgCde_OF,
		ePcgCde_OG,
		ePcgCde_OH,
		ePcgCde_OI,/*Individual Investment*/
		ePcgCde_OJ,
		ePcgCde_OK,
		ePcgCde_OL,
		ePcgCde_OM,
		ePcgCde_ON,
		ePcgCde_OO,
		ePcgCde_OP,
		ePcgCde_OQ,
		ePcgCde_OR,
		ePcgCde_OS,
		ePcgCde_OT,
		ePcgCde_OU,
		ePcgCde_OV,
		ePcgCde_OW,
		ePcgCde_OX,
		ePcgCde_OY,
		ePcgCde_OZ,
		ePcgCde_PA,
		ePcgCde_PB,
		ePcgCde_PC,
		ePcgCde_PD,
		ePcgCde_PE,
		ePcgCde_PF,
		ePcgCde_PG,
		ePcgCde_PH,
		ePcgCde_PI,
		ePcgCde_PJ,
		ePcgCde_PK,
		ePcgCde_PL,
		ePcgCde_PM,
		ePcgCde_PN,
		ePcgCde_PO,
		ePcgCde_PP,
		ePcgCde_PQ,
		ePcgCde_PR,
		ePcgCde_PS,
		ePcgCde_PT,
		ePcgCde_PU,
		ePcgCde_PV,
		ePcgCde_PW,
		ePcgCde_PX,
		ePcgCde_PY,
		ePcgCde_PZ,
		ePcgCde_QA,
		ePcgCde_QB,
		ePcgCde_QC,
		ePcgCde_QD,
		ePcgCde_QE,
		ePcgCde_QF,
		ePcgCde_QG,
		ePcgCde_QH,
		ePcgCde_QI,
		ePcgCde_QJ,
		ePcgCde_QK,
		ePcgCde_QL,
		ePcgCde_QM,
		ePcgCde_QN,
		ePcgCde_QO,
		ePcgCde_QP,
		ePcgCde_QQ,
		ePcgCde_QR,
		ePcgCde_QS,
		ePcgCde_QT,
		ePcgCde_QU,
		ePcgCde_QV,
		ePcgCde_QW,
		ePcgCde_QX,
		ePcgCde_QY,
		ePcgCde_QZ,
		ePcgCde_RA,
		ePcgCde_RB,
		ePcgCde_RC,
		ePcgCde_RD,
		ePcgCde_RE,
		ePcgCde_RF,
		ePcgCde_RG,
		ePcgCde_RH,
		ePcgCde_RI,
		ePcgCde_RJ,
		ePcgCde_RK,
		ePcgCde_RL,
		ePcgCde_RM,
		ePcgCde_RN,
		ePcgCde_RO,
		ePcgCde_RP,
		ePcgCde_RQ,
		ePcgCde_RR,
		ePcgCde_RS,
		ePcgCde_RT,
		ePcgCde_RU,
		ePcgCde_RV,
		ePcgCde_RW,
		ePcgCde_RX,
		ePcgCde_RY,
		ePcgCde_RZ,
		ePcgCde_SA,
		ePcgCde_SB,
		ePcgCde_SC,
		ePcgCde_SD,
		ePcgCde_SE,
		ePcgCde_SF,
		ePcgCde_SG,
		ePcgCde_SH,
		ePcgCde_SI,
		ePcgCde_SJ,
		ePcgCde_SK,
		ePcgCde_SL,
		ePcgCde_SM,
		ePcgCde_SN,
		ePcgCde_SO,
		ePcgCde_SP,
		ePcgCde_SQ,
		ePcgCde_SR,
		ePcgCde_SS,
		ePcgCde_ST,
		ePcgCde_SU,
		ePcgCde_SV,
		ePcgCde_SW,
		ePcgCde_SX,
		ePcgCde_SY,
		ePcgCde_SZ,
		ePcgCde_TA,/*Term assurance*/
		ePcgCde_TB,
		ePcgCde_TC,
		ePcgCde_TD,
		ePcgCde_TE,
		ePcgCde_TF,
		ePcgCde_TG,
		ePcgCde_TH,
		ePcgCde_TI,
		ePcgCde_TJ,
		ePcgCde_TK,
		ePcgCde_TL,/*Totaal Loon (corporate salary)*/
		ePcgCde_TM,
		ePcgCde_TN,
		ePcgCde_TO,
		ePcgCde_TP,
		ePcgCde_TQ,
		ePcgCde_TR,
		ePcgCde_TS,
		ePcgCde_TT,/*Test*/
		ePcgCde_TU,
		ePcgCde_TV,
		ePcgCde_TW,
		ePcgCde_TX,
		ePcgCde_TY,
		ePcgCde_TZ,/*Test*/
		ePcgCde_UA,/*Underwriting*/
		ePcgCde_UB,/*As manage operations*/
		ePcgCde_UC,/*Claims*/
		ePcgCde_UD,/*Underwritting via TPA*/
		ePcgCde_UE,/*Universal Endorsements*/
		ePcgCde_UF,/*Life premium funding*/
		ePcgCde_UG,/*Life Underwriting*/
		ePcgCde_UH,/*Sales Underwriting*/
		ePcgCde_UI,/*Sales Endorsements*/
		ePcgCde_UJ,/*Technical Underwriting*/
		ePcgCde_UK,/*Technical Endorsements*/
		ePcgCde_UL,
		ePcgCde_UM,/*Claim Management*/
		ePcgCde_UN,/*Underwriting - Facultative Underwriting*/
		ePcgCde_UO,/*Home loans */
		ePcgCde_UP,
		ePcgCde_UQ,
		ePcgCde_UR,
		ePcgCde_US,
		ePcgCde_UT,
		ePcgCde_UU,
		ePcgCde_UV,
		ePcgCde_UW,
		ePcgCde_UX,
		ePcgCde_UY,
		ePcgCde_UZ,
		ePcgCde_VA,/*Individual Disablity Income*/
		ePcgCde_VB,
		ePcgCde_VC,
		ePcgCde_VD,
		ePcgCde_VE,
		ePcgCde_VF,
		ePcgCde_VG,
		ePcgCde_VH,
		ePcgCde_VI,
		ePcgCde_VJ,
		ePcgCde_VK,
		ePcgCde_VL,
		ePcgCde_VM,
		ePcgCde_VN,
		ePcgCde_VO,
		ePcgCde_VP,
		ePcgCde_VQ,
		ePcgCde_VR,
		ePcgCde_VS,
		ePcgCde_VT,
		ePcgCde_VU,
		ePcgCde_VV,/*Universal Assurance*/
		ePcgCde_VW,
		ePcgCde_VX,
		ePcgCde_VY,
		ePcgCde_VZ,
		ePcgCde_WA,
		ePcgCde_WB,
		ePcgCde_WC,
		ePcgCde_WD,
		ePcgCde_WE,
		ePcgCde_WF,
		ePcgCde_WG,
		ePcgCde_WH,
		ePcgCde_WI,
		ePcgCde_WJ,
		ePcgCde_WK,
		ePcgCde_WL,
		ePcgCde_WM,
		ePcgCde_WN,
		ePcgCde_WO,
		ePcgCde_WP,
		ePcgCde_WQ,
		ePcgCde_WR,
		ePcgCde_WS,
		ePcgCde_WT,
		ePcgCde_WU,
		ePcgCde_WV,
		ePcgCde_WW,
		ePcgCde_WX,
		ePcgCde_WY,
		ePcgCde_WZ,
		/// <summary>
		/// XA and XC are described but XB is not. XB still occupies the value between them.
		/// </summary>
		ePcgCde_XA,/*Xcel*/
		ePcgCde_XB,
		ePcgCde_XC,/*Xcel Risk Profiler*/
		ePcgCde_XD,
		ePcgCde_XE,
		ePcgCde_XF,
		ePcgCde_XG,
		ePcgCde_XH,
		ePcgCde_XI,
		ePcgCde_XJ,
		ePcgCde_XK,
		ePcgCde_XL,
		ePcgCde_XM,
		ePcgCde_XN,
		ePcgCde_XO,
		ePcgCde_XP,
		ePcgCde_XQ,
		ePcgCde_XR,
		ePcgCde_XS,
		ePcgCde_XT,
		ePcgCde_XU,
		ePcgCde_XV,
		ePcgCde_XW,
		ePcgCde_XX,
		ePcgCde_XY,
		ePcgCde_XZ,
		ePcgCde_YA,
		ePcgCde_YB,
		ePcgCde_YC,
		ePcgCde_YD,
		ePcgCde_YE,
		ePcgCde_YF,
		ePcgCde_YG,
		ePcgCde_YH,
		ePcgCde_YI,
		ePcgCde_YJ,
		ePcgCde_YK,
		ePcgCde_YL,
		ePcgCde_YM,
		ePcgCde_YN,
		ePcgCde_YO,
		ePcgCde_YP,
		ePcgCde_YQ,
		ePcgCde_YR,
		ePcgCde_YS,
		ePcgCde_YT,
		ePcgCde_YU,
		ePcgCde_YV,
		ePcgCde_YW,
		ePcgCde_YX,
		ePcgCde_YY,
		ePcgCde_YZ,
		ePcgCde_ZA,
		ePcgCde_ZB,
		ePcgCde_ZC,
		ePcgCde_ZD,
		ePcgCde_ZE,
		ePcgCde_ZF,
		ePcgCde_ZG,
		ePcgCde_ZH,
		ePcgCde_ZI,
		ePcgCde_ZJ,
		ePcgCde_ZK,
		ePcgCde_ZL,
		ePcgCde_ZM,
		ePcgCde_ZN,
		ePcgCde_ZO,
		ePcgCde_ZP,
		ePcgCde_ZQ,
		ePcgCde_ZR,
		ePcgCde_ZS,
		ePcgCde_ZT,
		ePcgCde_ZU,
		ePcgCde_ZV,
		ePcgCde_ZW,
		ePcgCde_ZX,
		ePcgCde_ZY,
		/// <summary>
		/// ZZ is the last member, so its value is the highest package code.
		/// </summary>
		ePcgCde_ZZ,/*General*/
    }

    /// <summary>
    /// This enum has no explicit start value, so it begins at 0. Unlike the package codes, only
    /// selected letter pairs are present, which means a code's value depends on which codes are
    /// listed before it.
    /// </summary>
    public enum eBenefitCode
    {
		eBnfCde_AA ,/*Activity, medical insurance*/
		eBnfCde_AB,/*Activity, meetings and conferences*/
		eBnfCde_AC,/*Accident Care*/
		eBnfCde_AN,/*same title benefit*/
		eBnfCde_AP, /*business protector - US*/
		eBnfCde_AS,/*Asset Allocation Contribution*/
		eBnfCde_AT,/*accidental death benefit*/
		eBnfCde_AU,/*accidental disablement benefit*/
		eBnfCde_BC,/*business protector - critical illness*/
		eBnfCde_BG,/*income delivery plus - guaranteed*/
		eBnfCde_BP,/*business protector - income replacement*/
		eBnfCde_BU,/*business protector - income increment*/
		eBnfCde_BW,/*business protector - income continuation*/
		eBnfCde_CA,/*capital access*/
		eBnfCde_CC,/*creditor control*/
		eBnfCde_CI,/*critical illness*/
		eBnfCde_CK,/*critical illness - kit*/
		eBnfCde_CM,/*critical illness with child*/
		eBnfCde_CP,/*credit protection - life*/
		eBnfCde_CR,/*credit protection - retrenchment*/
		eBnfCde_CS,/*credit protection - involuntary retrenchment*/
		eBnfCde_CT,/*credit protection - temporary incapacity*/
		eBnfCde_CU,/*cumulative bonus*/
		eBnfCde_CV,/*credential home loans*/
		/// <summary>
		/// DZ has no description, but it sits between CV and EA, so removing it would renumber
		/// every later benefit code.
		/// </summary>
		eBnfCde_DZ,
		eBnfCde_EA,/*Reversionary rate*/
		eBnfCde_EB,/*Prominent warranty annuity*/
		eBnfCde_ED,/*classic protector*/
		eBnfCde_EH,/*age pension*/
		eBnfCde_EP,/*deferred Annuity*/
		eBnfCde_ES,/*personal superannuation*/
		eBnfCde_FB,/*first building*/
		eBnfCde_FC,/*financial choices*/
		eBnfCde_FE,/*Life annuity - escalation*/
		eBnfCde_FG,/*plan for prosperity*/
		eBnfCde_FM,/*smart fund*/
		eBnfCde_FP,/*Financial loss*/
		eBnfCde_FR,/*default pension*/
		eBnfCde_FT,/*funeral cover*/
		eBnfCde_FV,/*fund value*/
		eBnfCde_FW,/*prosperis*/
		eBnfCde_GB,
		eBnfCde_GI,/*group income*/
		eBnfCde_GL,
		eBnfCde_GO,
		eBnfCde_GP,
		eBnfCde_GT,
		eBnfCde_HC,/*Health Cover*/
		eBnfCde_HL,
		eBnfCde_HR,
		eBnfCde_HS,/*Health Cover*/
		eBnfCde_ID,/*Disability Insurance*/
		/// <summary>
		/// II and IM share a description but are separate values.
		/// </summary>
		eBnfCde_II,/*Inflation protector*/
		eBnfCde_IM,/*Inflation protector*/
		eBnfCde_IN,/*Investment*/
		eBnfCde_IP,/*cover for investments*/
		eBnfCde_IT,/*Income takeout*/
		eBnfCde_JM,/*partial disability boost - TPD limit*/
		eBnfCde_KO,/*Kickstart*/
		eBnfCde_KZ,
		eBnfCde_LA,/*Agreed Value*/
		eBnfCde_LB, /*Bushfire Benefit*/
		eBnfCde_LC,/*Lead caution*/
		eBnfCde_LF,/*Loss from fund*/
		eBnfCde_LH,/*Health insurance*/
		eBnfCde_LI,/*life insurance*/
		eBnfCde_LL,
		eBnfCde_LO,
		eBnfCde_LP,
		eBnfCde_LR,
		eBnfCde_LU,
		eBnfCde_LZ,/*Lapse Option*/
		eBnfCde_MA,
		eBnfCde_MB,
		eBnfCde_MC,/*Locked protector*/
		eBnfCde_MD,
		eBnfCde_MF,
		eBnfCde_MH,/*Locked protector*/
		eBnfCde_MM,/*Locked protector*/
		eBnfCde_MN,/*term assurance*/
		eBnfCde_MP,
		eBnfCde_MR,
		eBnfCde_MU,
		eBnfCde_NA,/*new loan - total and permanent disability*/
		eBnfCde_NF,/*Not fixed*/
		eBnfCde_NL,/*new loan - life*/
		eBnfCde_NP,
		eBnfCde_NR,/*new loan - retrenchment*/
		eBnfCde_NU,
		eBnfCde_OF,/*Offset*/
		eBnfCde_OY,/*Outright Payment*/
		eBnfCde_PE,
		eBnfCde_PF,/*Premium Funding*/
		eBnfCde_PL,/*Lump sum */
		eBnfCde_PO,
		eBnfCde_PR,/*premium reduction plan*/
		eBnfCde_PT,/*personal retirement*/
		eBnfCde_QA,/*Quarterly advice*/
		eBnfCde_QB,/*QBER*/
		eBnfCde_QD,/*Quarterly Dashboard*/
		eBnfCde_QE, /*Quarterly excecptions*/
		eBnfCde_QR, /*Quarterly Advice Lapse*/
		eBnfCde_QS, /*Quarterly dashboard lapse*/
		eBnfCde_QT, /*Quarterly exceptions lapse*/
		eBnfCde_RA,/*Related Title Benefit*/
		eBnfCde_RC,
		eBnfCde_RI,/*risk insurance*/
		eBnfCde_RL,
		eBnfCde_RM,/*not applicable*/
		eBnfCde_RP,/*Repayable part*/
		eBnfCde_RT,
		eBnfCde_RX,
		eBnfCde_SA,/*total sum insured*/
		eBnfCde_SC,/*single life, guaranteed pension*/
		eBnfCde_SI,/*spouse insured*/
		eBnfCde_SL,
		eBnfCde_SR,/*Single life, reducing bonus, guaranteed period*/
		eBnfCde_ST,/*super - top Up*/
		eBnfCde_SU,/*sum assured*/
		eBnfCde_SX,
		eBnfCde_SZ,/*Single Life, accumulating bonus*/
		eBnfCde_TB,
		eBnfCde_TC,
		eBnfCde_TF,/*Flexible term*/
		eBnfCde_TI,
		eBnfCde_TL,/*Tailored TPD*/
		eBnfCde_TP,/*Term Annuities*/
		eBnfCde_US,/*unit linked Superannuation*/
		eBnfCde_UZ,/*Unit linked Annuities*/
		eBnfCde_YA,/*Young Australian*/
		/// <summary>
		/// YE is the last member. Appending new codes after it keeps all existing values unchanged.
		/// </summary>
		eBnfCde_YE /*Youth Extra*/
    }
}
