/*
 * Drives a quote preview screen. It loads projected high and low values and commission for the
 * temporary quote through QuoteService, builds display rows for benefits and commission, and
 * starts a report preview or a save. Activation clears ErrorList, reads the temporary quote, fills
 * the value fields, stores the quote and only then updates the screen, so the properties hold
 * current figures when UpdateScreen runs. ErrorList is shared by all methods, and the save and
 * preview paths stop early once it holds an error. Saving first checks cover against income and
 * may ask a yes/no question through a message process. It then calls the subclass's DoRealSave and
 * pops the controller on success.
 */
using System;
using System.Collections.Generic;
using System.Text;
using log4net;
using DalroRel.Business.Service;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.Printing;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util.Message;

namespace DalroRel.GUI.Process.CaptureProcess
{
	/// <summary>
	/// Summary description for AbstractPreviewDetailsWorkItem.
	/// </summary>
	public abstract partial class AbstractPreviewDetailsWorkItem : AbstractQuoteWorkItem
	{
		/// <summary>
		/// Public constant of the text for this workitem.
		/// </summary>
		public const string TEXT = "Preview details";
		/// <summary>
		/// Public constant of the hint for this workitem.
		/// </summary>
		public const string HINT = "Preview details";
		/// <summary>
		/// Constant containing the default image index for this workitem.
		/// </summary>
		public const int IMAGEINDEX = 6;

		/// <summary>
		/// Protected variables for the high and low values.
		/// </summary>
		private decimal m_totalHighValue;
        /// <summary>
        /// Text shown beside the high value. Only LoadPreviewInformation sets it, in its
        /// illustrative branch; otherwise it stays empty or keeps the text from an earlier load.
        /// </summary>
        private string m_totalHighValueLabel = "";
		private decimal m_totalLowValue;
        private string m_totalLowValueLabel = "";
		/// <summary>
		/// Commission total, filled by the same service call in LoadPreviewInformation that fills
		/// the high and low values.
		/// </summary>
		private decimal m_commission;
        /// <summary>
        /// Starts true, but every LoadPreviewInformation call sets it to false and back to true
        /// only in the illustrative case, so its value is meaningful only after that load.
        /// </summary>
        private bool m_hasIllustrativeValues = true;

		/// <summary>
		/// Protected variable containing the decimal value of the colective High Value.
		/// </summary>
		public decimal HighValue
		{
			// Holds whatever LoadPreviewInformation last wrote. For package 1U in the illustrative
			// branch this is the basic benefit's sum insured instead of the service figure.
			get{return m_totalHighValue;}
		}

		/// <summary>
		/// Protected variable containing the decimal value of the colective Low Value.
		/// </summary>
		public decimal LowValue
		{
			get{return m_totalLowValue;}
		}

		/// <summary>
		/// Protected variable containing the decimal value of the Commission.
		/// </summary>
		public decimal Commission
		{
			get{return m_commission;}
		}
        public string LowValueLabel
        {
            get
            {
                return m_totalLowValueLabel;
            }
        }

        public string HighValueLabel
        {
      	    get
      	    {
      		    return m_totalHighValueLabel;
      	    }
        }

        /// <summary>
        /// The setter lets callers override the flag, but the next LoadPreviewInformation call
        /// recomputes it.
        /// </summary>
        public bool HasIllustrativeValues
        {
            get
            {
                return m_hasIllustrativeValues;
            }
            set
            {
                m_hasIllustrativeValues = value;
            }
        }

		/// <summary>
		/// Constructor for the preview workitem.
		/// </summary>
		/// <param name="id">The id for this workitem.</param>
		/// <param name="screenId">The id of the screen for this workitem.</param>
		/// <param name="process">The owner process for this workitem.</param>
		public AbstractPreviewDetailsWorkItem(string id, string screenId, IProcess process)
		: base(id, screenId, process) {}

		/// <summary>
		/// this function gets the Preview information from the database
		/// </summary>
		/// <param name="quote">The Current quote</param>
		/// <returns></returns>
		public DalroRelResultList LoadPreviewInformation(Quote currQuote)
		{
			// Errors from the service load are gathered here and returned; the caller decides
			// whether they reach ErrorList.
			DalroRelResultList errorListTemp = new DalroRelResultList();
			QuoteService service = new QuoteService();
            // Reset before branching, so a quote that no longer qualifies for illustrative values
            // does not keep the flag from an earlier load.
            m_hasIllustrativeValues = false;
			decimal grossHighRate, grossLowRate;

			// ML-1624 - for lump sum return high and low values for same quotes
			if (currQuote.PackageClass.Val == "L")
			{
				// Lump-sum quotes take the service's high, low and commission values with no
				// further adjustment.
				errorListTemp.AddAll(service.LoadPreviewInformation(currQuote, out m_totalHighValue, out m_totalLowValue, out m_commission));
			}
			else
			{
				// QCR 37: Return both the types of values the same for a single life pensioner class quote
				errorListTemp.AddAll(service.LoadPreviewInformation(currQuote, out m_totalHighValue, out m_totalLowValue, out m_commission));
				// Only classes C and N, and only when CountryCode is not ZAF, get gross-rate
				// labels and illustrative values. Any other class keeps the service values and
				// leaves the label fields untouched.
				if(currQuote.PackageClass.Equals("C") ||
					currQuote.PackageClass.Equals("N"))
				{
                    if(currQuote.CountryCode.Val != "ZAF")
                    {
                        m_hasIllustrativeValues = true;
                        // Results of the rate lookup go straight into ErrorList rather than into
                        // the list this method returns.
                        ErrorList.AddAll(service.PopulateGrossProjectionRates(currQuote, out grossLowRate, out grossHighRate));
                        // decimal.ToString() uses the current culture and keeps the stored scale,
                        // so a low rate of 8.50 gives "Assuming a gross rate of 8.50% pa:".
                        m_totalLowValueLabel = "Assuming a gross rate of " + grossLowRate.ToString() + "% pa:";
                        m_totalHighValueLabel = "Assuming a gross rate of " + grossHighRate.ToString() + "% pa:";

                        // Both values become the same basic sum insured, so the preview shows no
                        // spread between the high and low case for this package.
                        if (currQuote.PackageCode.Val == "1U")
                        {
                            //For 1 Unit product, set high and low value based on 100% of SI benefit
                            m_totalHighValue =  currQuote.Benefits.BasicBenefit.SumInsured.Val;
                            m_totalLowValue = currQuote.Benefits.BasicBenefit.SumInsured.Val;
                        }
                    }
				}
			}
			return errorListTemp;
		}

		/// <summary>
		/// On activation of the Screen.
		/// </summary>
		protected override void ActivateInternal()
		{
			try
			{
				// Cleared first so that errors left from an earlier screen do not stop this
				// activation.
				ErrorList.Clear();

				Quote currQuote;
				DalroRelResultList errorListTemp = GetTempQuote(out currQuote);
				// A missing quote or an ERROR-level read ends activation before any values are
				// loaded or the screen is updated. Only the read errors are reported.
				if(currQuote == null
					|| errorListTemp.ErrorLevel == Severity.ERROR)
				{
					ErrorList.AddAll(errorListTemp);
					return;
				}

				// Load errors are merged rather than checked, so the quote is still stored and the
				// screen is still updated even if the preview load reported errors.
				errorListTemp.AddAll(LoadPreviewInformation(currQuote));

				//Save the SARADTemp values
				errorListTemp.AddAll(this.StoreTempQuote(currQuote));

				// Runs after LoadPreviewInformation so that HighValue, LowValue, Commission and
				// the labels already hold this quote's figures.
				CurrentScreen.UpdateScreen(currQuote);
				ErrorList.AddAll(errorListTemp);
			}
			catch(Exception e)
			{
				if(LOG.IsErrorEnabled)
				{
					LOG.Error("Error activating preview workitem",e);
				}
				// A bare throw rethrows after logging and keeps the original stack trace for the
				// caller.
				throw;
			}
		}
		private IPreviewDetails CurrentScreen
		{
			get
			{
				// The cast throws InvalidCastException if the attached screen does not implement
				// IPreviewDetails.
				return (IPreviewDetails) Screen;
			}
		}

		/// <summary>
		/// DeclaringType resolves to this abstract class, so all subclasses share one static logger
		/// named after it.
		/// </summary>
		private static readonly ILog  LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Protected method for previewing the quote.
		/// </summary>
		/// <param name="currQuote"></param>
		protected void DoPreview(Quote currQuote)
		{
			// The preview is skipped when there is no quote or when ErrorList already holds an
			// error.
			if(currQuote == null
				|| ErrorList.HasError)
			{
				return;
			}
				
			// The printing process is set to preview only and to reports only. It gets this
			// workitem's quote key so that it works on the same quote.
			PrintingProcess printingProcess = new PrintingProcess(Process.Controller);
			printingProcess.PreviewOnly = true;
            printingProcess.CurrentQuoteKey = CurrentQuoteKey;
			//only printing the reports on this screen...
			printingProcess.PrintDocument = PrintingDocumentType.Reports;

			EnterProcess(printingProcess);
		}

		protected void DoSave()
		{
			// ErrorList is not cleared here, so an error left from earlier input blocks the save
			// until something else clears it.
			if (ErrorList.HasError)
			{
				return;
			}
		
			Quote currQuote;
			ErrorList.AddAll(GetTempQuote(out currQuote));
				
			if (!ErrorList.HasError)
			{
				// Cover limits are checked only when the quote was read without error. The save
				// itself happens inside CheckCoverLimits or in its callback.
				CheckCoverLimits(currQuote);
			}
		}

		private void CheckCoverLimits(Quote currQuote)
		{
			DalroRelResultList errorList = new DalroRelResultList();
			QuoteService service = new QuoteService();
			bool funeralWithinLimits = false;
			// Defaults to true so that a quote without a second life passes the second check. The
			// first flag is always assigned by its out parameter.
			bool disabilityWithinLimits = true;
			string funCoverTooHighMessage = string.Empty;
			string disCoverTooHighMessage = string.Empty;

			
			// The first check uses code V01. A service error here stops the flow before any
			// warning or save.
			ErrorList.AddAll(service.CheckCoverLimitToIncome(currQuote, "V01",  out funeralWithinLimits, out funCoverTooHighMessage));
			if(ErrorList.HasError)
			{
				return;
			}
			
			// The check with code V02 runs only when a second life exists.
			if (currQuote.InsuredLives.SecondLife != null)
			{
				ErrorList.AddAll(service.CheckCoverLimitToIncome(currQuote, "V02", out disabilityWithinLimits, out disCoverTooHighMessage));
				if(ErrorList.HasError)
				{
					return;
				}
			}

			// If either check fails, a warning is shown and the save waits for the user's answer
			// in OptionSelected.
			if (!(funeralWithinLimits && disabilityWithinLimits))
			{
				UserMessageProcess messageProcess = new UserMessageProcess(Process.Controller);
                StringBuilder sb = new StringBuilder();

                sb.Append("WARNING");
                sb.Append(Environment.NewLine);
                sb.Append("The sum assured applied for exceeds the allowable maximum:");
                sb.Append(Environment.NewLine);
                // Each service message is trimmed and added on its own line, but only if it is not
                // blank.
                if (funCoverTooHighMessage != string.Empty && funCoverTooHighMessage.Trim().Length > 0)
                {
                    sb.Append(funCoverTooHighMessage.Trim());
                    sb.Append(Environment.NewLine);
                }
                if (disCoverTooHighMessage != string.Empty && disCoverTooHighMessage.Trim().Length > 0)
                {
                    sb.Append(disCoverTooHighMessage.Trim());
                    sb.Append(Environment.NewLine);
                }
                sb.Append(Environment.NewLine);
                sb.Append("Do you want to continue with the quote despite the warning?");
                sb.Append(Environment.NewLine);
                sb.Append("If “YES” click OK and proceed.");
                sb.Append(Environment.NewLine);
                sb.Append("If “NO” phone the Underwriting Dept. for guidance and amend quotation.");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("If you proceed with the quote despite taking notice of the warning message you run the risk that the sum assured may be reduced by the Underwriters. Please note current in force policies with Contoso Assurance will be taken into consideration, by the Underwriters when the total sum at risk is determined.");
				messageProcess.Message = sb.ToString();
				messageProcess.MessageOption = new ProcessItemInfo[]{UserMessageOption.YES, UserMessageOption.NO};
 				// OptionSelected is registered as the popped handler, so it runs when the message
 				// process closes.
 				EnterProcess(messageProcess, new ProcessPoppedHandler(OptionSelected));
			}
			else
			{
				// Both checks passed, so the quote is saved at once. The screen is left only if
				// the save added no error, which keeps the user here to see a failure.
				if (!ErrorList.HasError)
				{
                    ErrorList.AddAll(this.DoRealSave());
				}
				// Only pop the screen if save process is a success
				if (!ErrorList.HasError)
				{
					Process.Controller.Pop(); 
				}
			}
		}

		private void OptionSelected(IProcess srcProcess, params object[] state)
		{
			// Choosing NO just returns and leaves the user on this screen to amend the quote. Any
			// other answer goes on to save.
			if (((UserMessageProcess) srcProcess).SelectedOption == UserMessageOption.NO)
			{
				return;
			}  

			// Follows the same save-then-pop sequence as the within-limits path in
			// CheckCoverLimits.
			if (!ErrorList.HasError)
			{
				ErrorList.AddAll(this.DoRealSave());
			}
			// Only pop the screen if save process is a success
			if (!ErrorList.HasError)
			{
				Process.Controller.Pop();
			}
		}
	
		/// <summary>
		/// Real save method to save the quote
		/// </summary>
		/// <returns></returns>
		protected abstract DalroRelResultList DoRealSave();

		/// <summary>
		/// This method loads the benefits details onto the list for display
		/// </summary>
		/// <returns>PreviewBenefitListDisplay</returns>
		public IList<PreviewBenefitListDisplay> LoadBenefitList()
		{
			Quote currQuote;
			IList<PreviewBenefitListDisplay> previewBenefitList = new List<PreviewBenefitListDisplay>();

			ErrorList.AddAll(GetTempQuote(out currQuote));

			//QCR-055: Check PackageCode to know display Beneficiary code H as parent L as life
			bool displayParentDetail = (currQuote.PackageCode.Val == "EHP");

			if (currQuote.PackageCode.Val == "NHP")
			{
				displayParentDetail = (currQuote.PackageCode.Val == "NHP");
			}

			// With no first life there is nothing to describe, so an empty list is returned.
			if (currQuote.InsuredLives.FirstLife == null)
			{
				// we cannot set the title on the Quote until premium details have been captured
				return previewBenefitList;
			}

			QuoteService service = new QuoteService();

			string benefitTermDisplay;
			
			ErrorList.AddAll(service.GetPackagePremiumTermDisplay(currQuote, out  benefitTermDisplay));

			// One row is built per client benefit detail, so a benefit covering three lives gives
			// three rows that share its code, sum insured and term.
			foreach(Benefit bnft in currQuote.Benefits)
			{
				foreach(ClientBenefitDetail cbd in bnft.BenefitDetailList)
				{
					PreviewBenefitListDisplay previewBenefitDisplay =
						new PreviewBenefitListDisplay();

					previewBenefitDisplay.BenefitIndex.Val = bnft.ObjectId;
					previewBenefitDisplay.ProductRelationCode = cbd.ProductRelationCode;

					previewBenefitDisplay.BenefitCode = bnft.BenefitCode;

					// A captured sum insured above zero wins; otherwise the benefit's own sum
					// insured is shown. For example, a captured 0 and a SumInsured of 50000 shows
					// 50000.
					if(bnft.CapturedValues.BenefitSumInsured.HasValue
						&& bnft.CapturedValues.BenefitSumInsured.Val > 0)
					{
						previewBenefitDisplay.SumInsured.Val =
							DataItemUtil.DecimalFormat(bnft.CapturedValues.BenefitSumInsured);
					}
					else
					{
						previewBenefitDisplay.SumInsured.Val =
							DataItemUtil.DecimalFormat(bnft.SumInsured);
					}

					previewBenefitDisplay.TakeOnCode = bnft.TakeOnCode;
					previewBenefitDisplay.TakeOnCode = bnft.TakeOnCode;

					// Fetched per benefit. "PT" selects the premium term; any other value,
					// including "T", selects the insurance term.
					benefitTermDisplay = this.GetBenefitTermDisplay(bnft.BenefitCode.Val);

					//if the premium term is set to be displayed then use it
					//otherwise use the benefit insurance term
					if (benefitTermDisplay == "PT")
					{
						previewBenefitDisplay.Term.Val = DataItemUtil.SetTerm((int)bnft.PremiumTerm, true);
					}
					else
					{
						previewBenefitDisplay.Term.Val = DataItemUtil.SetTerm((int)bnft.Term, true);
					}

					previewBenefitDisplay.IsBasicBenefit = bnft.IsBasicBenefit;
					previewBenefitDisplay.IsCompulsoryBenefit = bnft.IsCompulsoryBenefit;
					//if the benefit is H1, then it has only one detail record
					//no extra beneficiaries
					if (bnft.BenefitCode == "H1")
					{
						//need to display H1's the premium at 0, and the premium on V01 to be displayed 
						if (cbd.ProductRelationCode.Val == "V01")
						{
							// For H1, the premium appears only on the V01 detail row, and the
							// other rows of H1 show zero.
							previewBenefitDisplay.Premium.Val = DataItemUtil.DecimalFormat(cbd.Premium);
						}
						else
						{
							previewBenefitDisplay.Premium.Val = DataItemUtil.DecimalFormat(decimal.Zero);
						}
					}
					else
					{
						previewBenefitDisplay.Premium.Val = DataItemUtil.DecimalFormat(cbd.Premium);
					}

					previewBenefitDisplay.InsuredLife.Val = GetInsuredLifeDescription(cbd, displayParentDetail);
					previewBenefitList.Add(previewBenefitDisplay);
				}
			}
			return previewBenefitList;
		}

		private string GetBenefitTermDisplay(string currBenefitCode)
		{
			Quote currQuote;
			QuoteService service = new QuoteService();
			string termDisplay = string.Empty;
			bool lifeCover = true;

			// Reads the temporary quote again on each call, so LoadBenefitList causes one extra
			// read per benefit detail row.
			DalroRelResultList errorListTemp = GetTempQuote(out currQuote);

			errorListTemp.AddAll(service.GetBenefitPremiumTermDisplay(currQuote, currBenefitCode, out termDisplay, out lifeCover));
			ErrorList.AddAll(errorListTemp);

			// Life cover forces "T", so such benefits always show their insurance term and never
			// the premium term.
			if (lifeCover) 
			{
				termDisplay = "T";
			}
			return termDisplay;
		}

        private string GetInsuredLifeDescription(ClientBenefitDetail curBenefitDetail, bool showName)
        {
            InsuredLife insuredLife = curBenefitDetail.Life;
            string productRelationcode = curBenefitDetail.ProductRelationCode.Val;
            string name;

            // A detail without a linked life still gets a row, with placeholder text in place of
            // the name.
            if (insuredLife == null)
            {
                name = "No life linked!";
            }
            else
            {   
                //Clean the name to be used
                name = insuredLife.InsuredClient.DisplayName;
            }

            // Takes everything after the first character, so the code must be at least one
            // character long or Substring throws. For example, "V01" gives "01", which parses to 1
            // and becomes "1".
            string firstChar = productRelationcode.Substring(1);
            int relCode;
            if(firstChar.Length > 0 && Int32.TryParse(firstChar, out relCode))
            {
                //If the first character is a number then remove any preceding 0's
                firstChar = relCode.ToString();
            }
            string retVal = firstChar + " : " + name;
            // Worked cases with display name N: "V01" gives "L1 : N". "M02" gives "Children" when
            // showName is false and "M02 : N" when it is true. "I01" gives "Parent" or "I01 : N"
            // the same way. Any other prefix gives the full code and the name.
            switch(productRelationcode.Substring(0, 1))
            {
                case "V":
                    retVal = "L" + retVal;
                    break;
                case "M":
                    if (!showName)
                    {
                        retVal = "Children";
                    }
                    else
                    {
                        retVal = productRelationcode + " : " + name;
                    }
                    break;
                case "I":
                    if (!showName)
                    {
                        retVal = "Parent";
                    }
                    else
                    {
                        retVal = productRelationcode + " : " + name;
                    }
                    break;
                default:
                    retVal = productRelationcode + " : " + name;
                    break;
            }
            return retVal;
        }

		/// <summary>
		/// Calculates the total premium loadings for the entire quote.
		/// </summary>
		/// <returns></returns>
		public decimal TotalLoadingPremium()
		{
			Quote currQuote;
			ErrorList.AddAll(GetTempQuote(out currQuote));
			// Sums the office premium of every loading on every client benefit detail. A null
			// benefit, detail or loading list is skipped and counts as zero.
			decimal loadingTotal = 0;
			
			//cycle through all the clientbenefitdetails
			//cylce through all the loadings on each benefit
			if(currQuote.Benefits != null)
			{
				foreach(Benefit benefit in currQuote.Benefits)
				{
					if(benefit.BenefitDetailList != null)
					{
						foreach(ClientBenefitDetail cbd in benefit.BenefitDetailList)
						{
							if(cbd.LoadingList != null)
							{
								foreach(BenefitLoading loading in cbd.LoadingList)
								{
										// Each loading is cast to decimal before adding; for
										// example, loadings of 12.50 and 7.25 give 19.75.
										loadingTotal += (decimal)loading.LoadingOfficePremium;
								}
							}
						}
					}
				}
			}
			return loadingTotal;
		}

		/// <summary>
		/// Method that loads the commission to the list for display
		/// </summary>
		/// <returns></returns>
		public IList<PreviewCommissionDisplay> LoadCommissionList()
		{
			Quote currQuote;
			ErrorList.AddAll(GetTempQuote(out currQuote));
						
			IList<PreviewCommissionDisplay> commissionList = new List<PreviewCommissionDisplay>();
			PreviewCommissionDisplay upfrontCommission = new PreviewCommissionDisplay();
			PreviewCommissionDisplay asAndWhenCommission = new PreviewCommissionDisplay();
			// Two rows are always built, but each is added only if its total commission is above
			// zero, so the list can have zero, one or two entries.
			upfrontCommission.CommissionType.Val = "Payable in Advance";
            asAndWhenCommission.CommissionType.Val = "Payable as and when";
			
			//check if recurring
            if (currQuote.FrequencyCode.Val != '9')
			{
                CalculateRecurringPremiumCommission(currQuote.Benefits, upfrontCommission, asAndWhenCommission);
            }
			else
			{
                CalculateSinglePremiumCommission(currQuote.Benefits, upfrontCommission, asAndWhenCommission);
			}

            //add product lumpsum commission
            if (currQuote.PolicyCommissionDetail.LumpsumCommissionAmount.Val > 0)
            {
                if (currQuote.PolicyCommissionDetail.LumpsumCommissionTypeCode.Val == "UPF")
                {
                    upfrontCommission.SinglePremiumCommission.Val += currQuote.PolicyCommissionDetail.LumpsumCommissionAmount.Val;
                }
                else if (currQuote.PolicyCommissionDetail.LumpsumCommissionTypeCode.Val == "AWD" ||
                        currQuote.PolicyCommissionDetail.LumpsumCommissionTypeCode.Val == "AWC")
                {
                    asAndWhenCommission.SinglePremiumCommission.Val += currQuote.PolicyCommissionDetail.LumpsumCommissionAmount.Val;
                }
            }
            
            // Stays 0 unless a reinvested percentage is set, and a value of 0 skips
            // CalculateActualCommission for both rows.
            decimal commissionReinvestedPercent = 0;
	        if (currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val > 0)
	        {
		        commissionReinvestedPercent = CalculateCommissionPercentage(currQuote);
	        }

			if (upfrontCommission.TotalCommission.Val > 0)
			{
				if (commissionReinvestedPercent > 0)
				{
					// Called before formatting, so the upfront factor and the rounding apply to
					// the figures it leaves.
					CalculateActualCommission(currQuote, commissionReinvestedPercent, upfrontCommission);
				}

                // Only the upfront row is scaled by UpfrontCommissionFactor; the as-and-when row
                // is only rounded.
                FormatGridDisplay(currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val, upfrontCommission);
				commissionList.Add(upfrontCommission);
			}

            if (asAndWhenCommission.TotalCommission.Val > 0)
            {
                if (commissionReinvestedPercent > 0)
                {
                    CalculateActualCommission(currQuote, commissionReinvestedPercent, asAndWhenCommission);
                }

                FormatAsWhenGridDisplay(currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val, asAndWhenCommission);
                commissionList.Add(asAndWhenCommission);
            }
		
			return commissionList;
		}

        private void FormatGridDisplay(decimal commFactor, PreviewCommissionDisplay commission)
        {
            // Investment and risk are multiplied by the factor and then rounded to 2 places.
            // decimal.Round sends midpoints to the even digit, so 24.69 with a factor of 0.5 gives
            // 12.345, which becomes 12.34.
            if (commission.InvestmentCommission.Val > 0)
            {
                commission.InvestmentCommission.Val = commission.InvestmentCommission.Val * commFactor;
                commission.InvestmentCommission.Val = decimal.Round(commission.InvestmentCommission.Val, 2);
            }

            if (commission.RiskCommission.Val > 0)
            {
                commission.RiskCommission.Val = commission.RiskCommission.Val * commFactor;
                commission.RiskCommission.Val = decimal.Round(commission.RiskCommission.Val, 2);
            }

            // Single premium commission is rounded but never scaled by the factor. A zero or
            // negative value skips all of these steps and stays as it is.
            if (commission.SinglePremiumCommission.Val > 0)
            {
                commission.SinglePremiumCommission.Val = decimal.Round(commission.SinglePremiumCommission.Val, 2);
            }
        }

        /// <summary>
        /// Rounds each positive column to 2 places with the same midpoint-to-even rule, without
        /// applying any factor.
        /// </summary>
        private void FormatAsWhenGridDisplay(decimal commFactor, PreviewCommissionDisplay commission)
        {
            if (commission.InvestmentCommission.Val > 0)
            {
                commission.InvestmentCommission.Val = decimal.Round(commission.InvestmentCommission.Val, 2);
            }

            if (commission.RiskCommission.Val > 0)
            {
                commission.RiskCommission.Val = decimal.Round(commission.RiskCommission.Val, 2);
            }

            if (commission.SinglePremiumCommission.Val > 0)
            {
                commission.SinglePremiumCommission.Val = decimal.Round(commission.SinglePremiumCommission.Val, 2);
            }
        }

	    private decimal CalculateCommissionPercentage(Quote currQuote)
	    {
            // Converts the reinvested percentage into the share still paid out. For example, 25
            // reinvested gives (100 - 25) / 100 = 0.75, and 100 reinvested gives 0.
            return ((100 - (decimal)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage) / 100);
	    }

        private void CalculateRecurringPremiumCommission(BenefitList benefits, PreviewCommissionDisplay upfrontCommission, PreviewCommissionDisplay asAndWhenCommission)
        {
            foreach (Benefit benefit in benefits)
            {
                // Structure code 'I' sends a benefit's commission and its loadings' commission to
                // the investment column; every other code sends them to the risk column.
                if (benefit.StructureCode.Val == 'I')
                {
                    AddLoadingsCommission(benefit, upfrontCommission.InvestmentCommission, asAndWhenCommission.InvestmentCommission);
                    foreach (BenefitCommission commission in benefit.BenefitCommissionInfo)
                    {
                        // Only UPF, AWD and AWC are counted. UPF goes to upfront, both AW codes go
                        // to as-and-when, and any other type is ignored.
                        if (commission.CommissionTypeCode.Val == "UPF")
                        {
                            upfrontCommission.InvestmentCommission.Val += commission.Commission.Val;
                        }
                        else if (commission.CommissionTypeCode.Val == "AWD" ||
                            commission.CommissionTypeCode.Val == "AWC")
                        {
                            asAndWhenCommission.InvestmentCommission.Val += commission.Commission.Val;
                        }
                    }
                }
                else
                {
                    AddLoadingsCommission(benefit, upfrontCommission.RiskCommission, asAndWhenCommission.RiskCommission);
                    foreach (BenefitCommission commission in benefit.BenefitCommissionInfo)
                    {
                        if (commission.CommissionTypeCode.Val == "UPF")
                        {
                            upfrontCommission.RiskCommission.Val += commission.Commission.Val;
                        }
                        else if (commission.CommissionTypeCode.Val == "AWD" ||
                            commission.CommissionTypeCode.Val == "AWC")
                        {
                            asAndWhenCommission.RiskCommission.Val += commission.Commission.Val;
                        }
                    }
                }
            }
        }

        private void CalculateSinglePremiumCommission(BenefitList benefits, PreviewCommissionDisplay upfrontCommission, PreviewCommissionDisplay asAndWhenCommission)
        {
            foreach (Benefit benefit in benefits)
            {
                // Loading commission and benefit commission of every benefit go into the single
                // premium column of the matching row.
                AddLoadingsCommission(benefit, upfrontCommission.SinglePremiumCommission, asAndWhenCommission.SinglePremiumCommission);
                foreach (BenefitCommission commission in benefit.BenefitCommissionInfo)
                {
                    if (commission.CommissionTypeCode.Val == "UPF")
                    {
                        upfrontCommission.SinglePremiumCommission.Val +=
                            commission.Commission.Val;
                    }
                    else if (commission.CommissionTypeCode.Val == "AWD" ||
                        commission.CommissionTypeCode.Val == "AWC")
                    {
                        asAndWhenCommission.SinglePremiumCommission.Val +=
                            commission.Commission.Val;
                    }
                }
            }
        }

        /// <summary>
        /// Adds into the DataItem objects passed in, so the caller chooses which column of each row
        /// receives the loading commission. It expects non-null detail, loading and
        /// loading-commission lists.
        /// </summary>
        private void AddLoadingsCommission(Benefit benefit, DataItem<decimal> upfrontCommission, DataItem<decimal> asAndWhenCommission)
        {
            foreach (ClientBenefitDetail clientCommission in benefit.BenefitDetailList)
            {
                foreach (BenefitLoading loading in clientCommission.LoadingList)
                {
                    foreach (BenefitLoadingCommission loadingCommission in loading.BenefitLoadingCommissionInfo)
                    {
                        if (loadingCommission.CommissionTypeCode.Val == "UPF")
                        {
                            upfrontCommission.Val += loadingCommission.CommissionAmount.Val;
                        }
                        else if (loadingCommission.CommissionTypeCode.Val == "AWD" ||
                            loadingCommission.CommissionTypeCode.Val == "AWC")
                        {
                            asAndWhenCommission.Val += loadingCommission.CommissionAmount.Val;
                        }
                    }
                }
            }
        }
		private void SaveSelectionReturned(IProcess srcProcess, params object[] state)
		{
			// Only YES saves. ErrorList is cleared first so that earlier errors do not block the
			// save, and the screen is popped only if DoRealSave adds no error.
			if (((UserMessageProcess) srcProcess).SelectedOption == UserMessageOption.YES)
			{
				ErrorList.Clear();
				ErrorList.AddAll(this.DoRealSave());
				// Only pop the screen if save process is a success
				if (!ErrorList.HasError)
				{
					Process.Controller.Pop(); 
				}
			}  
		}
	}
}
