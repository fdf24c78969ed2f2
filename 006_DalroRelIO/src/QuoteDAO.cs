/*
 * Saves and loads quotes through named Mapper() statements. Each quote's whole object graph is
 * stored as a BinaryFormatter blob in QuoteInfo.Data, next to key and summary columns. The
 * portfolio reference is the quote portfolio's number when it has a value and the policy number
 * otherwise; most methods apply this same rule so their keys line up with the rows Insert wrote.
 * Loading deserialises through the program's type binder. When a stored quote has no commission
 * payment basis code, a policy commission detail is built for it from the basic benefit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Util;
using DalroRel.Model.Map.Export;

namespace DalroRel.IO
{
	/// <summary>
	/// Summary description for QuoteDAO.
	/// </summary>
	internal class QuoteDAO : BaseDAO
	{
		/// <summary>
		/// Delegates to Insert; term is stored as the quote's PolicyTerm.
		/// </summary>
		internal static DalroRelResultList SaveQuote(Quote currQuote, string term)
		{
            return Insert(currQuote, term);
		}

        /// <summary>
        /// Builds only the key (portfolio reference, policy number, quote number) and runs
        /// "Quote.Update". No date is set here, so the columns that change depend on the mapped
        /// statement. Any exception is returned as a message rather than thrown.
        /// </summary>
        internal static DalroRelResultList UpdateQuoteLastUsedDate(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();
            try
            {
                QuoteInfo quoteInfo = new QuoteInfo();

                if (currQuote.QuotePortfolio != null && currQuote.QuotePortfolio.PortfolioNb.HasValue)
                {
                    quoteInfo.PortfolioRefNo = currQuote.QuotePortfolio.PortfolioNb;
                }
                else
                {
                    quoteInfo.PortfolioRefNo = currQuote.PolicyNb;
                }
                quoteInfo.PolicySeqNo = currQuote.PolicyNb;
                quoteInfo.QuoteNo = currQuote.QuoteNb;

                Mapper().Update("Quote.Update", quoteInfo);
            }
            catch (Exception e)
            {
                result.Add("/General/ToBeDefined", e.ToString());
            }
            return result;
        }

        internal static Quote Select(string portfolioNb, string policyNb, string quoteNb)
        {
            QuoteInfo quoteInfo = new QuoteInfo();
            // A null or empty portfolioNb falls back to policyNb. This matches the value Insert
            // stores when the quote has no portfolio number.
            if (portfolioNb != null && !portfolioNb.Equals(""))
            {
                quoteInfo.PortfolioRefNo = portfolioNb;
            }
            else
            {
                quoteInfo.PortfolioRefNo = policyNb;                
            }

            quoteInfo.PolicySeqNo = policyNb;
            quoteInfo.QuoteNo = quoteNb;

            QuoteInfo newQuoteInfo = Mapper().QueryForObject<QuoteInfo>("Quote.Select", quoteInfo);

            // Returns null when no row matches, instead of throwing.
            if (newQuoteInfo == null)
            {
                return null;
            }
        
            return DeSerialise(newQuoteInfo.Data);
        }
        
		/// <summary>
		/// Deserialises every row stored for the portfolio and leaves out any that come back null.
		/// The result is an empty list when the query returns nothing.
		/// </summary>
		internal static IList<Quote> SelectByPortfolioNb(string portfolioNb)
		{
			IList<Quote> quotes = new List<Quote>();

			IList<QuoteInfo> quoteInfoList =
				Mapper().QueryForList<QuoteInfo>("Quote.SelectForPortfolio", portfolioNb);

			if (quoteInfoList != null)
			{
				foreach (QuoteInfo info in quoteInfoList)
				{
					Quote newQuote = DeSerialise(info.Data);
					if (newQuote != null)
					{
						quotes.Add(newQuote);
					}
				}
			}

			return quotes;
		}

        internal static DalroRelResultList Insert(Quote quote, string term)
        {
            DalroRelResultList result = new DalroRelResultList();

			// Records whether the status was changed, so the catch block can put the in-memory
			// quote back as it was.
			bool wasExpired = false;

            try
            {
                QuoteInfo quoteInfo = new QuoteInfo();

                if (quote.QuotePortfolio != null && quote.QuotePortfolio.PortfolioNb.HasValue)
                {
                    quoteInfo.PortfolioRefNo = quote.QuotePortfolio.PortfolioNb;
                }
                else
                {
                    quoteInfo.PortfolioRefNo = quote.PolicyNb;
                }
			
				// A quote with status "QX" is written as "QF". Because the status is changed
				// before Serialise and before PolicyStatusCode is copied, both the column and the
				// blob carry "QF". On success the in-memory quote also keeps "QF".
				if (quote.StatusCode.Equals("QX"))
				{
					wasExpired = true;
					quote.StatusCode.Val = "QF";
				}
                quoteInfo.PackageQuoteDate = quote.QuoteDate;
                quoteInfo.PolicySeqNo = quote.PolicyNb;
                quoteInfo.QuoteNo = quote.QuoteNb;
                quoteInfo.PackageClassCode = quote.PackageClass;
                quoteInfo.PackageCode = quote.PackageCode;
                quoteInfo.PolicyStatusCode = quote.StatusCode;
                quoteInfo.ProposalTypeCode = quote.TypeCode;
                quoteInfo.TotalPremium = quote.Premium;
                quoteInfo.Description = quote.Description;
                quoteInfo.PolicyTerm = term;

                // SPQ Y/N
                if (quote.IsIncreaseInvestmentLimitsAllowed || quote.IsUroReview)
                {
                    quoteInfo.SpecialQuote = 'Y';
                }
                else
                {
                    quoteInfo.SpecialQuote = 'N';
                }
                quoteInfo.DalroRelVersionNo = quote.DalroRelVersionNumber;
                quoteInfo.Data = Serialise(quote);
                quoteInfo.ClientAbsKey = quote.Owner.AbsoluteKey;
                quoteInfo.IntermediaryNb = quote.QuoteIntermediary.IntermediaryNb;
                // The flag becomes 'Y' whenever TransferToAce has a value, whatever that value is.
                if (quote.QuotePortfolio != null && quote.QuotePortfolio.TransferToAce.HasValue)
                {
                    quoteInfo.TransferToAce = 'Y';
                }
                else
                {
                    quoteInfo.TransferToAce = 'N';
                }
                
                // The portfolio row is inserted only when the count query returns 0, so several
                // quotes under one portfolio share a single row. It is written before the quote
                // and data rows.
                if ((int)Mapper().QueryForObject("Quote.ProductPortfolio.PortfolioExists", quoteInfo) == 0)
                {
                    Mapper().Insert("Quote.ProductPortfolio.Insert", quoteInfo);
                }
              
                Mapper().Insert("Quote.Insert", quoteInfo);
                Mapper().Insert("Quote.Data.Insert", quoteInfo);

                // ClientPortfolioLink
                Client link = null;
                // quote owner (quoter)
                if (quote.InsuredLives != null && quote.InsuredLives.OwnerLife != null)
                {
                    link = quote.InsuredLives.OwnerLife.InsuredClient;
            
                }
                else if (quote.Owner != null)
                {
                    link = quote.Owner;
                }

                if (link != null)
                {
                    ClientPortfolioLink clientPortfolioLink = new ClientPortfolioLink(link.AbsoluteKey, quoteInfo.PortfolioRefNo);
                    if ((int)Mapper().QueryForObject("Quote.ClientPortfolioLinkExists", clientPortfolioLink) == 0)
                    {
                        Mapper().Insert("Quote.ClientPortfolioLink.Insert", clientPortfolioLink);
                    }
                }
            }
            catch (Exception e)
            {
				// Restores the original status so that a failed save leaves the caller's quote
				// unchanged. The exception is then reported as a message, not rethrown.
				if (wasExpired)
				{
					quote.StatusCode.Val = "QX";
				}
                result.Add("/General/ToBeDefined", e.ToString());
            }
            return result;
        }

        internal static int GetNumberOfQuotes(Intermediary intermediary)
        {
            return (int)Mapper().QueryForObject("Quote.CountQuotesForIntermediary", intermediary);
        }

        /// <summary>
        /// Uses "Quote.DeletePortfolio" when the count query finds the portfolio and
        /// "Quote.DeleteQuote" otherwise. Which rows each one removes is decided by the mapped
        /// statements.
        /// </summary>
        internal static void DeleteQuote(Quote currQuote)
        {        
            QuoteInfo info = new QuoteInfo();
            if (currQuote.QuotePortfolio != null && currQuote.QuotePortfolio.PortfolioNb.HasValue)
            {
                info.PortfolioRefNo = currQuote.QuotePortfolio.PortfolioNb;
            }
            else
            {
                info.PortfolioRefNo = currQuote.PolicyNb;
            }
            info.PolicySeqNo = currQuote.PolicyNb;
            info.QuoteNo = currQuote.QuoteNb;
            
            if ((int)Mapper().QueryForObject("Quote.PortFolioExists", info) > 0)
            {
                Mapper().Delete("Quote.DeletePortfolio", info);
            }
            else
            {
                Mapper().Delete("Quote.DeleteQuote", info);
            }
        }

		internal static void DeletePortfolio(Portfolio currPortfolio)
		{
			Mapper().Delete("Portfolio.Delete", currPortfolio);
		}
        
        internal static IList<ExistingQuoteView> FindExistingQuotes(QuoteSearchCriteria criteria)
        {
            return Mapper().QueryForList<ExistingQuoteView>("Quote.FindExisting", criteria);
        }

#region serialisation

        /// <summary>
        /// Binary-serialises the whole quote graph. The buffer is read after Close, which
        /// MemoryStream allows.
        /// </summary>
        private static byte[] Serialise(Quote quote)
        {
            MemoryStream stream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();

            formatter.Serialize(stream, quote);
            stream.Close();
            
            return stream.GetBuffer();

        }
#endregion serialisation

#region deserialisation

        private static Quote DeSerialise(byte[] serialisedData)
        {
            Quote result;

            MemoryStream stream = new MemoryStream(serialisedData);
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder from Serializer.ProgramTypesBinder decides which types the stored data is
            // resolved to during deserialisation.
            formatter.Binder = Serializer.ProgramTypesBinder;

            result = (Quote) formatter.Deserialize(stream);
            stream.Close();

            
            
            // DO MAPPING
            if (result.PolicyCommissionDetail.CommissionPaymentBasisCode.Val == null)
            {
                DoPolicyCommissionMapping(result);
            }

            return result;
        }
#endregion deserialisation

		/// <summary>
		/// Maps the quote to the export service and serialises it to XML. An exception leaves
		/// xmlString empty and is reported through the result list.
		/// </summary>
		internal static DalroRelResultList Get3rdPartyExportQuote(Quote currQuote, string userSignon, out string xmlString)
		{
			DalroRelResultList result = new DalroRelResultList();
			transferQuoteService service = new transferQuoteService();
			xmlString = "";

			string polNumber = currQuote.PolicyNb.Val;
			try
			{
				// Map supplies the service through its out parameter, replacing the instance
				// created above. Serialize runs whenever Map does not throw, even if Map added
				// error-level messages.
				result.AddAll(ExportMapper.Map(currQuote, userSignon, out service));
				result.AddAll(ExportMapper.Serialize(service, out xmlString));
			}
			catch (Exception e)
			{
				result.Add("/General/ToBeDefined", e.ToString());
			}
			return result;
		}
        
        /// <summary>
        /// Looks up a quote by policy and quote number alone, with no portfolio reference, using
        /// "Quote.SelectPolicyOnly". Returns null when no row matches.
        /// </summary>
        internal static Quote Select(string policyNb, string quoteNb)
        {
            QuoteInfo quoteInfo = new QuoteInfo();

            quoteInfo.PolicySeqNo = policyNb;
            quoteInfo.QuoteNo = quoteNb;

            QuoteInfo newQuoteInfo = Mapper().QueryForObject<QuoteInfo>("Quote.SelectPolicyOnly", quoteInfo);

            if (newQuoteInfo == null)
            {
                return null;
            }

            return DeSerialise(newQuoteInfo.Data);
        }

        /// <summary>
        /// Returns the highest quote number for the policy as a string, as computed by the mapped
        /// statement.
        /// </summary>
        internal static string FindMaxQuoteNb(string policySeqNumber)
        {
            return Mapper().QueryForObject<string>("Quote.FindMaxQuoteNB", policySeqNumber);
        }

        /// <summary>
        /// Builds a PolicyCommission from the basic benefit's commission fields. For example, a
        /// lump sum commission of 250 gives basis code "07" and 0 gives "Z". The discount rate and
        /// the as-and-when totals are set to 0, and the upfront total and the old amount both take
        /// benefit.Commission. Without a basic benefit, PolicyCommissionDetail is left as it was
        /// deserialised.
        /// </summary>
        private static void DoPolicyCommissionMapping(Quote newQuote)
        {
            Benefit benefit = newQuote.Benefits.BasicBenefit;

            PolicyCommission policyCommissionDetail = new PolicyCommission();
            if (benefit != null)
            {
                if (benefit.LumpSumCommissionAmount.Val > 0)
                {
                    policyCommissionDetail.LumpsumCommissionBasisCode.Val = "07";
                }
                else
                {
                    policyCommissionDetail.LumpsumCommissionBasisCode.Val = "Z";
                }
                policyCommissionDetail.LumpsumCommissionAmount.Val = benefit.LumpSumCommissionAmount.Val;
                policyCommissionDetail.CalculationTermCode.Val = benefit.CalcTermCode.Val;
                policyCommissionDetail.MaximumCommissionTermMonth.Val = benefit.MaxCommissionTerm.Val;
                policyCommissionDetail.CreditCode.Val = benefit.CreditCode.Val;
                policyCommissionDetail.UpfrontCommissionDiscountRatePercentage.Val = 0;
                policyCommissionDetail.UpfrontCommissionFactor.Val = benefit.CommissionFactor.Val;
                policyCommissionDetail.CommissionReinvestedPercentage.Val = benefit.CommissionReinvestedPercentage.Val;
                policyCommissionDetail.CommissionPaymentBasisCode.Val = benefit.CommissionPaymentBasisCode.Val;
                policyCommissionDetail.UpfrontCommissionPercentage.Val = benefit.UpfrontCommissionPercentage.Val;
                policyCommissionDetail.TotalUpfrontCommissionAmount.Val = benefit.Commission.Val;
                policyCommissionDetail.TotalAsAndWhenForDiscountedTerm.Val = 0;
                policyCommissionDetail.TotalAsAndWhenAfterDiscountedTerm.Val = 0;
                policyCommissionDetail.TotalAsAndWhenForPremiumPayingTerm.Val = 0;
                policyCommissionDetail.OldCommissionAmount.Val = benefit.Commission.Val;

                newQuote.PolicyCommissionDetail = policyCommissionDetail;
            }

            // Runs for every benefit, whether or not a basic benefit was found above.
            foreach (Benefit test in newQuote.Benefits)
            {
                test.StructureCode.Val = '?';
            }
        }
	}
}
