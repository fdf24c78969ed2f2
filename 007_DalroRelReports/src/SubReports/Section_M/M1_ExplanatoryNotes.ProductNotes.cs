/*
 * Fills the explanatory-notes text fields of the report from CurrentQuote, with one populate
 * routine each for flip-style risk or investment products, annuities, the ultimate retirement
 * option with its asset-allocation grid, and investment-provider projections. Each routine reads
 * quote codes and flags, picks resource strings from ReportsRes, formats numbers or dates into
 * some of them, and assigns the result to a field. A field that a routine does not assign keeps
 * whatever text it already had. The same field carries different notes in different routines:
 * fldNonPay, for example, holds the non-payment note in PopulateFlipNotes but the annuity tax note
 * in PopulateAnnuity. GetCurrency, GetAnnuityTax and UnderwritingOrMedicalReq are shared by
 * several routines to build currency and tax wording and to check the insured lives for
 * underwriting.
 */
using System;
using System.Text;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using DataDynamics.ActiveReports;

namespace DalroRel.Reports.SubReports.Section_M
{
	public partial class M1_ExplanatoryNotes : AbstractReport
	{
		#region Start Methods

		/// <summary>
		/// Builds the notes for flip-style products. Several blocks write fldOffer in turn, and a
		/// later block reads what the earlier ones left, so their order matters. The remaining
		/// blocks each fill their own field only when their condition holds.
		/// </summary>
		private void PopulateFlipNotes()
		{
			// Local flag that is never set to true in this method, so its term in the AIM note
			// test further down always holds.
			bool DisplayDalroRelAIM = false;

			// Default offer wording. The next block replaces it for company code 0 with a
			// frequency other than 9, even when the replacement is an empty string.
			fldOffer.Text = ReportsRes.M_OfferFLIP;

			// With 100 or more percent of commission reinvested, sb2 stays empty, so fldOffer ends
			// up blank rather than keeping the default.
			if ((CurrentQuote.CompanyCode.Code == "0" && (CurrentQuote.FrequencyCode.Code != "9") ))
			{
				var sb2 = new StringBuilder();

				if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage < 100)
				{
					if (CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
					{
						// Type code R selects the fund-member wording and any other type the
						// policy-owner wording. The non-advice flag then picks between the advice
						// and no-advice replacement texts.
						if (CurrentQuote.TypeCode.Code == "R")
						{
							if (!CurrentQuote.IsNonAdviceNBProcessIndicator)
								sb2.Append(string.Format(ReportsRes.M1_ReplaceInvestment, ReportsRes.Fund_member));
							else
								sb2.Append(string.Format(ReportsRes.M1_ReplaceInvestment_NoAdvice, ReportsRes.Fund_member));
						}
						else
						{
							if (!CurrentQuote.IsNonAdviceNBProcessIndicator)
								sb2.Append(string.Format(ReportsRes.M1_ReplaceInvestment, ReportsRes.Policy_owner));
							else
								sb2.Append(string.Format(ReportsRes.M1_ReplaceInvestment_NoAdvice, ReportsRes.Policy_owner));
						}
					}
					else
						sb2.Append(ReportsRes.M1_ReplaceRisk);
				}

				fldOffer.Text = sb2.ToString();
			}


			// For G7R, G7E, G7H and G7D under company code 0, appends the product notes after
			// whatever fldOffer holds now. Two newlines are written even when fldOffer is empty.
			// If no note branch matches, for example premium basis version below 50, fldOffer
			// becomes its old text plus a blank line.
			if (CurrentQuote.CompanyCode.Code == "0")
			{
				if ((CurrentQuote.PackageGroupCode == "G7R") || (CurrentQuote.PackageGroupCode == "G7E") || (CurrentQuote.PackageGroupCode == "G7H") || (CurrentQuote.PackageGroupCode == "G7D"))
				{
					var sb = new StringBuilder();

					if (fldOffer.Text.Length > 0)
						sb.Append(fldOffer.Text + Environment.NewLine + Environment.NewLine);
					else
						sb.Append(Environment.NewLine + Environment.NewLine);

					// G7R needs premium basis version 50 or more. Once-off frequency ends with
					// M1_2_6_5 and other frequencies with M1_2_6, both followed by M1_2_6_4.
					if ((CurrentQuote.PackageGroupCode == "G7R") && (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 50))
					{
						if (CurrentQuote.FrequencyCode.Code == "9")//Once off
						{
							sb.Append(ReportsRes.M1_2_3 + Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_4);
							if (CurrentQuote.PackageGroupCode != "G7R")
								sb.Append(Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_5);
							sb.Append(Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_6_5 + Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_6_4);
						}
						else
						{
							sb.Append(ReportsRes.M1_2_3 + Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_4);
							if (CurrentQuote.PackageGroupCode != "G7R")
								sb.Append(Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_5);
							sb.Append(Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_6 + Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_6_4);
						}

					}
					else if ((CurrentQuote.PackageGroupCode == "G7E") || (CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7D"))
					{
						if (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 50)
						{
							if (CurrentQuote.FrequencyCode.Code == "9")//Once off
							{
								sb.Append(ReportsRes.M1_2_3 + Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_4);
								if (CurrentQuote.PackageGroupCode != "G7R")
									sb.Append(Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_5);
								sb.Append(Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_6_3 + Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_6_4);
							}
							else
							{
								sb.Append(ReportsRes.M1_2_3 + Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_4);
								if (CurrentQuote.PackageGroupCode != "G7R")
									sb.Append(Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_5);
								sb.Append(Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_6_2 + Environment.NewLine + Environment.NewLine + ReportsRes.M1_2_6_4);
							}
						}
					}

					fldOffer.Text = sb.ToString();

				}
			}

			// The withdrawal note depends only on the group, with no company code test.
			if (CurrentQuote.PackageGroupCode == "G7E"
				|| CurrentQuote.PackageGroupCode == "G7H"
				|| CurrentQuote.PackageGroupCode == "G7D")
				fldWithdrawal.Text = ReportsRes.M_Withdrawal;

			// Despite its name, this holds the premium term divided by 12. Truncating means the
			// note appears only when the result reaches 1. A term of 11 gives 0 (or 0.92 truncated
			// to 0) and no note; a term of 24 gives 2 and the note. A term of zero or less is
			// forced to 0.
			float monthCount = CurrentQuote.Benefits.BasicBenefit.PremiumTerm > 0 ? CurrentQuote.Benefits.BasicBenefit.PremiumTerm / 12 : 0;
			if (Math.Truncate(monthCount) > 0)
				fldNonPay.Text = ReportsRes.M_NonPay;

			// Single-premium investments never get the underwriting note, even when a life is
			// marked for underwriting.
			if (UnderwritingOrMedicalReq() && CurrentQuote.TypeOfInvestment != InvestmentTypes.SinglePremium)
				fldUnderwriting.Text = ReportsRes.M_Underwriting;

			// The cover-increase note needs package class C, a positive increase percentage and a
			// positive sum insured, and it is skipped for deferred AIM quotes. The percentage is
			// formatted into the text.
			bool doFlipCover = false;
			if (CurrentQuote.PackageClass.Code == "C"
				&& CurrentQuote.ProductRuleValues.CoverIncreasePercentage > 0
				&& CurrentQuote.Benefits.BasicBenefit.SumInsured > 0)
				doFlipCover = true;

			if (doFlipCover && !CurrentQuote.IsDeferredAIM)
				fldFlipCover.Text = string.Format(ReportsRes.M_FlipCover, CurrentQuote.ProductRuleValues.CoverIncreasePercentage);

			// G7R income-tax wording: company code 0 joins four resource lines with single
			// newlines, and any other company gets the international text.
			if (CurrentQuote.PackageGroupCode == "G7R")
			{
				if (CurrentQuote.CompanyCode.Code == "0")
					fldIncomeTax.Text = ReportsRes.M_Tax_Ln5_1 + Environment.NewLine + ReportsRes.M_Tax_Ln5_2 + Environment.NewLine + ReportsRes.M_TaxFLIP_RSA + Environment.NewLine + ReportsRes.M_Tax_Ln6;
				else
					fldIncomeTax.Text = string.Format(ReportsRes.M_TaxFLIP_International);
			}
			// Guarantee notes for every package except FGD and FGE. fldLumpSum is assigned even
			// when nothing was appended, which sets it to an empty string. Every appended piece
			// starts with a newline, so non-empty text begins with a line break.
			if (CurrentQuote.PackageCode.Code != "FGD" && CurrentQuote.PackageCode.Code != "FGE")
			{

				decimal maturityGuaranteed;

				maturityGuaranteed = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityGuaranteed;

				var sb = new StringBuilder();

				// Outside WMM and WMS, a positive guaranteed maturity value gives the GMV heading,
				// with flip wording for proposal type F. With no guaranteed value, the
				// death-guarantee heading is used if the product has a death guarantee.
				if (CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS")
				{
					if (maturityGuaranteed > 0)
					{
						if (CurrentQuote.ProposalTypeCode.Code == "F")
							sb.Append(Environment.NewLine + ReportsRes.M_GMVFLIP);
						else
							sb.Append(Environment.NewLine + ReportsRes.M_GMV);
					}
					else
					{
						if (CurrentQuote.ProductRuleValues.IsDeathGuarantee)
							sb.Append(Environment.NewLine + ReportsRes.M_DeathGuarantee);
					}
				}
				else
				{
					// WMM and WMS get a heading only when the guaranteed maturity value is
					// positive. WMM has flip and non-flip wording; WMS has one text.
					if (maturityGuaranteed > 0)
					{
						if (CurrentQuote.PackageCode.Code == "WMM")
						{
							if (CurrentQuote.ProposalTypeCode.Code == "F")
								sb.Append(Environment.NewLine + ReportsRes.M_GMV_WMMFLIP);
							else
								sb.Append(Environment.NewLine + ReportsRes.M_GMV_WMM);
						}
						if (CurrentQuote.PackageCode.Code == "WMS")
						{
							sb.Append(Environment.NewLine + ReportsRes.M_GMV_WMS);
						}
					}
				}
				// Follow-up lines are added when either guarantee applies. Lines about unpaid or
				// reduced premiums and paid-up status are skipped for frequency 9. The
				// unpaid-premium and surrender lines are also skipped for G7R, GURA and G4F.
				if (maturityGuaranteed > 0 || CurrentQuote.ProductRuleValues.IsDeathGuarantee)
				{
					sb.Append(Environment.NewLine + ReportsRes.M_GMV_PolicyLapse);

					if (CurrentQuote.FrequencyCode.Code != "9")//Once off
					{
						if ((CurrentQuote.PackageGroupCode != "G7R") && (CurrentQuote.PackageGroupCode != "GURA") && (CurrentQuote.PackageGroupCode != "G4F"))
							sb.Append(Environment.NewLine + ReportsRes.M_GMV_PremiumsUnpaid);

						sb.Append(Environment.NewLine + ReportsRes.M_GMV_PremiumReduced);
					}

					sb.Append(Environment.NewLine + ReportsRes.M_GMV_LumpSum);

					if (CurrentQuote.FrequencyCode.Code != "9")//Once off
						sb.Append(Environment.NewLine + ReportsRes.M_GMV_PaidUp);

					if ((CurrentQuote.PackageGroupCode != "G7R") && (CurrentQuote.PackageGroupCode != "GURA") && (CurrentQuote.PackageGroupCode != "G4F"))
						sb.Append(Environment.NewLine + ReportsRes.M_GMV_Surrendered);
				}

				fldLumpSum.Text = sb.ToString();

			}

			// SocioEconomicInfo is null-checked before its option code is read. Option A gives the
			// HIV note and option B the other-insurability note.
			if (CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo != null && CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo.NonInsurableOptionCode.Code == "A")
				fld1uHivPositive.Text = ReportsRes.M_HIV;

			//Quotes only Add this for non insurability!
			if (CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo != null && CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo.NonInsurableOptionCode.Code == "B")
				fld1uOtherInsurability.Text = ReportsRes.M_1uOtherInsurability;

			if (CurrentQuote.ProductRuleValues.PermanentAidsClauseRequired)
				fldAIDS.Text = ReportsRes.M_AIDS;

			// For package PC, Botswana gets its own fixed text, and every other country gets the
			// standard text with CoverReducedPercentage formatted in.
			if (CurrentQuote.PackageCode.Code == "PC")
			{
				if (CurrentQuote.CountryCode.Code != "BWA")
					fldPremierCover.Text = string.Format(ReportsRes.M_PremierCover, CurrentQuote.CoverReducedPercentage);
				else
					fldPremierCover.Text = ReportsRes.M_PremierCoverBotswana;
			}

			// The AIM note applies only to companies other than code 0, with approved AIM, an AIM
			// type other than 1 and payment mode 2.
			if (CurrentQuote.IsAIMApproved && CurrentQuote.AIMTypeCode.Code != "1" && CurrentQuote.ModeOfPaymentCode.Code == "2"
				&& DisplayDalroRelAIM == false && CurrentQuote.CompanyCode.Code != "0")
				fldDalroRelAIM.Text = ReportsRes.M_DalroRelAIM;


			int monthDiff = CalcMonthDifference(CurrentQuote.PremiumEntryDate, Data.DetermineDefaultPremiumEntryDate(CurrentQuote));

			Client quoteOwner = CurrentQuote.QuoteOwner;
			bool managCompany = false;
			// managCompany is true only for tax status N with type I, and such owners get no tax
			// note.
			if (quoteOwner.TaxStatusCode.Code == "N" && quoteOwner.TypeCode.Code == "I")
				managCompany = true;
			// The braceless ifs nest, and the else pairs with the company code test. Company 0
			// gets the RSA tax text and other companies the general one, both only for G7E, G7D
			// and G7H.
			if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7D" || CurrentQuote.PackageGroupCode == "G7H")
				if (!managCompany)
					if (CurrentQuote.CompanyCode.Code == "0")
						fldTax.Text = ReportsRes.M_Tax_RSA;
					else
						fldTax.Text = ReportsRes.M_Tax;
			if (CurrentQuote.PackageGroupCode == "GH1")
				fldHospitalCare.Text = ReportsRes.M_HospitalCare;

			string currency = GetCurrency();

			fldCurrency.Text = string.Format(ReportsRes.M_Currency, currency);

			// Quote validity for EAC products: proposal type F gets the flip wording, and other
			// types get the standard wording unless the package class is P, which leaves
			// fldValidQuote untouched. For non-EAC products, the listed package codes and groups
			// get M_ValidQuote2, and everything else gets the flip wording whatever the proposal
			// type.
			if (CurrentQuote.ProductRuleValues.IsEAC)
			{
				if (CurrentQuote.ProposalTypeCode.Code == "F")
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else
					if (CurrentQuote.PackageClass.Code != "P")
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			}
			else
			{
				if (CurrentQuote.PackageCode.Code == "IPC" || CurrentQuote.PackageCode.Code == "IPI" || CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageGroupCode == "GJ1" || CurrentQuote.PackageGroupCode == "GL1" || CurrentQuote.PackageGroupCode == "CPC" || CurrentQuote.PackageGroupCode == "CPV")
				{
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote2, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				}
				else
				{
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				}
			}
		}

		/// <summary>
		/// Annuity notes with fields reused for annuity meanings. fldNonPay takes the tax note,
		/// fldUnderwriting the currency note, fldAnnuity the non-EAC validity note and fldFlipCover
		/// the disclaimer, while EAC validity still goes to fldValidQuote.
		/// </summary>
		private void PopulateAnnuity()
		{
			if (CurrentQuote.ProposalTypeCode.Code == "F")
				fldOffer.Text = ReportsRes.M_OfferFLIP;
			else
				fldOffer.Text = ReportsRes.M_Offer;

			// Only package ILA gets the enhancement note.
			if (CurrentQuote.PackageCode.Code == "ILA")
				fldWithdrawal.Text = ReportsRes.M_AnnuityEnhancement;

			fldNonPay.Text = GetAnnuityTax();

			string currency = GetCurrency();

			fldUnderwriting.Text = string.Format(ReportsRes.M_Currency, currency);

			if (CurrentQuote.ProductRuleValues.IsEAC)
			{
				if (CurrentQuote.ProposalTypeCode.Code == "F")
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else
					if (CurrentQuote.PackageClass.Code != "P")
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			}
			else
			{
				if (CurrentQuote.PackageCode.Code == "IPI" || CurrentQuote.PackageCode.Code == "IPC" || CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageGroupCode == "GJ1" || CurrentQuote.PackageGroupCode == "GL1" || CurrentQuote.PackageGroupCode == "CPC" || CurrentQuote.PackageGroupCode == "CPV")
					fldAnnuity.Text = string.Format(ReportsRes.M_ValidQuote2, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else if (CurrentQuote.ProposalTypeCode.Code == "F")
					fldAnnuity.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else
					fldAnnuity.Text = string.Format(ReportsRes.M_ValidQuote1, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			}

			fldFlipCover.Text = ReportsRes.M_Disclaimer;
		}

		/// <summary>
		/// Notes for the ultimate retirement option. The offer text is skipped for a URO review.
		/// Company code 0 also shows the ghRSA_URO group, sets its labels and fills the asset grid.
		/// </summary>
		private void PopulateUltimateRetirementOption()
		{
			if (CurrentQuote.IsUroReview == false)
			{
				if (CurrentQuote.ProposalTypeCode.Code == "F")
					fldOffer.Text = ReportsRes.M_OfferFLIP;
				else
					fldOffer.Text = ReportsRes.M_Offer;
			}
			if (CurrentQuote.CompanyCode.Code == "0")
			{
				ghRSA_URO.Visible = true;
				// The numbered notes are set only for package URO. Type code R uses the
				// fund-members wording, and other types use the policyholders wording.
				if (CurrentQuote.PackageCode.Code == "URO")
				{
					fldRSA_URO2A.Text = ReportsRes.M1_2_7_A1;
					fldRSA_URO3.Text = ReportsRes.M1_2_7_C;
					if (CurrentQuote.TypeCode.Code == "R")
						fldRSA_URO4.Text = string.Format(ReportsRes.M1_2_8_to_2_9, ReportsRes.Fund_members);
					else
						fldRSA_URO4.Text = string.Format(ReportsRes.M1_2_8_to_2_9, ReportsRes.Policyholders);
					fldRSA_URO6.Text = ReportsRes.M1_2_9_A;
				}

				lblAnnualIncomeRate.Text = ReportsRes.M1_AnnualIncome;
				lblInvestmentPerAnnum.Text = ReportsRes.M1_InvestmentPerAnnum;
				lblIncomeReduce.Text = ReportsRes.M1_YearsIncomeReduce;

				lblAssetClass.Text = ReportsRes.M1_AssetClass;
				lblBonds.Text = ReportsRes.M1_Bonds;
				lblCash.Text = ReportsRes.M1_Cash;
				lblEquity.Text = ReportsRes.M1_Equity;
				lblForeign.Text = ReportsRes.M1_Foreign;
				lblTotal.Text = ReportsRes.M1_Total;
				lblProperty.Text = ReportsRes.M1_Property;
				lblOther.Text = ReportsRes.M1_Other;

				lblFundName.Text = ReportsRes.M1_FundName;
				// PopulateGrid leaves the value cells as they were when no allocation percentages
				// exist, while the labels set above are still filled.
				PopulateGrid();
			}
			fldNonPay.Text = ReportsRes.M_UroAssets;
			fldUnderwriting.Text = ReportsRes.M_AnnuityReview;
			fldAnnuity.Text = ReportsRes.M_AnnuityPreTax;

			// For package URO only, other companies get the transfer note and company code 0 gets
			// note 7A.
			if (CurrentQuote.PackageCode.Code == "URO")
			{
				if (CurrentQuote.CompanyCode.Code != ("0"))
					fldFlipCover.Text = ReportsRes.M_AnnuityTransfer;
				else
					fldFlipCover.Text = ReportsRes.M_Note_7A;
			}

			// The minimum and maximum URO income percentages are formatted into note 7 in that
			// order.
			UROIncomePercentage incomePercentage = CurrentQuote.ProductRuleValues.UROIncomePercentage;
			fldIncomeTax.Text = string.Format(ReportsRes.M_Note7_1, incomePercentage.MinUROIncomePercentage, incomePercentage.MaxUROIncomePercentage);

			if (CurrentQuote.PackageCode.Code == "URO" && CurrentQuote.CompanyCode.Code != "0")
				fldLumpSum.Text = ReportsRes.M_AnnuityLumpsum;

			fldCoverIncrease.Text = GetAnnuityTax();

			string currency = GetCurrency();

			fld1uHivPositive.Text = string.Format(ReportsRes.M_Currency, currency);

			if (CurrentQuote.ProductRuleValues.IsEAC)
			{
				if (CurrentQuote.ProposalTypeCode.Code == "F")
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else
					if (CurrentQuote.PackageClass.Code != "P")
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			}
			else
			{
				// This is the negation of the list tested in the other routines. Codes outside the
				// list get validity text only when the quote is not a review. Package codes IPC,
				// IPI and CPP and groups GJ1, GL1, CPC and CPV get M_ValidQuote2 even for a
				// review.
				if (
					(CurrentQuote.PackageCode.Code) != "IPC" && (CurrentQuote.PackageCode.Code) != "IPI" && (CurrentQuote.PackageCode.Code) != "CPP" &&
					(CurrentQuote.PackageGroupCode) != "GJ1" && (CurrentQuote.PackageGroupCode) != "GL1" && (CurrentQuote.PackageGroupCode) != "CPC" &&
					CurrentQuote.PackageGroupCode != "CPV")
				{
					if (!CurrentQuote.IsUroReview)
					{
						if (CurrentQuote.ProposalTypeCode.Code == "F")
							fld1uOtherInsurability.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
						else
							fld1uOtherInsurability.Text = string.Format(ReportsRes.M_ValidQuote1, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
					}

				}
				else
				{
					fld1uOtherInsurability.Text = string.Format(ReportsRes.M_ValidQuote2, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				}
			}

			fldAIDS.Text = ReportsRes.M_Disclaimer;
		}

		/// <summary>
		/// Fills the allocation grid from AssetAllocationPercentages by position: 0 equity, 1
		/// property, 2 bonds, 3 cash, 4 foreign, 5 other. A non-empty list is read up to index 5,
		/// so it must hold at least six entries. An empty list leaves every cell as it was.
		/// </summary>
		private void PopulateGrid()
		{
			if (CurrentQuote.ProductRuleValues.AssetAllocationPercentages.Count != 0)
			{
				txtEquity.Text = $"{CurrentQuote.ProductRuleValues.AssetAllocationPercentages[0].ToString()}%";
				txtProperty.Text = $"{CurrentQuote.ProductRuleValues.AssetAllocationPercentages[1].ToString()}%";
				txtBonds.Text = $"{CurrentQuote.ProductRuleValues.AssetAllocationPercentages[2].ToString()}%";
				txtCash.Text = $"{CurrentQuote.ProductRuleValues.AssetAllocationPercentages[3].ToString()}%";
				txtForeign.Text = $"{CurrentQuote.ProductRuleValues.AssetAllocationPercentages[4].ToString()}%";
				txtOther.Text = $"{CurrentQuote.ProductRuleValues.AssetAllocationPercentages[5].ToString()}%";
				// The total is the fixed text 100% and is not summed from the entries.
				txtTotal.Text = "100%";
			}
		}

		/// <summary>
		/// Investment-provider notes. The underwriting note goes to fldWithdrawal, the
		/// projection-rate note to fldNonPay, the currency note to fldAnnuity, the non-EAC validity
		/// note to fldFlipCover and the disclaimer to fldIncomeTax.
		/// </summary>
		private void PopulateInvestmentProvider()
		{
			if (CurrentQuote.ProposalTypeCode.Code == "F")
				fldOffer.Text = ReportsRes.M_OfferFLIP;
			else
				fldOffer.Text = ReportsRes.M_Offer;

			if (UnderwritingOrMedicalReq()) fldWithdrawal.Text = ReportsRes.M_Underwriting;


			// Projection-rate notes are skipped for these package codes. In this test CPC and CPV
			// are matched on PackageCode.
			if (CurrentQuote.PackageCode.Code != "CPP" && CurrentQuote.PackageCode.Code != "IPC" && CurrentQuote.PackageCode.Code != "IPI" && CurrentQuote.PackageCode.Code != "CPC" && CurrentQuote.PackageCode.Code != "CPV")
			{
				var bIAInfaltionRange = CurrentQuote.ProductRuleValues.BIAInfaltionRange;
				var netProjectionRates = CurrentQuote.ProductRuleValues.NetProjectionRates;
				var grossProjectionRates = CurrentQuote.ProductRuleValues.GrossProjectionRates;

				if (CurrentQuote.CompanyCode.Code == "0")
				{
					// Tested wording for the G7 groups and GURA with a positive sum insured,
					// excluding FGE, FGD and SE. Only proposal type F gets text here; other
					// proposal types leave fldNonPay unchanged.
					if (((CurrentQuote.PackageGroupCode == "G7E") || (CurrentQuote.PackageGroupCode == "G7D") || (CurrentQuote.PackageGroupCode == "G7R") || (CurrentQuote.PackageGroupCode == "G7H") || (CurrentQuote.PackageGroupCode == "GURA"))
						&& CurrentQuote.PackageCode.Code != "FGE" && CurrentQuote.PackageCode.Code != "FGD" && CurrentQuote.PackageCode.Code != "SE" && CurrentQuote.Benefits.BasicBenefit.SumInsured > 0)
					{
						// Format arguments in order: the four inflation bounds, net low and high,
						// gross low and high, then the currency unit text.
						if (CurrentQuote.ProposalTypeCode.Code == "F")
							fldNonPay.Text = string.Format(
								ReportsRes.M_ValuesRSATestedFLIP,
								bIAInfaltionRange.LowerLowRate,
								bIAInfaltionRange.LowerHighRate,
								bIAInfaltionRange.HigherLowRate,
								bIAInfaltionRange.HigherHighRate,
								netProjectionRates.NetLowerProjectionRate,
								netProjectionRates.NetHigherProjectionRate,
								grossProjectionRates.GrossLowProjectionRate,
								grossProjectionRates.GrossHihProjectionRate,
								CurrentQuote.CurrencyUnitCode.Text);
					}
					else
					{
						// Uses the same inflation and net rates as the tested wording but without
						// the gross rates, so the currency text is the seventh argument.
						if (CurrentQuote.ProposalTypeCode.Code == "F")
							fldNonPay.Text = string.Format(
								ReportsRes.M_ValuesRSAFLIP,
								bIAInfaltionRange.LowerLowRate,
								bIAInfaltionRange.LowerHighRate,
								bIAInfaltionRange.HigherLowRate,
								bIAInfaltionRange.HigherHighRate,
								netProjectionRates.NetLowerProjectionRate,
								netProjectionRates.NetHigherProjectionRate,
								CurrentQuote.CurrencyUnitCode.Text);
						else
							fldNonPay.Text = string.Format(ReportsRes.M_ValuesRSA,
								bIAInfaltionRange.LowerLowRate,
								bIAInfaltionRange.LowerHighRate,
								bIAInfaltionRange.HigherLowRate,
								bIAInfaltionRange.HigherHighRate,
								netProjectionRates.NetLowerProjectionRate,
								netProjectionRates.NetHigherProjectionRate,
								CurrentQuote.CurrencyUnitCode.Text);
					}
				}
				else
				{
					decimal netLow; decimal netHigh;
					if (CurrentQuote.CompanyCode.Code == "0")
					{
						netLow = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.RirBas.LowValue;
						netHigh = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.RirBas.HighValue;
					}
					else
					{
						netLow = CurrentQuote.ProductRuleValues.NetProjectionRates.NetLowerProjectionRate;
						netHigh = CurrentQuote.ProductRuleValues.NetProjectionRates.NetHigherProjectionRate;
					}

					// This wording takes net low and high followed by gross low and high, with no
					// currency argument.
					if (CurrentQuote.ProposalTypeCode.Code == "F")
						fldNonPay.Text = string.Format(ReportsRes.M_ValuesOtherFLIP,
							netLow,
							netHigh,
							grossProjectionRates.GrossLowProjectionRate,
							grossProjectionRates.GrossHihProjectionRate);
					else
						fldNonPay.Text = string.Format(ReportsRes.M_ValuesOther,
							netLow,
							netHigh,
							grossProjectionRates.GrossLowProjectionRate,
							grossProjectionRates.GrossHihProjectionRate);

				}
			}

			// The annuity tax note goes in fldUnderwriting only for these package codes.
			if ((CurrentQuote.PackageCode.Code == "URO") || (CurrentQuote.PackageCode.Code == "CPP") || (CurrentQuote.PackageCode.Code == "IPC") || (CurrentQuote.PackageCode.Code == "IPI") || (CurrentQuote.PackageCode.Code == "CPC") || (CurrentQuote.PackageCode.Code == "CPV"))
				fldUnderwriting.Text = GetAnnuityTax();

			var currency = GetCurrency();

			fldAnnuity.Text = string.Format(ReportsRes.M_Currency, currency);

			if (CurrentQuote.ProductRuleValues.IsEAC)
			{
				if (CurrentQuote.ProposalTypeCode.Code == "F")
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else
					if (CurrentQuote.PackageClass.Code != "P")
					fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			}
			else
			{
				if (CurrentQuote.PackageCode.Code == "IPC" || CurrentQuote.PackageCode.Code == "IPI" || CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageGroupCode == "GJ1" || CurrentQuote.PackageGroupCode == "GL1" || CurrentQuote.PackageGroupCode == "CPC" || CurrentQuote.PackageGroupCode == "CPV")
					fldFlipCover.Text = string.Format(ReportsRes.M_ValidQuote2, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else if (CurrentQuote.ProposalTypeCode.Code == "F")
					fldFlipCover.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else
					fldFlipCover.Text = string.Format(ReportsRes.M_ValidQuote1, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			}

			fldIncomeTax.Text = ReportsRes.M_Disclaimer;
		}

		/// <summary>
		/// Picks country and revenue-service names from the country code. BWA, NAM and LSO have
		/// their own text, and any other code, including an unknown one, falls back to South
		/// Africa. Both names are formatted into M_AnnuityTax.
		/// </summary>
		private string GetAnnuityTax()
		{
			string country;
			string taxRevenue;

			if (CurrentQuote.CountryCode.Code == "BWA")
			{
				country = ReportsRes.M_CountryBotswana;
				taxRevenue = ReportsRes.M_BotswanaRevenue;
			}
			else if (CurrentQuote.CountryCode.Code == "NAM")
			{
				country = ReportsRes.M_CountryNamibia;
				taxRevenue = ReportsRes.M_NamibiaRevenue;
			}
			else if (CurrentQuote.CountryCode.Code == "LSO")
			{
				country = ReportsRes.M_CountryLesotho;
				taxRevenue = ReportsRes.M_LesothoRevenue;
			}
			else
			{
				country = ReportsRes.M_CountrySouthAfrica;
				taxRevenue = ReportsRes.M_SouthAfricaRevenue;
			}

			return string.Format(ReportsRes.M_AnnuityTax, country, taxRevenue);
		}

		/// <summary>
		/// Counts calendar-month steps between the two dates, ignoring days. The absolute value
		/// makes argument order irrelevant. Month 12 of one year to month 1 of the next gives 12*1
		/// + 1 - 12 = 1, and any two days in the same month give 0.
		/// </summary>
		private static int CalcMonthDifference(DateTime startDate, DateTime endDate)
		{
			return Math.Abs(12 * (endDate.Year - startDate.Year) + endDate.Month - startDate.Month);
		}

		/// <summary>
		/// Maps the currency unit code to a currency name: N$ to Namibia, P to Botswana and M to
		/// Lesotho. Any other code gives South Africa.
		/// </summary>
		private string GetCurrency()
		{
			switch (CurrentQuote.CurrencyUnitCode.Code)
			{
				case "N$":
					return ReportsRes.M_CurrencyNamibia;
				case "P":
					return ReportsRes.M_CurrencyBotswana;
				case "M":
					return ReportsRes.M_CurrencyLesotho;
				default:
					return ReportsRes.M_CurrencySouthAfrica;
			}
		}

		/// <summary>
		/// Returns true as soon as the first life, the second life or any child is marked for
		/// abbreviated insurability, full insurability or a medical. Null lives and a null child
		/// list are skipped, and if none is marked the result is false.
		/// </summary>
		private bool UnderwritingOrMedicalReq()
		{
			if (CurrentQuote.UnderwritingLife1 != null)
			{
				if (CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated
					|| CurrentQuote.UnderwritingLife1.InsurabilityFull
					|| CurrentQuote.UnderwritingLife1.UndergoMedical)
					return true;
			}
			if (CurrentQuote.UnderwritingLife2 != null)
			{
				if (CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated
					|| CurrentQuote.UnderwritingLife2.InsurabilityFull
					|| CurrentQuote.UnderwritingLife2.UndergoMedical)
					return true;
			}
			// Children
			if (CurrentQuote.UnderwritingChildrenList != null)
			{
				foreach (Underwriting u in CurrentQuote.UnderwritingChildrenList)
				{
					if (u.InsurabilityAbbreviated
						|| u.InsurabilityFull
						|| u.UndergoMedical)
						return true;
				}
			}
			return false;
		}
		#endregion
	}
}
