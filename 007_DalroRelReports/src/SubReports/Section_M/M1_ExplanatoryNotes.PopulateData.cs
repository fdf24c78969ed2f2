/*
 * Fills the explanatory-notes section of a quote report with resource-string text, choosing each
 * note from the current quote's form type, package, company, proposal, payment and frequency
 * codes. PopulateData sets the heading and sends the quote to one form-specific helper, then sets
 * the signature-block fields for every form type. PopulateDynamicLife builds most notes, and
 * several of them are assembled in StringBuilders that start from whatever fldOffer already holds,
 * so its steps must keep their order. A local flag carries one decision from the cover-increase
 * step to the later AIM step, so the same AIM note does not print twice.
 */
using System;
using System.Text;
using DataDynamics.ActiveReports;

namespace DalroRel.Reports
{
	namespace SubReports.Section_M
	{
		public partial class M1_ExplanatoryNotes: AbstractReport		
		{
			/// <summary>
			/// The header label is set first and the signature-block fields after the switch, so
			/// those fields are filled whichever helper the switch calls.
			/// </summary>
			public override void PopulateData()
			{
				//Set Labels
				this.lblNotes.Text = ReportsRes.M_Header;

				// Exactly one populate helper runs per call: Annuity, UltimateRetirementOption and
				// InvestmentProvider each have their own, and every other form type falls to the
				// default branch.
				switch (base.CurrentQuote.QuoteFormType)
				{
					case Model.QuoteFormType.Annuity: this.PopulateAnnuity();
						break;
					case Model.QuoteFormType.UltimateRetirementOption: this.PopulateUltimateRetirementOption();
						break;
					case Model.QuoteFormType.InvestmentProvider:
						this.PopulateInvestmentProvider();
						break;
					default:
						// Package class "L" gets the single FutureChoice note; every other class
						// goes through PopulateDynamicLife.
						if (base.CurrentQuote.PackageClass.Code == "L")
						{
							this.PopulateFutureChoice();
						}
						else
						{
							this.PopulateDynamicLife();
						}
						break;
				} //Switch

                fldAuthorisedCapacity.Text = ReportsRes.M_AuthorisedCapacity;
				fldGuardian.Text = ReportsRes.M_Guardian;
				lblDateDay.Text = ReportsRes.M_Day;
				lblDateMonth.Text = ReportsRes.M_Month;
				lblDateYear.Text = ReportsRes.M_Year;
				fldAcceptance.Text = ReportsRes.M_Acceptance;

				// Proposal type "F" selects the FLIP signature wording; PopulateDynamicLife tests
				// the same code to pick FLIP variants of its notes.
				if (base.CurrentQuote.ProposalTypeCode.Code =="F")
				{
					fldSignature.Text = ReportsRes.M_SignatureFLIP;
				}
				else
				{
					fldSignature.Text = ReportsRes.M_Signature;
				}
			}

			/// <summary>
			/// Only the offer field is set for this path, using the quote expiry date formatted by
			/// GetFullDate.
			/// </summary>
			private void PopulateFutureChoice()
			{
				this.fldOffer.Text = string.Format(ReportsRes.M1_Future_Choice, DalroRel.Reports.Util.Data.GetFullDate(this.CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			}

			/// <summary>
			/// Builds the default-path notes. fldOffer is written and then read back and extended
			/// by later steps, so moving those steps changes the printed text; the disclaimer at
			/// the end is set on every path, FLIP included.
			/// </summary>
			private void PopulateDynamicLife()
			{
				// Set only when the GH1 AIM note is written, so the later M_DalroRelAIM field does
				// not print the same note a second time.
				bool IsCoverIncreaseNoteIncluded = false;

				// Commencement and conversion notes apply only to offers or quotes pending
				// approval; commencement also needs payment mode "2" or "3", and conversion at
				// least one converted policy.
				if (this.CurrentQuote.IsOffer || this.CurrentQuote.QuoteStatus == Model.StatusTypes.PendingApproved)
				{
					if (this.CurrentQuote.ModeOfPaymentCode.Code == "2" || this.CurrentQuote.ModeOfPaymentCode.Code == "3")
					{
						this.fldCommencement.Text = ReportsRes.M_Commencement;
					}

					if (this.CurrentQuote.ConvertedPolicies.Count > 0)
					{
						this.fldConversion.Text = ReportsRes.M_Conversion;
					}
				}

				// FLIP proposals get their notes from PopulateFlipNotes and skip everything in the
				// else branch below; only the disclaimer is still set afterwards.
				if (this.CurrentQuote.ProposalTypeCode.Code == "F")
				{
					this.PopulateFlipNotes();
				}
				else
				{
					// A pending-approved quote does not get M_Offer here, so fldOffer may be empty
					// when the builders below read it.
					if (this.CurrentQuote.QuoteStatus != Model.StatusTypes.PendingApproved)
					{
						this.fldOffer.Text = ReportsRes.M_Offer;
					}
					// For company "0" with frequency other than "9", fldOffer is rebuilt as the
					// existing offer text, a blank line, then a replacement note when less than
					// 100% of commission is reinvested.
					if (this.CurrentQuote.CompanyCode.Code == "0"
						&& this.CurrentQuote.FrequencyCode.Code != "9")
					{
						StringBuilder Note1 = new StringBuilder();
						// With an empty offer nothing is added here, so the result starts directly
						// with the replacement note or is empty; with 100% reinvested, fldOffer
						// becomes the offer text followed by two newlines.
						if (this.fldOffer.Text != null && this.fldOffer.Text.Length > 0)
							Note1.Append(this.fldOffer.Text + System.Environment.NewLine + System.Environment.NewLine);
						if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage < 100)
						{
							// Investment policies get M1_ReplaceInvestment filled with Fund_member
							// when type code is "R" and Policy_owner otherwise.
							if (this.CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
							{
								if (this.CurrentQuote.TypeCode.Code == "R")
								{
									if (!this.CurrentQuote.IsNonAdviceNBProcessIndicator)
										Note1.Append(string.Format(ReportsRes.M1_ReplaceInvestment, ReportsRes.Fund_member));
									else
										Note1.Append(string.Format(ReportsRes.M1_ReplaceInvestment, ReportsRes.Fund_member));
								}
								else
								{
									if (!this.CurrentQuote.IsNonAdviceNBProcessIndicator)
										Note1.Append(string.Format(ReportsRes.M1_ReplaceInvestment, ReportsRes.Policy_owner));
									else
										Note1.Append(string.Format(ReportsRes.M1_ReplaceInvestment, ReportsRes.Policy_owner));
								}
							}
							else if (!this.CurrentQuote.PackageCode.Code.Equals("NHP"))
							{
								// Non-investment policies get the risk replacement note unless the
								// package is NHP.
								Note1.Append(ReportsRes.M1_ReplaceRisk);
							}
						}

						// The G7 block below reads this new value, so any replacement note stays
						// at the top of the offer text.
						fldOffer.Text = Note1.ToString();
					}

					if (this.CurrentQuote.CompanyCode.Code == "0")
					{
						// For groups G7R, G7E, G7H and G7D, fldOffer is rebuilt again, starting
						// from its current text and adding notes separated by blank lines.
						if (CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7D")
						{
							StringBuilder Note1 = new StringBuilder();
							// Packages other than FCE, FCR and FCS get M1_2_3, M1_2_4, M1_2_5 (not
							// for G7R), a closing note, then M1_2_6_4; the non-advice indicator
							// switches M1_2_3, M1_2_4, M1_2_5 and M1_2_6_4 to their _NoAdvice
							// versions.
							if (this.CurrentQuote.PackageCode.Code != "FCE"
                                && this.CurrentQuote.PackageCode.Code != "FCR"
                                && this.CurrentQuote.PackageCode.Code != "FCS")
							{

								if (!this.CurrentQuote.IsNonAdviceNBProcessIndicator)
								{
									Note1.Append(
										fldOffer.Text
										+ System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_3
										+ System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_4);

								if (CurrentQuote.PackageGroupCode != "G7R")
								{
									Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_5);
								}

								// Closing note examples: G7R gives M1_2_6; G7E with package WMM or
								// WMS gives M1_2_6_3; G7E with another package gives M1_2_6_3 at
								// frequency "9" and M1_2_6_2 otherwise.
								if (CurrentQuote.PackageGroupCode == "G7R")
									Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6);
								else if (CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS")
								{
									if (CurrentQuote.FrequencyCode.Code != "9")
									{
										Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6_2);
									}
									else
									{
										Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6_3);
									}
								}
								else
								{
									if (CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
										Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6_3);
								}
								Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6_4);
								}
								else
								{
									Note1.Append(fldOffer.Text
										+ System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_3_NoAdvice
										+ System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_4_NoAdvice);
									if (CurrentQuote.PackageGroupCode != "G7R")
									{
										Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_5_NoAdvice);
									}
									if (CurrentQuote.PackageGroupCode == "G7R")
										Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6);
									else if (CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS")
									{
										if (CurrentQuote.FrequencyCode.Code != "9")
										{
											Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6_2);
										}
										else
										{
											Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6_3);
										}
									}
									else
									{
										if (CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
											Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6_3);
									}
										Note1.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_6_4_NoAdvice);
								}
							}
							else
							{
								// FCE, FCR and FCS end with an FCIO note in place of the M1_2_6
								// series and M1_2_6_4. Here each separator is appended after a
								// note rather than before it.
								if (!this.CurrentQuote.IsNonAdviceNBProcessIndicator)
								{
									Note1.Append(fldOffer.Text
									+ System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_3
									+ System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_4
									+ System.Environment.NewLine + System.Environment.NewLine);

									if (CurrentQuote.PackageGroupCode != "G7R")
									{
										Note1.Append(ReportsRes.M1_2_5 + System.Environment.NewLine + System.Environment.NewLine);
									}
									Note1.Append(ReportsRes.M1_2_6_FCIO);
								}
								else
								{
									Note1.Append(fldOffer.Text
										+ System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_3_NoAdvice
										+ System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M1_2_4_NoAdvice
										+ System.Environment.NewLine + System.Environment.NewLine);
									if (CurrentQuote.PackageGroupCode != "G7R")
									{
										Note1.Append(ReportsRes.M1_2_5_NoAdvice + System.Environment.NewLine + System.Environment.NewLine);
									}
									Note1.Append(ReportsRes.M1_2_6_NoAdvice_FCIO);
								}
							}
							
							// Each chunk is separated by two newlines; this value replaces
							// fldOffer in full.
							fldOffer.Text = Note1.ToString();
						}
					}
					if (this.CurrentQuote.ProposalTypeCode.Code == "F")
					{
						if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7D")
						{
							fldWithdrawal.Text = ReportsRes.M_Withdrawal;
						}
					}
					// Premium term divided by 12, with Math.Truncate below dropping any fraction:
					// a term of 18 gives 1 paying year and shows the non-payment note, while 11
					// gives 0 and hides it. A non-positive term gives 0.
					double numnberOfPayingYears;
					if(this.CurrentQuote.Benefits.BasicBenefit.PremiumTerm > 0)
					{
						numnberOfPayingYears = this.CurrentQuote.Benefits.BasicBenefit.PremiumTerm / 12;
					}
					else
					{
						numnberOfPayingYears = 0;
					}

					if (Math.Truncate(numnberOfPayingYears) > 0) //cannot skip all years
					{
						fldNonPay.Text = ReportsRes.M_NonPay;
					}
					// The underwriting note needs UnderwritingOrMedicalReq to be true and an
					// investment type other than PcLiving.
					if ( this.UnderwritingOrMedicalReq() && this.CurrentQuote.TypeOfInvestment != DalroRel.Reports.Model.InvestmentTypes.PcLiving)
					{
						fldUnderwriting.Text = ReportsRes.M_Underwriting;
					}

					// Always annuitised
					if (this.CurrentQuote.PackageGroupCode == "GURA"
						&& this.CurrentQuote.ProposalTypeCode.Code != "F" || this.CurrentQuote.PackageGroupCode == "G7R")
					{
						// && binds tighter than ||, so G7R always gets the annuity note, while
						// GURA gets it only when the proposal is not FLIP.
						fldAnnuity.Text = ReportsRes.M_Annuity;
					}
					// A cover increase needs class "C", a positive increase percentage and a
					// positive basic sum insured; it drives only the FLIP cover note below.
					bool isCoverIncrease = false;
					if ( this.CurrentQuote.PackageClass.Code == "C" 
						&& this.CurrentQuote.ProductRuleValues.CoverIncreasePercentage > 0  
						&& this.CurrentQuote.Benefits.BasicBenefit.SumInsured > 0 )
					{
						isCoverIncrease = true;
					}
					if (this.CurrentQuote.ProposalTypeCode.Code =="F")
					{
						if( isCoverIncrease && this.CurrentQuote.IsDeferredAIM == false )
						{
							fldFlipCover.Text = string.Format(ReportsRes.M_FlipCover, this.CurrentQuote.ProductRuleValues.CoverIncreasePercentage );	
						}
					}
					
					// For G7R, FLIP proposals get the income-tax note (Fund_member for type "R",
					// Policyholder otherwise), and non-FLIP proposals hide ghLine7.
					if ( this.CurrentQuote.PackageGroupCode == "G7R" )
					{
						if ( this.CurrentQuote.ProposalTypeCode.Code == "F" )
						{
							if (this.CurrentQuote.TypeCode.Code == "R")
							{
								fldIncomeTax.Text = string.Format(ReportsRes.M_IncomeTaxFLIP, ReportsRes.Fund_member);
							}
							else
							{
								fldIncomeTax.Text = string.Format(ReportsRes.M_IncomeTaxFLIP, ReportsRes.Policyholder);
							}
						}
						else
						{
							this.ghLine7.Visible = false;
						}
					}

					// Guaranteed-maturity notes are skipped for FGD and FGE. They are built only
					// when the maturity guarantee is positive or the death-guarantee flag is set.
					if (this.CurrentQuote.PackageCode.Code != "FGD" && this.CurrentQuote.PackageCode.Code != "FGE")
					{
						decimal guaranteedMaturityValue;
						guaranteedMaturityValue = new decimal();
						guaranteedMaturityValue = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityGuaranteed;
						StringBuilder gmvNote = new StringBuilder();
						if (guaranteedMaturityValue > 0 || (guaranteedMaturityValue <= 0 && this.CurrentQuote.ProductRuleValues.IsDeathGuarantee) )
						{
							// First line: positive GMV outside WMM/WMS gives M_GMV (or its FLIP
							// variant); no positive GMV outside WMM/WMS gives the death-guarantee
							// note; WMM and WMS get their own GMV wording only when GMV is
							// positive.
							if (guaranteedMaturityValue > 0 && this.CurrentQuote.PackageCode.Code != "WMM" && this.CurrentQuote.PackageCode.Code != "WMS")
							{
								if (this.CurrentQuote.ProposalTypeCode.Code == "F")
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMVFLIP);
								}
								else
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV);
								}
							}
							else if (this.CurrentQuote.PackageCode.Code != "WMM" && this.CurrentQuote.PackageCode.Code != "WMS")
							{
								gmvNote.Append(System.Environment.NewLine + System.Environment.NewLine + ReportsRes.M_DeathGuarantee);
							}
							else if (guaranteedMaturityValue > 0 && this.CurrentQuote.PackageCode.Code == "WMM")
							{
								if (this.CurrentQuote.ProposalTypeCode.Code == "F")
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_WMMFLIP);
								}
								else
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_WMM);
								}
							}
							else if (guaranteedMaturityValue > 0 && this.CurrentQuote.PackageCode.Code == "WMS")
							{
								gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_WMS);
							}

							// The enclosing condition already holds here, so these lines depend
							// only on frequency and group. Lapse, unpaid, reduced and paid-up
							// notes are left out at frequency "9", and the lump-sum note is always
							// added.
							if (guaranteedMaturityValue > 0 || this.CurrentQuote.ProductRuleValues.IsDeathGuarantee)
							{
								if (this.CurrentQuote.FrequencyCode.Code != "9")
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_PolicyLapse);
								}
							}
							if (guaranteedMaturityValue > 0 || this.CurrentQuote.ProductRuleValues.IsDeathGuarantee)
							{
								if (this.CurrentQuote.FrequencyCode.Code != "9")
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_PremiumsUnpaid);
								}
							}
							if (guaranteedMaturityValue > 0 || this.CurrentQuote.ProductRuleValues.IsDeathGuarantee)
							{
								if (this.CurrentQuote.FrequencyCode.Code != "9")
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_PremiumReduced);
								}
							}
							if (guaranteedMaturityValue > 0 || this.CurrentQuote.ProductRuleValues.IsDeathGuarantee)
							{
								gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_LumpSum);
							}
							if (guaranteedMaturityValue > 0 || this.CurrentQuote.ProductRuleValues.IsDeathGuarantee)
							{
								if (this.CurrentQuote.FrequencyCode.Code != "9")
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_PaidUp);
								}
							}
							if (guaranteedMaturityValue > 0 || this.CurrentQuote.ProductRuleValues.IsDeathGuarantee)
							{
								// The surrender note is left out for G7R, GURA and G4F. Example:
								// positive GMV, non-FLIP, package not WMM/WMS, frequency "9",
								// group G7E gives M_GMV, M_GMV_LumpSum and M_GMV_Surrendered, each
								// on a new line.
								if (this.CurrentQuote.PackageGroupCode != "G7R" && this.CurrentQuote.PackageGroupCode != "GURA" && this.CurrentQuote.PackageGroupCode != "G4F")
								{
									gmvNote.Append(System.Environment.NewLine + ReportsRes.M_GMV_Surrendered);
								}
							}
							this.fldLumpSum.Text = gmvNote.ToString();
						}
					}

					//only for aims
					if (this.CurrentQuote.PackageGroupCode != "GURA" && this.CurrentQuote.PackageGroupCode != "G7R" && this.CurrentQuote.ProposalTypeCode.Code != "F"
						&& !this.CurrentQuote.IsDeferredAIM
						&& this.CurrentQuote.AIMIncreaseTypeCode.Code == "2" && this.CurrentQuote.PackageCode.Code != "7H")
					{
						// GH1 puts M_DalroRelAIM into fldCoverIncrease only for company codes
						// other than "0" and sets the flag. Other groups get M_CoverIncrease with
						// the percentage at two decimals, for example 5 becomes "5.00".
						if (this.CurrentQuote.PackageGroupCode == "GH1")
						{
							if (this.CurrentQuote.CompanyCode.Code != "0")
							{
								this.fldCoverIncrease.Text = ReportsRes.M_DalroRelAIM;
								IsCoverIncreaseNoteIncluded = true;
							}
						}
						else
						{
							this.fldCoverIncrease.Text = string.Format(ReportsRes.M_CoverIncrease, this.CurrentQuote.ProductRuleValues.CoverIncreasePercentage.ToString("0.00"));
						}
					}

					// A null SocioEconomicInfo skips both insurability notes; code "A" adds the
					// HIV note and "B" adds the other-insurability note.
					if (this.CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo != null)
					{
						if (this.CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo.NonInsurableOptionCode.Code == "A")
						{
							this.fld1uHivPositive.Text = ReportsRes.M_HIV;
						}
					}
					if (this.CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo != null)
					{
						if (this.CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo.NonInsurableOptionCode.Code == "B")
						{
							this.fld1uOtherInsurability.Text = ReportsRes.M_1uOtherInsurability;
						}
					}
					// The AIDS clause note depends only on the PermanentAidsClauseRequired rule
					// value.
					if (	this.CurrentQuote.ProductRuleValues.PermanentAidsClauseRequired )
					{
						this.fldAIDS.Text = ReportsRes.M_AIDS;
					}

					// Package PC uses fixed wording for country BWA and otherwise formats the
					// reduced-cover percentage into the note.
					if (this.CurrentQuote.PackageCode.Code == "PC" )
					{
						if( this.CurrentQuote.CountryCode.Code != "BWA")
						{
							this.fldPremierCover.Text = string.Format(ReportsRes.M_PremierCover, this.CurrentQuote.CoverReducedPercentage);
						}
						else
						{
							this.fldPremierCover.Text = ReportsRes.M_PremierCoverBotswana;
						}
					}

					// The flag check keeps M_DalroRelAIM from printing here when it was already
					// written into fldCoverIncrease above.
					if (this.CurrentQuote.IsAIMApproved
						&& this.CurrentQuote.AIMTypeCode.Code != "1"
						&& this.CurrentQuote.ModeOfPaymentCode.Code == "2"
						&& !IsCoverIncreaseNoteIncluded
						&& this.CurrentQuote.CompanyCode.Code != "0")
					{
						fldDalroRelAIM.Text = ReportsRes.M_DalroRelAIM;
					}
					CalcMonthDifference(this.CurrentQuote.PremiumEntryDate, DalroRel.Reports.Util.Data.DetermineDefaultPremiumEntryDate(this.CurrentQuote));

					// Conversion note for quotes other than URA, non-FLIP and outside GH1: offers
					// get the offer wording, and non-offers get M_ConversionNote only when the
					// company code is not "0".
					if (this.CurrentQuote.PackageCode.Code != "URA" && this.CurrentQuote.ProposalTypeCode.Code != "F")
					{
						if (this.CurrentQuote.PackageGroupCode != "GH1")
						{
							if (this.CurrentQuote.IsOffer)
							{
								this.fldConversion2.Text = ReportsRes.M_ConversionNoteOffer;
							}
							else if (this.CurrentQuote.CompanyCode.Code != "0")
								this.fldConversion2.Text = ReportsRes.M_ConversionNote;
						}
					}
					
					// Couple Taxation
					DalroRel.Reports.Model.Client owner = this.CurrentQuote.QuoteOwner;
					// An owner with tax status "N" and type "I" moves G7E, G7D and G7H quotes away
					// from the M_Tax notes to the M_Tax_Hospital wording in the else branch.
					bool showTaxCoupled = false;
					if (owner.TaxStatusCode.Code == "N"
						&& owner.TypeCode.Code == "I")
					{
						showTaxCoupled = true;
					}

					if ((this.CurrentQuote.PackageGroupCode == "G7E"
						|| this.CurrentQuote.PackageGroupCode == "G7D"
						|| this.CurrentQuote.PackageGroupCode == "G7H")
						&& !showTaxCoupled)
					{
						// Company "0" selects the RSA tax wording.
						if (this.CurrentQuote.CompanyCode.Code == "0")
						{
							fldTax.Text = ReportsRes.M_Tax_RSA;
						}
						else
						{
							fldTax.Text = ReportsRes.M_Tax;
						}
					}
					else if (this.CurrentQuote.PackageGroupCode != "GH1")
					{
						this.fldTax.Text = string.Format(ReportsRes.M_Tax_Hospital);
					}
					// GH1 gets no tax note and gets the hospital-care note instead.
					if (this.CurrentQuote.PackageGroupCode == "GH1")
					{
						this.fldHospitalCare.Text = ReportsRes.M_HospitalCare;
					}

					string strCurrency = GetCurrency();
					// The currency text from GetCurrency is placed into the M_Currency wording.
					this.fldCurrency.Text = string.Format(ReportsRes.M_Currency, strCurrency);

					// EAC quotes get ValidQuote1 (FLIP variant for "F"), except non-FLIP class
					// "P", which gets no validity note. Non-EAC quotes outside the listed packages
					// and groups get ValidQuote1, and the listed ones get ValidQuote2, each with
					// the expiry date.
					if (this.CurrentQuote.ProductRuleValues.IsEAC)
					{
						if (this.CurrentQuote.ProposalTypeCode.Code == "F")
						{
							this.fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, DalroRel.Reports.Util.Data.GetFullDate(this.CurrentQuote.ProductRuleValues.QuoteExpiryDate));
						}
						else
						{
							if (this.CurrentQuote.PackageClass.Code != "P")
							{
								this.fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1, DalroRel.Reports.Util.Data.GetFullDate(this.CurrentQuote.ProductRuleValues.QuoteExpiryDate));
							}

						}
					}
					else if (this.CurrentQuote.PackageCode.Code != "IPC"
							&& this.CurrentQuote.PackageCode.Code != "IPI"
							&& this.CurrentQuote.PackageCode.Code != "CPP"
							&& this.CurrentQuote.PackageGroupCode != "GJ1"
							&& this.CurrentQuote.PackageGroupCode != "GL1"
							&& this.CurrentQuote.PackageGroupCode != "CPC"
							&& this.CurrentQuote.PackageGroupCode != "CPV")
					{
						if (this.CurrentQuote.ProposalTypeCode.Code == "F")
						{
							this.fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1FLIP, DalroRel.Reports.Util.Data.GetFullDate(this.CurrentQuote.ProductRuleValues.QuoteExpiryDate));
						}
						else
						{
							this.fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote1, DalroRel.Reports.Util.Data.GetFullDate(this.CurrentQuote.ProductRuleValues.QuoteExpiryDate));
						}
					}
					else
					{
						this.fldValidQuote.Text = string.Format(ReportsRes.M_ValidQuote2, DalroRel.Reports.Util.Data.GetFullDate(this.CurrentQuote.ProductRuleValues.QuoteExpiryDate));
					}
				}
				
				// Set on every PopulateDynamicLife path, FLIP proposals included.
				this.fldDisclaimer.Text = ReportsRes.M_Disclaimer;
			}
		}
	}
}
