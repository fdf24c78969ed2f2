/*
 * Runs a rules query that lists the available application forms and their version dates for a
 * proposal. Callers set the pass-through properties and then call Execute, which runs Populate,
 * sets query function code 139 on the shared cma block, calls Execute998 and copies each result
 * row into two parallel output arrays. Failures from Populate or Execute998 return early and leave
 * the outputs unchanged.
 */
using System;
using Product.Rules;

namespace Product.Forms
{
	public class GetApplicationFormVersion : FormsWrapper
	{
		/// <summary>
		/// Parallel with Output_FormVersionDate: entry i in each array comes from the same
		/// results[i].
		/// </summary>
		public String[] Output_AvailableApplicationForm;
		public uint[] Output_FormVersionDate;
		public uint Output_ResultCount;


		public string PackageCode
		{
			set { this.Q_PackageCode = value; }
			get { return (this.Q_PackageCode); }
		}

		public uint ProposalQuoteDate
		{
			set { this.Q_PslQuoteDate = value; }
			get { return (this.Q_PslQuoteDate); }
		}

		public char Company
		{
			set { this.Q_Company = value; }
			get { return (this.Q_Company); }
		}

		public char ProposalTypeCode
		{
			set { this.Q_ProposalTypeCode = value; }
			get { return (this.Q_ProposalTypeCode); }
		}

        public char LifeTwoExists
		{
			set { this.Q_LifeTwoExists = value; }
			get { return (this.Q_LifeTwoExists); }
		}

        /// <summary>
        /// Like every property here, this one only stores its value in the inherited field.
        /// </summary>
        public uint PackageGrtAnnuityPeriodMonth
		{
			set { this.Q_PackageGrtAnnuityPeriodMonth = value; }
			get { return (this.Q_PackageGrtAnnuityPeriodMonth); }
		}

		public string ApplicationFormType
		{
			set { this.Q_ApplicationFormType = value; }
			get { return (this.Q_ApplicationFormType); }
		}

		public string CrrLngCode
		{
			set { this.Q_CrrLngCode = value; }
			get { return (this.Q_CrrLngCode); }
		}

		public char LevelLifeCoverCode
		{
			set { this.Q_LvlLifeCvrCode = value; }
			get { return (this.Q_LvlLifeCvrCode); }
		}

		public char CapitalSourceCode
		{
			set { this.Q_CptSrcCode = value; }
			get { return (this.Q_CptSrcCode); }
		}

		public char OwnerIsPremiumPayer
		{
			set { this.Q_OnrIsPremiumPayer = value; }
			get { return (this.Q_OnrIsPremiumPayer); }
		}

		public char LifeOneIsPremiumPayer
		{
			set { this.Q_LifeOneIsPremiumPayer = value; }
			get { return (this.Q_LifeOneIsPremiumPayer); }
		}

		public char LifeTwoIsPremiumPayer
		{
			set { this.Q_LifeTwoIsPremiumPayer = value; }
			get { return (this.Q_LifeTwoIsPremiumPayer); }
		}

		public uint Benefit_Count
		{
			set { this.liNumberOfBenefits = value; }
			get { return (this.liNumberOfBenefits); }
		}

		public string[] Benefit_BenefitCode
		{
			set { this.BENEFIT_BenefitCode = value; }
			get { return (this.BENEFIT_BenefitCode); }
		}

		public string[] Benefit_Life1LnkCode
		{
			set { this.BENEFIT_Life1LnkCode = value; }
			get { return (this.BENEFIT_Life1LnkCode); }
		}

		public string[] Benefit_Life2LnkCode
		{
			set { this.BENEFIT_Life2LnkCode = value; }
			get { return (this.BENEFIT_Life2LnkCode); }
		}

		public string[] Benefit_Life3LnkCode
		{
			set { this.BENEFIT_Life3LnkCode = value; }
			get { return (this.BENEFIT_Life3LnkCode); }
		}


		public void Execute(ref ErrorStructure _Error)
		{
			int i;

			if (this.Populate() != 0)
			{
				_Error = this.Error;
				return;
			}

			// Set after Populate returns, so 139 is the value Execute998 sees.
			this.cma.query.liQryFncCde = 139;

			if (this.Execute998(ref _Error) != 0)
				return;

			// Both output arrays are sized from the same count, so they always have equal length.
			this.Output_ResultCount = this.cma.liRltOccCnr;
			this.Output_AvailableApplicationForm = new String[this.Output_ResultCount];
            this.Output_FormVersionDate = new uint[this.Output_ResultCount];

			for (i = 0; i < this.Output_ResultCount; i++)
			{
				this.Output_FormVersionDate[i] = this.cma.results[i].liOtp001Dte;
				// The char array is not trimmed, so the string keeps all 10 characters, including
				// any '\0' padding, which the form type query cuts off.
				this.Output_AvailableApplicationForm[i] = new String(this.cma.results[i].szOtp001Rlt);
			}
		}
	}
}
