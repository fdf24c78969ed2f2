/*
 * Builds product-rule queries from a quote, runs them, and returns what they produce: term ranges
 * for a benefit, premium-term display text, and the policy-type and payment-frequency option
 * codes. Each internal method follows the same steps. It sets its out values to defaults, fills
 * the rule's inputs from the quote, its insured lives and its benefits, then calls Execute(ref
 * error). A nonzero error code is converted into a message, and the outputs are copied only when
 * the result list's error level is not Abort. Ages come from CalculateClientAge, and its messages
 * are merged into the returned list. Life and parent slots are chosen from the digits of each
 * relation code.
 */
using System;
using Product.Rules;
using DalroRel.Model.Errors;
using DalroRel.Model;
using DalroRel.Model.Container;
using log4net;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using Rule = Product.Rules;

namespace DalroRel.IO {
	/// <summary>
	/// Data Access Object for Product Rules
	/// </summary>
	public partial class ProductRuleDAO
	{
		/// <summary>
		/// Calculate lives age and insured type from the DalroRel.Model.Quote.Client.
		/// </summary>
		/// <param name="currQuote">DalroRel.Model.Quote object that has the insured information.</param>
		/// <param name="prodRule">Rule to populate the lives information.</param>
		/// <returns>DalroRelResultList of errors and warnings</returns>
		private static DalroRelResultList PopulateQueryWithLifeDetail(Quote currQuote, GetBenefitsAvailable prodRule, string insuredLifeSubstring, int index, out int lifeCount)
		{
			// Walks the insured lives and fills one rule slot per life whose relation code starts
			// with insuredLifeSubstring. Slots start at the caller's index and move up by one for
			// each matched life, and lifeCount reports how many were filled. Messages from every
			// age calculation are collected in the returned list.
			DalroRelResultList returnList = new DalroRelResultList();

			// Set before the loop, so the out count is 0 when no life matches.
			lifeCount = 0;
			foreach (InsuredLife life in currQuote.InsuredLives)
			{
				// This is a prefix match, so with "V" both "V01" and "V02" match. Slots follow the
				// order of InsuredLives, not the digits in the code.
				if (life.ProductRelationCode.Val.StartsWith(insuredLifeSubstring))
				{
					int age = 0;
					// The age is written to the slot whatever messages the calculation returns;
					// those messages travel back to the caller in the list.
					returnList.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, life.InsuredClient, out age));
					prodRule.Lives_AgeNextBirthdayNumber[index] = (uint)age;
					prodRule.Lives_LifeCode[index] = life.ProductRelationCode;
					//Existing Cover from Protection Needs Analysis

					prodRule.Lives_ExistingMetropolitanLifeAccidentAmount[index] = 0.00d;
					// These existing-cover amounts are zeroed for each matched slot, and the one
					// above is too. Of these, only the lump-sum disability amount can be replaced
					// later, from the quote's existing insurance.
					prodRule.Lives_ExistingMetropolitanLifeDOAAmount[index] = 0.00d;
					prodRule.Lives_ExistingLumpSumDisabilityAmount[index] = 0.00d;
					prodRule.Lives_ExistingMetropolitanLifeHospitalCashAmount[index] = 0.00d;
					prodRule.Lives_ExistingMetropolitanLifeMajorMedicalAmount[index] = 0.00d;
					prodRule.Lives_ExistingMetropolitanTraumaAmount[index] = 0.00d;

					//Life loading added for ProtectionNeeds.

					prodRule.Lives_LifeLoadingIndicator[index] = 'N';

					// The loading indicator is per life. It becomes 'Y' if any loading exists on
					// a benefit detail belonging to this life.
					if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
					{
						// Every detail of every benefit is checked, not only those of the current
						// life. A detail counts when it has at least one loading and its relation
						// code equals this life's. For example, a loading on a V02 detail marks
						// the V02 slot 'Y' and leaves the V01 slot 'N'.
						foreach (Benefit benefit in currQuote.Benefits)
						{
							if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
							{
								foreach (ClientBenefitDetail cbd in benefit.BenefitDetailList)
								{
									if (cbd.LoadingList != null && cbd.LoadingList.Count > 0 && cbd.ProductRelationCode.Val == life.ProductRelationCode.Val)
									{
										prodRule.Lives_LifeLoadingIndicator[index] = 'Y';
									}
								}
							}
						}
					}

					// Without socio-economic data, the income, occupation class and rater slots
					// keep whatever they held before. The monthly income is cast to an unsigned
					// whole number.
					if (life.SocioEconomicInfo != null)
					{
						prodRule.Lives_MonthlyIncomeAmount[index] = (uint)life.SocioEconomicInfo.MonthlyIncome.Val;
						prodRule.Lives_OccupationAccidentClassCode[index] = life.SocioEconomicInfo.OccupationAccidentClassCode;
						prodRule.Lives_OccupationCode[index] = life.SocioEconomicInfo.OccupationTypeCode;
						prodRule.Lives_OccupationDisabilityClassCode[index] = life.SocioEconomicInfo.OccupationDisabilityClassCode;
						prodRule.Lives_SocialEconomicRaterCode[index] = life.SocioEconomicInfo.RaterCode;
					}
					// Only Person clients carry a sex code; other client types fall to the default
					// below.
					if (life.InsuredClient is Person)
					{
						Person person = (Person)life.InsuredClient;
						prodRule.Lives_SexCode[index] = person.SexTypeCode;
					}
					else
					{
						prodRule.Lives_SexCode[index] = 'M'; // Default to 'M' just to have some data for the sproc to run
					}

					// The home address's country wins, and the postal address is the fallback.
					// When both are null, the country slot is left untouched.
					if (life.InsuredClient.HomeAddress != null)
					{
						prodRule.Lives_CountryCode[index] = life.InsuredClient.HomeAddress.CountryCode;
					}
					else if (life.InsuredClient.PostalAddress != null)
					{
						prodRule.Lives_CountryCode[index] = life.InsuredClient.PostalAddress.CountryCode;
					}

					//Existing Cover from DalroRel.Model.Quote.QuoteExistingInsurance
					if (life.QuoteExistingInsurance != null && life.QuoteExistingInsurance.Count > 0)
					{
						// Each cover type is read from its own property. A null property leaves
						// the matching slot unchanged, so only the covers present overwrite
						// anything.
						QuoteExistingInsurance disability = life.QuoteExistingInsurance.Disability;

						QuoteExistingInsurance dreadDisease = life.QuoteExistingInsurance.DreadDisease;
						QuoteExistingInsurance hospitalCash = life.QuoteExistingInsurance.HospitalCash;
						QuoteExistingInsurance lumpSumDisability = life.QuoteExistingInsurance.LumpSumDisability;
						QuoteExistingInsurance majorMedical = life.QuoteExistingInsurance.MajorMedical;

						QuoteExistingInsurance compDisability = life.QuoteExistingInsurance.ComprehensiveDisability;
						QuoteExistingInsurance functionalImp = life.QuoteExistingInsurance.FunctionalImpairment;
						QuoteExistingInsurance physicalImp = life.QuoteExistingInsurance.PhysicalImpairment;
						if (hospitalCash != null)
						{
							prodRule.Lives_ExistingOtherHospitalCashAmount[index] = (double)hospitalCash.BenefitCover.Val;
						}

						if (lumpSumDisability != null)
						{
							// Lump-sum disability cover feeds two slots, and the second assignment
							// replaces the zero set earlier for this life.
							prodRule.Lives_ExistingMetropolitanLifeLumpSumDisabilityAmount[index] = (double)lumpSumDisability.BenefitCover.Val;
							prodRule.Lives_ExistingLumpSumDisabilityAmount[index] = (double)lumpSumDisability.BenefitCover.Val;
						}
						if (majorMedical != null)
						{	
							prodRule.Lives_ExistingOtherMajorMedicalAmount[index] = (double)majorMedical.BenefitCover.Val;
						}
						if (disability != null)
						{
							prodRule.Lives_ExistingDisabilityIncrementAmount[index] = (double)disability.BenefitCover.Val;
						}
						if (dreadDisease != null)
						{
							prodRule.Lives_ExistingOtherTraumaAmount[index] = (double)dreadDisease.BenefitCover.Val;
						}
					}

					lifeCount++;

					// For "V" lives the method returns after the second match, so at most two V
					// slots are filled. With V01, V02 and V03, slots index and index+1 are filled
					// and V03 is never read. The return comes before the index step.
					if (insuredLifeSubstring == "V" && lifeCount == 2)
					{
						return returnList;
					}

					// index is a value parameter, so moving it only changes which slot this call
					// writes next; the caller's variable is not affected.
					index++;
				}
			}
			index--;

			return returnList;
		}

		#region "Technical Info"

		/// <summary>
		/// Uses product rule to get the premium term display text of a benefit.
		/// </summary>
		/// <param name="currQuote">current valid quote.</param>
		/// <param name="currBenefitCode">benefit to check.</param>
		/// <param name="benefitPremiumTermDisplay">premium term display text</param>
		/// <param name="notApplicable">true if the premium term does not apply</param>
		internal static DalroRelResultList GetBenefit_PremiumTermDisplay(Quote currQuote, string currBenefitCode, out string benefitPremiumTermDisplay, out bool notApplicable)
		{
			// The out values are set first, so an abort returns empty display text and
			// notApplicable false.
			DalroRelResultList returnList = new DalroRelResultList();
			GetBenefit_PremiumTermDisplay gbptd = new GetBenefit_PremiumTermDisplay();
			benefitPremiumTermDisplay = "";
			notApplicable = false;

			gbptd.CurrentBenefitCode = currBenefitCode;
			gbptd.PackageCode = currQuote.PackageCode;
			gbptd.PackageGroupCode = currQuote.PackageGroupCode;
			gbptd.PolicyTypeCode = currQuote.TypeCode;
			// The quote date goes through MakeProdRuleDate before it reaches the rule, as in every
			// query in this class.
			gbptd.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

			ErrorStructure error = new ErrorStructure();
			gbptd.Execute(ref error);
			//Process Errors
			if (error != null && error.Code != 0)
			{
				// Only a nonzero code becomes a message. A zero code, or a null structure after
				// the ref call, adds nothing.
				returnList.Add(ProductRuleDAO.ConvertErrorStructure(gbptd, error));
			}
			// The check uses the list's overall level, so messages below Abort still let the
			// outputs be read.
			if (returnList.ErrorLevel == Message.Severity.Abort)
			{
				return returnList;
			}

			//build the object to return
			benefitPremiumTermDisplay = Formatter.Trim(gbptd.Output_Benefit_PremiumTermDisplay);
			// The display text is trimmed, and the rule's indicator becomes a bool through
			// Formatter.AsBool.
			notApplicable = Formatter.AsBool(gbptd.NonApplicableIndicator);
			return returnList;
		}

		/// <summary>
		/// Uses product rule to list benefit terms available for client benefit.
		/// </summary>
		/// <param name="currQuote">current valid quote.</param>
		/// <param name="currProductRelationCode">Population insured, V01 or I01</param>
		/// <param name="newBenefit">benefit being recalculated.</param>
		/// <param name="termRange">New benefit term</param>
		internal static DalroRelResultList GetClientBenefitTerm(Quote currQuote, string currProductRelationCode, Benefit newBenefit, out IntDataRange termRange)
		{
			// termRange starts as a new IntDataRange, so an abort hands the caller an unfilled
			// range.
			DalroRelResultList returnList = new DalroRelResultList();
			GetClientBenefitTerm gcbt = new GetClientBenefitTerm();
			termRange = new IntDataRange();

			gcbt.CompanyCode = currQuote.CompanyCode;
			gcbt.CurrentBenefitCode = newBenefit.BenefitCode;
			// The benefit's take-on code is converted by GetTakenOnCode before it is sent, here
			// and for each benefit slot below.
			gcbt.CurrentBenefitTaken001Code = ProductRuleDAO.GetTakenOnCode(newBenefit.TakeOnCode);
			gcbt.Life2HCRequiredIndicator = Formatter.AsChar(currQuote.TakeHC);
			gcbt.Life2MMRequiredIndicator = Formatter.AsChar(currQuote.TakeMM);
			gcbt.PackageCode = currQuote.PackageCode;
			gcbt.PackageGroupCode = currQuote.PackageGroupCode;
			gcbt.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
			gcbt.SystemTypeCode = "QX";
			gcbt.PolicyTypeCode = currQuote.TypeCode;
			// When the quote already holds an HC or MM benefit, the current life comes from that
			// benefit's first detail rather than from the caller. For example, an HC benefit whose
			// first detail is V02 sends V02 even when V01 is passed in. This reads element 0, so
			// it assumes the detail list is not empty.
			if (newBenefit.BenefitCode == "HC" && currQuote.Benefits.HC != null)
			{
				gcbt.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
			}
			else if (newBenefit.BenefitCode == "MM" && currQuote.Benefits.MM != null)
			{
				gcbt.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
			}
			else
			{
				gcbt.CurrentLifeCode = currProductRelationCode;
			}
			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				int lifeCount = 0;
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					int index = 0;
					// Only "V" lives are sent, each in the slot taken from its digits. "V02" gives
					// Substring(1,2) = "02", which is 2, which is index 1. Slots therefore follow
					// the codes, not list order, while lifeCount counts only the matches.
					if (life.ProductRelationCode.Val.StartsWith("V"))
					{
						index = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

						int age = 0;
						returnList.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, life.InsuredClient, out age));
						gcbt.Lives_AgeNextBirthdayNumber[index] = (uint)age;
						gcbt.Lives_LifeCode[index] = life.ProductRelationCode;
						// The AIDS class and rater codes are sent only when socio-economic data
						// exists. Otherwise those slots are left as the new rule object holds
						// them.
						if (life.SocioEconomicInfo != null)
						{
							gcbt.Lives_AidsClassCode[index] = life.SocioEconomicInfo.AidsClassCode;
							gcbt.Lives_SocialEconomicRaterCode[index] = life.SocioEconomicInfo.RaterCode;
						}
						if (life.InsuredClient is Person)
						{
							Person person = (Person)life.InsuredClient;
							gcbt.Lives_SexCode[index] = person.SexTypeCode;
						}
						else
						{
							gcbt.Lives_SexCode[index] = 'M'; // Default to 'M' just to have some data for the sproc to run
						}

						lifeCount++;
					}
				}
				// Lives_Count is set only when the quote has lives; otherwise the rule keeps its
				// own starting value.
				gcbt.Lives_Count = (uint)lifeCount;
			}

			//Get Parents details
			if (currQuote.PackageCode.Val == "EHP" || currQuote.PackageCode.Val == "NHP")
			{
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					if (life.ProductRelationCode.Val.StartsWith("I"))
					{
						// ParentCount is fixed at 4 as soon as any "I" life is found, however many
						// there are.
						gcbt.ParentCount = 4;
						int age = 0;
						// The parent slot comes from the third character: "I03" gives "3", which
						// is index 2.
						int index = Convert.ToInt32(life.ProductRelationCode.Val.Substring(2, 1)) - 1;
						returnList.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, life.InsuredClient, out age));
						gcbt.Parent_AgeNextBirthdayNumber[index] = (uint)age;
					}
				}
			}

			int annuityRecipientNumber = 0;
			// Package classes F, A and O send recipient number 1, and all others send 0. The same
			// value goes into every benefit slot.
			if (currQuote.PackageClass == "F" || currQuote.PackageClass == "A" || currQuote.PackageClass == "O")
			{
				annuityRecipientNumber = 1;
			}
			//build the benefit list (for the virsion with both HC and MM).
			BenefitList benefits = new BenefitList();
			// The quote's benefits are merged with the new benefit. The new benefit is appended
			// only when no quote benefit has the same code. On a match, the quote's own copy is
			// sent and newBenefit's values are not.
			bool isNewBenefit = true;
			foreach (Benefit benefit in currQuote.Benefits)
			{
				if (benefit.BenefitCode.Equals(newBenefit.BenefitCode))
				{
					isNewBenefit = false;
				}
				benefits.Add(benefit);
			}
			if (isNewBenefit)
			{
				benefits.Add(newBenefit);
			}
			if (benefits != null && benefits.Count > 0)
			{
				// The basic benefit is read from the quote, not from the merged list. Its term
				// becomes the package term; when it is null, both fields stay unset.
				Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
				if (basicBenefit != null)
				{
					gcbt.BasicBenefitCode = basicBenefit.BenefitCode;
					gcbt.PackageTermMonth = (uint)basicBenefit.Term.Val;
				}

				int benefitCount = 0;
				int isMM = 0;
				int isHC = 0;
				// Only the first MM and the first HC in the merged list get a slot. Skipped
				// entries do not advance benefitCount, so slots stay contiguous. For example,
				// MM(V01), MM(V02), HC fill slot 0 with MM and slot 1 with HC, giving a count of
				// 2.
				foreach (Benefit tmpBenefit in benefits)
				{
					//CMP #588: System Errors
					//In a relationship policy, MM and HC have two life codes: V01 and V02, will cause system error duing editing HC premium term. 
					if (tmpBenefit.BenefitCode == "MM")
					{
						if (isMM > 0)
						{
							continue;
						}
						isMM++;
					}
					if (tmpBenefit.BenefitCode == "HC")
					{
						if (isHC > 0)
						{
							continue;
						}
						isHC++;
					}

					gcbt.Benefit_AnnuityRecipientNumber[benefitCount] = (uint)annuityRecipientNumber;
					gcbt.Benefit_BenefitCode[benefitCount] = tmpBenefit.BenefitCode;
					gcbt.Benefit_BenefitTaken001Code[benefitCount] = ProductRuleDAO.GetTakenOnCode(tmpBenefit.TakeOnCode);
					gcbt.Benefit_PremiumTermMonth[benefitCount] = (uint)tmpBenefit.PremiumTerm.Val;
					gcbt.Benefit_TermMonth[benefitCount] = (uint)tmpBenefit.Term.Val;
					// KV and FP get fixed life link codes. Every other benefit sends the relation
					// codes of its first three details, in order.
					if ((tmpBenefit.BenefitCode != "KV") && (tmpBenefit.BenefitCode != "FP"))
					{
						if (tmpBenefit.BenefitDetailList != null && tmpBenefit.BenefitDetailList.Count > 0)
						{
							int detailCount = 0;
							foreach (ClientBenefitDetail detail in tmpBenefit.BenefitDetailList)
							{
								switch (detailCount)
								{
									case 0:
										gcbt.Benefit_LifeLinkCode1[benefitCount] = detail.ProductRelationCode;
										break;
									case 1:
										gcbt.Benefit_LifeLinkCode2[benefitCount] = detail.ProductRelationCode;
										break;
									case 2:
										gcbt.Benefit_LifeLinkCode3[benefitCount] = detail.ProductRelationCode;
										break;
								}
								// The counter keeps rising past 2, but the switch has no case
								// beyond 2, so a fourth or later detail is ignored.
								detailCount++;
							}
						}
					}
					else if (tmpBenefit.BenefitCode == "KV")
					{
						gcbt.Benefit_LifeLinkCode1[benefitCount] = "M00";
					}
					else if (tmpBenefit.BenefitCode == "FP")
					{
						gcbt.Benefit_LifeLinkCode1[benefitCount] = "I00";
					}
					benefitCount++;
				}
				// Counts only the slots actually written, after the MM and HC skips.
				gcbt.BenefitCount = (uint)benefitCount;
			}

			ErrorStructure error = new ErrorStructure();
			gcbt.Execute(ref error);
			//Process Errors
			if (error != null && error.Code != 0)
			{
				returnList.Add(ProductRuleDAO.ConvertErrorStructure(gcbt, error));
			}
			if (returnList.ErrorLevel == Message.Severity.Abort)
			{
				return returnList;
			}

			// build the object to return
			termRange.Increment = (int)gcbt.Output_ClientBenefitTermIncrement;
			termRange.MaxVal = (int)gcbt.Output_MaximumClientBenefitTerm;
			termRange.MinVal = (int)gcbt.Output_MinimumClientBenefitTerm;
			termRange.IsApplicable = !Formatter.AsBool(gcbt.NonApplicableIndicator);
			// An extra term becomes the only entry in ValidValues, and only when it is positive.
			// Otherwise ValidValues stays as the new range holds it.
			if (gcbt.Output_ExtraClientBenefitTerm > 0)
			{
				termRange.ValidValues = new int[] { (int)gcbt.Output_ExtraClientBenefitTerm };
			}
			return returnList;
		}

		/// <summary>
		/// Uses product rule to list benefit terms available for any benefit.
		/// </summary>
		/// <param name="currQuote">current valid quote.</param>
		/// <param name="currProductRelationCode">Population insured, V01 or I01</param>
		/// <param name="newBenefit">benefit being recalculated.</param>
		/// <param name="termRange">New benefit term</param>
		internal static DalroRelResultList GetBenefitPremiumTerm(Quote currQuote, string currProductRelationCode, Benefit newBenefit, out IntDataRange termRange)
		{
			// Fills the same inputs as the client benefit term query, with some differences. There
			// is no socio-economic data, no annuity number and no MM/HC de-duplication. Benefits
			// are matched by number as well as code, and the package premium term is also sent.
			DalroRelResultList returnList = new DalroRelResultList();
			GetBenefitPremiumTerm gbpt = new GetBenefitPremiumTerm();
			termRange = new IntDataRange();

			//common
			gbpt.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
			gbpt.CompanyCode = currQuote.CompanyCode;
			gbpt.CurrentBenefitCode = newBenefit.BenefitCode;
			gbpt.CurrentBenefitTaken001Code = ProductRuleDAO.GetTakenOnCode(newBenefit.TakeOnCode);

			// HC and MM take their current life from the first detail of the quote's existing
			// benefit, as in the client benefit term query.
			if (newBenefit.BenefitCode == "HC" && currQuote.Benefits.HC != null)
			{
				gbpt.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
			}
			else if (newBenefit.BenefitCode == "MM" && currQuote.Benefits.MM != null)
			{
				gbpt.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
			}
			else
			{
				gbpt.CurrentLifeCode = currProductRelationCode;
			}
			// The Y/N indicators are built here with a conditional expression instead of
			// Formatter.AsChar.
			gbpt.Life2HCRequiredIndicator = currQuote.TakeHC ? 'Y' : 'N';
			gbpt.Life2MMRequiredIndicator = currQuote.TakeMM ? 'Y' : 'N';

			gbpt.PackageCode = currQuote.PackageCode;
			gbpt.PackageGroupCode = currQuote.PackageGroupCode;
			gbpt.PolicyTypeCode = currQuote.TypeCode;
			gbpt.SystemTypeCode = "QX";

			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				int lifeCount = 0;
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					int index = 0;
					if (life.ProductRelationCode.Val.StartsWith("V"))
					{
						// The slot index comes from the code's digits in the same way: "V01" gives
						// index 0.
						index = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

						int age = 0;
						returnList.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, life.InsuredClient, out age));
						gbpt.Lives_AgeNextBirthdayNumber[index] = (uint)age;
						gbpt.Lives_LifeCode[index] = life.ProductRelationCode;
						if (life.InsuredClient is Person)
						{
							Person person = (Person)life.InsuredClient;
							gbpt.Lives_SexCode[index] = person.SexTypeCode;
						}
						else
						{
							gbpt.Lives_SexCode[index] = 'M'; // Default to 'M' just to have some data for the sproc to run
						}

						lifeCount++;
					}
				}
				gbpt.Lives_Count = (uint)lifeCount;
			}

			//Get Parents details
			if (currQuote.PackageCode.Val == "EHP" || currQuote.PackageCode.Val == "NHP")
			{
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					if (life.ProductRelationCode.Val.StartsWith("I"))
					{
						gbpt.ParentCount = 4;
						int age = 0;
						int index = Convert.ToInt32(life.ProductRelationCode.Val.Substring(2, 1)) - 1;
						returnList.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, life.InsuredClient, out age));
						gbpt.Parent_AgeNextBirthdayNumber[index] = (uint)age;
					}
				}
			}

			//build the benefit list (for the version with both HC and MM).
			BenefitList benefits = new BenefitList();
			bool isNewBenefit = true;
			foreach (Benefit benefit in currQuote.Benefits)
			{
				// A quote benefit counts as the new one only when both its code and its BenefitNb
				// match. Two benefits with the same code but different numbers both get slots,
				// with newBenefit appended after the quote's.
				if (benefit.BenefitCode.Equals(newBenefit.BenefitCode) && benefit.BenefitNb.Val == newBenefit.BenefitNb.Val)
				{
					isNewBenefit = false;
				}
				benefits.Add(benefit);
			}
			if (isNewBenefit)
			{
				benefits.Add(newBenefit);
			}

			if (benefits != null && benefits.Count > 0)
			{
				Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
				if (basicBenefit != null)
				{
					gbpt.BasicBenefitCode = basicBenefit.BenefitCode;
					// Unlike the term query, the basic benefit's premium term is sent as well as
					// its term.
					gbpt.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
					gbpt.PackageTermMonth = (uint)basicBenefit.Term.Val;
				}

				int benefitCount = 0;
				// Every merged benefit gets a slot here, including repeated MM or HC entries.
				foreach (Benefit tmpBenefit in benefits)
				{
					gbpt.Benefit_BenefitCode[benefitCount] = tmpBenefit.BenefitCode;
					gbpt.Benefit_BenefitTaken001Code[benefitCount] = ProductRuleDAO.GetTakenOnCode(tmpBenefit.TakeOnCode);
					gbpt.Benefit_PremiumTermMonth[benefitCount] = (uint)tmpBenefit.PremiumTerm.Val;
					gbpt.Benefit_TermMonth[benefitCount] = (uint)tmpBenefit.Term.Val;
					// The life link rules match the term query: fixed codes for KV and FP, and up
					// to three detail codes for the rest.
					if ((tmpBenefit.BenefitCode != "KV") && (tmpBenefit.BenefitCode != "FP"))
					{
						if (tmpBenefit.BenefitDetailList != null && tmpBenefit.BenefitDetailList.Count > 0)
						{
							int detailCount = 0;
							foreach (ClientBenefitDetail detail in tmpBenefit.BenefitDetailList)
							{
								switch (detailCount)
								{
									case 0:
										gbpt.Benefit_LifeLinkCode1[benefitCount] = detail.ProductRelationCode;
										break;
									case 1:
										gbpt.Benefit_LifeLinkCode2[benefitCount] = detail.ProductRelationCode;
										break;
									case 2:
										gbpt.Benefit_LifeLinkCode3[benefitCount] = detail.ProductRelationCode;
										break;
								}
								detailCount++;
							}
						}
					}
					else if (tmpBenefit.BenefitCode == "KV")
					{
						gbpt.Benefit_LifeLinkCode1[benefitCount] = "M00";
					}
					else if (tmpBenefit.BenefitCode == "FP")
					{
						gbpt.Benefit_LifeLinkCode1[benefitCount] = "I00";
					}
					benefitCount++;
				}
				gbpt.BenefitCount = (uint)benefitCount;
			}

			ErrorStructure error = new ErrorStructure();
			gbpt.Execute(ref error);
			//Process Errors
			if (error != null && error.Code != 0)
			{
				returnList.Add(ProductRuleDAO.ConvertErrorStructure(gbpt, error));
			}
			if (returnList.ErrorLevel == Message.Severity.Abort)
			{
				return returnList;
			}

			//build the object to return
			termRange.Increment = (int)gbpt.Output_BenefitPremiumTermIncrement;
			termRange.MaxVal = (int)gbpt.Output_MaximumBenefitPremiumTerm;
			//CMP-704 HC Premium Term Minimum Enhancement
			termRange.MinVal = (int)gbpt.Output_MinimumBenefitPremiumTerm;
			termRange.IsApplicable = !Formatter.AsBool(gbpt.NonApplicableIndicator);
			// A positive extra premium term becomes the only entry in ValidValues.
			if (gbpt.Output_ExtraBenefitPremiumTerm > 0)
			{
				termRange.ValidValues = new int[] { (int)gbpt.Output_ExtraBenefitPremiumTerm };
			}
			return returnList;
		}
		#endregion

		#region "Client Details"
		
		/// <summary>
		/// Uses ProductRules to determine PolicyType option available for a quote.
		/// </summary>
		/// <param name="currQuote">Quote to check.</param>
		/// <returns>list of options</returns>
		internal static DalroRelResultList GetClientPolicyTypeOptions(Quote currQuote, out char[] policyOptionsList)
		{
			DalroRelResultList returnList = new DalroRelResultList();
			GetClientPolicyTypeOptions gcpto = new GetClientPolicyTypeOptions();
			// Starts empty, so an abort returns no options rather than null.
			policyOptionsList = new char[] { };

			gcpto.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
			gcpto.CompanyCode = currQuote.CompanyCode;
			gcpto.FrequencyCode = currQuote.FrequencyCode;
			gcpto.PackageCode = currQuote.PackageCode;
			gcpto.PackageGroupCode = currQuote.PackageGroupCode;

			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				int lifeCount = 0;
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					int index = 0;
					if (life.ProductRelationCode.Val.StartsWith("V"))
					{
						// Only the ages of "V" lives are sent, placed by their code digits; sex
						// and life codes are not sent to this rule.
						index = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

						int age = 0;
						returnList.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, life.InsuredClient, out age));
						gcpto.Lives_AgeNextBirthdayNumber[index] = (uint)age;
						lifeCount++;
					}
				}
				gcpto.Lives_Count = (uint)lifeCount;
			}

			ErrorStructure error = new ErrorStructure();
			gcpto.Execute(ref error);
			//Process Errors
			if (error != null && error.Code != 0)
			{
				returnList.Add(ProductRuleDAO.ConvertErrorStructure(gcpto, error));
			}
			if (returnList.ErrorLevel == Message.Severity.Abort)
			{
				return returnList;
			}

			//build the object to return
			policyOptionsList = new char[gcpto.Output_ResultCount];
			gcpto.Output_PolicyTypeOptionCodes.CopyTo(policyOptionsList, 0);
			return returnList;
		}

		/// <summary>
		/// Uses ProductRules to determine PaymentFrequency option available for a quote.
		/// </summary>
		/// <param name="currQuote">Quote to check.</param>
		/// <returns>list of options</returns>
		internal static DalroRelResultList GetPaymentFrequency(Quote currQuote, out char[] frequencyCodesList)
		{
			DalroRelResultList returnList = new DalroRelResultList();
			GetPaymentFrequency gpf = new GetPaymentFrequency();
			// Starts empty, so an abort returns no frequency codes rather than null.
			frequencyCodesList = new char[] { };

			gpf.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
			gpf.CompanyCode = currQuote.CompanyCode;
			gpf.PackageCode = currQuote.PackageCode;
			gpf.PackageGroupCode = currQuote.PackageGroupCode;
			gpf.SystemTypeCode = "QX";

			//For each relevant life in the quote
			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				int lifeCount = 0;
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					int index = 0;
					if (life.ProductRelationCode.Val.StartsWith("V"))
					{
						// Same slot mapping: "V02" writes index 1. Life code and sex are also sent
						// to this rule.
						index = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

						int age = 0;
						returnList.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, life.InsuredClient, out age));
						gpf.Lives_AgeNextBirthdayNumber[index] = (uint)age;
						gpf.Lives_LifeCode[index] = life.ProductRelationCode;
						if (life.InsuredClient is Person)
						{
							Person person = (Person)life.InsuredClient;
							gpf.Lives_SexCode[index] = person.SexTypeCode;
						}
						else
						{
							gpf.Lives_SexCode[index] = 'M'; // Default to 'M' just to have some data for the sproc to run
						}
						//Calculate age, insuredType
						lifeCount++;
					}
				}
				gpf.Lives_Count = (uint)lifeCount;
			}
			// The error handling matches the other queries: a nonzero code is converted, and only
			// Abort stops the output copy.
			ErrorStructure error = new ErrorStructure();
			gpf.Execute(ref error);
			//Process Errors
			if (error != null && error.Code != 0)
			{
				returnList.Add(ProductRuleDAO.ConvertErrorStructure(gpf, error));
			}

			if (returnList.ErrorLevel == Message.Severity.Abort)
			{
				return returnList;
			}

			//build the object to return
			frequencyCodesList = new char[gpf.Output_ResultCount];
			gpf.Output_FrequencyCodes.CopyTo(frequencyCodesList, 0);

			return returnList;
		}
		#endregion
	}
}
