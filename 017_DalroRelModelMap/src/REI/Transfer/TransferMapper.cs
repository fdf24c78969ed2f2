/*
 * Converts a TransferInput quote into the transferType request for the transfer web service, reads
 * that service's reply back, and turns transferType into XML and back. The public Map builds the
 * service signature first, fills the quote header fields, then calls MapPolicyContract and the
 * client, relationship, portfolio and benefit-link builders. Each builder gathers views in an
 * ArrayList and returns a typed array, which is empty rather than null when nothing matches.
 * Several builders pass one ArrayList to a helper that scans it to skip duplicates. The reverse
 * Map turns reply errors into a result list and copies the transaction reference back onto the
 * input.
 */
using System.Collections;
using System.Configuration;
using DalroRel.Util.Message;
using DalroRel.WebReferences.REIWebService;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.Container;
namespace DalroRel.Model.Map.REI.Transfer
{
	/// <summary>
	/// Handles the mapping between the objects for transfer
	/// </summary>
	public partial class TransferMapper
	{
        #region Map

		/// <summary>
		/// Convenience overload that passes a null error list, so the main Map builds a signature
		/// with no error entries in its service response.
		/// </summary>
		public static DalroRelResultList Map(TransferInput transferInput, out transferType transferObject)
		{
			return Map(transferInput, null, out transferObject);
		}

        /// <summary>
        /// Builds the whole request in one pass. The out object is created first, so the caller
        /// always gets an instance, even when parts of the input are missing. The returned result
        /// list is a new, empty one. Errors the caller supplies therefore travel only inside the
        /// signature's service response and never come back through the return value.
        /// </summary>
        public static DalroRelResultList Map(TransferInput transferInput, DalroRelResultList errorList, out transferType transferObject)
		{
			transferObject = new transferType();

            // With no caller errors the plain signature is used. Otherwise the error-aware
            // overload starts from that same plain signature and copies each supplied error into
            // its response block, so the header fields match in both cases.
            if (errorList == null)
            {
                transferObject.serviceSignature = MapSignature(transferInput);
            }
            else
            {
                transferObject.serviceSignature = MapSignature(transferInput, errorList);
            }

            // transferQuote must exist before the header fields below are assigned to it. Each
            // missing source value becomes String.Empty rather than null, so every header element
            // still has a value.
            transferObject.transferQuote = new transferQuoteType();

            if (transferInput != null && transferInput.CurrentQuote.QuotePortfolio != null)
            {
                // The portfolio reference is copied from the raw value of PortfolioNb without
                // formatting, unlike the policy and quote numbers below.
                transferObject.transferQuote.quotePortfolioReferenceNumber =
                    transferInput.CurrentQuote.QuotePortfolio.PortfolioNb.Val;
            }
            else
            {
                transferObject.transferQuote.quotePortfolioReferenceNumber = String.Empty;
            }

            if (transferInput != null && transferInput.CurrentQuote != null)
            {
                // Policy and quote numbers pass through DataUtil.DataItemToString with the Policy
                // and Quote length constants. This is the same call the contract and link views
                // use for their numbers, so the header numbers match the ones repeated further
                // down the request.
                transferObject.transferQuote.quotePolicyReferenceNumber =
                    DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Policy.PolicyNumberLength);
            }
            else
            {
                transferObject.transferQuote.quotePolicyReferenceNumber = String.Empty;
            }

            if (transferInput != null && transferInput.CurrentQuote != null)
            {
                transferObject.transferQuote.quoteNumber =
                    DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);
            }
            else
            {
                transferObject.transferQuote.quoteNumber = String.Empty;
            }

			if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.Owner != null)
			{
			    // The owner's absolute key goes out as text here, while the client, link and
			    // signature views send the same key as an int.
			    transferObject.transferQuote.clientAbsoluteKey =
			        transferInput.CurrentQuote.Owner.AbsoluteKey.ToString();
			}
			else
			{
			    transferObject.transferQuote.clientAbsoluteKey = String.Empty;
			}

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.QuoteIntermediary != null)
            {
                // The servicing intermediary number uses Quote.IntermediaryNoLength, the same
                // constant MapIntermediaryClientLink uses, so the header and each client's
                // intermediary link carry the same formatted number.
                transferObject.transferQuote.servicingIntermediaryNumber =
                    DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteIntermediary.IntermediaryNb,
                                              Quote.IntermediaryNoLength);
            }
            else
            {
                transferObject.transferQuote.servicingIntermediaryNumber = string.Empty;
            }
			transferObject.transferQuote.dalroRelVersionNumber =
			    transferInput.CurrentQuote.DalroRelVersionNumber;

            // Scans the intermediary's contact entries in order and takes the first one whose code
            // is "C". The break keeps later "C" entries from overwriting it. When no entry
            // matches, the contact number stays unset.
            if (transferInput.CurrentQuote.QuoteIntermediary.ContactInfoList != null)
            {
                //Client Code
                foreach (ContactInfo cInfo in transferInput.CurrentQuote.QuoteIntermediary.ContactInfoList)
                {
                    if( cInfo.Code.Val == "C")
                    {
                        transferObject.transferQuote.intermediaryContactNumber = (string)cInfo.Val;
                        break;
                    }
                }
            }  
            
            // The policy contract is mapped before the client lists. None of these builders read
            // each other's output, but inside MapPolicyContract the contract view must be built
            // before the payment instruction is attached.
            transferObject.transferQuote.policyContract = MapPolicyContract(transferInput);
            // The quote type code is the fixed value "M" for every request built here.
            transferObject.transferQuote.typeOfQuoteCode = "M";

            // Each of these four builders returns a typed array that is empty, not null, when the
            // quote has no insured lives or benefits. Those sections then hold zero entries
            // instead of failing.
            transferObject.transferQuote.client = MapClientList(transferInput);
            transferObject.transferQuote.clientToClientRelationshipView = MapClientRelationList(transferInput);
            transferObject.transferQuote.clientPortfolioView = MapClientPortfolioList(transferInput);
            transferObject.transferQuote.clientBenefitLink = MapClientBenefitList(transferInput);
            return new DalroRelResultList();
		}

        /// <summary>
        /// Converts a product relation code to the form the transfer views carry. The NewBorn and
        /// PayorChild codes are replaced by their insured counterparts and returned as they are.
        /// Every other value, including an item without a value, goes through
        /// DataUtil.DataItemToString with the product relation length. Benefit links, previous
        /// policies, endorsements, risk types, other insurance, document requirements, claim
        /// payments, loadings and client policy links all use this method, so a change here alters
        /// all of them at once.
        /// </summary>
        static string MapProductRelationCode(DataItem<string> productRelationCode)
        {
            // The replacement is only tried when the item holds a value. An empty item falls
            // straight through to the formatting call at the end.
            if (productRelationCode.HasValue)
            {
                if (productRelationCode.Equals(Quote.NewBorn))
                {
                    return Quote.NewBornInsured;
                }

                //Payor Child
                if (productRelationCode.Equals(Quote.PayorChild))
                {
                    return Quote.PayorChildInsured;
                }
            }

            return DataUtil.DataItemToString(productRelationCode, Quote.ProductRelationCodeLength);
        }

        #region MapClientBenefitList

		/// <summary>
		/// Produces one clientBenefitLink per benefit detail row. A benefit with three detail rows
		/// yields three links, and a benefit without details yields none. Each link carries its own
		/// row's age, premium, insured client key and loadings, plus benefit-wide values that are
		/// repeated on every row of the same benefit.
		/// </summary>
		static clientBenefitLinkType[] MapClientBenefitList(TransferInput transferInput)
		{
			// Links are collected in an ArrayList because the total count is only known after
			// walking every benefit and its details.
			ArrayList benefitList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.Benefits != null)
            {
                foreach (Benefit benefit in transferInput.CurrentQuote.Benefits)
                {
                    if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                    {
                        for (int benCtr = 0; benCtr < benefit.BenefitDetailList.Count; benCtr++)
                        {
                            clientBenefitLinkType clientBenefitLink = new clientBenefitLinkType();

                            clientBenefitLink.clientBenefitLinkView = new clientBenefitLinkViewType();

                            // With XmlSerializer, a companion ...Specified flag decides whether a
                            // value-type member is written. The flag is set only when the source
                            // holds a value, so a missing age, premium or key is left out of the
                            // XML instead of being sent as zero.
                            if (benefit.BenefitDetailList[benCtr].AgeNextBirthday.HasValue)
                            {
                                clientBenefitLink.clientBenefitLinkView.ageNextBirthday =
                                    (int)benefit.BenefitDetailList[benCtr].AgeNextBirthday;
                                clientBenefitLink.clientBenefitLinkView.ageNextBirthdaySpecified = true;
                            }

                            if (benefit.BenefitDetailList[benCtr].Premium.HasValue)
                            {
                                clientBenefitLink.clientBenefitLinkView.benefitPremiumAmount =
                                    (decimal)benefit.BenefitDetailList[benCtr].Premium;
                                clientBenefitLink.clientBenefitLinkView.benefitPremiumAmountSpecified = true;
                            }

                            // The insured client key is sent only when the life and its client
                            // both exist and the key holds a value. Otherwise the Specified flag
                            // stays false.
                            if (benefit.BenefitDetailList[benCtr].Life != null && benefit.BenefitDetailList[benCtr].Life.InsuredClient != null)
                            {
                                if (benefit.BenefitDetailList[benCtr].Life.InsuredClient.AbsoluteKey.HasValue)
                                {
                                    clientBenefitLink.clientBenefitLinkView.clientAbsoluteKey =
                                        (int)benefit.BenefitDetailList[benCtr].Life.InsuredClient.AbsoluteKey;
                                    clientBenefitLink.clientBenefitLinkView.clientAbsoluteKeySpecified = true;
                                }
                            }

                            // MapProductRelationCode applies the newborn and payor child
                            // replacements to the link's relation code.
                            clientBenefitLink.clientBenefitLinkView.clientProductRelationCode =
                                MapProductRelationCode(benefit.BenefitDetailList[benCtr].ProductRelationCode);

                            // Loadings are attached only when the detail has a loading list. An
                            // empty list still produces an empty loadingView array rather than
                            // none.
                            if (benefit.BenefitDetailList[benCtr].LoadingList != null)
                            {
                                ArrayList loadingList = new ArrayList();

                                // Each BenefitLoading becomes one loadingViewType, in list order.
                                foreach (BenefitLoading loading in benefit.BenefitDetailList[benCtr].LoadingList)
                                {
                                    loadingViewType load = new loadingViewType();

                                    // Every loading repeats the benefit code and benefit sequence
                                    // number, so the receiving side can tie it back to its benefit
                                    // without the surrounding link.
                                    load.benefitCode = DataUtil.DataItemToString(benefit.BenefitCode, Quote.BenefitCodeLength);
                                    load.benefitSequenceNumber = (int)benefit.BenefitNb;
                                    load.clientProductRelationCode =
                                        DataUtil.DataItemToString(benefit.BenefitDetailList[benCtr].ProductRelationCode, Quote.ProductRelationCodeLength);

                                    // Each loading amount, term and percentage is marked Specified
                                    // only when present, so absent loading values are omitted
                                    // rather than sent as zero.
                                    if (loading.CostOfLoadingCover.HasValue)
                                    {
                                        load.costOfLoadingCoverAmount = (decimal)loading.CostOfLoadingCover;
                                        load.costOfLoadingCoverAmountSpecified = true;
                                    }

                                    if (loading.DiscountCommissionTermMonth.HasValue)
                                    {
                                        load.loadingDiscountedCommissionTermMonth = (int)loading.DiscountCommissionTermMonth;
                                        load.loadingDiscountedCommissionTermMonthSpecified = true;
                                    }

                                    if (loading.ExtraLoadPerThousandRateAmount.HasValue)
                                    {
                                        load.extraLoadPerThousandRateAmount = (decimal)loading.ExtraLoadPerThousandRateAmount;
                                        load.extraLoadPerThousandRateAmountSpecified = true;
                                    }

                                    if (loading.ExtraMortalityPremium.HasValue)
                                    {
                                        load.extraMortalityPremiumPercentage = (decimal)loading.ExtraMortalityPremium;
                                        load.extraMortalityPremiumPercentageSpecified = true;
                                    }

                                    if (loading.LoadingOfficePremium.HasValue)
                                    {
                                        load.loadingOfficePremiumAmount = (decimal)loading.LoadingOfficePremium;
                                        load.loadingOfficePremiumAmountSpecified = true;
                                    }

                                    if (loading.Term.HasValue)
                                    {
                                        load.loadingTermInMonth = (int)loading.Term;
                                        load.loadingTermInMonthSpecified = true;
                                    }

                                    // The loading type code is formatted without a length
                                    // argument, while the policy and quote numbers use Quote's
                                    // length constants.
                                    load.loadingTypeCode = DataUtil.DataItemToString(loading.TypeCode);
                                    load.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
                                    load.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);

                                    // The Ldg field holds the last character of the formatted
                                    // policy number; for "0012345" it becomes "5". The length
                                    // guard keeps Substring from being called at index -1 when the
                                    // number is empty.
                                    if (load.policySequenceNumber.Length > 0)
                                    {
                                        load.policyNumberLdg = load.policySequenceNumber.Substring(
                                            load.policySequenceNumber.Length - 1, 1);
                                    }

                                    loadingList.Add(load);
                                }

                                clientBenefitLink.loadingView = (loadingViewType[])loadingList.ToArray(typeof(loadingViewType));
                            }

                            // These benefit-level values (AIDS cover indicator, code, entry date
                            // and sequence number) are copied unchanged onto every detail row of
                            // the same benefit.
                            clientBenefitLink.clientBenefitLinkView.aidsCoverClaimIndicator =
                                DataUtil.DataItemToString(benefit.HasAidsCoverOnBenefit);

                            clientBenefitLink.clientBenefitLinkView.benefitCode =
                                DataUtil.DataItemToString(benefit.BenefitCode, Quote.BenefitCodeLength);

                            clientBenefitLink.clientBenefitLinkView.benefitEntryDate =
                                DataUtil.DataItemToString(benefit.EntryDate, Quote.DateFormat, Quote.DateLength);

                            clientBenefitLink.clientBenefitLinkView.benefitSequenceNumber = (int)benefit.BenefitNb;

                            clientBenefitLink.clientBenefitLinkView.policySequenceNumber =
                                (string) transferInput.CurrentQuote.PolicyNb;

                            // Same last-character rule as for the loadings, applied to the link
                            // view's own policy number.
                            if (clientBenefitLink.clientBenefitLinkView.policySequenceNumber.Length > 0)
                            {
                                clientBenefitLink.clientBenefitLinkView.policyNumberLdg =
                                    clientBenefitLink.clientBenefitLinkView.policySequenceNumber.Substring(
                                        clientBenefitLink.clientBenefitLinkView.policySequenceNumber.Length - 1, 1);
                            }

                            // The quote-level premium is placed only on the first detail row of
                            // each benefit. Example: with two benefits of two rows each, rows 0 of
                            // both benefits carry the premium and rows 1 carry no premium element.
                            if (benCtr == 0)
                            {
                                if (transferInput.CurrentQuote.Premium.HasValue)
                                {
                                    clientBenefitLink.clientBenefitLinkView.premium =
                                        (decimal)transferInput.CurrentQuote.Premium;
                                    clientBenefitLink.clientBenefitLinkView.premiumSpecified = true;
                                }
                            }

                            clientBenefitLink.clientBenefitLinkView.quoteNumber =
                                    (string) transferInput.CurrentQuote.QuoteNb;

                            // Sum insured belongs to the benefit, so every detail row of that
                            // benefit repeats it.
                            if (benefit.SumInsured.HasValue)
                            {
                                clientBenefitLink.clientBenefitLinkView.sumAssured = (decimal)benefit.SumInsured;
                                clientBenefitLink.clientBenefitLinkView.sumAssuredSpecified = true;
                            }
                            
                            benefitList.Add(clientBenefitLink);
                        }
                    }
                }
            }

			// A null or empty benefit collection yields a zero-length array.
			return (clientBenefitLinkType[])benefitList.ToArray(typeof(clientBenefitLinkType));
		}

        #endregion

        #region MapClientPortfolioList

		/// <summary>
		/// Produces one portfolio view per insured life, in collection order, without removing
		/// lives that share a client. Every entry carries the quote's company code, policy and
		/// quote numbers, and an empty policy change code.
		/// </summary>
		static clientPortfolioViewType[] MapClientPortfolioList(TransferInput transferInput)
		{
			ArrayList portfolioList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.InsuredLives != null)
            {
                foreach(InsuredLife insuredLife in transferInput.CurrentQuote.InsuredLives)
                {
                    clientPortfolioViewType portfolioView = new clientPortfolioViewType();

                    // When a life has no client, the absolute key keeps its default of zero.
                    if( insuredLife.InsuredClient != null)
                    {
                        portfolioView.clientAbsoluteKey = (int)insuredLife.InsuredClient.AbsoluteKey;
                    }

                    portfolioView.companyCode = DataUtil.DataItemToString(transferInput.CurrentQuote.CompanyCode);
                    portfolioView.policyChangeCode = String.Empty;
                    portfolioView.policySequenceNumber =
                                DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
                    portfolioView.quoteNumber =
                                DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);

                    portfolioList.Add(portfolioView);
                }
            }

			return (clientPortfolioViewType[])portfolioList.ToArray(typeof(clientPortfolioViewType));
		}
        #endregion

		#region MapClientRelationList

		/// <summary>
		/// Builds directed client-to-client relationships between the owner, first, second and
		/// payer lives. A pair is added only when both lives and their clients exist and their
		/// absolute keys differ, so a first life who is also the owner produces no first-owner
		/// relation. Every addition goes through CreateClienttoClientRelationship, which drops
		/// exact repeats.
		/// </summary>
		static clientToClientRelationshipViewType[] MapClientRelationList(TransferInput transferInput)
		{
			ArrayList relationList = new ArrayList();

            if(transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.InsuredLives != null)
            { 
                // Named lives are read from the InsuredLives collection's own accessors; any of
                // them may be null, which is why every pair below checks both sides.
                InsuredLife ownerLife = transferInput.CurrentQuote.InsuredLives.OwnerLife;
			    InsuredLife firstLife = transferInput.CurrentQuote.InsuredLives.FirstLife;
                InsuredLife secondLife = transferInput.CurrentQuote.InsuredLives.SecondLife;
			    InsuredLife payerLife = transferInput.CurrentQuote.InsuredLives.PayerLife;

                // Owner and first life are the only pair recorded in both directions.
                // First-to-owner uses the first life's relation to the owner, and owner-to-first
                // uses the owner's relation to the first life.
                if (ownerLife != null && ownerLife.InsuredClient != null && firstLife != null && firstLife.InsuredClient != null && 
                    firstLife.InsuredClient.AbsoluteKey.Equals(ownerLife.InsuredClient.AbsoluteKey) == false)
                {
                    CreateClienttoClientRelationship((int)firstLife.InsuredClient.AbsoluteKey, (int)ownerLife.InsuredClient.AbsoluteKey,
                        DataUtil.DataItemToString(firstLife.RelationToOwner, Quote.RelationshipCodeLength), relationList);

		            CreateClienttoClientRelationship((int)ownerLife.InsuredClient.AbsoluteKey, (int)firstLife.InsuredClient.AbsoluteKey,
                        DataUtil.DataItemToString(ownerLife.RelationToFirstLife, Quote.RelationshipCodeLength), relationList);
                }

                // The second life gets a relation toward the owner here and toward the first life
                // below. Each uses the second life's own relation code for that target.
                if (ownerLife != null && ownerLife.InsuredClient != null && secondLife != null && secondLife.InsuredClient != null && 
                    secondLife.InsuredClient.AbsoluteKey.Equals(ownerLife.InsuredClient.AbsoluteKey) == false)
                {
                    CreateClienttoClientRelationship((int)secondLife.InsuredClient.AbsoluteKey, (int)ownerLife.InsuredClient.AbsoluteKey,
                        DataUtil.DataItemToString(secondLife.RelationToOwner, Quote.RelationshipCodeLength), relationList);
                }

                if (firstLife != null && firstLife.InsuredClient != null && secondLife != null && secondLife.InsuredClient != null && 
                    secondLife.InsuredClient.AbsoluteKey.Equals(firstLife.InsuredClient.AbsoluteKey) == false)
                {
                    CreateClienttoClientRelationship((int)secondLife.InsuredClient.AbsoluteKey, (int)firstLife.InsuredClient.AbsoluteKey,
                        DataUtil.DataItemToString(secondLife.RelationToFirstLife, Quote.RelationshipCodeLength), relationList);
                }

                // The payer gets relations toward the owner and toward the first life, each only
                // when the payer is a different client from the target.
                if (ownerLife != null && ownerLife.InsuredClient != null && payerLife != null && payerLife.InsuredClient != null && 
                    payerLife.InsuredClient.AbsoluteKey.Equals(ownerLife.InsuredClient.AbsoluteKey) == false)
                {
                    CreateClienttoClientRelationship((int) payerLife.InsuredClient.AbsoluteKey, (int) ownerLife.InsuredClient.AbsoluteKey,
                        DataUtil.DataItemToString(payerLife.RelationToOwner, Quote.RelationshipCodeLength), relationList);
                }

                if (firstLife != null && firstLife.InsuredClient != null && payerLife != null && payerLife.InsuredClient != null && 
                    payerLife.InsuredClient.AbsoluteKey.Equals(firstLife.InsuredClient.AbsoluteKey) == false)
                {
                        CreateClienttoClientRelationship((int)payerLife.InsuredClient.AbsoluteKey, (int)firstLife.InsuredClient.AbsoluteKey,
                        DataUtil.DataItemToString(payerLife.RelationToFirstLife, Quote.RelationshipCodeLength), relationList);
                }

                //For each waiver insured life create a relationship
                //with the first life.
                if (firstLife != null && firstLife.InsuredClient != null)
                {
                    // Every life whose product relation code starts with "W" gets a relation
                    // toward the first life, using that life's relation to the first life. The
                    // duplicate check in CreateClienttoClientRelationship keeps repeated triples
                    // out.
                    foreach (InsuredLife insuredLife in transferInput.CurrentQuote.InsuredLives)
                    {
                        if (insuredLife.ProductRelationCode.Val.StartsWith("W"))
                        {
                            CreateClienttoClientRelationship((int)insuredLife.InsuredClient.AbsoluteKey, (int)firstLife.InsuredClient.AbsoluteKey,
                                DataUtil.DataItemToString(insuredLife.RelationToFirstLife, Quote.RelationshipCodeLength), relationList);
                        }
                    }
                }
            }

			// No insured lives gives a zero-length array.
			return (clientToClientRelationshipViewType[])relationList.ToArray(typeof(clientToClientRelationshipViewType));
		}

		/// <summary>
		/// Appends one relationship view unless the list already has one with the same primary key,
		/// the same primary relation code and the same secondary key. For example, adding (101,
		/// 202, "X") twice leaves a single entry, while (101, 202, "Y") is still added. The
		/// secondary relation code is always the fixed "?". A null list makes the call do nothing.
		/// </summary>
		static void CreateClienttoClientRelationship(int primaryLifeClientKey, int secondaryLifeClientKey, string primaryRelation, ArrayList relList)
		{
			if (relList == null)
			{
				return;
			}

			// Linear scan of the list built so far; its cost grows with the number of
			// relationships, which stays small for one quote.
			foreach (clientToClientRelationshipViewType client in relList)
			{
				if (client.clientAbsoluteKey.Equals(primaryLifeClientKey) && client.clientRelationshipTypeCode.Equals(primaryRelation))
				{
					if (client.secondaryClientAbsoluteKey.Equals(secondaryLifeClientKey))
					{
						return;
					}
				}
			}

			clientToClientRelationshipViewType relationship = new clientToClientRelationshipViewType();
			relationship.clientAbsoluteKey = primaryLifeClientKey;
			// Both key Specified flags are set so XmlSerializer writes the two int keys.
			relationship.clientAbsoluteKeySpecified = true;
			relationship.clientRelationshipTypeCode = primaryRelation;
			relationship.secondaryClientAbsoluteKey = secondaryLifeClientKey;
			relationship.secondaryClientAbsoluteKeySpecified = true;
			relationship.secondaryClientRelationshipTypeCode = "?";

			relList.Add(relationship);
		}

		#endregion

		#region MapClientList

		/// <summary>
		/// Produces one clientType per distinct client among the insured lives. MapClient receives
		/// the list built so far and rejects any client whose absolute key is already in it. A
		/// person who is both owner and first life therefore appears once, mapped with the product
		/// relation code of whichever life comes first in the collection.
		/// </summary>
		static clientType[] MapClientList(TransferInput transferInput)
		{
            ArrayList clientList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.InsuredLives != null)
            {
                foreach (InsuredLife insuredLife in transferInput.CurrentQuote.InsuredLives)
                {
                    clientType clientView;
                    // The life's product relation code is passed in because it decides whether
                    // addresses are included for that client.
                    bool include = MapClient(
                        insuredLife.ProductRelationCode.Val, clientList, insuredLife.InsuredClient, transferInput, out clientView);

                    // The view is added only when MapClient accepts the client, so the rejected
                    // duplicates never reach the list.
                    if (include && clientView != null)
                    {
                        clientList.Add(clientView);
                    }
                }
            }

		    return (clientType[])clientList.ToArray(typeof(clientType));
		}

		/// <summary>
		/// Returns false with a null view for missing inputs or for a client already in clientList.
		/// Otherwise it builds the full client entry and returns true. The caller adds the view, so
		/// this method never changes the list itself.
		/// </summary>
		static bool MapClient(string productRelationCode, ArrayList clientList, Client client, TransferInput transferInput, out clientType clientView)
		{
		    clientView = null;

            if (clientList == null || client == null || transferInput == null || transferInput.CurrentQuote == null)
            {
                return false;
            }

            foreach (object item in clientList)
            {
                // Duplicate detection compares only the absolute key stored in each existing
                // clientView.
                if (((clientType)item).clientView.clientAbsoluteKey == client.AbsoluteKey)
                {
                    return false;
                }
            }

            // Parts are built in a fixed order, but each part reads only the client and the input,
            // so none depends on another.
            clientView = new clientType();
            clientView.clientView = MapClientView(client, transferInput);

            // Addresses are left out for lives whose product relation code starts with "W" or "I".
            // All other parts of the client entry are filled for every accepted client.
            if (productRelationCode.StartsWith("W") == false && productRelationCode.StartsWith("I") == false)
            {
                clientView.clientAddressView = MapAddressList(client, transferInput);
            }

            clientView.clientElectronicCommunicationView = MapCommunicationList(client, transferInput);
            clientView.intermediaryClientLink = MapIntermediaryClientLink(transferInput);
			// Item holds a person view, an institution view, or null when the client matches
			// neither; see MapClientItem.
			clientView.Item = MapClientItem(client, transferInput);
			clientView.wPreviousPolicyView = MapPreviousPolicyList(client, transferInput);
            // The tax identification part depends only on the client, so it needs no
            // TransferInput.
            clientView.clientTaxIdentificationView = MapTaxIdentificationList(client);

            return true;
		}

        #region MapPreviousPolicyList

		/// <summary>
		/// Produces one previous-policy view per portfolio policy held by the client, each tagged
		/// with the client's absolute key. A client without portfolio policies gets an empty array.
		/// </summary>
		static wPreviousPolicyViewType[] MapPreviousPolicyList(Client client, TransferInput transferInput)
		{
			ArrayList polList = new ArrayList();

			if (client.PortfolioPolicies != null)
			{
				foreach (PortfolioPolicy pol in client.PortfolioPolicies)
				{
					wPreviousPolicyViewType polView = new wPreviousPolicyViewType();

					// Amounts are marked Specified only when present, so XmlSerializer omits a
					// missing amount rather than writing zero.
					if (pol.AIDSRiskAmount.HasValue)
					{
						polView.aidsRiskAmount = (decimal)pol.AIDSRiskAmount;
						polView.aidsRiskAmountSpecified = true;
					}

					polView.authorityRequiredIndicator =
						DataUtil.DataItemToString(pol.IsAuthorityRequired);

					polView.clientAbsoluteKey = (int)client.AbsoluteKey;

                    // The relation code gets the same newborn and payor child replacement as the
                    // other views.
                    polView.clientProductRelationCode =
                        MapProductRelationCode(pol.ProductRelationCode);

					polView.conversionSameNumberIndicator =
						DataUtil.DataItemToString(pol.UseConversionSameNb);

					if (pol.DisabilityCoverAmount.HasValue)
					{
						polView.disabilityCoverAmount = (decimal)pol.DisabilityCoverAmount;
						polView.disabilityCoverAmountSpecified = true;
					}

                    // This indicator is assigned only when the data item exists; otherwise the
                    // field keeps its default.
                    if (pol.IsDocumentImaged != null)
                    {
                        polView.documentImagedIndicator =
                            DataUtil.DataItemToString(pol.IsDocumentImaged);
                    }

					polView.dynamicLifePolicyIndicator =
						DataUtil.DataItemToString(pol.IsDynamicLifePolicy);

					polView.endowmentCode =
						DataUtil.DataItemToString(pol.EndowmentCode);

					// Dates use the shared Quote.DateFormat and Quote.DateLength, like almost
					// every other date in the request.
					polView.finalActivityDate =
                        DataUtil.DataItemToString(pol.FinalActivityDate, Quote.DateFormat, Quote.DateLength);

					polView.flipIndicator =
						DataUtil.DataItemToString(pol.IsFlip);

					polView.frequencyCode =
						DataUtil.DataItemToString(pol.FrequencyCode);

					polView.lastActivityDate =
                       DataUtil.DataItemToString(pol.LastActivityDate, Quote.DateFormat, Quote.DateLength);

					polView.loaCode =
						DataUtil.DataItemToString(pol.LOACode);

					polView.medicalCaseIndicator =
						DataUtil.DataItemToString(pol.IsMedicalCase);

					polView.medicalLoadingIndicator =
						DataUtil.DataItemToString(pol.IsMedicalLoaded);

					if (pol.MedicalRiskAmount.HasValue)
					{
						polView.medicalRiskAmount = (decimal)pol.MedicalRiskAmount;
						polView.medicalRiskAmountSpecified = true;
					}

					polView.newSystemCapturedIndicator =
						DataUtil.DataItemToString(pol.IsNewSystemCaptured);

					polView.occupationAccidentClassCode =
						DataUtil.DataItemToString(pol.OccupationAccidentCode);

					polView.occupationDisabilityClassCode =
						DataUtil.DataItemToString(pol.OccupationalDissibilityClassCode);

					polView.orderedPolicyIndicator =
						DataUtil.DataItemToString(pol.IsOrderedPolicy);

					polView.packageClassCode =
                        DataUtil.DataItemToString(pol.PackageClassCode, Quote.PackageClassCodeLength);

					polView.packageCode =
                        DataUtil.DataItemToString(pol.PackageCode, Quote.PackageCodeLength);

					polView.policyConversionIndicator =
						DataUtil.DataItemToString(pol.IsPolicyConversion);

					polView.policyEntryDate =
                        DataUtil.DataItemToString(pol.PolicyEntryDate, Quote.DateFormat, Quote.DateLength);

					// Each previous policy carries its own policy number, formatted with
					// Policy.PolicyNumberLength, not the current quote's number.
					polView.policySequenceNumber =
                        DataUtil.DataItemToString(pol.PolicyNb, Policy.PolicyNumberLength);

					polView.policyStatusCode =
						DataUtil.DataItemToString(pol.StatusCode, Policy.StatusCodeLength);

					polView.policyTypeCode =
						DataUtil.DataItemToString(pol.PolicyTypeCode);

					polView.possibleConversionIndicator =
						DataUtil.DataItemToString(pol.IsPossibleConvertable);

					polView.previousPolicyExtractDate =
                        DataUtil.DataItemToString(pol.PolicyExtractDate, Quote.DateFormat, Quote.DateLength);

					polView.tableCode =
                        DataUtil.DataItemToString(pol.TableCode, Quote.TableCodeLength);

					polView.tableType =
						DataUtil.DataItemToString(pol.TableType, Quote.TableTypeLength);

					if (pol.TotalPremium.HasValue)
					{
						polView.totalPremiumAmount = (decimal)pol.TotalPremium;
						polView.totalPremiumAmountSpecified = true;
					}

					polList.Add(polView);
				}
			}

			return (wPreviousPolicyViewType[])polList.ToArray(typeof(wPreviousPolicyViewType));
		}
		#endregion

		#region MapClientItem

		/// <summary>
		/// Builds the type-specific part of a client. A Person whose TypeCode equals
		/// Client.ClientTypePerson gives a person view, and an Institution with the matching
		/// institution code gives an institution view. Anything else returns null, so a Person
		/// object carrying another type code yields no item.
		/// </summary>
		static object MapClientItem(Client client, TransferInput transferInput)
		{
			// The Ldg value is the last digit of the absolute key in decimal; a key of 40512 gives
			// "2".
			string lastDigit = Convert.ToString((int)client.AbsoluteKey);
			string lastDigitStr = String.Empty;
			if (lastDigit.Length > 0)
			{
				lastDigitStr = lastDigit.Substring(lastDigit.Length - 1, 1);
			}

			// Income grouping from an insured life takes priority over the person's own value. The
			// first life that belongs to this client and has an income grouping code supplies it,
			// and the break keeps later lives from overriding it.
			string incGroupFromInsuredLife = string.Empty;
			if (transferInput.CurrentQuote != null && transferInput.CurrentQuote.InsuredLives != null)
			{
				foreach (InsuredLife insuredLife in transferInput.CurrentQuote.InsuredLives)
				{
					if (insuredLife.InsuredClient != null && insuredLife.SocioEconomicInfo != null &&
						insuredLife.InsuredClient.AbsoluteKey.Equals(client.AbsoluteKey) && insuredLife.SocioEconomicInfo.IncomeGroupingCode.HasValue)
					{
						incGroupFromInsuredLife =
							DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.IncomeGroupingCode, Quote.IncomeGroupingCodeLength);

						break;
					}
				}
			}
				

			// The person branch checks both the runtime type and the type code before casting, so
			// the cast below cannot fail.
			if (client is Person && client.TypeCode.Equals(Client.ClientTypePerson))
			{
				Person person = (Person)client;

				clientPersonViewType personView = new clientPersonViewType();
				personView.clientAbsoluteKey = (int)person.AbsoluteKey;
				personView.clientAbsoluteLdg = lastDigitStr;
				personView.dateOfBirth =
                    DataUtil.DataItemToString(person.DOB, Quote.DateFormat, Quote.DateLength);
				personView.dateOfDeath = String.Empty;
				personView.dateOfDivorce = String.Empty;
				personView.educationLevelCode =
					DataUtil.DataItemToString(person.EducationLevelCode);
				personView.firstName =
                    DataUtil.DataItemToString(person.FirstName, Quote.FirstNameLength);
				// Foreign ID and ID numbers pass a literal length of 17 rather than a named
				// constant.
				personView.foreignIDNumber =
					DataUtil.DataItemToString(person.ForeignIdNb, 17);
				personView.fullInitials =
                    DataUtil.DataItemToString(person.FullInitials, Quote.FullInitialsLength);
				personView.homeLanguageCode =
                    DataUtil.DataItemToString(person.HomeLanguageCode, Quote.HomeLanguageCodeLength);
				personView.idNumber =
					DataUtil.DataItemToString(person.IdNumber, 17);
				personView.maidenName =
                    DataUtil.DataItemToString(person.MaidenName, Quote.MaidenNameLength);
				personView.maritalStatusCode =
					DataUtil.DataItemToString(person.MaritalStatusCode);
				// Falls back to the person's own income grouping code only when no insured life
				// supplied one.
				if (incGroupFromInsuredLife.Equals(String.Empty))
				{
					personView.incomeGroupingCode =
                        DataUtil.DataItemToString(person.IncomeGroupingCode, Quote.IncomeGroupingCodeLength);
				}
				else
				{
					personView.incomeGroupingCode = incGroupFromInsuredLife;
				}

                // The staff indicator comes from the quote whenever a quote is present, and from
                // the person only when it is not.
                if (transferInput != null && transferInput.CurrentQuote != null)
                {
                    personView.dratatiaStaffIndicator =
                        DataUtil.DataItemToString(transferInput.CurrentQuote.IsDratatiaStaff);
                }
                else
                {
                    personView.dratatiaStaffIndicator =
						DataUtil.DataItemToString(person.IsDratatiaStaff);
                }

				// Monthly income is cast to int and marked Specified only when present.
				if (person.MonthlyIncome.HasValue)
				{
					personView.monthlyIncomeAmount = (int)person.MonthlyIncome;
					personView.monthlyIncomeAmountSpecified = true;
				}

				// These person fields have no source in the model and are always sent as empty
				// strings.
				personView.nationalityCode =
					String.Empty;
				personView.occupationTypeCode =
                    DataUtil.DataItemToString(person.OccupationTypeCode, Quote.OccupationTypeCodeLength);
				personView.payPointDepartmentNumber =
					String.Empty;
				personView.pensionNumber =
					String.Empty;
				personView.proofOfAgeType =
					String.Empty;
				personView.proofOfDisabilityDate =
					String.Empty;
				personView.proofOfExistenceDate =
					String.Empty;
				personView.salaryReferenceNumber =
					String.Empty;
				personView.salesReferenceNumber =
					String.Empty;
				personView.secondName =
                    DataUtil.DataItemToString(person.SecondName, Quote.SecondNameLength);
				personView.sexTypeCode =
					DataUtil.DataItemToString(person.SexTypeCode);
				personView.spouseDateOfBirth =
					String.Empty;
				personView.spouseFirstName =
					String.Empty;
				personView.spouseIdNumber =
					String.Empty;
				personView.studentIndicator =
					DataUtil.DataItemToString(person.IsStudent);
				personView.surname =
                    DataUtil.DataItemToString(person.Surname, Quote.SurnameLength);
				personView.titleCode =
					DataUtil.DataItemToString(person.TitleCode);

				return personView;
			}
			else if (client is Institution && client.TypeCode.Equals(Client.ClientTypeInstitution))
			{
				// Institutions carry only their key, contact person, branch, name, registration
				// number and VAT number, each formatted with its Quote length constant.
				Institution inst = (Institution)client;

				clientInstitutionViewType instView = new clientInstitutionViewType();
				instView.clientAbsoluteKey = (int)inst.AbsoluteKey;
				instView.contactPersonName =
                    DataUtil.DataItemToString(inst.ContactPerson, Quote.ContactPersonNameLength);
				instView.institutionBranchName =
                    DataUtil.DataItemToString(inst.BranchName, Quote.BranchNameLength);
				instView.institutionName =
                    DataUtil.DataItemToString(inst.Name, Quote.InstitutionNameLength);
				instView.institutionRegistrationNumber =
                    DataUtil.DataItemToString(inst.RegistrationNb, Quote.InstitutionRegistrationNumberLength);
				instView.institutionVATNumber =
                    DataUtil.DataItemToString(inst.VATNb, Quote.InstitutionVATNumberLength);

				return instView;
			}

			return null;
		}
		#endregion

		#region MapIntermediaryClientLink
		/// <summary>
		/// Always returns a one-element array with the quote's intermediary number, or an empty
		/// number when the quote has no intermediary. A new array is built for every client that
		/// calls it.
		/// </summary>
		static intermediaryClientLinkType[] MapIntermediaryClientLink(TransferInput transferInput)
		{
			intermediaryClientLinkType[] intermediaryList = new intermediaryClientLinkType[1];
			intermediaryClientLinkType intermediaryLink = new intermediaryClientLinkType();

			if (transferInput.CurrentQuote.QuoteIntermediary != null)
			{
				intermediaryLink.intermediaryNumber =
                    DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteIntermediary.IntermediaryNb, Quote.IntermediaryNoLength);
			}
			else
			{
				intermediaryLink.intermediaryNumber = String.Empty;
			}

			intermediaryList[0] = intermediaryLink;

			return intermediaryList;
		}
		#endregion

		#region MapCommunicationList

		/// <summary>
		/// Builds one communication view per contact entry of the client. Each view is stamped with
		/// the client key, its last digit and today's date, and the dialling codes are sent empty.
		/// </summary>
		static clientElectronicCommunicationViewType[] MapCommunicationList(Client client, TransferInput transferEnquiry)
		{
			ArrayList commList = new ArrayList();

			if (client.ContactInfoList != null)
			{
				foreach (ContactInfo contact in client.ContactInfoList)
				{
					clientElectronicCommunicationViewType commView = new clientElectronicCommunicationViewType();
					commView.clientAbsoluteKey = (int)client.AbsoluteKey;

					// Uses the same last-digit Ldg rule as the client view, this time taken from
					// the key's ToString text.
					string clientAbsKey = client.AbsoluteKey.ToString();
					if (clientAbsKey.Length > 0)
					{
						commView.clientAbsoluteLdg = clientAbsKey.Substring(clientAbsKey.Length - 1, 1);
					}
					else
					{
						commView.clientAbsoluteLdg = String.Empty;
					}

					// The communication code is limited to ContactInfo.CodeLength and the value to
					// a literal 100.
					commView.electronicCommunicationCode =
						DataUtil.DataItemToString(contact.Code, ContactInfo.CodeLength);
					commView.electronicCommunicationValue =
						DataUtil.DataItemToString(contact.Val, 100);
					commView.internationalDiallingCode = String.Empty;
					// The change date is the current date from DataItemUtil in Quote.DateFormat,
					// upper-cased so any letters the format produces are sent in capitals.
					commView.lastChangeDate = DataItemUtil.GetCurrentDate().ToString(Quote.DateFormat).ToUpper();
					commView.nationalDiallingCode = String.Empty;
					commList.Add(commView);
				}
			}

			return (clientElectronicCommunicationViewType[])commList.ToArray(typeof(clientElectronicCommunicationViewType));
		}
		#endregion

		#region MapTaxIdentificationList
		/// <summary>
		/// Tax identification entries are sent only when the first entry has a non-blank country
		/// code. That single check decides for the whole list: when it passes every entry is
		/// copied, and when it fails none are, whatever the later entries hold.
		/// </summary>
		static clientTaxIdentificationViewType[] MapTaxIdentificationList(Client client)
		{
			ArrayList taxIdList = new ArrayList();

			if (client.ClientTaxIdentification != null && client.ClientTaxIdentification.Count > 0  
                && client.ClientTaxIdentification[0].CountryCode != null && client.ClientTaxIdentification[0].CountryCode.Val.Trim() != "")
			{
				foreach (ClientTaxIdentification taxView in client.ClientTaxIdentification)
				{
					clientTaxIdentificationViewType taxIdView = new clientTaxIdentificationViewType();
					taxIdView.clientAbsoluteKey = (int) client.AbsoluteKey;
					taxIdView.clientAbsoluteKeySpecified = true;
					// Values are read straight from .Val without length formatting, unlike most
					// other fields in this file.
					taxIdView.countryCode = taxView.CountryCode.Val;
					taxIdView.taxIdentificationNumber = taxView.TaxIdentificationNbr.Val;
					taxIdView.taxResidenceCertifiedIndicator = taxView.TaxResidenceCertified.Val;
					taxIdList.Add(taxIdView);
				}

			}

			return (clientTaxIdentificationViewType[])taxIdList.ToArray(typeof(clientTaxIdentificationViewType));
		}
		#endregion

		#region MapAddressList
		/// <summary>
		/// Maps the home address first and the postal address second, skipping either one when it
		/// is absent. The result has zero, one or two entries in that order.
		/// </summary>
		static clientAddressViewType[] MapAddressList(Client client, TransferInput transferInput)
		{
			ArrayList addList = new ArrayList();

            string clientHomePostalCode = string.Empty;
            string clientPostalPostalCode = string.Empty;

            clientAddressViewType addView = MapAddressView(client, client.HomeAddress);

            if (addView != null)
            {
                addList.Add(addView);
                // The formatted postal code of each view is remembered so it can be shared with
                // the other address below.
                clientHomePostalCode = addView.postalCode;
            }

            addView = MapAddressView(client, client.PostalAddress);

            if (addView != null)
            {
                addList.Add(addView);
                clientPostalPostalCode = addView.postalCode;
            }

            //If address list contain both postal and physical add copy postal code to each other if empty on creation of address view object.
            if (addList.Count == 2)
            {
                // Example: a home code of "" with a postal code of "0181" gives both views "0181".
                // When both codes are empty, or both are set, the values stay as they are.
                if (clientHomePostalCode.Equals(String.Empty) && !clientPostalPostalCode.Equals(String.Empty))
                {
                    clientHomePostalCode = clientPostalPostalCode;
                }
                else if (clientPostalPostalCode.Equals(String.Empty) && !clientHomePostalCode.Equals(String.Empty))
                {
                    clientPostalPostalCode = clientHomePostalCode;
                }

                // The fill-in is matched on each view's addressTypeCode, so a view whose type code
                // is neither Client.HomeAddressCode nor Client.PostalAddressCode keeps its empty
                // postal code.
                foreach (clientAddressViewType view in addList)
                {
                    if (view.postalCode.Equals(string.Empty))
                    {
                        if (view.addressTypeCode.Equals(Client.HomeAddressCode))
                        {
                            view.postalCode = clientHomePostalCode;
                        }
                        else if (view.addressTypeCode.Equals(Client.PostalAddressCode))
                        {
                            view.postalCode = clientPostalPostalCode;
                        }
                    }
                }
            }

			return (clientAddressViewType[])addList.ToArray(typeof(clientAddressViewType));
		}

        /// <summary>
        /// Builds one address view, or returns null for a missing address. The structured fields
        /// such as street, building and suburb are copied first. The fallback below may then
        /// overwrite some of them from the free-form lines.
        /// </summary>
        static clientAddressViewType MapAddressView(Client client, Address address)
        {
            if (address == null)
            {
                return null;
            }

            clientAddressViewType addView = new clientAddressViewType();

            // Ldg is the last character of the client key's text, the same rule used by the client
            // and communication views.
            string clientAbsKey = client.AbsoluteKey.ToString();
            if (clientAbsKey.Length > 0)
            {
                addView.clientAbsoluteLdg = clientAbsKey.Substring(clientAbsKey.Length - 1, 1);
            }
            else
            {
                addView.clientAbsoluteLdg = String.Empty;
            }

            addView.addressTypeCode =
                DataUtil.DataItemToString(address.AddressTypeCode);

            // Every address is flagged valid with "Y", and its change date is the current date in
            // Quote.DateFormat, upper-cased.
            addView.addressValidityIndicator = "Y";
            addView.clientAbsoluteKey = (int)client.AbsoluteKey;
            addView.countryCode =
                DataUtil.DataItemToString(address.CountryCode, Quote.CountryCodeLength);
            addView.lastChangeDate =
                (DataItemUtil.GetCurrentDate().ToString(Quote.DateFormat)).ToUpper();
            addView.magisteralDistrictName = String.Empty;
            addView.postalCode =
                DataUtil.DataItemToString(address.PostalCode, Quote.PostalCodeLength);
            // The single postal code fills both postalCode and suburbPostalCode.
            addView.suburbPostalCode =
                DataUtil.DataItemToString(address.PostalCode, Quote.PostalCodeLength);
            addView.provinceName = String.Empty;
            addView.rsaProvinceCode = String.Empty;
            addView.suburbName = String.Empty;
            addView.townName = String.Empty;				
            addView.careofName = DataUtil.DataItemToString(address.CareOfName,Quote.CareOfNameLength);
            addView.unitNumber = DataUtil.DataItemToString(address.UnitNumber,Quote.UnitNumberLength);
            addView.buildingName = DataUtil.DataItemToString(address.BuildingName,Quote.BuildingNameLength);
            addView.streetNumber = DataUtil.DataItemToString(address.StreetNumber,Quote.StreetNumberLength);
            addView.streetName = DataUtil.DataItemToString(address.StreetName,Quote.StreetNameLength);
            addView.areainsuburbName = DataUtil.DataItemToString(address.SuburbArea,Quote.SuburbAreaLength);
            addView.newsuburbName = DataUtil.DataItemToString(address.NewSuburb,Quote.NewSuburbLength);

            // Fallback for addresses held only as free lines. It applies only when street name,
            // building name, box number, suburb area and new suburb are all missing or blank; then
            // town and suburb move into the new-suburb and area fields. With one line, Line1
            // becomes the street. With two lines, Line1 becomes the building and Line2 the street:
            // Line1 "Unit 4 Oak Court" and Line2 "12 Main Road" give building "Unit 4 Oak Court"
            // and street "12 Main Road".
            if(address.StreetName == null || address.StreetName.Val.Trim().Length == 0)
            {
                if(address.BuildingName == null || address.BuildingName.Val.Trim().Length == 0)
                {
                    if(address.BoxNumber == null || address.BoxNumber.Val.Trim().Length == 0)
                    {
                        if(address.SuburbArea == null || address.SuburbArea.Val.Trim().Length == 0)
                        {
                            if(address.NewSuburb == null || address.NewSuburb.Val.Trim().Length == 0)
                            {
                                addView.newsuburbName = DataUtil.DataItemToString(address.Town,Quote.NewSuburbLength);
                                addView.areainsuburbName = DataUtil.DataItemToString(address.Suburb,Quote.SuburbAreaLength);
                                if(address.Line2 == null || address.Line2.Val.Trim().Length == 0)
                                {
                                    addView.streetName = DataUtil.DataItemToString(address.Line1,Quote.StreetNameLength);
                                }
                                else
                                {
                                    addView.buildingName = DataUtil.DataItemToString(address.Line1,Quote.BuildingNameLength);
                                    addView.streetName = DataUtil.DataItemToString(address.Line2,Quote.StreetNameLength);
                                }

                            }
                        }

                    }
                }
            }

			// The free-text address lines are always sent empty; their content reaches the request
			// only through the fallback above.
			addView.addressLine001Text = String.Empty;
			addView.addressLine002Text = String.Empty;				
			addView.boxNumber = DataUtil.DataItemToString(address.BoxNumber,Quote.BoxNumberLength);
            return addView;
        }
		#endregion

		#region MapClientView
		/// <summary>
		/// Builds the common client header: key, its last digit, initials for persons, language and
		/// tax details. Several status fields have no source and are sent empty.
		/// </summary>
		static clientViewType MapClientView(Client client, TransferInput transferInput)
		{
			clientViewType clientView = new clientViewType();
			clientView.clientAbsoluteKey = (int)client.AbsoluteKey;

			string clientAbsKey = client.AbsoluteKey.ToString();
			if (clientAbsKey.Length > 0)
			{
				clientView.clientAbsoluteLdg = clientAbsKey.Substring(clientAbsKey.Length - 1, 1);
			}

			// Initials are read only when the type code says person. Other clients send an empty
			// value.
			if (client.TypeCode.Equals(Client.ClientTypePerson))
			{
				clientView.clientInitials =
                    DataUtil.DataItemToString((client as Person).FullInitials, Quote.ClientInitialsLength);
			}
			else
			{
				clientView.clientInitials = String.Empty;
			}

			// The sequence number repeats the absolute key and is marked Specified only when the
			// key has a value.
			if (client.AbsoluteKey.HasValue)
			{
				clientView.clientSequenceNumber = (int)client.AbsoluteKey;
				clientView.clientSequenceNumberSpecified = true;
			}
			
			clientView.clientShortName = String.Empty;
			// Direct mail follows the quote's correspondence-to-client flag, so every client on
			// the quote gets the same value.
			clientView.clientDirectMailIndicator =
							DataUtil.DataItemToString(transferInput.CurrentQuote.UseCorrespondenceToClient);

			clientView.clientReserveIndicator = string.Empty;
			clientView.clientStatusCode = string.Empty;
			clientView.clientTypeCode =
							DataUtil.DataItemToString(client.TypeCode);

			clientView.correspondenceLanguageCode =
                DataUtil.DataItemToString(client.LanguageCode, Quote.LanguageCodeLength);
			clientView.marketingClientIndicator = string.Empty;
			clientView.proofOfNameCode = string.Empty;
			clientView.taxOfficeName =
                DataUtil.DataItemToString(client.TaxOfficeName, Quote.TaxOfficeNameLength);
			clientView.taxReferenceNumber =
                DataUtil.DataItemToString(client.TaxRefNb, Quote.TaxReferenceNbLength);
			clientView.taxStatusCode =
				DataUtil.DataItemToString(client.TaxStatusCode);
			clientView.taxYearEndFrequencyCode = string.Empty;

			return clientView;
		}
		#endregion

		#endregion


		#region MapPolicyContract
		/// <summary>
		/// Assembles the policy contract. The contract view is mapped first because
		/// MapStopOrDebitOrderInstruction, called last, reads its policyNumberLdg. Moving that call
		/// earlier would dereference a null contract view.
		/// </summary>
		static policyContractType MapPolicyContract(TransferInput transferInput)
		{
			policyContractType policyContract = new policyContractType();

			policyContract.policyContractView = MapPolicyContractView(transferInput);

            // A quote number of "000" switches between two shapes. Any other number sends
            // intermediary information; "000" leaves it out and sends the benefit movement history
            // instead.
            if (transferInput.CurrentQuote.QuoteNb.Val != "000")
            {
                policyContract.intermediaryInformationView = MapIntermediaryInfoView(transferInput);
            }
            // Portfolio, client policy link, commission and intermediary builders each return a
            // one-element array even when the quote lacks the data, so those sections always have
            // one entry.
            policyContract.portfolioPolicyLink = MapPortfolioPolicyLink(transferInput);
			policyContract.clientPolicyLink = MapClientPolicyLink(transferInput);
			policyContract.benefit = MapBenefit(transferInput);
			policyContract.recurringClaim = MapRecurringClaim(transferInput);
			policyContract.previousPolicyLoadingView = MapPreviousPolicyLoading(transferInput);
			policyContract.previousPolicyRiskTypeDetailView = MapPreviousPolicyRisk(transferInput);
			policyContract.policyConversionView = MapPolicyConversion(transferInput);
			policyContract.documentRequirementView = MapDocumentRequirement(transferInput);

			policyContract.policyEndorsementView = MapPolicyEndorsement(transferInput);
			policyContract.policyDemarcationView = MapPolicyDemarcation(transferInput);
			policyContract.demarcationRestrictionPeriodView = MapDemarcationRestrictionPeriod(transferInput);
			policyContract.policyMovementView = MapMovementHistory(transferInput);

			policyContract.otherInsuranceView = MapOtherInsurance(transferInput);

			policyContract.policyRiskTypeDetailView = MapPolicyRiskTypeDetailView(transferInput);
			policyContract.commissionPolicyInformationView = MapCommissionPolicyInformationView(transferInput);
			policyContract.additionalSignatureInformationView = MapAdditionalSignatureInfo(transferInput);
            
            if (transferInput.CurrentQuote.QuoteNb.Val == "000")
            {
                policyContract.benefitMovementHistoryView = MapBenefitMovementHistoryView(transferInput);
            }

			// Sets the contract's Item to a debit order or stop order instruction; for any other
			// payment mode Item is left unset.
			MapStopOrDebitOrderInstruction(policyContract, transferInput);

			return policyContract;
		}

        #region MapPolicyEndorsement
        /// <summary>
        /// CR138479-22 : PolicyEndorsement Mapping
        /// </summary>
        static policyEndorsementViewType[] MapPolicyEndorsement(TransferInput transferInput)
        {
            // Builds one endorsement view per policy endorsement on the quote. Each view carries
            // the converted relation code and the quote's policy and quote numbers.
            ArrayList policyEndorsementList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.PolicyEndorsement != null)
            {
                foreach (PolicyEndorsement polEndorse in transferInput.CurrentQuote.PolicyEndorsement)
                {
                    policyEndorsementViewType policyEndorseView = new policyEndorsementViewType();

                    policyEndorseView.endorsementCode = polEndorse.EndorsementCode.Val;
                    policyEndorseView.clientProductRelationCode = MapProductRelationCode(polEndorse.ProductRelationCode);
                    policyEndorseView.endorsementCode = DataUtil.DataItemToString(polEndorse.EndorsementCode, PolicyEndorsement.EndorsementCodeLength);
                    policyEndorseView.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
                    if (policyEndorseView.policySequenceNumber.Length > 1)
                    {
                        policyEndorseView.policyNumberLdg = policyEndorseView.policySequenceNumber.Substring(policyEndorseView.policySequenceNumber.Length - 1, 1);
                    }
                    policyEndorseView.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);

                    policyEndorsementList.Add(policyEndorseView);
                }
            }

            return (policyEndorsementViewType[])policyEndorsementList.ToArray(typeof(policyEndorsementViewType));
        }
        #endregion

        #region MapDemarcationRestrictionPeriod
        /// <summary>
        /// Builds one restriction period view per demarcation restriction. Each amount is marked
        /// Specified only when present, and each date uses the shared date format.
        /// </summary>
        static demarcationRestrictionPeriodViewType[] MapDemarcationRestrictionPeriod(TransferInput transferInput)
		{
			ArrayList demarcationRestrictionPeriodList = new ArrayList();

			if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.DemarcationRestriction != null)
			{
				foreach (DemarcationRestriction demarcationRestriction in transferInput.CurrentQuote.DemarcationRestriction)
				{
					demarcationRestrictionPeriodViewType demarcationRestrictionPeriodView = new demarcationRestrictionPeriodViewType();

					if (demarcationRestriction.ActualSurrenderValue.HasValue)
					{
						demarcationRestrictionPeriodView.actualSurrenderValueAmount = (decimal)demarcationRestriction.ActualSurrenderValue;
						demarcationRestrictionPeriodView.actualSurrenderValueAmountSpecified = true;
					}

					if (demarcationRestriction.ContractSurrenderValue.HasValue)
					{
						demarcationRestrictionPeriodView.contractSurrenderValueAmount = (decimal)demarcationRestriction.ContractSurrenderValue;
						demarcationRestrictionPeriodView.contractSurrenderValueAmountSpecified = true;
					}
					demarcationRestrictionPeriodView.endDate = DataUtil.DataItemToString(demarcationRestriction.EndDate, Quote.DateFormat, Quote.DateLength);

					if (demarcationRestriction.LoanAmount.HasValue)
					{
						demarcationRestrictionPeriodView.loanAmount = (decimal)demarcationRestriction.LoanAmount;
						demarcationRestrictionPeriodView.loanAmountSpecified = true;
					}

					demarcationRestrictionPeriodView.loanDate = DataUtil.DataItemToString(demarcationRestriction.LoanDate, Quote.DateFormat, Quote.DateLength);
					demarcationRestrictionPeriodView.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
					demarcationRestrictionPeriodView.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);
					demarcationRestrictionPeriodView.startDate = DataUtil.DataItemToString(demarcationRestriction.StartDate, Quote.DateFormat, Quote.DateLength);
					demarcationRestrictionPeriodView.surrenderDate = DataUtil.DataItemToString(demarcationRestriction.SurrenderDate, Quote.DateFormat, Quote.DateLength);
					// The conversion policy number is formatted without a length argument.
					demarcationRestrictionPeriodView.conversionPolicySequenceNumber = DataUtil.DataItemToString(demarcationRestriction.ConversionPolicySequenceNumber);

					// RestrictionAmount is sent as the start-date surrender value amount.
					if (demarcationRestriction.RestrictionAmount.HasValue)
					{
						demarcationRestrictionPeriodView.startDateSurrenderValueAmount = (decimal)demarcationRestriction.RestrictionAmount;
						demarcationRestrictionPeriodView.startDateSurrenderValueAmountSpecified = true;
					}

					if (demarcationRestriction.SurrenderAmount.HasValue)
					{
						demarcationRestrictionPeriodView.surrenderAmount = (decimal)demarcationRestriction.SurrenderAmount;
						demarcationRestrictionPeriodView.surrenderAmountSpecified = true;
					}

					demarcationRestrictionPeriodList.Add(demarcationRestrictionPeriodView);
				}
			}

			return (demarcationRestrictionPeriodViewType[])demarcationRestrictionPeriodList.ToArray(typeof(demarcationRestrictionPeriodViewType));
		}
		#endregion

		#region MapPolicyDemarcation
		/// <summary>
		/// Produces at most one demarcation view, because the quote holds a single demarcation
		/// detail; without a detail the array is empty.
		/// </summary>
		static policyDemarcationViewType[] MapPolicyDemarcation(TransferInput transferInput)
		{
			ArrayList policyDemarcationList = new ArrayList();

			if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.PolicyDemarcationDetail != null)
			{
				PolicyDemarcation policyDemarcation = transferInput.CurrentQuote.PolicyDemarcationDetail;

				policyDemarcationViewType policyDemarcationView = new policyDemarcationViewType();

				policyDemarcationView.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
				policyDemarcationView.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.PolicyNumberLength);

				// The three premium-paid amounts for the current, previous and past years are each
				// marked Specified only when present.
				if (policyDemarcation.CurrentYearPremiumPaid.HasValue)
				{
					policyDemarcationView.currentYearPremiumPaidAmount = (decimal)policyDemarcation.CurrentYearPremiumPaid;
					policyDemarcationView.currentYearPremiumPaidAmountSpecified = true;
				}

				if (policyDemarcation.PastPreviousPremiumPaid.HasValue)
				{
					policyDemarcationView.pastYearPremiumPaidAmount = (decimal)policyDemarcation.PastPreviousPremiumPaid;
					policyDemarcationView.pastYearPremiumPaidAmountSpecified = true;
				}

				if (policyDemarcation.PreviousYearPremiumPaid.HasValue)
				{
					policyDemarcationView.previousYearPremiumPaidAmount = (decimal)policyDemarcation.PreviousYearPremiumPaid;
					policyDemarcationView.previousYearPremiumPaidAmountSpecified = true;
				}

				policyDemarcationList.Add(policyDemarcationView);
			}

			return (policyDemarcationViewType[])policyDemarcationList.ToArray(typeof(policyDemarcationViewType));
		}
		#endregion

		#region MapMovementHistory
		/// <summary>
		/// Builds one movement view per history entry. Commission basis and movement type use
		/// MovementHistory's length constants.
		/// </summary>
		static policyMovementViewType[] MapMovementHistory(TransferInput transferInput)
		{
			ArrayList movementHistoryList = new ArrayList();

			if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.MovementHistoryList != null)
			{
				foreach (MovementHistory history in transferInput.CurrentQuote.MovementHistoryList)
				{
					policyMovementViewType policyMovementView = new policyMovementViewType();

					policyMovementView.commissionBasisCode = DataUtil.DataItemToString(history.CommissionBasisCode, MovementHistory.CommissionBasisCodeLength);

					if (history.CommissionAmount.HasValue)
					{
						policyMovementView.movementCommissionAmount = (decimal)history.CommissionAmount;
						policyMovementView.movementCommissionAmountSpecified = true;
					}

					policyMovementView.movementEffectiveDate = DataUtil.DataItemToString(history.EffectiveDate, Quote.DateFormat, Quote.DateLength);
					policyMovementView.movementTypeCode = DataUtil.DataItemToString(history.MovementTypeCode, MovementHistory.MovementTypeLength);
					policyMovementView.policyMovementDate = DataUtil.DataItemToString(history.MovementDate,Quote.DateFormat, Quote.DateLength);
					// The movement timestamp uses Quote.TimeStampFormat and
					// Quote.TotalTimeStampLength instead of the date format.
					policyMovementView.policyMovementHistoryTimestamp = DataUtil.DataItemToString(history.MovementTimestamp, Quote.TimeStampFormat, Quote.TotalTimeStampLength);
					policyMovementView.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
					policyMovementView.premiumEntryDate = DataUtil.DataItemToString(history.PremiumEntryDate, Quote.DateFormat, Quote.DateLength);
                    policyMovementView.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.PolicyNumberLength);

					if (history.TotalPremium.HasValue)
					{
						policyMovementView.totalPremiumAmount = (decimal)history.TotalPremium;
						policyMovementView.totalPremiumAmountSpecified = true;
					}

					movementHistoryList.Add(policyMovementView);
				}
			}

			return (policyMovementViewType[])movementHistoryList.ToArray(typeof(policyMovementViewType));
		}
		#endregion

		#region MapOtherInsurance
		/// <summary>
		/// Existing-insurance entries are read only from lives whose product relation code starts
		/// with "V". Within those lives, only entries with a benefit cover above zero are sent; a
		/// zero or missing cover drops the whole entry.
		/// </summary>
		static otherInsuranceViewType[] MapOtherInsurance(TransferInput transferInput)
		{
			ArrayList otherInsuranceList = new ArrayList();

			if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.InsuredLives != null)
			{
				foreach (InsuredLife insuredLife in transferInput.CurrentQuote.InsuredLives)
				{
					if (insuredLife.ProductRelationCode.Val.StartsWith("V"))
					{
						// Entries are reached through the keyed collection, so their order follows
						// that collection's key enumeration.
						foreach (string key in insuredLife.QuoteExistingInsurance.Keys)
						{
							QuoteExistingInsurance insurance = insuredLife.QuoteExistingInsurance[key];

							otherInsuranceViewType otherInsuranceView = new otherInsuranceViewType();


							if (insurance.BenefitCover.HasValue && insurance.BenefitCover.Val > 0)
							{

								otherInsuranceView.benefitCoverAmount = (decimal) insurance.BenefitCover;
								otherInsuranceView.benefitCoverAmountSpecified = true;
								otherInsuranceView.clientProductRelationCode = MapProductRelationCode(insuredLife.ProductRelationCode);
								otherInsuranceView.insuranceCompanyCode = DataUtil.DataItemToString(insurance.CompanyCode, Quote.CompanyCodeLength);
								otherInsuranceView.otherInsuranceCoverTypeCode = DataUtil.DataItemToString(insurance.OtherInsuranceCoverType, QuoteExistingInsurance.CoverTypeLength);
								otherInsuranceView.otherInsuranceReferenceNumber = DataUtil.DataItemToString(insurance.ReferenceNumber , QuoteExistingInsurance.ReferenceNbLength);

								// The other-insurance timestamp uses the same timestamp format and
								// length as the movement history.
								otherInsuranceView.otherInsuranceTimeStamp = DataUtil.DataItemToString(insurance.TimeStamp, Quote.TimeStampFormat, Quote.TotalTimeStampLength);
								otherInsuranceView.policyEntryDate = DataUtil.DataItemToString(insurance.PolicyEntryDate , Quote.DateFormat , Quote.DateLength);
								otherInsuranceView.policyIssueIndicator = DataUtil.DataItemToString(insurance.IsPolicyIssued);
								otherInsuranceView.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb , Quote.PolicyNumberLength);
								otherInsuranceView.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb , Quote.PolicyNumberLength);
								otherInsuranceView.replacementIndicator = DataUtil.DataItemToString(insurance.IsReplacement);

								otherInsuranceList.Add(otherInsuranceView);
							}
						}
					}
				}
			}

			return (otherInsuranceViewType[])otherInsuranceList.ToArray(typeof(otherInsuranceViewType));
		}
		#endregion

		#region MapPolicyRiskTypeDetailView
		/// <summary>
		/// Builds one risk detail view per policy risk type. Unlike most views, the policy and
		/// quote numbers come from each risk type's own values rather than the quote's, and they
		/// are copied without formatting.
		/// </summary>
		static policyRiskTypeDetailViewType[] MapPolicyRiskTypeDetailView(TransferInput transferInput)
		{
			ArrayList polRiskTypes = new ArrayList();
            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.PolicyRiskTypes != null)
            {
                foreach (PolicyRiskType riskType in transferInput.CurrentQuote.PolicyRiskTypes)
                {
                    policyRiskTypeDetailViewType riskTypeView = new policyRiskTypeDetailViewType();
                    riskTypeView.policySequenceNumber = riskType.PolicyNb.Val;
                    riskTypeView.quoteNumber = riskType.QuoteNb.Val;
                    riskTypeView.clientProductRelationCode = MapProductRelationCode(riskType.ProductRelationCode);
                    riskTypeView.riskTypeCode = riskType.RiskTypeCode.Val;
                    riskTypeView.riskAmount = riskType.RiskAmount.Val;
                    polRiskTypes.Add(riskTypeView);
                }
            }
			return (policyRiskTypeDetailViewType[])polRiskTypes.ToArray(typeof(policyRiskTypeDetailViewType));
		}
		#endregion

        /// <summary>
        /// Always returns a one-element array. When the quote has no commission detail, the single
        /// view is empty and all its Specified flags stay false.
        /// </summary>
        static commissionPolicyInformationViewType[] MapCommissionPolicyInformationView(TransferInput transferInput)
        {
            commissionPolicyInformationViewType[] retVal = new commissionPolicyInformationViewType[1];
            commissionPolicyInformationViewType commissionPol = new commissionPolicyInformationViewType();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.PolicyCommissionDetail != null)
            {
                PolicyCommission polComm = transferInput.CurrentQuote.PolicyCommissionDetail;

                // A calculation term or credit code not set (or cleared to '\0') goes as empty.
                commissionPol.commissionCalculationTermCode = DataUtil.DataItemToString(polComm.CalculationTermCode);

                // Each factor, percentage and amount is copied and marked Specified only when
                // present, so XmlSerializer leaves absent values out.
                if (polComm.UpfrontCommissionFactor.HasValue)
                {
                    commissionPol.upfrontCommissionFactor = polComm.UpfrontCommissionFactor.Val;
                    commissionPol.upfrontCommissionFactorSpecified = true;
                }

                if (polComm.AsAndWhenCommissionFactor.HasValue)
                {
                    commissionPol.asAndWhenCommissionFactor = polComm.AsAndWhenCommissionFactor.Val;
                    commissionPol.asAndWhenCommissionFactorSpecified = true;
                }

                // The payment basis code is copied straight from .Val.
                commissionPol.commissionPaymentBasisCode = polComm.CommissionPaymentBasisCode.Val;

                if (polComm.CommissionReinvestedPercentage.HasValue)
                {
                    commissionPol.commissionReinvestmentPercentage = polComm.CommissionReinvestedPercentage.Val;
                    commissionPol.commissionReinvestmentPercentageSpecified = true;
                }

                commissionPol.commissionCreditCode = DataUtil.DataItemToString(polComm.CreditCode);

                if (polComm.LumpsumCommissionAmount.HasValue)
                {
                    commissionPol.lumpsumCommissionAmount = polComm.LumpsumCommissionAmount.Val;
                    commissionPol.lumpsumCommissionAmountSpecified = true;
                }

                // A missing lump sum basis value is sent as "Z"; any present value is copied as it
                // is.
                if (polComm.LumpsumCommissionBasisCode.Val == null)
                {
                    commissionPol.lumpsumCommissionBasisCode = "Z";
                }
                else
                {
                    commissionPol.lumpsumCommissionBasisCode = polComm.LumpsumCommissionBasisCode.Val;
                }

                if (polComm.MaximumCommissionTermMonth.HasValue)
                {
                    commissionPol.maximumCommissionTermMonth = polComm.MaximumCommissionTermMonth.Val;
                    commissionPol.maximumCommissionTermMonthSpecified = true;
                }

                if (polComm.OldCommissionAmount.HasValue)
                {
                    commissionPol.oldCommissionAmount = polComm.OldCommissionAmount.Val;
                    commissionPol.oldCommissionAmountSpecified = true;
                }

                if (polComm.TotalUpfrontCommissionAmount.HasValue)
                {
                    commissionPol.totalUpfrontCommissionAmount = polComm.TotalUpfrontCommissionAmount.Val;
                    commissionPol.totalUpfrontCommissionAmountSpecified = true;
                }

                // The three as-and-when totals map to totalAwcAmount, totalAwcAmountOne and
                // totalAwcAmountTwo, each marked Specified only when present.
                if (polComm.TotalAsAndWhenForPremiumPayingTerm.HasValue)
                {
                    commissionPol.totalAwcAmount = polComm.TotalAsAndWhenForPremiumPayingTerm.Val;
                    commissionPol.totalAwcAmountSpecified = true;
                }

                if (polComm.TotalAsAndWhenForDiscountedTerm.HasValue)
                {
                    commissionPol.totalAwcAmountOne = polComm.TotalAsAndWhenForDiscountedTerm.Val;
                    commissionPol.totalAwcAmountOneSpecified = true;
                }

                if (polComm.TotalAsAndWhenAfterDiscountedTerm.HasValue)
                {
                    commissionPol.totalAwcAmountTwo = polComm.TotalAsAndWhenAfterDiscountedTerm.Val;
                    commissionPol.totalAwcAmountTwoSpecified = true;
                }

                if (polComm.UpfrontCommissionDiscountRatePercentage.HasValue)
                {
                    commissionPol.upfrontCommissionDiscountedRatePercentage = polComm.UpfrontCommissionDiscountRatePercentage.Val;
                    commissionPol.upfrontCommissionDiscountedRatePercentageSpecified = true;
                }
				if (polComm.UpfrontCommissionPercentage.HasValue)
				{
					commissionPol.upfrontCommissionPercentage = polComm.UpfrontCommissionPercentage.Val;
					commissionPol.upfrontCommissionPercentageSpecified = true;
				}
                if (polComm.ChargeUpfrontCommissionTypePercentage.HasValue)
                {
                    commissionPol.chargeUpfrontCommissionTypePercentage = polComm.ChargeUpfrontCommissionTypePercentage.Val;
                    commissionPol.chargeUpfrontCommissionTypePercentageSpecified = true;
                }
            }

            // The view goes into the single slot whether or not it was filled.
            retVal[0] = commissionPol;
            return retVal;
        }

		#region MapBenefitMovementHistoryView
		/// <summary>
		/// Maps the Movement History data to transfer the benefit movement history to the view
		/// </summary>
		/// <param name="transferInput">The Quote Object to transfer from</param>
		/// <returns>Mapped Movement History data</returns>
		static benefitMovementHistoryViewType[] MapBenefitMovementHistoryView(TransferInput transferInput)
		{
			//Array list is used because dynamic collection sizing and Array size is fixed
			ArrayList movementHistoryList = new ArrayList();
			// Called only for quote number "000" from MapPolicyContract. Builds one view per
			// benefit movement history entry, each repeating the quote's policy and quote numbers.
			if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.BenefitMovementHistoryInfo != null)
			{
				foreach (BenefitMovementHistory history in transferInput.CurrentQuote.BenefitMovementHistoryInfo)
				{
					//Mapping Property Objects and Assigning to transfer object
					benefitMovementHistoryViewType benefitMovementHistoryView = new benefitMovementHistoryViewType();
                    benefitMovementHistoryView.movementTypeCode = (string)history.TypeCode;
                    benefitMovementHistoryView.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
                    benefitMovementHistoryView.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);
                    // Benefit code and benefit sequence number are copied only when present. The
                    // movement sequence number also sets its Specified flag.
                    if (history.BenefitCode.HasValue)
                    {
                        benefitMovementHistoryView.benefitCode = (string)history.BenefitCode;
                    }
                    if (history.BenefitNb.HasValue)
                    {
                        benefitMovementHistoryView.benefitSequenceNumber = (int)history.BenefitNb;
                    }
                    if (history.MovementSequenceNumber.HasValue)
                    {
                        benefitMovementHistoryView.movementSequenceNumber = (int)history.MovementSequenceNumber;
                        benefitMovementHistoryView.movementSequenceNumberSpecified = true;
                    }
                    // The effective date uses Quote.DateFormat without a length argument, unlike
                    // most dates in this file.
                    benefitMovementHistoryView.movementEffectiveDate = DataUtil.DataItemToString(history.EfectiveDate, Quote.DateFormat);

                    if (history.ChangePremiumAmount.HasValue)
                    {
                        benefitMovementHistoryView.changePremiumAmount = (decimal)history.ChangePremiumAmount;
                        benefitMovementHistoryView.changePremiumAmountSpecified = true;
                    }
                    if (history.BenefitDiscountCommissionTerm.HasValue)
                    {
                        benefitMovementHistoryView.benefitDiscountedCommissionTermMonth = (int)history.BenefitDiscountCommissionTerm;
                        benefitMovementHistoryView.benefitDiscountedCommissionTermMonthSpecified = true;
                    }
					if (history.ChangeUpfrontCommisisonTypePercentage.HasValue)
					{
						benefitMovementHistoryView.chargeUpfrontCommissionTypePercentage = (decimal)history.ChangeUpfrontCommisisonTypePercentage;
						benefitMovementHistoryView.chargeUpfrontCommissionTypePercentageSpecified = true;
					}
					movementHistoryList.Add(benefitMovementHistoryView);
				}
			}
			return (benefitMovementHistoryViewType[])movementHistoryList.ToArray(typeof(benefitMovementHistoryViewType));
		}
		#endregion

		#region MapPolicyConversion
		/// <summary>
		/// Builds one conversion view per converted policy. Each view repeats the current quote's
		/// policy and quote numbers and the last character of that policy number.
		/// </summary>
		static policyConversionViewType[] MapPolicyConversion(TransferInput transferInput)
		{
			ArrayList polConvList = new ArrayList();
            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.ConvertedPolicyList != null)
            {
                foreach (ConvertedPolicy policy in transferInput.CurrentQuote.ConvertedPolicyList)
                {
					policyConversionViewType polConv = new policyConversionViewType();
					// The commission payment basis uses the MovementHistory length constant, and
					// the converted policy's number uses Policy.PolicyNumberLength.
					polConv.commissionPaymentBasisCode = DataUtil.DataItemToString(policy.CommissionPaymentBasisCode, MovementHistory.CommissionBasisCodeLength);
					polConv.companyCode = DataUtil.DataItemToString(policy.CompanyCode);
					polConv.conversionCreditAmountCalculationDate = DataUtil.DataItemToString(policy.ConversionCrdAmountCalcDate, Quote.DateFormat, Quote.DateLength);
					polConv.conversionPolicySequenceNumber = DataUtil.DataItemToString(policy.PolicyNb, Policy.PolicyNumberLength);
					polConv.frequencyCode = DataUtil.DataItemToString(policy.FrequencyCode);

					if (policy.FundCode.HasValue)
					{
						polConv.fundCode = policy.FundCode.Val;
						polConv.fundCodeSpecified = true;
					}

					if (policy.LoanDebt.HasValue)
					{
						polConv.loanDebtAmount = policy.LoanDebt.Val;
						polConv.loanDebtAmountSpecified = true;
					}

					polConv.nextStoporderDeductionDate = DataUtil.DataItemToString(policy.NextStopOrderDeductionDate, Quote.DateFormat, Quote.DateLength);

					if (policy.NonVestingConversionCredit.HasValue)
					{
						polConv.nonVestingConversionCreditAmount = policy.NonVestingConversionCredit.Val;
						polConv.nonVestingConversionCreditAmountSpecified = true;
					}
					polConv.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
					// Same last-character Ldg rule as the other views, with a guard against an
					// empty number.
					if (polConv.policySequenceNumber.Length > 0)
					{
						polConv.policyNumberLdg = polConv.policySequenceNumber.Substring(polConv.policySequenceNumber.Length - 1, 1);
					}
					

					if (policy.Premium.HasValue)
					{
						polConv.premiumAmount = (decimal) policy.Premium;
						polConv.premiumAmountSpecified = true;
					}

					if (policy.PremiumDebt.HasValue)
					{
						polConv.premiumDebtAmount = (decimal) policy.PremiumDebt;
						polConv.premiumDebtAmountSpecified = true;
					}

					polConv.premiumEntryDate = DataUtil.DataItemToString(policy.PremiumEntryDate, Quote.DateFormat, Quote.DateLength);
					polConv.processDate = DataUtil.DataItemToString(policy.ProcessDate, Quote.DateFormat, Quote.DateLength);

					if (policy.ProductLineCode.HasValue)
					{
						polConv.productLineCode = (int) policy.ProductLineCode;
						polConv.productLineCodeSpecified = true;
					}

					polConv.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.PolicyNumberLength);
					polConv.reinsuranceIndicator = DataUtil.DataItemToString(policy.IsReinsured);

                    polConv.conversionValueCalculatedIndicator = DataUtil.DataItemToString(policy.IsConversionValueCalculated);
					if (policy.StopOrderAgencyCode.HasValue)
					{
						polConv.stopOrderAgencyCode = (int) policy.StopOrderAgencyCode;
						polConv.stopOrderAgencyCodeSpecified = true;
					}
					else if (policy.TotalCommission.HasValue)
					{
						polConv.stopOrderAgencyCode = (int) policy.TotalCommission.Val;
						polConv.stopOrderAgencyCodeSpecified = true;
					}

					if (policy.TransferAmount.HasValue)
					{
						polConv.transferAmount = (decimal) policy.TransferAmount;
						polConv.transferAmountSpecified = true;
					}

					polConv.transferAmountManualOverrideIndicator = 
						DataUtil.DataItemToString(policy.OverrideTransferAmount);

					if (policy.VestingConversionCredit.HasValue)
					{
						polConv.vestingConversionCreditAmount = (decimal)policy.VestingConversionCredit;
						polConv.vestingConversionCreditAmountSpecified = true;
					}

					polConv.investmentPolicyIndicator = DataUtil.DataItemToString(policy.IsInvestmentPolicy);

					polConv.investmentPercentageExcededIndicator = DataUtil.DataItemToString(policy.IsInvestmentPercentExceeded);
					if (policy.LoyaltyBonusFundAmount.HasValue)
					{
						polConv.loyaltyBonusFundAmount = (decimal)policy.LoyaltyBonusFundAmount;
						polConv.loyaltyBonusFundAmountSpecified = true;
					}

					polConv.conversionAlterationIndicator = DataUtil.DataItemToString(policy.IsConversionAlteration);

                    //CR#206
                    polConv.dlPolIndicator = DataUtil.DataItemToString(policy.DlPolIndicator);
                    polConv.packageCode = DataUtil.DataItemToString(policy.PackageCode);
                    polConv.tabelKode = DataUtil.DataItemToString(policy.TabelKode);
                    polConv.tabelTipe = DataUtil.DataItemToString(policy.TabelTipe);
					polConvList.Add(polConv);
				}
			}

			return (policyConversionViewType[])polConvList.ToArray(typeof(policyConversionViewType));
		}
		#endregion

		#region MapDocumentRequirement
		/// <summary>
		/// Builds one document requirement view per requirement of every insured life, each tagged
		/// with the life's converted relation code. Lives without requirements add nothing.
		/// </summary>
		static documentRequirementViewType[] MapDocumentRequirement(TransferInput transferInput)
		{
			ArrayList docReqList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.InsuredLives != null)
            {
                foreach (InsuredLife insuredLife in transferInput.CurrentQuote.InsuredLives)
                {
                    if (insuredLife.DocumentRequirement != null)
                    {
                        // Requirements are reached through the keyed collection, so their order
                        // follows its key enumeration.
                        foreach (string key in insuredLife.DocumentRequirement.Keys)
                        {
                            DocumentRequirement docReq = insuredLife.DocumentRequirement[key];

                            documentRequirementViewType docReqView = new documentRequirementViewType();

                            docReqView.clientProductRelationCode = MapProductRelationCode(insuredLife.ProductRelationCode);
                            docReqView.documentReceivedAtHOIndicator = DataUtil.DataItemToString(docReq.IsReceivedAtHO);

                            docReqView.documentRequestedDate = DataUtil.DataItemToString(docReq.RequestedDate, Quote.DateFormat, Quote.DateLength);
                            docReqView.documentTypeCode = DataUtil.DataItemToString(docReq.DocumentTypeCode, DocumentRequirement.DocumentTypeCodeLength);
                            docReqView.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Policy.PolicyNumberLength);
                            docReqView.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.PolicyNumberLength);
                            docReqView.sourceOfRequestCode = DataUtil.DataItemToString(docReq.SourceOfRequestCode);
                            docReqView.documentReceivedDate = DataUtil.DataItemToString(docReq.DocumentReceivedDate, Quote.DateFormat, Quote.DateLength);
                            docReqView.documentReRequestedDate = DataUtil.DataItemToString(docReq.DocumentReRequestedDate, Quote.DateFormat, Quote.DateLength);
                            // The re-request number is copied straight from .Val.
                            docReqView.reRequestNumber = docReq.ReRequestNb.Val;
                            docReqView.documentRequiredText = DataUtil.DataItemToString(docReq.DocumentRequiredText);

                            docReqList.Add(docReqView);
                        }
                    }
                }
            }

			return (documentRequirementViewType[])docReqList.ToArray(typeof(documentRequirementViewType));
		}        

		#endregion

		#region MapStopOrDebitOrderInstruction

		/// <summary>
		/// Sets contract.Item to a debit order instruction or a stop order instruction, chosen by
		/// the quote's mode of payment. Any other mode leaves Item unset. Nothing happens when the
		/// contract, the input or its CommitTransaction item is null.
		/// </summary>
		static void MapStopOrDebitOrderInstruction(policyContractType contract, TransferInput transferInput)
		{
			if (contract == null || transferInput == null || transferInput.CommitTransaction == null)
			{
				return;
			}

			Quote quote = transferInput.CurrentQuote;
			// Both instruction types copy the Ldg from the contract view, which MapPolicyContract
			// has already filled.
			string policyNumberLdg = contract.policyContractView.policyNumberLdg;

			if (quote.ModeOfPaymentCode.Equals(Quote.ModeOfPaymentDebitOrderValue))
			{
				debitOrderInstructionViewType bdoItem = new debitOrderInstructionViewType();
				bdoItem.policyNumberLdg = policyNumberLdg;
				bdoItem.policySequenceNumber = (string) quote.PolicyNb;
				bdoItem.quoteNumber = (string) quote.QuoteNb;
				
				// Without debit order details, the instruction still goes out with its policy
				// numbers and Ldg but no bank fields.
				if (quote.DebitOrderDetail != null)
				{
					bdoItem.bankAccountNumber =
						DataUtil.DataItemToString(quote.DebitOrderDetail.BankAccountNb, DebitOrder.BankAccountNumberLength);

					bdoItem.bankBranchCode =
						DataUtil.DataItemToString(quote.DebitOrderDetail.BranchCode, DebitOrder.BranchCodeLength);

					bdoItem.bankAccountCode = DataUtil.DataItemToString(quote.BankAccountTypeCode, Quote.BankAccountTypeCodeLength);

					bdoItem.bankBranchName =
						DataUtil.DataItemToString(quote.DebitOrderDetail.BranchName, DebitOrder.BranchNameLength);

					bdoItem.bankCityName =
						DataUtil.DataItemToString(quote.DebitOrderDetail.CityName, DebitOrder.CityNameLength);

					bdoItem.bdoEmployerCode =
						DataUtil.DataItemToString(quote.DebitOrderDetail.EmployerCode, DebitOrder.EmployerCodeLength);

					bdoItem.accountHolderName =
					DataUtil.DataItemToString(quote.DebitOrderDetail.AccountHolder, DebitOrder.AccountHolderNameLength);

					bdoItem.firstDeductionDate =
						DataUtil.DataItemToString(quote.DebitOrderDetail.FirstDeduction, Quote.DateFormat, Quote.DateLength);
					// The deduction day and card verification number are sent only when present.
					// Otherwise their Specified flags are set to false explicitly, so the elements
					// are left out.
					if (quote.DebitOrderDetail.EmployerDeductionDay != null && quote.DebitOrderDetail.EmployerDeductionDay.HasValue)
					{
						bdoItem.bdoEmployerDeductionDayNumber = quote.DebitOrderDetail.EmployerDeductionDay.Val;
						bdoItem.bdoEmployerDeductionDayNumberSpecified = true;
					}
					else
					{
						bdoItem.bdoEmployerDeductionDayNumberSpecified = false;
					}

					bdoItem.creditCardExpiryDate =
						DataUtil.DataItemToString(quote.DebitOrderDetail.CreditCardExpiryDate, Quote.DateFormat, Quote.DateLength);

					if (quote.DebitOrderDetail.CreditCardVerificationNb.HasValue)
					{
						bdoItem.creditCardVerificationNumberSpecified = true;
						bdoItem.creditCardVerificationNumber = quote.DebitOrderDetail.CreditCardVerificationNb.Val;
					}
					else
					{
						bdoItem.creditCardVerificationNumberSpecified = false;
					}					
				}

				// Item holds one object, so a quote can carry only one of the two instruction
				// types.
				contract.Item = bdoItem;
			}
			else if (quote.ModeOfPaymentCode.Equals(Quote.ModeOfPaymentStopOrderValue))
			{
				stopOrderInstructionViewType soItem = new stopOrderInstructionViewType();
				soItem.policyNumberLdg = policyNumberLdg;
				soItem.policySequenceNumber = DataUtil.DataItemToString(quote.PolicyNb, Quote.PolicyNumberLength);
				soItem.quoteNumber = DataUtil.DataItemToString(quote.QuoteNb, Quote.PolicyNumberLength);

				// Same pattern for stop orders: without details, only the numbers and Ldg are
				// sent.
				if (quote.StopOrderDetail != null)
				{
					soItem.payPointDepartmentNumber =
						DataUtil.DataItemToString(quote.StopOrderDetail.PayPointDepartmentNb, Quote.PayPointDepartmentLength);

					if (quote.StopOrderDetail.StopOrderAmount.HasValue)
					{
						soItem.stopOrderPremiumAmount = (decimal)quote.StopOrderDetail.StopOrderAmount;
						soItem.stopOrderPremiumAmountSpecified = true;
					}

					soItem.pensionNumber =
						DataUtil.DataItemToString(quote.StopOrderDetail.PensionNb, Quote.PensionLength);

					soItem.stopOrderFirstDeductionDate =
						DataUtil.DataItemToString(quote.StopOrderDetail.FirstDeductionDate, Quote.DateFormat, Quote.DateLength);

					soItem.stopOrderAgencyIndustryNumber = DataUtil.DataItemToString(quote.StopOrderDetail.StopOrderAgencyIDYNb, Quote.StopOrderAgencyIndustryNumberLength);
					soItem.stopOrderAgencyBookNumber =
						DataUtil.DataItemToString(quote.StopOrderDetail.StopOrderAgencyBOKNb, Quote.StopOrderAgencyBookNumberLength);
				}
				contract.Item = soItem;
			}
		}

		#endregion

		#region MapRecurringClaim

		/// <summary>
		/// Builds one recurring claim per benefit that has recurring-claim data. Each claim holds
		/// its payment rows in the same order as the claim's payments. Benefits without such data
		/// are skipped by the continue.
		/// </summary>
		static recurringClaimType[] MapRecurringClaim(TransferInput transferInput)
		{
			ArrayList reoccurringClaimList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.Benefits != null)
            {
                foreach (Benefit benefit in transferInput.CurrentQuote.Benefits)
                {
                    if (benefit.RecurringClaim == null)
                    {
                        continue;
                    }

                    recurringClaimType claim = new recurringClaimType();

                    claim.reocurringClaimView = new recurringClaimViewType();

                    // Each amount, percentage, period and count is marked Specified only when
                    // present, the same rule as elsewhere in this file.
                    if (benefit.RecurringClaim.AnnuityProceedsTaxablePercentage.HasValue)
                    {
                        claim.reocurringClaimView.annuityProceedsTaxablePercentage = (decimal) benefit.RecurringClaim.AnnuityProceedsTaxablePercentage;
                        claim.reocurringClaimView.annuityProceedsTaxablePercentageSpecified = true;
                    }

                    if (benefit.RecurringClaim.AnnuityPurchasePrice.HasValue)
                    {
                        claim.reocurringClaimView.annuityPurchasePriceAmount = (decimal) benefit.RecurringClaim.AnnuityPurchasePrice;
                        claim.reocurringClaimView.annuityPurchasePriceAmountSpecified = true;
                    }

                    claim.reocurringClaimView.annunityIncomeLevelCode =
                        DataUtil.DataItemToString(benefit.RecurringClaim.AnnuityIncomeLevelCode);

                    if (benefit.RecurringClaim.AnnuityReductionPercentage.HasValue)
                    {
                        claim.reocurringClaimView.annunityReductionPercentage = (decimal) benefit.RecurringClaim.AnnuityReductionPercentage;
                        claim.reocurringClaimView.annunityReductionPercentageSpecified = true;
                    }

                    claim.reocurringClaimView.annunityReductionTypeCode =
                        DataUtil.DataItemToString(benefit.RecurringClaim.AnnuityReductionTypeCode);

                    claim.reocurringClaimView.benefitCode =
                        DataUtil.DataItemToString(benefit.BenefitCode, Quote.BenefitCodeLength);

                    if (benefit.RecurringClaim.Installment.HasValue)
                    {
                        claim.reocurringClaimView.benefitInstalmentAmount = (decimal) benefit.RecurringClaim.Installment;
                        claim.reocurringClaimView.benefitInstalmentAmountSpecified = true;
                    }

                    claim.reocurringClaimView.benefitSequenceNumber = (int) benefit.BenefitNb;

                    claim.reocurringClaimView.claimCommencementDate =
                        DataUtil.DataItemToString(benefit.RecurringClaim.ClaimStartDate, Quote.DateFormat, Quote.DateLength);

                    claim.reocurringClaimView.claimFrequenceCode =
                        DataUtil.DataItemToString(benefit.RecurringClaim.FrequencyCode);

                    claim.reocurringClaimView.claimTypeCode =
                        DataUtil.DataItemToString(benefit.RecurringClaim.ClaimTypeCode);

                    // The encrypted impairment value is passed through with a literal length of 8.
                    claim.reocurringClaimView.encryptedImpairmentValue =
                        DataUtil.DataItemToString(benefit.RecurringClaim.EncryptedImpairmentValue, 8);

                    if (benefit.RecurringClaim.GuaranteedAnnuityPeriod.HasValue)
                    {
                        claim.reocurringClaimView.guaranteedAnnuityPeriodInMonth = (int) benefit.RecurringClaim.GuaranteedAnnuityPeriod;
                        claim.reocurringClaimView.guaranteedAnnuityPeriodInMonthSpecified = true;
                    }

                    if (benefit.RecurringClaim.IncomeTaxPercentage.HasValue)
                    {
                        claim.reocurringClaimView.incomeTaxPercentage = (decimal) benefit.RecurringClaim.IncomeTaxPercentage;
                        claim.reocurringClaimView.incomeTaxPercentageSpecified = true;
                    }

                    claim.reocurringClaimView.increaseFrequencyCode =
                        DataUtil.DataItemToString(benefit.RecurringClaim.IncreaseFrequencyCode, RecurringClaim.FrequencyCodeLength);

                    if (benefit.RecurringClaim.IncreaseInPaymentPercentage.HasValue)
                    {
                        claim.reocurringClaimView.increaseInPaymentPercentage =
                            (decimal) benefit.RecurringClaim.IncreaseInPaymentPercentage;
                        claim.reocurringClaimView.increaseInPaymentPercentageSpecified = true;
                    }

                    claim.reocurringClaimView.lastPaymentDate =
                        DataUtil.DataItemToString(benefit.RecurringClaim.LastUpdate,
                                                  Quote.DateFormat, Quote.DateLength);

                    claim.reocurringClaimView.lastUpdateDate =
                        DataUtil.DataItemToString(benefit.RecurringClaim.LastUpdate,
                                                  Quote.DateFormat, Quote.DateLength);

                    // A date that formats to Quote.MinDateString is treated as no date and
                    // replaced by null.
                    if (claim.reocurringClaimView.lastPaymentDate == Quote.MinDateString)
                    {
                        claim.reocurringClaimView.lastPaymentDate = null;
                    }

                    if (claim.reocurringClaimView.lastUpdateDate == Quote.MinDateString)
                    {
                        claim.reocurringClaimView.lastUpdateDate = null;
                    }

                    if (benefit.RecurringClaim.LivesForAnnuityNb.HasValue)
                    {
                        claim.reocurringClaimView.livesForAnnunityNumber = (int)benefit.RecurringClaim.LivesForAnnuityNb;
                        claim.reocurringClaimView.livesForAnnunityNumberSpecified = true;
                    }

                    claim.reocurringClaimView.paymentTimingCode =
                        DataUtil.DataItemToString(benefit.RecurringClaim.PaymentTimingCode);

                    // The claim's Ldg comes from the benefit's own PolicyNumberLDG item, not from
                    // the last character of the policy number.
                    claim.reocurringClaimView.policyNumberLdg =
                        DataUtil.DataItemToString(benefit.PolicyNumberLDG);

					claim.reocurringClaimView.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);

                    claim.reocurringClaimView.proofOfExistenceFrequenceCode =
                        DataUtil.DataItemToString(benefit.RecurringClaim.ProofOfExistanceFrequencyCode, RecurringClaim.FrequencyCodeLength);

					claim.reocurringClaimView.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);

                    if (benefit.RecurringClaim.ReinsuranceInstallment.HasValue)
                    {       
						claim.reocurringClaimView.reinsuranceInstalmentAmount = (decimal) benefit.RecurringClaim.ReinsuranceInstallment;
						claim.reocurringClaimView.reinsuranceInstalmentAmountSpecified = true;
                    }

                    if (benefit.RecurringClaim.TaxDeduction.HasValue)
                    {
                        claim.reocurringClaimView.taxDeductionAmount = (decimal) benefit.RecurringClaim.TaxDeduction;
                        claim.reocurringClaimView.taxDeductionAmountSpecified = true;
                    }

                    claim.reocurringClaimView.taxDeductionTaxTableIndicator =
                        DataUtil.DataItemToString(benefit.RecurringClaim.MustDeductTax);

                    if (benefit.RecurringClaim.Term.HasValue)
                    {
                        claim.reocurringClaimView.termMonth = (int)benefit.RecurringClaim.Term;
                        claim.reocurringClaimView.termMonthSpecified = true;
                    }

                    claim.reocurringClaimView.incomeBoostCode =
                        DataUtil.DataItemToString(benefit.RecurringClaim.IncomeBoostCode);

                    if (benefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.HasValue)
                    {
                        claim.reocurringClaimView.initialPreservationReducedPeriodInMonth =
                            benefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val;
                        claim.reocurringClaimView.initialPreservationReducedPeriodInMonthSpecified = true;
                    }

                    if (benefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.HasValue)
                    {
                        claim.reocurringClaimView.subsequentPreservationReducedPeriodInMonth =
                            benefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val;
                        claim.reocurringClaimView.subsequentPreservationReducedPeriodInMonthSpecified = true;
                    }

                    if (benefit.RecurringClaim.PreservationReducedPercentage.HasValue)
                    {
                        claim.reocurringClaimView.preservationReducedPercentage =
                            benefit.RecurringClaim.PreservationReducedPercentage.Val;
                        claim.reocurringClaimView.preservationReducedPercentageSpecified = true;
                    }

                    if (benefit.RecurringClaim.LifeCoverPremiumReducingAmount.HasValue)
                    {
                        claim.reocurringClaimView.lifeCoverPremiumReducingAmount =
                            (decimal)benefit.RecurringClaim.LifeCoverPremiumReducingAmount;
                        claim.reocurringClaimView.lifeCoverPremiumReducingAmountSpecified = true;
                    }

                    if (benefit.RecurringClaim.ClaimPayments != null)
                    {
                        // The payment array is sized to the payment count and filled by index, so
                        // it holds exactly one view per payment.
                        claim.recurringClaimPaymentView =
                            new recurringClaimPaymentViewType[benefit.RecurringClaim.ClaimPayments.Count];

                        for (int payCt = 0; payCt < benefit.RecurringClaim.ClaimPayments.Count; payCt++)
                        {
                            ClaimPayment payment = benefit.RecurringClaim.ClaimPayments[payCt];
                            recurringClaimPaymentViewType claimPayment = new recurringClaimPaymentViewType();

                            if (payment.AnnuityAmountSplitPercentage.HasValue)
                            {
                                claimPayment.annuityAmountSplitPercentage = (decimal) payment.AnnuityAmountSplitPercentage;
                                claimPayment.annuityAmountSplitPercentageSpecified = true;
                            }

                            if (payment.Installment.HasValue)
                            {
                                claimPayment.annuityInstallmentAmount = (decimal) payment.Installment;
                                claimPayment.annuityInstallmentAmountSpecified = true;
                            }

                            // Every payment repeats the benefit code and sequence number of the
                            // benefit that owns the claim.
                            claimPayment.benefitCode = DataUtil.DataItemToString(benefit.BenefitCode, Quote.BenefitCodeLength);
                            claimPayment.benefitSequenceNumber = (int) benefit.BenefitNb;
                            claimPayment.claimPaymentTypeCode = DataUtil.DataItemToString(payment.PaymentTypeCode);
                            claimPayment.clientProductRelationCode = MapProductRelationCode(payment.ProductRelationCode);
                            claimPayment.lastUpdateDate =
                                DataUtil.DataItemToString(payment.LastUpdate, Quote.DateFormat, Quote.DateLength);

                            // Same minimum-date rule for each payment's last update date.
                            if (claimPayment.lastUpdateDate == Quote.MinDateString)
                            {
                                claimPayment.lastUpdateDate = null;
                            }

                            claimPayment.payingPolicySequenceNumber =
                                DataUtil.DataItemToString(payment.PaymentPolicySequenceNb, Quote.PolicyNumberLength);

							claimPayment.policySequenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
							claimPayment.quoteNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);

							claim.recurringClaimPaymentView[payCt] = claimPayment;
                        }
                    }

                    reoccurringClaimList.Add(claim);
                }
            }

			return (recurringClaimType[])reoccurringClaimList.ToArray(typeof(recurringClaimType));
		}

		#endregion

		#region MapPreviousPolicyLoading
		/// <summary>
		/// Collects loadings from every portfolio policy of every insured client.
		/// FindPreviousLoading checks the list built so far, so each combination of client, policy,
		/// relation code, benefit and loading type is added once, even when two lives share a
		/// client.
		/// </summary>
		static previousPolicyLoadingViewType[] MapPreviousPolicyLoading(TransferInput transferInput)
		{
			ArrayList loadingList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.InsuredLives != null)
            {
                foreach (InsuredLife insuredLife in transferInput.CurrentQuote.InsuredLives)
                {
                    if (insuredLife.InsuredClient != null && insuredLife.InsuredClient.PortfolioPolicies != null)
                    {
                        Client client = insuredLife.InsuredClient;

                        foreach (PortfolioPolicy policy in insuredLife.InsuredClient.PortfolioPolicies)
                        {
                            if (policy.LoadingList != null)
                            {
                                foreach (PortfolioLoading loading in policy.LoadingList)
                                {
                                    // The lookup uses the converted relation code, the same value
                                    // stored in clientProductRelationCode for new entries.
                                    previousPolicyLoadingViewType loadingView = FindPreviousLoading((int)client.AbsoluteKey,
                                        (string)policy.PolicyNb, MapProductRelationCode(policy.ProductRelationCode), (string)loading.BenefitCode,
                                        DataUtil.DataItemToString(loading.TypeCode), loadingList);

                                    if (loadingView == null)
                                    {
                                        loadingView = new previousPolicyLoadingViewType();
                                        loadingView.benefitCode =
                                            DataUtil.DataItemToString(loading.BenefitCode, Quote.BenefitCodeLength);

                                        loadingView.clientAbsoluteKey = (int) client.AbsoluteKey;
                                        loadingView.clientProductRelationCode = MapProductRelationCode(policy.ProductRelationCode);

                                        // The extra amount and extra percentage are sent as the
                                        // per-thousand rate and the mortality premium percentage,
                                        // each marked Specified only when present.
                                        if (loading.ExtraAmount.HasValue)
                                        {
                                            loadingView.extraLoadPerThousandRateAmount = (decimal)loading.ExtraAmount;
                                            loadingView.extraLoadPerThousandRateAmountSpecified = true;
                                        }

                                        if (loading.ExtraPercentage.HasValue)
                                        {
                                            loadingView.extraMortalityPremiumPercentage = (decimal)loading.ExtraPercentage;
                                            loadingView.extraMortalityPremiumPercentageSpecified = true;
                                        }

                                        loadingView.loadingTypeCode = DataUtil.DataItemToString(loading.TypeCode);

                                        loadingView.policySequenceNumber =
                                            DataUtil.DataItemToString(policy.PolicyNb, Quote.PolicyNumberLength);

                                        loadingView.previousPolicyExtractDate =
                                            DataUtil.DataItemToString(loading.ExtractDate, Quote.DateFormat, Quote.DateLength);

                                        loadingList.Add(loadingView);
                                    }
                                }
                            }
                        }
                    }
                }
            }

			return (previousPolicyLoadingViewType[])loadingList.ToArray(typeof(previousPolicyLoadingViewType));
		}
		#endregion

		#region MapPreviousPolicyRisk
		static previousPolicyRiskTypeDetailViewType[] MapPreviousPolicyRisk(TransferInput transferInput)
		{
			// THis is done as risks are on the lowest level based on the policy number
			// this object is the lowest level.
			ArrayList riskTypeList = new ArrayList();

			return (previousPolicyRiskTypeDetailViewType[])riskTypeList.ToArray(typeof(previousPolicyRiskTypeDetailViewType));
		}
		#endregion

		/// <summary>
		/// Searches the loading list linearly for an entry that matches all five keys. Returns the
		/// first match, or null when there is none or the list is null.
		/// </summary>
		static previousPolicyLoadingViewType FindPreviousLoading(int clientAbsKey, string polSeqNb, string prodRelCode, string benefitCode, string typeCode, ArrayList loadingList)
		{
			if (loadingList != null)
			{
				foreach (previousPolicyLoadingViewType loading in loadingList)
				{
					if (loading.clientAbsoluteKey.Equals(clientAbsKey) && loading.policySequenceNumber.Equals(polSeqNb) &&
						 loading.clientProductRelationCode.Equals(prodRelCode) && 
						 loading.benefitCode.Equals(benefitCode) && 
						 loading.loadingTypeCode.Equals(typeCode))
					{
						return loading;
					}
				}
			}
			return null;
		}

		static investmentFundViewType FindInvestmentFundView(string policySeqNo, string quoteNo, string benefitCode, 
			int benefitSeqNo, string bonusCode, ArrayList fundList)
		{
			if (fundList != null)
			{
				foreach (investmentFundViewType fundView in fundList)
				{
					if (fundView.policySequenceNumber.Equals(policySeqNo) && fundView.quoteNumber.Equals(quoteNo) &&
						fundView.benefitCode.Equals(benefitCode) && fundView.benefitSequenceNumber.Equals(benefitSeqNo) &&
						fundView.investmentBonusCode.Equals(bonusCode))
					{
						return fundView;
					}
				}
			}

			return null;
		}

		static fundSelectedViewType FindFundSelectedView(string policySeqNo, string quoteNo, string benefitCode, 
			int benefitSeqNo, int fundCode, ArrayList fundList)
		{
			if (fundList != null)
			{
				foreach (fundSelectedViewType fundView in fundList)
				{
					if (fundView.policySequenceNumber.Equals(policySeqNo) && fundView.quoteNumber.Equals(quoteNo) &&
						fundView.benefitCode.Equals(benefitCode) && fundView.benefitSequenceNumber.Equals(benefitSeqNo) &&
						fundView.investmentFundCode.Equals(fundCode))
					{
						return fundView;
					}
				}
			}

			return null;
		}

		static costRecoveryViewType FindCostRecoveryView(string policySeqNo, string quoteNo, string benefitCode,
			int benefitSeqNo, int fundCode, int recoveryCode, ArrayList recoveryList)
		{
			if (recoveryList != null)
			{
				foreach (costRecoveryViewType recoveryView in recoveryList)
				{
					if (recoveryView.policySequenceNumber.Equals(policySeqNo) && recoveryView.quoteNumber.Equals(quoteNo) &&
						recoveryView.benefitCode.Equals(benefitCode) && recoveryView.benefitSequenceNumber.Equals(benefitSeqNo) &&
						recoveryView.investmentFundCode.Equals(fundCode) && recoveryView.costRecoveryCode.Equals(recoveryCode))
					{
						return recoveryView;
					}
				}
			}

			return null;
		}


		#region MapClientPolicyLink


		/// <summary>
		/// Returns one clientPolicyLink holding every link view and every socio-economic view. Both
		/// lists are filled by AddInsuredLife, which skips codes already used.
		/// </summary>
		static clientPolicyLinkType[] MapClientPolicyLink(TransferInput transferInput)
		{
			clientPolicyLinkType[] polLinkList = new clientPolicyLinkType[1];

			ArrayList linkViewList = new ArrayList();
			ArrayList socioViewList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.InsuredLives != null)
            {
                //Owner
                AddInsuredLife(linkViewList, socioViewList, transferInput, transferInput.CurrentQuote.InsuredLives.OwnerLife, Quote.OwnerInsured);

                //Payer
                AddInsuredLife(linkViewList, socioViewList, transferInput, transferInput.CurrentQuote.InsuredLives.PayerLife, Quote.PayerInsured);

                //First Life
                AddInsuredLife(linkViewList, socioViewList, transferInput, transferInput.CurrentQuote.InsuredLives.FirstLife, Quote.FirstLifeInsured);

                // After the owner, payer and first life are added under their fixed codes, every
                // insured life is added under its converted code. Because AddInsuredLife ignores
                // codes already present, a life whose converted code matches one of those fixed
                // codes is not added again.
                foreach (InsuredLife insuredLife in transferInput.CurrentQuote.InsuredLives)
                {
                    string productRelationCode = MapProductRelationCode(insuredLife.ProductRelationCode);

                    AddInsuredLife(linkViewList, socioViewList, transferInput, insuredLife, productRelationCode);
                }
            }

			// With no insured lives, both arrays are empty but the single link is still returned.
			clientPolicyLinkType cpLink = new clientPolicyLinkType();
			cpLink.clientPolicyLinkView =
				(clientPolicyLinkViewType[])linkViewList.ToArray(typeof(clientPolicyLinkViewType));

			cpLink.socioEconomicInformationView = 
				(socioEconomicInformationViewType[])socioViewList.ToArray(typeof(socioEconomicInformationViewType));

			polLinkList[0] = cpLink;

			return polLinkList;
		}

		/// <summary>
		/// Adds a link view for one life under productRelCode. For the first and second life codes
		/// it also adds a socio-economic view. It returns early for null inputs, an empty or blank
		/// relation code, or a code already in lifeList, so the first life added for a code wins.
		/// </summary>
		static void AddInsuredLife(ArrayList lifeList, ArrayList socioList, TransferInput transferInput, InsuredLife insuredLife, string productRelCode)
		{
			if (lifeList == null || socioList == null || insuredLife == null || productRelCode == null ||
				productRelCode.Equals(String.Empty) || productRelCode.Equals(Quote.ProductRelationBlank))
			{
				return;
			}

			foreach (clientPolicyLinkViewType linkView in lifeList)
			{
				if (linkView.clientProductRelationCode.Equals(productRelCode))
				{
					// Duplicate entry
					// This is an exceptional case as the owner and first lives are the same current life

					return;
				}
			}

			clientPolicyLinkViewType linkView1 = new clientPolicyLinkViewType();
			// The child status code passes a literal length of 2.
			linkView1.childStatusCode =
				DataUtil.DataItemToString(insuredLife.ChildStatusCode, 2);

			if (insuredLife.InsuredClient.AbsoluteKey.HasValue)
			{
				linkView1.clientAbsoluteKey = (int)insuredLife.InsuredClient.AbsoluteKey;
				linkView1.clientAbsoluteKeySpecified = true;
			}

			linkView1.clientProductRelationCode = productRelCode;

			// The legacy code is chosen from the life's own product relation code, not from
			// productRelCode: first life 1, second life 2, owner or payer 99, payor child 3,
			// newborn 9, and 98 for anything else or no code. An owner life whose own code is the
			// first-life code therefore gets 1, even when added under the owner code.
			if (insuredLife.ProductRelationCode.HasValue)
			{
				if (insuredLife.ProductRelationCode.Equals(Quote.FirstLifeInsured))
				{
					linkView1.insuredLifeLegacyCode = 1;
				}
				else if (insuredLife.ProductRelationCode.Equals(Quote.SecondLifeInsured))
				{
					linkView1.insuredLifeLegacyCode = 2;
				}
				else if (insuredLife.ProductRelationCode.Equals(Quote.OwnerInsured))
				{
					linkView1.insuredLifeLegacyCode = 99;
				}
				else if (insuredLife.ProductRelationCode.Equals(Quote.PayerInsured))
				{
					linkView1.insuredLifeLegacyCode = 99;
				}
                //Payor Child
                else if (insuredLife.ProductRelationCode.Equals(Quote.PayorChildInsured) || insuredLife.ProductRelationCode.Equals(Quote.PayorChild))
                {
					linkView1.insuredLifeLegacyCode = 3;
				}
                //New Born
				else if (insuredLife.ProductRelationCode.Equals(Quote.NewBornInsured) || insuredLife.ProductRelationCode.Equals(Quote.NewBorn))
				{
					linkView1.insuredLifeLegacyCode = 9;
				}
				else
				{
					linkView1.insuredLifeLegacyCode = 98;
				}
			}
			else
			{
				linkView1.insuredLifeLegacyCode = 98;
			}

			// The legacy code is always marked Specified, since every path above assigns one.
			linkView1.insuredLifeLegacyCodeSpecified = true;
			// Underwriter authorisation is always sent as "N".
			linkView1.underwriterAuthorisationIndicator = "N";

			if (transferInput != null && transferInput.CurrentQuote != null)
			{
				linkView1.policySequenceNumber =
					DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Policy.PolicyNumberLength);
				linkView1.quoteNumber =
					DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);
			}
			else
			{
				linkView1.policySequenceNumber = String.Empty;
				linkView1.quoteNumber = String.Empty;
			}

			// Same last-character Ldg rule as elsewhere; an empty policy number leaves Ldg unset.
			if (linkView1.policySequenceNumber.Length > 0)
			{
				linkView1.policyNumberLdg = linkView1.policySequenceNumber.Substring(
					linkView1.policySequenceNumber.Length - 1, 1);
			}

			lifeList.Add(linkView1);

			// Socio-economic views exist only for the first and second life codes, and only when
			// the life has socio-economic data.
			if (productRelCode.Equals(Quote.FirstLifeInsured) || productRelCode.Equals(Quote.SecondLifeInsured))
			{
				// Map SocioEconomic Information for the life.
				if (insuredLife.SocioEconomicInfo != null)
				{
					socioEconomicInformationViewType socioView = new socioEconomicInformationViewType();
					socioView.aidsClassCode =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.AidsClassCode);
					socioView.clientProductRelationCode = productRelCode;
					socioView.educationLevelCode =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.EducationLevelCode);
					socioView.employerSectorCode = String.Empty;
					// Income grouping falls back to the person's own code when the life has none.
					// An institution without one gets no value.
					if (insuredLife.SocioEconomicInfo.IncomeGroupingCode.HasValue)
					{
						socioView.incomeGroupingCode =
							DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.IncomeGroupingCode, Quote.IncomeGroupingCodeLength);
					}
					else if (insuredLife.InsuredClient is Person)
					{
						socioView.incomeGroupingCode =
							DataUtil.DataItemToString(((Person)(insuredLife.InsuredClient)).IncomeGroupingCode, Quote.IncomeGroupingCodeLength);
					}
					socioView.medicalCaseIndicator = String.Empty;
					if (insuredLife.SocioEconomicInfo.MonthlyIncome.HasValue)
					{
						socioView.monthlyIncomeAmount = (int)insuredLife.SocioEconomicInfo.MonthlyIncome;
						socioView.monthlyIncomeAmountSpecified = true;
					}
					socioView.negativeAidsTestReceivedIndicator = String.Empty;
					socioView.nonInsurableOptionCode =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.NonInsurableOptionCode);
					socioView.occupationAccidentClassCode =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.OccupationAccidentClassCode);
					socioView.occupationDisabilityClassCode =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.OccupationDisabilityClassCode);
					socioView.occupationTypeCode =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.OccupationTypeCode, Quote.OccupationTypeLength);
					socioView.policySequenceNumber = 
						DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Quote.PolicyNumberLength);
					socioView.previousSmokerIndicator =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.IsSmoker);
					socioView.quoteNumber = 
						DataUtil.DataItemToString(transferInput.CurrentQuote.QuoteNb, Quote.QuoteNumberLength);
					socioView.selectorOverrideCode = String.Empty;
					// The smoker, previous smoker and smoker-last-year indicators all come from
					// the single IsSmoker value.
					socioView.smokerIndicator =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.IsSmoker);
					socioView.smokerLastYearIndicator =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.IsSmoker);
					socioView.socioEconomicInformationTimestamp = String.Empty;
					socioView.socioEconomicRaterCode =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.RaterCode);
					socioView.specialParticularsCode = String.Empty;
					socioView.undergoAIDSTestIndicator =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.IsAidsTestRequired);
					socioView.voluntaryAIDSTestIndicator =
						DataUtil.DataItemToString(insuredLife.SocioEconomicInfo.VoluntaryAIDSTest);
					// The socio-economic view sets its Ldg to empty explicitly when the policy
					// number is empty, unlike the link view.
					if (socioView.policySequenceNumber.Length > 0)
					{
						socioView.policyNumberLdg =
							socioView.policySequenceNumber.Substring(
							socioView.policySequenceNumber.Length - 1, 1);
					}
					else
					{
						socioView.policyNumberLdg = String.Empty;
					}
					socioList.Add(socioView);
				}
			}
		}

		#endregion


		#region MapPolicyContractView
		/// <summary>
		/// Fills the policy contract view from the quote, or with empty strings and "N" indicators
		/// when there is no quote. In both cases it then sets the Ldg, the sign-on user and a block
		/// of fields that are always empty.
		/// </summary>
		static policyContractViewType MapPolicyContractView(TransferInput transferInput)
		{
			policyContractViewType polConView = new policyContractViewType();

			if (transferInput != null && transferInput.CurrentQuote != null)
			{
				Quote quote = transferInput.CurrentQuote;

				polConView.policySequenceNumber = DataUtil.DataItemToString(quote.PolicyNb, Policy.PolicyNumberLength);
				polConView.quoteNumber = DataUtil.DataItemToString(quote.QuoteNb, Quote.QuoteNumberLength);
                polConView.packageQuoteDate = DataUtil.DataItemToString(quote.PackageQuoteDate, Quote.DateFormat, Quote.DateLength);
                polConView.assumePolicyEntryDate = DataUtil.DataItemToString(quote.PolicyEntryDate, Quote.DateFormat, Quote.DateLength);
                polConView.premiumEntryDate = DataUtil.DataItemToString(quote.PremiumEntryDate, Quote.DateFormat, Quote.DateLength);
                polConView.nextIncreaseOptionDate = DataUtil.DataItemToString(quote.NextIncreaseOptionDate, Quote.DateFormat, Quote.DateLength);
                polConView.migrationFromImsDate = DataUtil.DataItemToString(quote.MigrationFromImsDate, Quote.DateFormat, Quote.DateLength);
				polConView.policyMigrationProcessDate =
					DataUtil.DataItemToString(quote.MigrationProcessDate, Quote.DateFormat, Quote.DateLength);

                // The proposal quote date is omitted for quote number "000".
                if (quote.QuoteNb.Val != "000")
                {
                    polConView.proposalQuoteDate = DataUtil.DataItemToString(quote.QuoteDate, Quote.DateFormat, Quote.DateLength);
                }
                polConView.flipEffectiveDate = DataUtil.DataItemToString(quote.FlipEffectiveDate, Quote.DateFormat, Quote.DateLength);

				// Numeric quote values are cast and marked Specified only when present, so absent
				// amounts and codes are left out of the XML.
				if (quote.Premium.HasValue)
				{
					polConView.totalPremiumAmount = (decimal) quote.Premium;
					polConView.totalPremiumAmountSpecified = true;
				}

				if (quote.AimIncreasePercentage.HasValue)
				{
					polConView.aimIncreasePercentage = (decimal) quote.AimIncreasePercentage;
					polConView.aimIncreasePercentageSpecified = true;
				}

				if (quote.PremiumDiscountPercentage.HasValue)
				{
					polConView.premiumDiscountPercentage = (decimal) quote.PremiumDiscountPercentage;
					polConView.premiumDiscountPercentageSpecified = true;
				}

				if (quote.StampDuty.HasValue)
				{
					polConView.stampDutyAmount = (decimal) quote.StampDuty;
					polConView.stampDutyAmountSpecified = true;
				}

				if (quote.CoverReducedPercentage.HasValue)
				{
					polConView.basicCoverReducePercentage = (decimal) quote.CoverReducedPercentage;
					polConView.basicCoverReducePercentageSpecified = true;
				}

				if (quote.PackageUnits.HasValue)
				{
					polConView.packageUnitsNumber = (decimal) quote.PackageUnits;
					polConView.packageUnitsNumberSpecified = true;
				}

				if (quote.RegionCode.HasValue)
				{
					polConView.operationalRegionCode = (int) quote.RegionCode;
					polConView.operationalRegionCodeSpecified = true;
				}

				if (quote.QuoteIntermediary.DebitIntermediaryNb.HasValue)
				{
					polConView.collectingIntermediarySequenceNumber =
						(int) quote.QuoteIntermediary.DebitIntermediaryNb;
					polConView.collectingIntermediarySequenceNumberSpecified = true;
				}

				if (quote.QuoteIntermediary.DebitSectionNb.HasValue)
				{
					polConView.sectionNumber = (int) quote.QuoteIntermediary.DebitSectionNb;
					polConView.sectionNumberSpecified = true;
				}

				// Indicator and code fields are formatted through DataUtil.DataItemToString, with
				// length constants where the view has a fixed width.
				polConView.miniDynamicLifeIndicator = DataUtil.DataItemToString(quote.IsMiniDynamicLife);
				polConView.deferredAimIndicator = DataUtil.DataItemToString(quote.IsDeferredAim);
				polConView.policyStatusCode = DataUtil.DataItemToString(quote.StatusCode, Policy.StatusCodeLength);
				polConView.packageCode = DataUtil.DataItemToString(quote.PackageCode, Quote.PackageCodeLength);
				polConView.companyCode = DataUtil.DataItemToString(quote.CompanyCode);
				polConView.countryCode = DataUtil.DataItemToString(quote.CountryCode, Quote.CountryCodeLength);
				polConView.aimTypeCode = DataUtil.DataItemToString(quote.AimTypeCode);
				polConView.aimIncreaseTypeCode = DataUtil.DataItemToString(quote.AimIncreaseTypeCode);
				polConView.medicalCardIndicator = DataUtil.DataItemToString(quote.IsMedicCard);
				polConView.modeOfPaymentCode = DataUtil.DataItemToString(quote.ModeOfPaymentCode);
				polConView.frequencyCode = DataUtil.DataItemToString(quote.FrequencyCode);
				polConView.bankAccountTypeCode = DataUtil.DataItemToString(quote.BankAccountTypeCode, Quote.BankAccountTypeCodeLength);
				polConView.correspondenceToClientIndicator = DataUtil.DataItemToString(quote.UseCorrespondenceToClient);
				polConView.guarenteedCoverIndicator = DataUtil.DataItemToString(quote.IsCoverGuaranteed);
				polConView.capitalSourceCode = DataUtil.DataItemToString(quote.CapitalSourceCode);
				polConView.currencyUnitCode = DataUtil.DataItemToString(quote.CurrencyUnitCode, Quote.CurrencyUnitCodeLength);
				polConView.packageGroupCode = DataUtil.DataItemToString(quote.PackageGroupCode, Quote.PackageGroupCodeLength);
				polConView.packageClassCode = DataUtil.DataItemToString(quote.PackageClass, Quote.PackageClassCodeLength);
				polConView.childrenBenefitNumberOfChildrenIndicator = DataUtil.DataItemToString(quote.IsKvNoChildren);
				polConView.proposalTypeCode = DataUtil.DataItemToString(quote.ProposalTypeCode);
				polConView.personalBrandName = DataUtil.DataItemToString(quote.PersonalBrandName, Quote.PersonalBrandCodeLength);
				polConView.lumpSumTransferCode = DataUtil.DataItemToString(quote.LumpSumTransferCode);

				if (quote.ProposalVersionNumber.HasValue)
				{
					polConView.proposalVersionNumber = (int)quote.ProposalVersionNumber;
					polConView.proposalVersionNumberSpecified = true;
				}

				if (quote.FundCode.HasValue)
				{
					polConView.fundCode = (int)quote.FundCode;
					polConView.fundCodeSpecified = true;
				}

				if (quote.DynamicLifeVersionNb.HasValue)
				{
					polConView.dynamicLifeVersionNumber = (int) quote.DynamicLifeVersionNb;
					polConView.dynamicLifeVersionNumberSpecified = true;
				}

				if (quote.PremiumDebt.HasValue)
				{
					polConView.premiumDebtAmount = (decimal) quote.PremiumDebt;
					polConView.premiumDebtAmountSpecified = true;
				}

				if (quote.PremiumDiscount.HasValue)
				{
					polConView.premiumDiscountAmount = (decimal) quote.PremiumDiscount;
					polConView.premiumDiscountAmountSpecified = true;
				}

				if (quote.StopOrderAgencyCode.HasValue)
				{
					polConView.stopOrderAgencyCode = (int) quote.StopOrderAgencyCode;
					polConView.stopOrderAgencyCodeSpecified = true;
				}

				if (quote.InvestmentAmount.HasValue)
				{
					polConView.investmentAmount = (decimal) quote.InvestmentAmount;
					polConView.investmentAmountSpecified = true;
				}

				if (quote.PremiumInterest.HasValue)
				{
					polConView.premiumInterestAmount= (decimal) quote.PremiumInterest;
					polConView.premiumInterestAmountSpecified = true;
				}

				if (quote.PremiumDiffRecoveryAmount.HasValue)
				{
					polConView.premiumDifferenceRecoveryAmount = (decimal) quote.PremiumDiffRecoveryAmount;
					polConView.premiumDifferenceRecoveryAmountSpecified = true;
				}

				// Guaranteed term: for package classes "A", "F" and "O", the basic benefit's
				// guaranteed annuity period is used when present. Otherwise, or for other classes,
				// the quote's own guaranteed term is used. The created flag keeps the quote value
				// from overwriting the benefit value.
				bool created = false;

				if (quote.PackageClass.Equals("A") || quote.PackageClass.Equals("F") || quote.PackageClass.Equals("O"))
				{
					Benefit basicBen = quote.Benefits.BasicBenefit;

					if (basicBen != null && basicBen.RecurringClaim != null && basicBen.RecurringClaim.GuaranteedAnnuityPeriod.HasValue)
					{
						polConView.guarenteedTermPeriodInMonth = (int)basicBen.RecurringClaim.GuaranteedAnnuityPeriod;
						polConView.guarenteedTermPeriodInMonthSpecified = true;
						created = true;
					}
				}

				if (!created && quote.GuaranteedTerm.HasValue)
				{
					polConView.guarenteedTermPeriodInMonth = (int) quote.GuaranteedTerm;
					polConView.guarenteedTermPeriodInMonthSpecified = true;
				}

				if (quote.MaturityBonus.HasValue)
				{
					polConView.maturityBonusAmount = (decimal) quote.MaturityBonus;
					polConView.maturityBonusAmountSpecified = true;
				}

				if (quote.CapitalPreservationPercentage.HasValue)
				{
					polConView.capitalPreservationPercentage = (decimal)quote.CapitalPreservationPercentage;
					polConView.capitalPreservationPercentageSpecified = true;
				}

                // The conversion indicator is "Y" with the first converted policy's number when
                // any converted policy exists. Otherwise it is "N" with an empty number.
                if (quote.ConvertedPolicyList != null && quote.ConvertedPolicyList.Count > 0)
                {
                    polConView.conversionOptionIndicator = "Y";
                    polConView.conversionOptionPolicySequenceNumber =
						DataUtil.DataItemToString(quote.ConvertedPolicyList[0].PolicyNb, Policy.PolicyNumberLength);
                }
                else
                {
                    polConView.conversionOptionIndicator = "N";
                    polConView.conversionOptionPolicySequenceNumber = String.Empty;
                }

				if (quote.FundBoosterAmount.HasValue)
				{
					polConView.fundBoosterAmount = (decimal) quote.FundBoosterAmount;
					polConView.fundBoosterAmountSpecified = true;
				}

				if (quote.AimIncreaseMonth.HasValue)
				{
					polConView.aimIncreaseMonth = (int) quote.AimIncreaseMonth;
					polConView.aimIncreaseMonthSpecified = true;
				}

				if (quote.PremiumSkipMonth.HasValue)
				{
					polConView.premiumSkipOptionMonth = (int) quote.PremiumSkipMonth;
					polConView.premiumSkipOptionMonthSpecified = true;
				}

				if (quote.LoyaltyBonusPercentage.HasValue)
				{
					polConView.loyaltyBonusOptionPercentage = (decimal) quote.LoyaltyBonusPercentage;
					polConView.loyaltyBonusOptionPercentageSpecified = true;
				}

				if (quote.MaxPremiumIncreasePercentage.HasValue)
				{
					polConView.maximumPremiumIncreaseGuaranteedPercentage =
						(decimal) quote.MaxPremiumIncreasePercentage;
					polConView.maximumPremiumIncreaseGuaranteedPercentageSpecified = true;
				}

				if (quote.CashBonusOptionPercentage.HasValue)
				{
					polConView.cashBonusOptionPercentage = (decimal) quote.CashBonusOptionPercentage;
					polConView.cashBonusOptionPercentageSpecified = true;
				}

				if (quote.UroReviewAmount.HasValue)
				{
					polConView.uroReviewAmount = (decimal) quote.UroReviewAmount;
					polConView.uroReviewAmountSpecified = true;
				}

				if (quote.CapturedTotalPremium.HasValue)
				{
					polConView.capturedTotalPremiumAmount = (decimal) quote.CapturedTotalPremium;
					polConView.capturedTotalPremiumAmountSpecified = true;
				}

				// Data origin and quote original codes are the fixed "Q", and the data origin date
				// is the quote date.
				polConView.dataOriginCode = "Q";
                polConView.dataOriginDate = DataUtil.DataItemToString(quote.QuoteDate, Quote.DateFormat, Quote.DateLength);
                polConView.guarenteedInsurabilityOptionCode =
                    DataUtil.DataItemToString(quote.InsuranceTypeCode, Quote.GIOCodeLength);
                polConView.quoteOriginalCode = "Q";

                //Don't have this to match the ims setup
                if (quote.QuoteNb.Val != "000")
                {
                    polConView.actualQuoteDate = DataUtil.DataItemToString(quote.QuoteDate, Quote.DateFormat, Quote.DateLength);
                }
                polConView.originalPolicyIssuedDate = String.Empty;
                polConView.switchingFrequencyCode =
                    DataUtil.DataItemToString(quote.FrequencyCode);
                polConView.lastUsedDate =
                    DataUtil.DataItemToString(quote.LastUsedDate, Quote.DateFormat, Quote.DateLength);
                polConView.policyChangedCode =
                    DataUtil.DataItemToString(quote.PolicyChangedCode);
                polConView.loyaltyBonusOptionCode =
                    DataUtil.DataItemToString(quote.LoyaltyBonusOptionCode);
                // The insurance type code is formatted twice: with Quote.GIOCodeLength for the
                // insurability option and with a literal 4 here.
                polConView.insuranceTypeCode =
                    DataUtil.DataItemToString(quote.InsuranceTypeCode, 4);
                polConView.futureCoverClaimOptionCode =
                    DataUtil.DataItemToString(quote.FutureCoverClaimCode);
                polConView.stopOrderDebitOrderBehindScheduleIndicator =
                    DataUtil.DataItemToString(quote.IsStopOrderBehindSchedule);
                polConView.quoteDescription =
                    DataUtil.DataItemToString(quote.Description, Quote.QuoteDescriptionLength);
                polConView.premiumDiscountTypeCode =
                    DataUtil.DataItemToString(quote.DiscountTypeCode);
                polConView.uroReviewIndicator =
                    DataUtil.DataItemToString(quote.IsUroReview);
                polConView.uroReviewYear =
                    (string)quote.UroReviewYear;
                polConView.captureUserName =
                    DataUtil.DataItemToString(quote.CaptureUserName, 50);
                polConView.policyTypeCode =
                    DataUtil.DataItemToString(quote.TypeCode);
				polConView.newCommissionStructureIndicator = DataUtil.DataItemToString(quote.IsNewCommissionStructure);

				// The product indicator is the fixed "?" and the non-advice indicator is always
				// empty when a quote exists.
				polConView.drarovexProductInd = "?";
				polConView.nonAdviceNewBusinessProcessInd = String.Empty;
				polConView.clientReceivedKfdInd = DataUtil.DataItemToString(quote.IsClientReceivedKfdIndicator);
				polConView.intermediaryAccreditationInd = DataUtil.DataItemToString(quote.IsIntermediaryAccreditationIndicator);
				polConView.intermediaryAccreditationStatusCode = DataUtil.DataItemToString(quote.IntermediaryAccreditationStatusCode);
				polConView.contractVersionNumber = DataUtil.DataItemToString(quote.ContractVersionNumber);
				polConView.intermediaryContractVersionNumber = DataUtil.DataItemToString(quote.IntermediaryContractVersionNumber);
				polConView.policyContractTypeCode = DataUtil.DataItemToString(quote.PolicyContractTypeCode);
			}
			else
			{
				// Without a quote, every text field gets an empty string and the yes/no indicators
				// get "N", so the view keeps values in the fields the quote branch fills.
				polConView.policySequenceNumber = String.Empty;
				polConView.quoteNumber = String.Empty;
				polConView.packageQuoteDate = String.Empty;
				polConView.assumePolicyEntryDate = String.Empty;
				polConView.premiumEntryDate = String.Empty;
				polConView.nextIncreaseOptionDate = String.Empty;
				polConView.migrationFromImsDate = String.Empty;
				polConView.policyMigrationProcessDate = String.Empty;
				polConView.proposalQuoteDate = String.Empty;
				polConView.flipEffectiveDate = String.Empty;
				polConView.proposalCaptureDate = String.Empty;
				polConView.premiumDiscountTypeCode = String.Empty;
				polConView.miniDynamicLifeIndicator = "N";
				polConView.deferredAimIndicator = "N";
				polConView.policyStatusCode = String.Empty;
				polConView.packageCode = String.Empty;
				polConView.companyCode = String.Empty;
				polConView.countryCode = String.Empty;
				polConView.aimTypeCode = String.Empty;
				polConView.aimIncreaseTypeCode = String.Empty;
				polConView.medicalCardIndicator = "N";
				polConView.modeOfPaymentCode = String.Empty;
				polConView.frequencyCode = String.Empty;
				polConView.bankAccountTypeCode = String.Empty;
				polConView.correspondenceToClientIndicator = "N";
				polConView.guarenteedCoverIndicator = "N";
				polConView.capitalSourceCode = String.Empty;
				polConView.currencyUnitCode = String.Empty;
				polConView.packageGroupCode = String.Empty;
				polConView.packageClassCode = String.Empty;
				polConView.childrenBenefitNumberOfChildrenIndicator = "N";
				polConView.proposalTypeCode = String.Empty;
				polConView.conversionOptionIndicator = "N";
				polConView.conversionOptionPolicySequenceNumber = String.Empty;
				polConView.personalBrandName = String.Empty;
				polConView.guarenteedInsurabilityOptionCode = String.Empty;
				polConView.quoteOriginalCode = String.Empty;
				polConView.quoteOriginalDate = String.Empty;
				polConView.actualQuoteDate = String.Empty;
				polConView.originalPolicyIssuedDate = String.Empty;
				polConView.switchingFrequencyCode = String.Empty;
				polConView.lastUsedDate = String.Empty;
				polConView.policyChangedCode = String.Empty;
				polConView.loyaltyBonusOptionCode = String.Empty;
				polConView.insuranceTypeCode = String.Empty;
				polConView.futureCoverClaimOptionCode = String.Empty;
				polConView.stopOrderDebitOrderBehindScheduleIndicator = String.Empty;
				polConView.quoteDescription = String.Empty;
				polConView.uroReviewIndicator = String.Empty;
				polConView.uroReviewYear = String.Empty;
				polConView.captureUserName = String.Empty;
				polConView.policyTypeCode = String.Empty;
				polConView.drarovexProductInd = String.Empty;
				polConView.nonAdviceNewBusinessProcessInd = String.Empty;
				polConView.clientReceivedKfdInd = String.Empty;
				polConView.intermediaryAccreditationInd = String.Empty;
				polConView.intermediaryAccreditationStatusCode = String.Empty;
				polConView.contractVersionNumber = String.Empty;
				polConView.intermediaryContractVersionNumber = String.Empty;
				polConView.policyContractTypeCode = String.Empty;
			}

			// Computed after both branches, so the Ldg is set whether or not a quote exists. An
			// empty policy number gives an empty Ldg.
			if (polConView.policySequenceNumber.Length > 0)
			{
				polConView.policyNumberLdg = polConView.policySequenceNumber.Substring(
					polConView.policySequenceNumber.Length - 1, 1);
			}
			else
			{
				polConView.policyNumberLdg = String.Empty;
			}

			if (transferInput != null)
			{
				// The sign-on user here passes length 10, while the signature header passes 20.
				polConView.captureSignonUserIdentifier = DataUtil.DataItemToString(transferInput.UserSignOn,10);
			}
			else
			{
				polConView.captureSignonUserIdentifier = String.Empty;
			}

            // These fields have no source and are always sent empty.
            polConView.importantChangeDate = String.Empty;
            polConView.previousPolicyIndicator = String.Empty;
            polConView.bankInstitutionCode = String.Empty;
            polConView.medicalSchemeNumber = String.Empty;
            polConView.payingAnnunityPolicySequenceNumber = String.Empty;
            polConView.loaRegisteredIndicator = String.Empty;
            polConView.loaRulesIndicator = String.Empty;
            polConView.brokerProposalNumber = String.Empty;
            polConView.automaticAcceptanceIndicator = String.Empty;
            polConView.bypassSelectorIndicator = String.Empty;
            polConView.proposalOwnerSignatureDate = String.Empty;
            polConView.captureUserInitial = String.Empty;
            polConView.quoteCriticalDataChangeIndicator = String.Empty;
            polConView.captureSourceText = String.Empty;
            polConView.applicationFormNumber = String.Empty;
            polConView.applicationFormPrintDate = String.Empty;
            polConView.guarenteedInsurabilityOptionpolicySequenceNumber = String.Empty;
            polConView.cashPaymentMonth = String.Empty;
            polConView.annuityOverrideEntryDate = String.Empty;
            polConView.salaryReservationNumber = String.Empty;
            polConView.salaryReservationDate = String.Empty;
            // The switching period is zero and not Specified, so XmlSerializer leaves it out.
            polConView.switchingPeriodInMonth = 0;
            polConView.switchingPeriodInMonthSpecified = false;

            polConView.newlifeOriginalIndicator = String.Empty;

			return polConView;
		}
		#endregion

		#region MapPortfolioPolicyLink
		/// <summary>
		/// Always returns a one-element array with the portfolio number, or an empty number when
		/// the quote has no portfolio.
		/// </summary>
		static portfolioPolicyLinkType[] MapPortfolioPolicyLink(TransferInput transferInput)
		{
			portfolioPolicyLinkType[] portLinkList = new portfolioPolicyLinkType[1];
			portfolioPolicyLinkType pLink = new portfolioPolicyLinkType();

			if (transferInput != null && transferInput.CurrentQuote != null && transferInput.CurrentQuote.QuotePortfolio != null)
			{
                pLink.portfolioReferenceNumber = DataUtil.DataItemToString(transferInput.CurrentQuote.QuotePortfolio.PortfolioNb, Policy.PolicyNumberLength);
			}
			else
			{
				pLink.portfolioReferenceNumber = String.Empty;
			}

			portLinkList[0] = pLink;

			return portLinkList;
		}
		#endregion

		#region MapIntermediaryInfoView
		/// <summary>
		/// Always returns a one-element array; MapPolicyContract calls it only for quote numbers
		/// other than "000".
		/// </summary>
		static intermediaryInformationViewType[] MapIntermediaryInfoView(TransferInput transferInput)
		{
			intermediaryInformationViewType[] infoList = new intermediaryInformationViewType[1];
			intermediaryInformationViewType infoView = new intermediaryInformationViewType();

			infoView.intermediaryNumber = 0;
			infoView.policySequenceNumber = String.Empty;
			infoView.policyNumberLdg = String.Empty;
			infoView.quoteNumber = String.Empty;

			infoList[0] = infoView;

			return infoList;
		}
		#endregion

		#endregion

		#endregion

		#region Map Utilities

		#region Map
		/// <summary>
		/// Reads a service reply. Each reported error becomes a "/WebServices/WSResponseError"
		/// result whose message MsgAgent.Instance.GetMFMessage builds from the user and system
		/// descriptions. The header's transaction reference number is then written back into
		/// transferInput.TransactionRefNo, which MapSignature reads when the next request is built.
		/// </summary>
		public static DalroRelResultList Map(transferType transferObject, TransferInput transferInput)
		{
			DalroRelResultList errorList = new DalroRelResultList();

            if (transferObject != null)
            {
                if (transferObject.serviceSignature != null && transferObject.serviceSignature.serviceResponse != null)
                {
                    // Errors are added in the order the response lists them, for as many as
                    // errorCount reports.
                    for (int errCt = 0; errCt < transferObject.serviceSignature.serviceResponse.errorCount; errCt++)
                    {
                        errorMessageType err = transferObject.serviceSignature.serviceResponse.errorMessage[errCt];

                        errorList.Add("/WebServices/WSResponseError",
                            new object[] { "transfer",
                                MsgAgent.Instance.GetMFMessage(err.errorUserDescription, err.errorSystemDescription)});
                    }
                }

                if (transferObject.serviceSignature.serviceHeader != null && transferInput != null)
                {
                    transferInput.TransactionRefNo.Val= transferObject.serviceSignature.serviceHeader.transactionReferenceNumber;
                }
            }
			return errorList;
		}
		#endregion

		#region MapSignature
		/// <summary>
		/// Builds a signature with fixed header defaults: no compression, no encryption,
		/// transaction required, result Success and zero errors. The commit indicator follows
		/// CommitTransaction. With no input, the header text fields are empty and commit is N.
		/// </summary>
		static serviceSignatureType MapSignature(TransferInput transferInput)
		{
			serviceSignatureType signature = new serviceSignatureType();
			signature.serviceContext = new serviceContextType();
			signature.serviceHeader = new serviceHeaderType();
			signature.serviceResponse = new serviceResponseType();

			// Enumerations Not random = Default
			signature.serviceHeader.compressRequestIndicator = serviceHeaderTypeCompressRequestIndicator.N;
			signature.serviceHeader.encryptRequestIndicator = serviceHeaderTypeEncryptRequestIndicator.N;
			signature.serviceHeader.transactionRequiredIndicator = serviceHeaderTypeTransactionRequiredIndicator.Y;

			if (transferInput != null)
			{
				if (transferInput.CommitTransaction.Val)
				{
					signature.serviceHeader.commitTransactionIndicator = serviceHeaderTypeCommitTransactionIndicator.Y;
				}
				else
				{
					signature.serviceHeader.commitTransactionIndicator = serviceHeaderTypeCommitTransactionIndicator.N;
				}

				// The transaction reference number passes a length of 26, and is empty when the
				// input carries none.
				signature.serviceHeader.transactionReferenceNumber =
					DataUtil.DataItemToString(transferInput.TransactionRefNo, 26);
			}
			else
			{
				signature.serviceHeader.commitTransactionIndicator = serviceHeaderTypeCommitTransactionIndicator.N;
				signature.serviceHeader.transactionReferenceNumber = String.Empty;
			}

			signature.serviceResponse.resultCode = serviceResponseTypeResultCode.Success;
			signature.serviceResponse.errorCount = 0;

			if (transferInput != null)
			{
				// Service request, user sign-on and product line pass lengths 50, 20 and 1.
				signature.serviceHeader.serviceRequestRequired =
					DataUtil.DataItemToString(transferInput.ServiceRequest, 50, true);

				signature.serviceHeader.userSignon =
					DataUtil.DataItemToString(transferInput.UserSignOn, 20, true);

				signature.serviceContext.productLine = DataUtil.DataItemToString(transferInput.ProductLine, 1);

                // 12450325 - Policy number must not be sent in the proposal line
                if (transferInput.CurrentQuote != null)
                {
                    // The policy number goes into the context only for a full proposal whose
                    // policy number is non-blank.
                    if (transferInput.CurrentQuote.ProposalTypeCode.Val == Quote.FullProposalValue &&
                        transferInput.CurrentQuote.PolicyNb != null && transferInput.CurrentQuote.PolicyNb.Val.Trim().Length > 0)
                    {
                        signature.serviceContext.policySequenceNumber =
                            DataUtil.DataItemToString(transferInput.CurrentQuote.PolicyNb, Policy.PolicyNumberLength);
                    }

                    if (transferInput.CurrentQuote.Owner != null)
                    {
                        // The owner's key is cast to int for the context, so it matches the int
                        // keys in the client views.
                        signature.serviceContext.clientAbsoluteKey = (int)transferInput.CurrentQuote.Owner.AbsoluteKey;
                    }

                }
			}
			else
			{
				signature.serviceHeader.serviceRequestRequired = String.Empty;
				signature.serviceHeader.userSignon = String.Empty;
				signature.serviceContext.productLine = String.Empty;
			}		

			// The context reference is always empty. The version number comes from the XSD_Version
			// app setting; if that setting is missing, AppSettings returns null and the ToString
			// call throws.
			signature.serviceContext.contextReferenceNumber = "";
            signature.serviceContext.versionNumber = ConfigurationManager.AppSettings["XSD_Version"].ToString();
			return signature;
		}
		#endregion

		#region MapSignature errors
		/// <summary>
		/// Starts from the plain signature and, when errors are given, sizes errorMessage to the
		/// error count and copies each one in order. errorCount is incremented from zero, so it
		/// ends equal to the number of errors. Each error's Code fills both errorCode and
		/// errorNumber, and its Message fills both descriptions.
		/// </summary>
		static serviceSignatureType MapSignature(TransferInput transferInput, DalroRelResultList errorList)
		{			
			serviceSignatureType signature = MapSignature(transferInput);
            if (errorList != null && errorList.Count > 0)
            {
                signature.serviceResponse.errorMessage = new errorMessageType[errorList.Count];

                int ctr = 0;

                foreach (DalroRelResult result in errorList)
                {
                    signature.serviceResponse.errorCount++;
                    signature.serviceResponse.errorCountSpecified = true;

                    errorMessageType error = new errorMessageType();
                    error.errorCode = result.Code;
                    error.errorNumber = result.Code;
                    error.errorSystemDescription = result.Message;
                    error.errorUserDescription = result.Message;
                    signature.serviceResponse.errorMessage[ctr++] = error;
                }
            }

			return signature;
		}
		#endregion

		#region Serialize
		/// <summary>
		/// Serializes through DataUtil.Serialize_MetCap. Any exception is recorded as
		/// "/WebServices/WSSerializeError" and xmlString stays empty, so callers check the result
		/// list rather than catching exceptions.
		/// </summary>
		public static DalroRelResultList Serialize_MetCap(transferType newLife, out string xmlString)
		{
			DalroRelResultList errorList = new DalroRelResultList();
			xmlString = String.Empty;

			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(transferType));
				xmlString = DataUtil.Serialize_MetCap(serializer, newLife);
			}
			catch (Exception ex)
			{
				errorList.Add("/WebServices/WSSerializeError", ex,
					new object[] {"transferType"});
			}

			return errorList;
		}

		/// <summary>
		/// Same contract as Serialize_MetCap, but serializes through DataUtil.Serialize.
		/// </summary>
		public static DalroRelResultList Serialize(transferType newLife, out string xmlString)
		{
			DalroRelResultList errorList = new DalroRelResultList();
			xmlString = String.Empty;

			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(transferType));
				xmlString = DataUtil.Serialize(serializer, newLife);
			}
			catch (Exception ex)
			{
				errorList.Add("/WebServices/WSSerializeError", ex,
					new object[] {"transferType"});
			}

			return errorList;
		}

		/// <summary>
		/// Parses XML into transferType. On any failure, including a null string, newLife stays
		/// null and the exception is recorded as "/WebServices/WSDeSerializeError".
		/// </summary>
		public static DalroRelResultList DeSerialize(string xmlString, out transferType newLife)
		{
			DalroRelResultList errorList = new DalroRelResultList();
			newLife = null;

			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(transferType));
				StringReader xmlReader = new StringReader(xmlString);

				XmlReaderSettings settings = new XmlReaderSettings();
				// With DTD processing prohibited, a document containing a DTD raises an
				// XmlException, which the catch records as an error. The null resolver keeps
				// external resources from being fetched.
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;

				newLife = (transferType)serializer.Deserialize(XmlReader.Create(xmlReader, settings));
			}
			catch (Exception ex)
			{
				errorList.Add("/WebServices/WSDeSerializeError", ex,
					new object[] {"transferType"});
			}

			return errorList;
		}
		#endregion

        #region MapAdditionalSignatureInfo

        /// <summary>
        /// This Method will map the Additional Signature Information that is provided with the Contract Enquiry
        /// </summary>
        /// <param name="transferInput">TransferInput Object</param>
        /// <returns>AdditionalSignatureInformationViewType[] Collection</returns>
        static additionalSignatureInformationViewType[] MapAdditionalSignatureInfo(TransferInput transferInput)
        {
            // Builds one view per additional signature entry. Values are copied by direct casts
            // without length formatting, and the client key is cast to int.
            ArrayList addInfoList = new ArrayList();

            if (transferInput != null && transferInput.CurrentQuote != null)
            {
                foreach (AdditionalSignatureInformation additionalSignatureInformation in transferInput.CurrentQuote.AdditionalSignatureInformation)
                {
                    additionalSignatureInformationViewType additionalSignatureInformationView = new additionalSignatureInformationViewType();
                    additionalSignatureInformationView.cessionaryTypeCode = (string)additionalSignatureInformation.CessionaryTypeCode;
                    additionalSignatureInformationView.clientAbsoluteKey = (int)additionalSignatureInformation.ClientAbsoluteKey;
                    additionalSignatureInformationView.clientProductRelationCode = (string)additionalSignatureInformation.ClientProductRelationCode;
                    additionalSignatureInformationView.clientTypeCode = (string)additionalSignatureInformation.ClientTypeCode;
                    additionalSignatureInformationView.dateOfBirth = (string)additionalSignatureInformation.DateOfBirth;
                    additionalSignatureInformationView.electronicCommunicationCellValue = (string)additionalSignatureInformation.ElectronicCommunicationCellValue;
                    additionalSignatureInformationView.electronicCommunicationHomeValue = (string)additionalSignatureInformation.ElectronicCommunicationHomeValue;
                    additionalSignatureInformationView.electronicCommunicationWorkValue = (string)additionalSignatureInformation.ElectronicCommunicationWorkValue;
                    additionalSignatureInformationView.firstName = (string)additionalSignatureInformation.FirstName;
                    additionalSignatureInformationView.idNumber = (string)additionalSignatureInformation.IdNumber;
                    additionalSignatureInformationView.institutionName = (string)additionalSignatureInformation.InstitutionName;
                    additionalSignatureInformationView.policySequenceNumber = (string)additionalSignatureInformation.PreviousPolicySequenceNumber;
                    additionalSignatureInformationView.quoteNumber = (string)additionalSignatureInformation.QuoteNumber;
                    additionalSignatureInformationView.surname = (string)additionalSignatureInformation.Surname;
                    additionalSignatureInformationView.titleCode = (string)additionalSignatureInformation.TitleCode;

                    addInfoList.Add(additionalSignatureInformationView);
                }
            }

            // No entries give a zero-length array.
            return (additionalSignatureInformationViewType[])addInfoList.ToArray(typeof(additionalSignatureInformationViewType));
        }

        #endregion

		#endregion

    }
}
