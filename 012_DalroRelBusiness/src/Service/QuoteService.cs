/*
 * Exposes the quote capture operations as one service class. Most of its methods build a fresh
 * business component, forward the call and return that component's DalroRelResultList of messages.
 * A few methods do work of their own: copying an existing quote, narrowing relation-code and
 * benefit-code lookups to what a benefit detail allows, dropping "FHP" entries from quote
 * searches, and whole-quote or per-page validation that chooses its component calls by a quote
 * type. That quote type is derived from the proposal type code and the package class. The class
 * keeps no fields, so all working state travels in the Quote and other arguments handed to each
 * component.
 */
using System;
using System.Collections.Generic;
using DalroRel.Business.Components;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.LookupData;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Util.Containers;

namespace DalroRel.Business.Service
{
	/// <summary>
	/// The class holds no fields, and every instance method allocates its component locally, so one
	/// instance can be shared or created per call without carrying anything between calls; the few
	/// static methods near the end likewise build what they need on each call.
	/// </summary>
	public class QuoteService
	{
		/// <summary>
		/// Removal of temporary quotes judged old is left entirely to QuoteBC; this method applies
		/// no age rule of its own.
		/// </summary>
		public DalroRelResultList DeleteOldTempQuotes()
		{
			QuoteBC bc = new QuoteBC();
			return bc.DeleteOldTempQuotes();
		}

		/// <summary>
		/// The key for the new quote is assigned by QuoteBC.CreateNewQuote through the out
		/// parameter, so callers should look at the returned messages before relying on it.
		/// </summary>
		public DalroRelResultList GetNewQuote(Intermediary intermediary, Client owner, out QuoteKey key)
		{
			QuoteBC bc = new QuoteBC();
			return bc.CreateNewQuote(intermediary, owner, out key);
		}

		public DalroRelResultList GetQuotes(Client owner, Intermediary currIntermediary, out IList<Quote> quoteList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			quoteList = new List<Quote>();

			return resultList;
		}

		/// <summary>
		/// Copies a stored quote into a new one in guarded steps. It loads the quote by portfolio
		/// number, policy sequence number and quote number, then stamps the quote's last used date.
		/// If that produced no error, it stamps each insured client's last changed date and has
		/// QuoteBC build the copy for the new owner. Messages from the load, the stamp and the copy
		/// gather in one list.
		/// </summary>
		public DalroRelResultList CreateNewQuoteFromExisting(PortfolioQuoteKey portfolioKey, Client owner, out QuoteKey key)
		{
			DalroRelResultList result = new DalroRelResultList();
			// Assigned up front so every early return leaves the out parameter set, as C#
			// requires, and a null key tells the caller that no copy was made.
			key = null;

			Quote currQuote;
			result.AddAll(GetQuote(portfolioKey.PortfolioNb, portfolioKey.PolSeqNb, portfolioKey.QuoteNb, out currQuote));
			// Both tests are needed because a load can report no error yet find no quote, and
			// carrying on with a null quote would fail as soon as its insured lives are read.
			if (result.HasError || currQuote == null)
				return result;

			QuoteBC quoteBC = new QuoteBC();
			// The same QuoteBC instance is reused for the final copy step, so the date update and
			// the copy go through one component object.
			result.AddAll(quoteBC.UpdateQuoteLastUsedDate(currQuote));

			// Only runs when loading and the last-used-date update were error free, so client
			// dates are never touched for a quote that could not be stamped.
			if (!result.HasError)
			{
				// Lives with no attached client are skipped, and nothing from the static ClientBC
				// call is added to result, so these updates cannot stop the copy.
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					Client currClient = life.InsuredClient;
					if (currClient != null)
					{
						ClientBC.UpdateClientLastChangedDate(currClient);
					}
				}
			}

			// Checked again because result still holds the outcome of the date update; the client
			// updates above leave it unchanged.
			if (!result.HasError)
			{
				result.AddAll(quoteBC.CreateNewQuoteFromExisting(currQuote, owner, out key));
			}

			return result;
		}

		/// <summary>
		/// Builds the portfolio key from the view's portfolio, policy and quote numbers, then
		/// reuses the key-based overload, so both entry points share one load, stamp and copy
		/// sequence.
		/// </summary>
		public DalroRelResultList CreateNewQuoteFromExisting(ExistingQuoteView existingQuote, Client owner, out QuoteKey key)
		{
			PortfolioQuoteKey portfolioKey = new PortfolioQuoteKey(existingQuote.PortfolioNb, existingQuote.PolicyNb, existingQuote.QuoteNb);
			return CreateNewQuoteFromExisting(portfolioKey, owner, out key);
		}

		/// <summary>
		/// Static pass-through to QuoteBC.ProcessPackageClass; no component instance is created
		/// here.
		/// </summary>
		public DalroRelResultList ProcessPackageClass(Quote currQuote)
		{
			return QuoteBC.ProcessPackageClass(currQuote);
		}

		/// <summary>
		/// Sets two permission flags on the quote through one QuoteBC: whether a URO review is
		/// allowed and whether investment limits may be increased. The second call runs even if the
		/// first reports errors, and both message sets are merged.
		/// </summary>
		public DalroRelResultList SetSpecialQuoteValues(Quote currQuote)
		{
			DalroRelResultList result = new DalroRelResultList();

			QuoteBC bc = new QuoteBC();
			result.AddAll(bc.SetUROReviewAllowed(currQuote));
			result.AddAll(bc.SetIncreaseInvestmentLimitsAllowed(currQuote));

			return result;
		}

		public void SetQuoteDate(Quote currQuote)
		{
		}

		/// <summary>
		/// Of the two temporary-store overloads, this one receives a newly assigned key through its
		/// out parameter, while the next one writes under a key the caller already holds.
		/// </summary>
		public DalroRelResultList StoreNewTemporaryQuote(Quote currQuote, out QuoteKey key)
		{
			QuoteBC bc = new QuoteBC();
			return bc.StoreTemporaryQuote(currQuote, out key);
		}

		public DalroRelResultList StoreTemporaryQuote(Quote currQuote, QuoteKey key)
		{
			QuoteBC bc = new QuoteBC();
			return bc.StoreTemporaryQuote(currQuote, key);
		}

		/// <summary>
		/// currQuote is assigned by QuoteBC from whatever is stored under the given temporary key.
		/// </summary>
		public DalroRelResultList GetTemporaryQuote(QuoteKey key, out Quote currQuote)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetTemporaryQuote(key, out currQuote);
		}

		public DalroRelResultList DeleteTemporaryQuote(QuoteKey key)
		{
			QuoteBC bc = new QuoteBC();
			return bc.DeleteTemporaryQuote(key);
		}

		/// <summary>
		/// Each lives method below creates its own InsuredLifeBC. ValidateLives and
		/// DoQuoteValidation call InitialiseLivesList before ProcessLivesList, an order other
		/// callers should keep.
		/// </summary>
		public DalroRelResultList InitialiseLivesList(Quote currQuote)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.InitialiseLivesList(currQuote);
		}

		public DalroRelResultList ProcessLivesList(Quote currQuote)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.ProcessLivesList(currQuote);
		}

		public DalroRelResultList InitialiseLife(Quote currQuote, InsuredLife life)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.InitialiseLife(currQuote, life);
		}

		/// <summary>
		/// Returns a plain bool instead of a result list; lifeToReplace is filled by InsuredLifeBC.
		/// </summary>
		public bool WillExistingLifeBeRemoved(Quote quote, InsuredLife life, out InsuredLife lifeToReplace)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.WillExistingLifeBeRemoved(quote, life, out lifeToReplace);
		}

		public DalroRelResultList InsuredLifeChangedValidation(InsuredLife selectedInsuredLife)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			bc.InsuredLifeChangedValidation(selectedInsuredLife);
			return new DalroRelResultList();
		}

		public DalroRelResultList ValidateLife(Quote currQuote, InsuredLife life, bool basicValidation)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.ValidateLife(currQuote, life, basicValidation);
		}

		public DalroRelResultList ProcessLife(Quote currQuote, InsuredLife life)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.ProcessLife(currQuote, life);
		}

		public DalroRelResultList ProcessInsuredLife(InsuredLife life)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.ProcessInsuredLife(life);
		}

		public DalroRelResultList DeleteLife(Quote quote, InsuredLife life)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.DeleteLife(quote, life);
		}

		/// <summary>
		/// The whole map from string key to bool flag is handed to QuoteBC in a single call.
		/// </summary>
		public DalroRelResultList UpdateTransferFlag(IDictionary<string, bool> portfolioDictionary)
		{
			QuoteBC bc = new QuoteBC();
			return bc.UpdateTransferFlag(portfolioDictionary);
		}

		#region Commission Service methods

		/// <summary>
		/// Wraps the component's messages in a new list via AddAll instead of returning them
		/// directly; the caller sees the same messages either way.
		/// </summary>
		public DalroRelResultList InitialiseCommission(Quote currQuote)
		{
			DalroRelResultList result = new DalroRelResultList();

			CommissionBC bc = new CommissionBC();
			result.AddAll(bc.InitialiseCommission(currQuote));

			return result;
		}

		public DalroRelResultList SetSection14QuestionApplicable(Quote currQuote)
		{
			DalroRelResultList result = new DalroRelResultList();

			CommissionBC bc = new CommissionBC();
			result.AddAll(bc.SetSection14QuestionApplicable(currQuote));

			return result;
		}

		/// <summary>
		/// lookupdata is filled by CommissionBC. The value returned is whatever result.AddAll
		/// returns, which the signature requires to be a DalroRelResultList.
		/// </summary>
		public DalroRelResultList RetirementBenefitChanged(Quote currQuote, out IList<DataPair> lookupdata)
		{
			DalroRelResultList result = new DalroRelResultList();

			CommissionBC bc = new CommissionBC();
			return result.AddAll(bc.RetirementBenefitChanged(currQuote, out lookupdata));
		}

		/// <summary>
		/// Same wrapping as RetirementBenefitChanged, with CommissionBC filling the lookup pairs
		/// through the out parameter.
		/// </summary>
		public DalroRelResultList Section14Changed(Quote currQuote, out IList<DataPair> lookupdata)
		{
			DalroRelResultList result = new DalroRelResultList();

			CommissionBC bc = new CommissionBC();
			return result.AddAll(bc.Section14Changed(currQuote, out lookupdata));
		}

		public DalroRelResultList ProcessCommission(Quote currQuote)
		{
			CommissionBC bc = new CommissionBC();
			return bc.ProcessCommission(currQuote);
		}		

		#endregion

		#region Dynamic Life Policy Details methods

		/// <summary>
		/// Each Dynamic Life policy field change (option, package units, basic term, sum insured)
		/// maps to its own method on a new DynamicLifePolicyDetailsBC. The validation routines
		/// below call initialise before process.
		/// </summary>
		public DalroRelResultList InitialiseDynamicLifePolicyDetails(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC bc = new DynamicLifePolicyDetailsBC();
			return bc.InitialisePolicyDetails(currQuote);
		}

		public DalroRelResultList ProcessDynamicLifePolicyDetails(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC bc = new DynamicLifePolicyDetailsBC();
			return bc.ProcessPolicyDetails(currQuote);
		}

		public DalroRelResultList DynamicLifePolicyOptionChanged(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC bc = new DynamicLifePolicyDetailsBC();
			return bc.InsurableOptionChanged(currQuote);
		}

		public DalroRelResultList DynamicLifePackageUnitsChanged(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC bc = new DynamicLifePolicyDetailsBC();
			return bc.PackageUnitsChanged(currQuote);
		}

		public DalroRelResultList DynamicLifeBasicTermChanged(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC bc = new DynamicLifePolicyDetailsBC();
			return bc.BasicTermChanged(currQuote);
		}

		public DalroRelResultList DynamicLifeSumInsuredChanged(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC bc = new DynamicLifePolicyDetailsBC();
			return bc.SumInsuredChanged(currQuote);
		}

		#endregion

		#region FutureChoice Policy Detail methods

		/// <summary>
		/// FutureChoice policy details follow the same pattern on FutureChoicePolicyDetailBC, a
		/// separate component type with matching method names.
		/// </summary>
		public DalroRelResultList InitialiseFutureChoicePolicyDetails(Quote currQuote)
		{
			FutureChoicePolicyDetailBC bc = new FutureChoicePolicyDetailBC();
			return bc.InitialisePolicyDetails(currQuote);
		}

		public DalroRelResultList ProcessFutureChoicePolicyDetails(Quote currQuote)
		{
			FutureChoicePolicyDetailBC bc = new FutureChoicePolicyDetailBC();
			return bc.ProcessPolicyDetails(currQuote);
		}

		public DalroRelResultList FutureChoiceSumInsuredChanged(Quote currQuote)
		{
			FutureChoicePolicyDetailBC bc = new FutureChoicePolicyDetailBC();
			return bc.SumInsuredChanged(currQuote);
		}

		public DalroRelResultList FutureChoiceBasicTermChanged(Quote currQuote)
		{
			FutureChoicePolicyDetailBC bc = new FutureChoicePolicyDetailBC();
			return bc.BasicTermChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePolicyOptionChanged(Quote currQuote)
		{
			FutureChoicePolicyDetailBC bc = new FutureChoicePolicyDetailBC();
			return bc.InsurableOptionChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePackageUnitsChanged(Quote currQuote)
		{
			FutureChoicePolicyDetailBC bc = new FutureChoicePolicyDetailBC();
			return bc.PackageUnitsChanged(currQuote);
		}

		#endregion

		#region Quote Details methods

		/// <summary>
		/// Unlike the other sections, the component is chosen per quote by
		/// BusinessComponentFactory.Instance.GetQuoteDetailsBC, so the implementation that runs
		/// depends on the quote passed in.
		/// </summary>
		public DalroRelResultList InitialiseQuoteDetails(Quote currQuote)
		{
			return BusinessComponentFactory.Instance.GetQuoteDetailsBC(currQuote).InitialiseQuoteDetails(currQuote);
		}

		/// <summary>
		/// clearBenefitList is forwarded unchanged; both validation routines in this class pass
		/// false.
		/// </summary>
		public DalroRelResultList ProcessQuoteDetails(Quote currQuote, bool clearBenefitList)
		{
			return BusinessComponentFactory.Instance.GetQuoteDetailsBC(currQuote).ProcessQuoteDetails(currQuote, clearBenefitList);
		}

		#endregion

		#region Benefit Methods

		/// <summary>
		/// canAdd is set by BenefitBC; the edit and delete checks below report their answer the
		/// same way through an out bool.
		/// </summary>
		public DalroRelResultList CanAddBenefit(Quote currQuote, out bool canAdd)
		{
			BenefitBC bc = new BenefitBC();
			return bc.CanAddBenefit(currQuote, out canAdd);
		}

		public DalroRelResultList DeleteBenefit(Quote currQuote, Benefit benefitToDelete)
		{
			BenefitBC bc = new BenefitBC();
			return bc.DeleteBenefit(currQuote, benefitToDelete);
		}

		public DalroRelResultList CanDeleteBenefit(Quote currQuote, Benefit benefit, out bool canDelete)
		{
			BenefitBC bc = new BenefitBC();
			return bc.CanDeleteBenefit(currQuote, benefit, out canDelete);
		}

		public DalroRelResultList CanEditBenefit(Quote currQuote, Benefit benefit, out bool canEdit)
		{
			BenefitBC bc = new BenefitBC();
			return bc.CanEditBenefit(currQuote, benefit, out canEdit);
		}

		/// <summary>
		/// Works on the quote's whole BenefitList; the overload further down takes a single
		/// ClientBenefitDetail instead.
		/// </summary>
		public DalroRelResultList ProcessBenefit(Quote quote, BenefitList benefits)
		{
			BenefitBC bc = new BenefitBC();
			return bc.ProcessBenefit(quote, benefits);
		}

		/// <summary>
		/// Runs BenefitBC.ValidateBenefitsForPreview; DoQuoteValidation and ValidateQuoteBenefits
		/// reach benefit checks through this method.
		/// </summary>
		public DalroRelResultList DoBenefitValidation(Quote quote)
		{
			BenefitBC bc = new BenefitBC();
			return bc.ValidateBenefitsForPreview(quote);
		}

		public DalroRelResultList ProcessBenefit(Quote newQuote, ClientBenefitDetail curBenefitDetail, bool isNew)
		{
			BenefitBC bc = new BenefitBC();
			return bc.ProcessBenefit(newQuote, curBenefitDetail, isNew);
		}

		public DalroRelResultList InitialiseBenefit(Quote quote, ClientBenefitDetail curBenefitDetail, bool isNew)
		{
			BenefitBC bc = new BenefitBC();
			return bc.InitialiseBenefit(quote, curBenefitDetail, isNew);
		}

		public DalroRelResultList OnChangeBenefitOptionNumChildren(Quote quote, ClientBenefitDetail curBenefitDetail)
		{
			BenefitBC bc = new BenefitBC();
			return bc.OnChangeBenefitOptionNumChildren(quote, curBenefitDetail);
		}

		public DalroRelResultList OnFutureChildrenCoverFlagChanged(Quote quote, ClientBenefitDetail curBenefitDetail)
		{
			BenefitBC bc = new BenefitBC();
			return bc.OnFutureChildrenCoverFlagChanged(quote, curBenefitDetail);
		}

		/// <summary>
		/// addedBenefit is created by BenefitBC, and isBasic is forwarded unchanged.
		/// </summary>
		public DalroRelResultList CreateNewBenefit(Quote currentQuote, bool isBasic, out Benefit addedBenefit)
		{
			BenefitBC bc = new BenefitBC();
			return bc.CreateNewBenefit(currentQuote, isBasic, out addedBenefit);
		}

		/// <summary>
		/// Fetches relation codes for the quote from the IO layer and appends a "M00"/"CHILDREN"
		/// pair and an "I00"/"PARENTS" pair after whatever the lookup returned. The messages from
		/// the lookup are the method's result.
		/// </summary>
		public DalroRelResultList GetProductRelationCodes(Quote curQuote, bool alwaysAddParentsAndChildren, out IList<DataPair> productRelationCodes)
		{
			DalroRelResultList results = IO.IO.GetProductRelationCodes(curQuote, out productRelationCodes);
			productRelationCodes.Add(new DataPair("M00", "CHILDREN"));
			productRelationCodes.Add(new DataPair("I00", "PARENTS"));
			return results;
		}

		/// <summary>
		/// Builds the relation codes a benefit detail may be linked to: the full list from the IO
		/// layer plus the two appended pairs, filtered down to the lives the benefit allows.
		/// </summary>
		public DalroRelResultList GetBenefitLivesAllowed(Quote currQuote,
		                                                 ClientBenefitDetail currDetail,
                                                         bool isNew,
		                                                 out IList<DataPair> productRelationCodes)
		{
			DalroRelResultList results = new DalroRelResultList();
			BenefitBC bc = new BenefitBC();
			results.AddAll(IO.IO.GetProductRelationCodes(currQuote, out productRelationCodes));
			productRelationCodes.Add(new DataPair("M00", "CHILDREN"));
			productRelationCodes.Add(new DataPair("I00", "PARENTS"));

			List<string> benefitLives;
			// Chooses the allowed lives. A new detail whose owning benefit has no code yet gets
			// every life available for benefits on the quote. A new detail whose benefit already
			// has a code gets the lives BenefitBC allows for that detail. An existing detail gets
			// only its own current relation code.
			if (isNew && !currDetail.OwningBenefit.BenefitCode.HasValue)
			{
				results.AddAll(bc.GetLivesForBenefits(currQuote, out benefitLives));
			}
			else if (isNew && currDetail.OwningBenefit.BenefitCode.HasValue)
			{
				results.AddAll(bc.GetLivesForBenefits(currQuote, currDetail, out benefitLives));
			}
			else
			{
				// For an existing detail the filtered list can hold at most the one entry matching
				// its current relation code.
				benefitLives = new List<string>();
				benefitLives.Add(currDetail.ProductRelationCode.Val);
			}

			// Walks from the end so removing an entry never shifts one not yet visited. Example:
			// codes A, B, M00 and I00 with allowed lives B and M00. i=4 drops I00, i=3 keeps M00,
			// i=2 keeps B and i=1 drops A, leaving B and M00. Keys are compared through
			// Item1.ToString(), so they must match the allowed strings exactly.
			for (int i = productRelationCodes.Count; i > 0; i--)
			{
				if (!benefitLives.Contains(productRelationCodes[i-1].Item1.ToString()))
				{
					productRelationCodes.Remove(productRelationCodes[i - 1]);
				}
			}

			return results;
		}

		/// <summary>
		/// Same filtering as GetBenefitLivesAllowed, but codes come from
		/// GetEHPProductRelationCodes, and the CHILDREN and PARENTS pairs are not appended.
		/// </summary>
		public DalroRelResultList GetEHPBenefitLivesAllowed(Quote currQuote,
												 ClientBenefitDetail currDetail,
												 bool isNew,
												 out IList<DataPair> productRelationCodes)
		{
			DalroRelResultList results = new DalroRelResultList();
			BenefitBC bc = new BenefitBC();
			results.AddAll(IO.IO.GetEHPProductRelationCodes(currQuote, out productRelationCodes));            

			if (productRelationCodes.Count > 0)
			{
				// For "EHP" and "NHP" packages the list is replaced by the one
				// EHPBenefitBC.GetLifeNames returns for the quote. Other packages, and an empty
				// list, keep the IO result as is.
				if (currQuote.PackageCode.Val == "EHP" || currQuote.PackageCode.Val == "NHP")
				{
					EHPBenefitBC ehpbc = new EHPBenefitBC();
					productRelationCodes = ehpbc.GetLifeNames(currQuote, productRelationCodes);
				}
			}

			List<string> benefitLives;
			// Same three-way choice of allowed lives as in GetBenefitLivesAllowed.
			if (isNew && !currDetail.OwningBenefit.BenefitCode.HasValue)
			{
				results.AddAll(bc.GetLivesForBenefits(currQuote, out benefitLives));
			}
			else if (isNew && currDetail.OwningBenefit.BenefitCode.HasValue)
			{
				results.AddAll(bc.GetLivesForBenefits(currQuote, currDetail, out benefitLives));
			}
			else
			{
				benefitLives = new List<string>();
				benefitLives.Add(currDetail.ProductRelationCode.Val);
			}

			// Same backward filter, run on whichever list the package check left in
			// productRelationCodes.
			for (int i = productRelationCodes.Count; i > 0; i--)
			{
				if (!benefitLives.Contains(productRelationCodes[i - 1].Item1.ToString()))
				{
					productRelationCodes.Remove(productRelationCodes[i - 1]);
				}
			}     

			return results;
		}

		/// <summary>
		/// Produces display pairs for the take-on codes a benefit detail may use, keyed by benefit
		/// code.
		/// </summary>
		public DalroRelResultList GetBenefitTakenOnCodes(Quote currQuote,
		                                                 ClientBenefitDetail currDetail,
                                                         bool isNew,
		                                                 out IList<DataPair> benefitTakeOnCodes)
		{
			DalroRelResultList results = new DalroRelResultList();
			BenefitBC bc = new BenefitBC();

			// Left null unless the candidate lookup reports no error, so callers must check it
			// before use.
			benefitTakeOnCodes = null;

			String[] benefitCodes;
			// A new detail without a benefit code gets every take-on benefit available for its
			// relation code. An existing detail is limited to its owning benefit's current take-on
			// code. The remaining case, new with a code already set, asks BenefitBC again with the
			// detail itself.
			if (isNew && !currDetail.OwningBenefit.BenefitCode.HasValue)
			{
				results.AddAll(bc.GetAvailableTakenOnBenefits(currQuote, currDetail.ProductRelationCode, out benefitCodes));
			}
			else if (!isNew)
			{
				benefitCodes = new string[1];
				benefitCodes[0] = currDetail.OwningBenefit.TakeOnCode.Val;
			}
			else
			{
				results.AddAll(bc.GetAvailableTakenOnBenefits(currQuote, currDetail.ProductRelationCode, currDetail, out benefitCodes));
			}

			// When an error was reported, the candidate codes are not converted and the out list
			// stays null.
			if (!results.HasError)
			{
				benefitTakeOnCodes = new List<DataPair>();
				foreach (string benCode in benefitCodes)
				{
					string enCode;
					// A two-stage lookup first maps the benefit code to a marketing name code for
					// this quote, then looks that code up with "E" to get a display pair. Item1 of
					// the found pair is overwritten with the original benefit code. Codes for
					// which no pair is found are left out of the list.
					IO.IO.GetBenefitMarketingNameCode(currQuote, benCode, out enCode);

					DataPair dp;
					IO.IO.GetBenefitMarketingNameCode(enCode, "E", out dp);

					if (dp != null)
					{
						dp.Item1 = benCode;
						benefitTakeOnCodes.Add(dp);
					}
				}
			}

			return results;
		}

		/// <summary>
		/// Same shape as GetBenefitTakenOnCodes, but candidates are narrowed by the owning
		/// benefit's take-on code as well as the relation code. An existing detail is limited to
		/// its owning benefit's benefit code.
		/// </summary>
		public DalroRelResultList GetBenefitCodes(Quote currQuote,
		                                          ClientBenefitDetail currDetail,
                                                  bool isNew,
                                                  out IList<DataPair> benefitCodes)
		{
			DalroRelResultList results = new DalroRelResultList();
			BenefitBC bc = new BenefitBC();

			// Null unless no error was reported, as in GetBenefitTakenOnCodes.
			benefitCodes = null;

			String[] benefitCode;
			if (isNew && !currDetail.OwningBenefit.BenefitCode.HasValue)
			{
				results.AddAll(bc.GetAvailableBenefits(currQuote, currDetail.ProductRelationCode, currDetail.OwningBenefit.TakeOnCode, out benefitCode));
			}
			else if (!isNew)
			{
				benefitCode = new string[1];
				benefitCode[0] = currDetail.OwningBenefit.BenefitCode.Val;
			}
			else
			{
				results.AddAll(bc.GetAvailableBenefits(currQuote, currDetail.ProductRelationCode, currDetail.OwningBenefit.TakeOnCode, currDetail, out benefitCode));
			}

			if (!results.HasError)
			{
				// Each candidate goes through the same marketing-name lookup as the take-on codes,
				// keeping only codes that resolve to a pair, with Item1 reset to the benefit code.
				benefitCodes = new List<DataPair>();
				foreach (string benCode in benefitCode)
				{
					string enCode;
					IO.IO.GetBenefitMarketingNameCode(currQuote, benCode, out enCode);

					DataPair dp;
					IO.IO.GetBenefitMarketingNameCode(enCode, "E", out dp);

					if (dp != null)
					{
						dp.Item1 = benCode;
						benefitCodes.Add(dp);
					}
				}
			}

			return results;
		}

		public DalroRelResultList ValidateBenefit(Quote quote, ClientBenefitDetail curBenefitDetail, bool isNew)
		{
			BenefitBC bc = new BenefitBC();
			return bc.ValidateBenefit(quote, curBenefitDetail, isNew);
		}

		#endregion

		#region Payment Detail methods

		/// <summary>
		/// Each Dynamic Life payment field change maps to one method on a new
		/// DynamicLifePaymentDetailBC; the FutureChoice handlers further down do the same on
		/// FutureChoicePaymentDetailBC.
		/// </summary>
		public DalroRelResultList DynamicLifePaymentPolicyTypeChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentPolicyTypeChanged(currQuote);
		}

		public DalroRelResultList DynamicLifePaymentEmployerCodeChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentEmployerCodeChanged(currQuote);
		}
		public DalroRelResultList DynamicLifePaymentStopOrderAgencyChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentStopOrderAgencyChanged(currQuote);
		}

		public DalroRelResultList DynamicLifePaymentPremiumEntryDateChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentPremiumEntryDateChanged(currQuote);
		}

		public DalroRelResultList DynamicLifePaymentFrequencyChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentFrequencyChanged(currQuote);
		}

		public DalroRelResultList DynamicLifePaymentModeOfPaymentChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentModeOfPaymentChanged(currQuote);
		}

		public DalroRelResultList DynamicLifePaymentBankAccTypeChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentBankAccTypeChanged(currQuote);
		}

		public DalroRelResultList DynamicLifePaymentLevelOfLifeCoverChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentLevelOfLifeCoverChanged(currQuote);
		}

		public DalroRelResultList DynamicLifePaymentAIMTypeChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.PaymentAIMTypeChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentAIMTypeChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentAIMTypeChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentLevelOfLifeCoverChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentLevelOfLifeCoverChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentModeOfPaymentChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc= new FutureChoicePaymentDetailBC();
			return bc.PaymentModeOfPaymentChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentBankAccountTypeChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentBankAccountTypeChanged(currQuote);
		}

		/// <summary>
		/// Forwards to PaymentEmployercode, the FutureChoice component's counterpart to the Dynamic
		/// Life employer code handler.
		/// </summary>
		public DalroRelResultList FutureChoicePaymentEmployerCodeChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentEmployercode(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentStopOrderAgencyChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentStopOrderAgencyChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentFrequencyChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentFrequencyChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentIsJointLivesChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentIsJointLivesChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentPolicyTypeChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentPolicyTypeChanged(currQuote);
		}

		public DalroRelResultList FutureChoicePaymentPremiumEntryDateChanged(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.PaymentPremiumEntryDateChanged(currQuote);
		}

		/// <summary>
		/// Process and initialise for Dynamic Life payment details are separate calls; the
		/// validation routines call InitialiseDynamicLifePaymentDetails first.
		/// </summary>
		public DalroRelResultList ProcessDynamicLifePaymentDetail(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.ProcessPaymentDetail(currQuote);
		}

		public DalroRelResultList InitialiseDynamicLifePaymentDetails(Quote currQuote)
		{
			DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
			return bc.InitialisePaymentDetails(currQuote);
		}

		public DalroRelResultList InitialiseFutureChoicePaymentDetails(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.InitialisePaymentDetails(currQuote);
		}

		public DalroRelResultList ProcessFutureChoicePaymentDetails(Quote currQuote)
		{
			FutureChoicePaymentDetailBC bc = new FutureChoicePaymentDetailBC();
			return bc.ProcessPaymentDetail(currQuote);
		}

		#endregion

		#region Conversions Methods

		/// <summary>
		/// All four out values (the not-applicable flag, the allow-conversion flag and the two
		/// decimal amounts) are set by ConversionsBC; its messages are copied into a new list.
		/// </summary>
		public DalroRelResultList InitialiseConversionsQuoteCapture(Quote currQuote, out bool nonApplicableIndicator, out bool allowConversion, out decimal premsRecoverable, out decimal netTransfer)
		{
			DalroRelResultList results = new DalroRelResultList();
			ConversionsBC bc = new ConversionsBC();
			results.AddAll(bc.InitialiseConversionsQuoteCapture(currQuote, out nonApplicableIndicator, out  allowConversion, out premsRecoverable, out netTransfer));
			return results;
		}

		public DalroRelResultList InitialiseConversionPolicyList(Quote currQuote, List<string> policyNb, out IList<ConversionRetrieved> conversions)
		{
			DalroRelResultList results = new DalroRelResultList();
			ConversionsBC bc = new ConversionsBC();
			results.AddAll(bc.InitialiseConversionPolicyList(currQuote, policyNb, out conversions));
			return results;
		}

		/// <summary>
		/// policyNo is passed by ref, so any change ConversionsBC makes to the string reaches the
		/// caller.
		/// </summary>
		public DalroRelResultList ValidatePolicyNumberCheckDigit(ref string policyNo)
		{
			DalroRelResultList results = new DalroRelResultList();
			ConversionsBC bc = new ConversionsBC();
			results.AddAll(bc.ValidatePolicyNumberCheckDigit(ref policyNo));
			return results;
		}

		/// <summary>
		/// Takes output already obtained from a web service call and applies it to the quote
		/// through ConversionsBC.
		/// </summary>
		public DalroRelResultList ProcessConversionFromWS(Quote currQuote, ConversionOutput conversionOutput)
		{
			ConversionsBC bc = new ConversionsBC();
			return bc.ProcessConversionFromWS(currQuote, conversionOutput);
		}

		public DalroRelResultList ProcessConversions(Quote currQuote)
		{
			ConversionsBC bc = new ConversionsBC();
			return bc.ProcessConversions(currQuote);
		}

		public DalroRelResultList ConversionsPostProcessing(Quote currQuote)
		{
			ConversionsBC bc = new ConversionsBC();
			return bc.ConversionsPostProcessing(currQuote);
		}

		#endregion

		#region Quote methods

		public DalroRelResultList ValidateQuote(Quote currQuote)
		{
			QuoteBC bc = new QuoteBC();
			return bc.ValidateQuote(currQuote);
		}

		/// <summary>
		/// appType is forwarded unchanged to QuoteBC.SaveQuote.
		/// </summary>
		public DalroRelResultList SaveQuote(Quote currQuote, string appType)
		{
			QuoteBC bc = new QuoteBC();
			return bc.SaveQuote(currQuote, appType);
		}

		/// <summary>
		/// Both projection-rate methods return a low and a high rate through out parameters set by
		/// QuoteBC.
		/// </summary>
		public DalroRelResultList PopulateNetProjectionRates(Quote currQuote, out decimal lowRate, out decimal highRate)
		{
			QuoteBC bc = new QuoteBC();
			return bc.PopulateNetProjectionRates(currQuote, out lowRate, out highRate);	
		}

		public DalroRelResultList PopulateGrossProjectionRates(Quote currQuote, out decimal lowRate, out decimal highRate)
		{
			QuoteBC bc = new QuoteBC();
			return bc.PopulateGrossProjectionRates(currQuote, out lowRate, out highRate);
		}

		public DalroRelResultList DeleteQuote(Quote currQuote)
		{
			QuoteBC bc = new QuoteBC();
			return bc.DeleteQuote(currQuote);
		}

		public DalroRelResultList DeletePortfolio(Portfolio currPortfolio)
		{
			QuoteBC bc = new QuoteBC();
			return bc.DeletePortfolio(currPortfolio);
		}

		/// <summary>
		/// The workspace and transfer methods here identify the intermediary by number and forward
		/// it unchanged.
		/// </summary>
		public DalroRelResultList GetTransferPortfolio(int intermediaryNb, out IList<TransferQuoteView> portfolioList)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetTransferPortfolio(intermediaryNb, out portfolioList);
		}

		public DalroRelResultList GetPortfolioWorkSpace(int intermediaryNb, out IList<ReviewQuoteView> portfolioList)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetPortfolioWorkSpace(intermediaryNb, out portfolioList);
		}

		public DalroRelResultList SavePortfolioWorkSpace(int intermediaryNb, string portfolioNb)
		{
			QuoteBC bc = new QuoteBC();
			return bc.SavePortfolioWorkSpace(intermediaryNb, portfolioNb);
		}

		public DalroRelResultList DeletePortfolioWorkSpace(int intermediaryNb, string portfolioNb)
		{
			QuoteBC bc = new QuoteBC();
			return bc.DeletePortfolioWorkSpace(intermediaryNb, portfolioNb);
		}

		public DalroRelResultList GetQuote(string portfolioNb, string policyNb, string quoteNb, out Quote currQuote)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetQuote(portfolioNb, policyNb, quoteNb, out currQuote);
		}

		/// <summary>
		/// Searches existing quotes through QuoteBC, then drops entries whose package code is
		/// "FHP".
		/// </summary>
		public DalroRelResultList FindExistingQuote(QuoteSearchCriteria criteria, out IList<ExistingQuoteView> quoteList)
		{
			DalroRelResultList result = new DalroRelResultList();
			QuoteBC bc = new QuoteBC();
			result.AddAll(bc.FindExistingQuote(criteria, out quoteList));

            if (!result.HasError && quoteList != null && quoteList.Count > 0)
            {
                // Runs only when the search succeeded and returned entries. Walking backwards
                // keeps the indices of unvisited entries stable: for packages X, FHP, Y, index 2
                // keeps Y, index 1 removes FHP and index 0 keeps X, leaving X and Y.
                for (int i = quoteList.Count - 1; i >= 0; i--)
                {
                    if (quoteList[i].PackageCode.Val == "FHP")
                    {
                        quoteList.Remove(quoteList[i]);
                    }
                }
            }

            return result;
		}

		public DalroRelResultList ProcessConversionValidation(Quote currQuote, IList<ConversionPolicyListView> conversions)
		{
			ConversionsBC bc = new ConversionsBC();
			return bc.ProcessConversionValidation(currQuote, conversions);
		}

		/// <summary>
		/// Convenience overload for callers who need only the messages; the two totals and the
		/// commission are discarded.
		/// </summary>
		public DalroRelResultList LoadPreviewInformation(Quote currQuote)
		{
			decimal totalHighValue;
			decimal totalLowValue;
			decimal commission;
			return LoadPreviewInformation(currQuote, out totalHighValue, out totalLowValue, out commission);
		}

		public DalroRelResultList LoadPreviewInformation(Quote currQuote, out decimal totalHighValue, out decimal totalLowValue, out decimal commission)
		{
			QuoteBC bc = new QuoteBC();
			return bc.LoadPreviewInformation(currQuote, out totalHighValue, out totalLowValue, out commission);
		}

		public DalroRelResultList GetConversionDetails(ConversionInput conversionInput, out ConversionOutput conversionOutput, out  bool ignoreMinTransferAmount)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetConversionDetails(conversionInput, out conversionOutput, out ignoreMinTransferAmount);
		}

		/// <summary>
		/// The portfolio list and transfer input are handed to QuoteBC in one call.
		/// </summary>
		public DalroRelResultList PerformTransfer(IList<string> portfolioList, TransferInput transferInput)		
		{
			QuoteBC bc = new QuoteBC();
			return bc.PerformTransfer(portfolioList, transferInput);
		}

		public DalroRelResultList GetPortfolioDownload(DownloadInput downloadInput, out IList<Client> clientList)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetPortfolioDownload(downloadInput, out clientList);
		}

		/// <summary>
		/// The FLIP, print offer and quote download methods return the intermediary, clients and
		/// portfolio through out parameters set by QuoteBC.
		/// </summary>
		public DalroRelResultList GetFlipDownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetFlipDownload(downloadInput, out intermediary, out clientList, out portfolio);
		}

		public DalroRelResultList GetPrintOfferDownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetPrintOfferDownload(downloadInput, out intermediary, out clientList, out portfolio);
		}

		public DalroRelResultList GetQuoteHODownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetQuoteHODownload(downloadInput, out intermediary, out clientList, out portfolio);
		}

		/// <summary>
		/// isFlipDownload selects a search on policy number; otherwise the search runs on client
		/// details.
		/// </summary>
		public DalroRelResultList SearchClientOnDownload(SearchInput searchInput, bool isFlipDownload, out IList<PolicyDownloadView> clientList)
		{
			QuoteBC bc = new QuoteBC();

			if (isFlipDownload)
			{
				return bc.SearchClientOnPolicyNb(searchInput, out clientList);
			}
			else
			{
				return bc.SearchClientOnClientDetails(searchInput, out clientList);
			}
		}

		#endregion

		/// <summary>
		/// Initialise the FLIP 
		/// </summary>
		public DalroRelResultList InitialiseFLIP(Intermediary intermediary, Client owner, Quote currQuote)
		{
			QuoteBC bc=new QuoteBC();
			return bc.InitialiseFLIP(intermediary, owner, currQuote);
		}

		/// <summary>
		/// Initialise the FLIP Client
		/// </summary>
		public DalroRelResultList InitialiseFLIPClient(Client client, bool readOnlyField)
		{
			QuoteBC bc = new QuoteBC();
			return bc.InitialiseFLIPClient(client, readOnlyField);
		}

		/// <summary>
		/// readOnlyField is forwarded unchanged, as in InitialiseFLIPClient.
		/// </summary>
		public DalroRelResultList InitialiseFLIPInsuredLife(InsuredLife insuredLife, bool readOnlyField)
		{
			QuoteBC bc = new QuoteBC();
			return bc.InitialiseFLIPInsuredLife(insuredLife, readOnlyField);
		}

		#region FLIP Payment Details

		/// <summary>
		/// FLIP payment details are handled by FLIP-specific methods on DynamicLifePaymentDetailBC
		/// rather than by a separate component.
		/// </summary>
		public DalroRelResultList InitialiseFLIPPaymentDetails(Quote currQuote)
		{
			DynamicLifePaymentDetailBC dynamicLifePaymentDetailBC = new DynamicLifePaymentDetailBC();
			return dynamicLifePaymentDetailBC.InitialiseFLIPPaymentDetials(currQuote);
		}

		public DalroRelResultList ProcessFLIPPaymentDetails(Quote currQuote)
		{
			DynamicLifePaymentDetailBC dynamicLifePaymentDetailBC = new DynamicLifePaymentDetailBC();
			return dynamicLifePaymentDetailBC.ProcessFLIPPaymentDetials(currQuote);
		}

		public DalroRelResultList FLIPPaymentAIMTypeChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC dynamicLifePaymentDetailBC = new DynamicLifePaymentDetailBC();
			return dynamicLifePaymentDetailBC.FLIPPaymentAIMTypeChanged(currQuote);
		}

		public DalroRelResultList FlipPaymentEmployerCodeChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC dynamicLifePaymentDetailBC = new DynamicLifePaymentDetailBC();
			return dynamicLifePaymentDetailBC.FlipPaymentEmployerCodeChanged(currQuote);
		}

		public DalroRelResultList FlipPaymentStopOrderAgencyChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC dynamicLifePaymentDetailBC = new DynamicLifePaymentDetailBC();
			return dynamicLifePaymentDetailBC.FlipPaymentStopOrderAgencyChanged(currQuote);
		}

		public DalroRelResultList FLIPPaymentModeOfPaymentChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC dynamicLifePaymentDetailBC = new DynamicLifePaymentDetailBC();
			return dynamicLifePaymentDetailBC.FLIPPaymentModeOfPaymentChanged(currQuote);
		}

		public DalroRelResultList FLIPPaymentBankAccTypeChanged(Quote currQuote)
		{
			DynamicLifePaymentDetailBC dynamicLifePaymentDetailBC = new DynamicLifePaymentDetailBC();
			return dynamicLifePaymentDetailBC.FLIPPaymentBankAccTypeChanged(currQuote);
		}

		#endregion

		#region FLIP Policy Details

		/// <summary>
		/// FLIP policy details are likewise handled by FLIP-specific methods on
		/// DynamicLifePolicyDetailsBC.
		/// </summary>
		public DalroRelResultList InitialiseFLIPPolicyDetails(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC dynamicLifePolicyDetailsBC = new DynamicLifePolicyDetailsBC();
			return dynamicLifePolicyDetailsBC.InitialiseFLIPPolicyDetails(currQuote);
		}

		public DalroRelResultList ProcessFLIPPolicyDetails(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC dynamicLifePolicyDetailsBC = new DynamicLifePolicyDetailsBC();
			return dynamicLifePolicyDetailsBC.ProcessFLIPPolicyDetails(currQuote);
		}

		public DalroRelResultList FLIPNewTotalPremiumChanged(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC dynamicLifePolicyDetailsBC = new DynamicLifePolicyDetailsBC();
			return dynamicLifePolicyDetailsBC.FLIPNewTotalPremiumChanged(currQuote);
		}

		public DalroRelResultList FLIPPremiumIncreaseChanged(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC dynamicLifePolicyDetailsBC = new DynamicLifePolicyDetailsBC();
			return dynamicLifePolicyDetailsBC.FLIPPremiumIncreaseChanged(currQuote);
		}

		public DalroRelResultList FLIPInvestmentAmountChanged(Quote currQuote)
		{
			DynamicLifePolicyDetailsBC dynamicLifePolicyDetailsBC = new DynamicLifePolicyDetailsBC();
			return dynamicLifePolicyDetailsBC.FLIPInvestmentAmountChanged(currQuote);
		}

		#endregion

		/// <summary>
		/// Both quotes, Quote000 and Quote001, are forwarded as given to
		/// QuoteBC.InitialiseFLIPExHO.
		/// </summary>
		public DalroRelResultList InitialiseFLIPExHO(Quote Quote000, Quote Quote001)
		{
			QuoteBC bc = new QuoteBC();
			return bc.InitialiseFLIPExHO(Quote000, Quote001);
		}

		/// <summary>
		/// The company code and three interest code lines are validated together in one QuoteBC
		/// call.
		/// </summary>
		public DalroRelResultList ValidateAnnuityInterestCodes(char companyCode, string interestCodeLine1, string interestCodeLine2, string interestCodeLine3)
		{
			QuoteBC bc = new QuoteBC();
			return bc.ValidateAnnuityInterestCodes(companyCode, interestCodeLine1, interestCodeLine2, interestCodeLine3);
		}

		#region AnnuityCertainPolicyDetail
		public DalroRelResultList InitializeAnnuityCertainPolicyDetails(Quote currQuote)
		{
			AnnuityCertainPolicyDetailBC bc = new AnnuityCertainPolicyDetailBC();
			return bc.InitializePolicyDetails(currQuote);
		}

		/// <summary>
		/// Runs ProcessPolicyDetails and then PostValidatePolicyDetails only if processing left no
		/// error, so post-validation never sees details that failed processing. The messages of
		/// both steps are merged.
		/// </summary>
		public DalroRelResultList ProcessAnnuityCertainPolicyDetails(Quote currQuote)
		{
			DalroRelResultList result = new DalroRelResultList();
			AnnuityCertainPolicyDetailBC bc = new AnnuityCertainPolicyDetailBC();
			result.AddAll(bc.ProcessPolicyDetails(currQuote));
			if (!result.HasError)
			{
				result.AddAll(bc.PostValidatePolicyDetails(currQuote));
			}
			return result;
		}
		#endregion

		#region AnnuityJointLifePolicyDetail
		public DalroRelResultList InitializeAnnuityJointLifePolicyDetails(Quote currQuote)
		{
			AnnuityJointLifePolicyDetailBC bc = new AnnuityJointLifePolicyDetailBC();
			return bc.InitializePolicyDetails(currQuote);
		}

		/// <summary>
		/// Same process-then-post-validate sequence as the annuity certain policy details, on
		/// AnnuityJointLifePolicyDetailBC.
		/// </summary>
		public DalroRelResultList ProcessAnnuityJointLifePolicyDetails(Quote currQuote)
		{
			DalroRelResultList result = new DalroRelResultList();
			AnnuityJointLifePolicyDetailBC bc = new AnnuityJointLifePolicyDetailBC();
			result.AddAll(bc.ProcessPolicyDetails(currQuote));
			if (!result.HasError)
			{
				result.AddAll(bc.PostValidatePolicyDetails(currQuote));
			}
			return result;
		}

		public DalroRelResultList OnChangeAnnuityJointLifeReductionType(Quote currQuote)
		{
			AnnuityJointLifePolicyDetailBC bc = new AnnuityJointLifePolicyDetailBC();
			return bc.OnChangeReductionType(currQuote);
		}
		#endregion

		#region AnnuitySingleLifePolicyDetail
		public DalroRelResultList InitializeAnnuitySingleLifePolicyDetails(Quote currQuote)
		{
			AnnuitySingleLifePolicyDetailBC bc = new AnnuitySingleLifePolicyDetailBC();
			return bc.InitializePolicyDetails(currQuote);
		}

		/// <summary>
		/// Same process-then-post-validate sequence, on AnnuitySingleLifePolicyDetailBC.
		/// </summary>
		public DalroRelResultList ProcessAnnuitySingleLifePolicyDetails(Quote currQuote)
		{
			DalroRelResultList result = new DalroRelResultList();
			AnnuitySingleLifePolicyDetailBC bc = new AnnuitySingleLifePolicyDetailBC();
			result.AddAll(bc.ProcessPolicyDetails(currQuote));
			if (!result.HasError)
			{
				result.AddAll(bc.PostValidatePolicyDetails(currQuote));
			}
			return result;
		}

		public DalroRelResultList OnChangeLifeAnnuityIndicator(Quote currQuote)
		{
			AnnuitySingleLifePolicyDetailBC bc = new AnnuitySingleLifePolicyDetailBC();
			return bc.OnChangeLifeAnnuityIndicator(currQuote);
		}

		public DalroRelResultList OnChangeSingleAnnuityBasicTerm(Quote currQuote)
		{
			AnnuitySingleLifePolicyDetailBC bc = new AnnuitySingleLifePolicyDetailBC();
			return bc.OnChangeBasicTerm(currQuote);
		}

		public DalroRelResultList OnChangeAnnuitySingleLifeTermOption(Quote currQuote)
		{
			AnnuitySingleLifePolicyDetailBC bc = new AnnuitySingleLifePolicyDetailBC();
			return bc.OnChangeTermOption(currQuote);
		}
		#endregion

		#region AnnuityVariablPolicyDetail

		public DalroRelResultList InitializeAnnuityVariablePolicyDetails(Quote currQuote)
		{
			AnnuityVariablePolicyDetailBC bc = new AnnuityVariablePolicyDetailBC();
			return bc.InitializePolicyDetails(currQuote);
		}

		/// <summary>
		/// Same process-then-post-validate sequence, on AnnuityVariablePolicyDetailBC;
		/// DoQuoteValidation and ValidatePolicyDetails reach the annuity policy checks through this
		/// method.
		/// </summary>
		public DalroRelResultList ProcessAnnuityVariablePolicyDetails(Quote currQuote)
		{
			DalroRelResultList result = new DalroRelResultList();
			AnnuityVariablePolicyDetailBC bc = new AnnuityVariablePolicyDetailBC();
			result.AddAll(bc.ProcessPolicyDetails(currQuote));
			if (!result.HasError)
			{
				result.AddAll(bc.PostValidatePolicyDetails(currQuote));
			}
			return result;
		}

		public DalroRelResultList OnChangeAnnuityInstallment(Quote currQuote)
		{
			AnnuityVariablePolicyDetailBC bc = new AnnuityVariablePolicyDetailBC();
			return bc.OnChangeInstallment(currQuote);
		}

		public DalroRelResultList OnChangeAnnuityIncomeLevelCode(Quote currQuote)
		{
			AnnuityVariablePolicyDetailBC bc = new AnnuityVariablePolicyDetailBC();
			return bc.OnChangeIncomeLevelCode(currQuote);
		}
		#endregion

		/// <summary>
		/// Reads straight from the IO layer without a business component.
		/// </summary>
		public DalroRelResultList GetPortfolioQuoteList(string portfolioNumber, out IList<QuoteView> portfolioList)
		{
			return IO.IO.GetPortfolioQuoteList(portfolioNumber, out portfolioList);
		}

		/// <summary>
		/// The payout pattern methods below each create their own BenefitBC and work on one
		/// ClaimPayoutPattern or benefit detail of the quote.
		/// </summary>
		public DalroRelResultList PayoutPatternAvailable(Quote currQuote, Benefit currBenefit, out bool isAvailable)
		{
			BenefitBC bc = new BenefitBC();
			return bc.PayoutPatternAvailable(currQuote, currBenefit, out isAvailable);
		}

		public DalroRelResultList CanAddPayoutPattern(Quote currQuote, ClientBenefitDetail curBenefitDetail, out bool canAdd)
		{
			BenefitBC bc = new BenefitBC();
			return bc.CanAddPayoutPattern(currQuote, curBenefitDetail, out canAdd);
		}

		public DalroRelResultList CanEditPayoutPattern(Quote currQuote, ClaimPayoutPattern currPattern, out bool canEdit)
		{
			BenefitBC bc = new BenefitBC();
			return bc.CanEditPayoutPattern(currQuote, currPattern, out canEdit);
		}

		public DalroRelResultList CanDeletePayoutPattern(Quote currQuote, ClaimPayoutPattern currPattern, out bool canDelete)
		{
			BenefitBC bc = new BenefitBC();
			return bc.CanDeletePayoutPattern(currQuote, currPattern, out canDelete);
		}

		public DalroRelResultList CreateNewPayoutPattern(Quote currQuote, ClientBenefitDetail currBenefitDetail, out ClaimPayoutPattern newPattern)
		{
			BenefitBC bc = new BenefitBC();
			return bc.CreateNewPayoutPattern(currQuote, currBenefitDetail, out newPattern);
		}

		public DalroRelResultList DeletePayoutPattern(Quote currQuote, ClientBenefitDetail currBenefitDetail, ClaimPayoutPattern currPattern)
		{
			BenefitBC bc = new BenefitBC();
			return bc.DeletePayoutPattern(currQuote, currBenefitDetail, currPattern);
		}

		public DalroRelResultList InitialisePayoutPattern(Quote currQuote, ClientBenefitDetail currBenefitDetail, ClaimPayoutPattern currPattern)
		{
			BenefitBC bc = new BenefitBC();
			return bc.InitialisePayoutPattern(currQuote, currBenefitDetail, currPattern);
		}

		public DalroRelResultList ProcessPayoutPattern(Quote currQuote, ClientBenefitDetail currBenefitDetail, ClaimPayoutPattern currPattern)
		{
			BenefitBC bc = new BenefitBC();
			return bc.ProcessPayoutPattern(currQuote, currBenefitDetail, currPattern);
		}

		public DalroRelResultList OnSplitPercentageChange(Quote currQuote, ClientBenefitDetail currBenefitDetail, ClaimPayoutPattern currPattern)
		{
			BenefitBC bc = new BenefitBC();
			return bc.OnSplitPercentageChange(currQuote, currBenefitDetail, currPattern);
		}

		public DalroRelResultList ValidatePayoutPattern(Quote currQuote, ClientBenefitDetail currBenefitDetail, ClaimPayoutPattern currPattern)
		{
			BenefitBC bc = new BenefitBC();
			return bc.ValidatePayoutPattern(currQuote, currBenefitDetail, currPattern);
		}

		public DalroRelResultList SetDefaultPatternClaimPercentage(Quote currQuote, ClientBenefitDetail curBenefitDetail)
		{
			BenefitBC bc = new BenefitBC();
			return bc.SetDefaultPatternClaimPercentage(currQuote, curBenefitDetail);
		}

		/// <summary>
		/// hourAsStr is a string set by QuoteBC; it is not parsed here.
		/// </summary>
		public DalroRelResultList GetTimeForCleanUp(out string hourAsStr)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetTimeForCleanUp(out hourAsStr);
		}

		#region Payment Details

		public DalroRelResultList AnnuityPaymentPremiumEntryDateChange(Quote currQuote)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.PremiumEntryDateChange(currQuote);
		}

		/// <summary>
		/// Overload without a user: it passes a null active user on to AnnuityPaymentDetailBC.
		/// </summary>
		public DalroRelResultList AnnuityPaymentPaymentMethodChange(Quote currQuote)
		{
			UserDetail activeUser = null;
			return AnnuityPaymentPaymentMethodChange(currQuote, activeUser);
		}

		public DalroRelResultList AnnuityPaymentPaymentMethodChange(Quote currQuote, UserDetail activeUser)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.PaymentMethodChange(currQuote, activeUser);
		}

		/// <summary>
		/// Null-user overload used by DoQuoteValidation and ValidatePayment.
		/// </summary>
		public DalroRelResultList InitializeAnnuityPaymentDetails(Quote currQuote)
		{
			UserDetail activeUser = null;
			return InitializeAnnuityPaymentDetails(currQuote, activeUser);
		}

		public DalroRelResultList InitializeAnnuityPaymentDetails(Quote currQuote, UserDetail activeUser)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.InitializePaymentDetails(currQuote, activeUser);
		}

		/// <summary>
		/// Processes payment details and runs PostValidatePaymentDetails only if processing
		/// reported no error, the same order as the annuity policy detail methods.
		/// </summary>
		public DalroRelResultList ProcessAnnuityPaymentDetails(Quote currQuote)
		{
			DalroRelResultList result = new DalroRelResultList();
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			result.AddAll(bc.ProcessPaymentDetail(currQuote));
			if (!result.HasError)
			{
				result.AddAll(bc.PostValidatePaymentDetails(currQuote));
			}
			return result;
		}

		/// <summary>
		/// Null-user overload, as with the other annuity payment handlers.
		/// </summary>
		public DalroRelResultList OnChangeAnnuityPaymentClaimFrequencyCode(Quote currQuote)
		{
			UserDetail activeUser = null;
			return OnChangeAnnuityPaymentClaimFrequencyCode(currQuote, activeUser);
		}

		public DalroRelResultList OnChangeAnnuityPaymentClaimFrequencyCode(Quote currQuote, UserDetail activeUser)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.OnChangeClaimFrequencyCode(currQuote, activeUser);
		}

		public DalroRelResultList OnChangeAnnuityPaymentIncreasePaymentPercentage(Quote currQuote)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.OnChangeIncreasePaymentPercentage(currQuote);
		}

		public DalroRelResultList OnChangeAnnuityPaymentAsPerTaxTables(Quote currQuote)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.OnChangeAsPerTaxTables(currQuote);
		}

		public DalroRelResultList OnChangeAnnuityTotalPremium(Quote currQuote)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.OnChangeAnnuityTotalPremium(currQuote);
		}

		/// <summary>
		/// annuityOption is returned as a single char set by AnnuityPaymentDetailBC.
		/// </summary>
		public DalroRelResultList GetAnnuityOption(Quote currQuote, out char annuityOption)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.GetAnnuityOption(currQuote, out annuityOption);
		}

		/// <summary>
		/// The term display text is built by QuoteBC; the benefit overload below also reports
		/// through notApplicable.
		/// </summary>
		public DalroRelResultList GetPackagePremiumTermDisplay(Quote currQuote, out string termDisplay)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetPackagePremiumTermDisplay(currQuote, out termDisplay);
		}

		public DalroRelResultList GetBenefitPremiumTermDisplay(Quote currQuote, string currBenefitCode, out string termDisplay, out bool notApplicable)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetBenefitPremiumTermDisplay(currQuote, currBenefitCode, out termDisplay, out notApplicable);
		}

		#endregion

		public DalroRelResultList OnChangeAnnuityIncomePercentage(Quote currQuote)
		{
			AnnuityVariablePolicyDetailBC bc = new AnnuityVariablePolicyDetailBC();
			return bc.OnChangeIncomePercentage(currQuote);
		}

		/// <summary>
		/// reg comes straight from IO.IO.GetRegion, and the returned list is always empty, so
		/// callers learn the outcome only from reg.
		/// </summary>
		public DalroRelResultList GetMomCode(int region, out Region reg)
		{
			DalroRelResultList retList = new DalroRelResultList();
			reg = IO.IO.GetRegion(region);
			return retList;

		}

		/// <summary>
		/// Same as GetMomCode but uses GetRegionEvenClosed.
		/// </summary>
		public DalroRelResultList GetMomCodeEvenClosed(int region, out Region reg)
		{
			DalroRelResultList retList = new DalroRelResultList();
			reg = IO.IO.GetRegionEvenClosed(region);
			return retList;			
		}
		
		#region Interest Rates

		public DalroRelResultList CheckInterestRatesValid(out bool interestRatesValid)
		{
			QuoteBC bc = new QuoteBC();
			return bc.CheckInterestRatesValid(out interestRatesValid);
		}

		/// <summary>
		/// The sign-on and password are forwarded unchanged to QuoteBC.
		/// </summary>
		public DalroRelResultList GetNewInterestRateCodes(string userSignon, string password)
		{
			QuoteBC bc = new QuoteBC();
			return bc.GetNewInterestRateCodes(userSignon, password);
		}

		#endregion

		#region 3rd Party Export

		/// <summary>
		/// xmlString is set by QuoteBC for the given user sign-on.
		/// </summary>
		public DalroRelResultList Get3rdPartyExportQuote(Quote currQuote, string userSignon, out string xmlString)
		{
			QuoteBC bc = new QuoteBC();
			return bc.Get3rdPartyExportQuote(currQuote, userSignon, out xmlString);
		}

        public DalroRelResultList ValidateExternalQuote(Quote currQuote)
        {
            QuoteBC bc = new QuoteBC();
            return bc.ValidateExternalQuote(currQuote);
        }

        public DalroRelResultList ValidateConversions(Quote currQuote)
        {
            QuoteBC bc = new QuoteBC();
            return bc.ValidateConversions(currQuote);
        }
        #endregion

        // Validates all quote details except conversions.
        public DalroRelResultList DoQuoteValidation(Quote currQuote)
        {
            // All steps add to this one list. A step still runs when an earlier step has reported
            // errors, so the caller receives every message found in one pass.
            DalroRelResultList results = new DalroRelResultList();

            // An empty type means a null quote, or a quote whose proposal type is not 'F' and
            // which has no package class; such a quote gets no validation and an empty result.
            string quoteType = DetermineQuoteType(currQuote);
            if (string.Empty == quoteType)
            {
                return results;
            }

            // initialise and process lives
            results.AddAll(InitialiseLivesList(currQuote));
            // Lives and quote details are handled first for every quote type, each as an
            // initialise call followed by its process call.
            results.AddAll(ProcessLivesList(currQuote));

            // initialise and process quote details
            results.AddAll(InitialiseQuoteDetails(currQuote));
            results.AddAll(ProcessQuoteDetails(currQuote, false));

            // initialise and process payment, policy and benefit details
            switch (quoteType)
            {
                #region 'C' & 'N'
                // Types "C" and "N" run payment details, policy details, the preview benefit
                // checks and ProcessBenefit over the quote's whole BenefitList.
                case "C":
                case "N":
                    results.AddAll(InitialiseDynamicLifePaymentDetails(currQuote));
                    results.AddAll(ProcessDynamicLifePaymentDetail(currQuote));

                    results.AddAll(InitialiseDynamicLifePolicyDetails(currQuote));
                    results.AddAll(ProcessDynamicLifePolicyDetails(currQuote));

                    results.AddAll(DoBenefitValidation(currQuote));
                    results.AddAll(ProcessBenefit(currQuote, currQuote.Benefits));
                    break;
                #endregion

                #region 'K'
                // Type "K" initialises the first detail of the basic benefit, so the quote must
                // have a basic benefit with at least one detail or the indexing fails.
                case "K":
                    results.AddAll(InitialiseDynamicLifePaymentDetails(currQuote));
                    results.AddAll(ProcessDynamicLifePaymentDetail(currQuote));

                    results.AddAll(InitialiseDynamicLifePolicyDetails(currQuote));
                    results.AddAll(ProcessDynamicLifePolicyDetails(currQuote));

                    results.AddAll(InitialiseBenefit(currQuote, currQuote.Benefits.BasicBenefit.BenefitDetailList[0], false));
                    results.AddAll(ProcessBenefit(currQuote, currQuote.Benefits));
                    break;
                #endregion

                #region 'A'
                // Type "A" runs only the annuity payment steps; type "F" below adds the variable
                // annuity policy details.
                case "A":
                    results.AddAll(InitializeAnnuityPaymentDetails(currQuote));
                    results.AddAll(ProcessAnnuityPaymentDetails(currQuote));
                    break;
                #endregion

                #region 'F'
                case "F":
                    results.AddAll(InitializeAnnuityPaymentDetails(currQuote));
                    results.AddAll(ProcessAnnuityPaymentDetails(currQuote));

                    results.AddAll(InitializeAnnuityVariablePolicyDetails(currQuote));
                    results.AddAll(ProcessAnnuityVariablePolicyDetails(currQuote));
                    break;
                #endregion

                #region 'L'
                // Type "L" runs the preview benefit checks but not ProcessBenefit.
                case "L":
                    results.AddAll(InitialiseFutureChoicePaymentDetails(currQuote));
                    results.AddAll(ProcessFutureChoicePaymentDetails(currQuote));

                    results.AddAll(InitialiseFutureChoicePolicyDetails(currQuote));
                    results.AddAll(ProcessFutureChoicePolicyDetails(currQuote));

                    results.AddAll(DoBenefitValidation(currQuote));
                    break;
                #endregion

                #region 'FLIP'
                // Any type not listed, such as "O", gets no type-specific step here, only lives,
                // quote details, commission and preview.
                case "FLIP":
                    results.AddAll(InitialiseFLIPPaymentDetails(currQuote));
                    results.AddAll(ProcessFLIPPaymentDetails(currQuote));

                    results.AddAll(InitialiseFLIPPolicyDetails(currQuote));
                    results.AddAll(ProcessFLIPPolicyDetails(currQuote));
                    break;
                    #endregion
            }

            // initialise and process commission
            results.AddAll(InitialiseCommission(currQuote));
            // Commission is handled after the type-specific steps, and the preview load last
            // through the overload that discards its totals.
            results.AddAll(ProcessCommission(currQuote));

            // Preview information
            results.AddAll(LoadPreviewInformation(currQuote));

            return results;
        }

		/// <summary>
		/// A proposal type of 'F' wins over the package class. A quote with proposal type 'F' and
		/// class "C" gives "FLIP". With no proposal type and class "K" it gives "K". A null quote,
		/// or one with neither value set, gives an empty string.
		/// </summary>
		private string DetermineQuoteType(Quote currQuote)
		{
			if (currQuote != null)
			{
				if (currQuote.ProposalTypeCode.HasValue && currQuote.ProposalTypeCode.Val == 'F')
				{
					return "FLIP";
				}
                else if (currQuote.PackageClass.HasValue)
                {
                    return currQuote.PackageClass.Val;
                }

			}
			return string.Empty;
		}

		#region individual quote page validations

		/// <summary>
		/// Page-level check covering only the lives steps of DoQuoteValidation.
		/// </summary>
		public DalroRelResultList ValidateLives(Quote currQuote)
		{
			DalroRelResultList results = new DalroRelResultList();

			// initialise and process lives
			results.AddAll(InitialiseLivesList(currQuote));
			results.AddAll(ProcessLivesList(currQuote));

			return results;
		}

		/// <summary>
		/// Page-level check covering only the quote details steps, with clearBenefitList false.
		/// </summary>
		public DalroRelResultList ValidateQuotationDetails(Quote currQuote)
		{
			DalroRelResultList results = new DalroRelResultList();

			// initialise and process quote details
			results.AddAll(InitialiseQuoteDetails(currQuote));
			results.AddAll(ProcessQuoteDetails(currQuote, false));

			return results;
		}

		/// <summary>
		/// Unlike DoQuoteValidation, type "O" is grouped here with "A" and "F" for the annuity
		/// payment steps. A type not listed, or an empty one, returns an empty list.
		/// </summary>
		public DalroRelResultList ValidatePayment(Quote currQuote)
		{
			DalroRelResultList results = new DalroRelResultList();

			// initialise and process payment details
			switch (DetermineQuoteType(currQuote))
			{
				#region 'C' & 'N'
				case "C":
				case "N":
					results.AddAll(InitialiseDynamicLifePaymentDetails(currQuote));
					results.AddAll(ProcessDynamicLifePaymentDetail(currQuote));
					break;
				#endregion

				#region 'A', 'F' & 'O'

				case "A":
				case "F":
				case "O":
					results.AddAll(InitializeAnnuityPaymentDetails(currQuote));
					results.AddAll(ProcessAnnuityPaymentDetails(currQuote));
					break;
				#endregion

				#region 'L'
				case "L":
					results.AddAll(InitialiseFutureChoicePaymentDetails(currQuote));
					results.AddAll(ProcessFutureChoicePaymentDetails(currQuote));
					break;
				#endregion

				#region 'FLIP'
				case "FLIP":
					results.AddAll(InitialiseFLIPPaymentDetails(currQuote));
					results.AddAll(ProcessFLIPPaymentDetails(currQuote));
					break;
				#endregion
			}
			return results;
		}

		/// <summary>
		/// Here "A", "F" and "O" all run the variable annuity policy details, and "C" and "N" are
		/// listed but run nothing. A type not listed, or an empty one, returns an empty list.
		/// </summary>
		public DalroRelResultList ValidatePolicyDetails(Quote currQuote)
		{
			DalroRelResultList results = new DalroRelResultList();

			// initialise and process policy details
			switch (DetermineQuoteType(currQuote))
			{
				#region 'K'
				case "K":
					results.AddAll(InitialiseDynamicLifePolicyDetails(currQuote));
					results.AddAll(ProcessDynamicLifePolicyDetails(currQuote));
					break;
				#endregion

				#region 'A','F' & 'O'
				case "A":
				case "F":
				case "O":
					results.AddAll(InitializeAnnuityVariablePolicyDetails(currQuote));
					results.AddAll(ProcessAnnuityVariablePolicyDetails(currQuote));
					break;
				#endregion

				#region 'L'
				case "L":
					results.AddAll(InitialiseFutureChoicePolicyDetails(currQuote));
					results.AddAll(ProcessFutureChoicePolicyDetails(currQuote));
					break;
				#endregion

				#region 'FLIP'
				case "FLIP":
					results.AddAll(InitialiseFLIPPolicyDetails(currQuote));
					results.AddAll(ProcessFLIPPolicyDetails(currQuote));
					break;
				#endregion

                #region 'C' & 'N'
                case "C":
                   break;
                case "N":
                    break;
                #endregion
            }
			return results;
		}

		/// <summary>
		/// Mirrors the benefit part of DoQuoteValidation; other types return an empty list.
		/// </summary>
		public DalroRelResultList ValidateQuoteBenefits(Quote currQuote)
		{
			DalroRelResultList results = new DalroRelResultList();

			// initialise and process benefits
			switch (DetermineQuoteType(currQuote))
			{
				#region 'C' & 'N'
				case "C":
				case "N":
					results.AddAll(DoBenefitValidation(currQuote));
					results.AddAll(ProcessBenefit(currQuote, currQuote.Benefits));
					break;
				#endregion

				#region 'K'
				case "K":
					// The same first-detail precondition as in DoQuoteValidation applies for type
					// "K".
					results.AddAll(InitialiseBenefit(currQuote, currQuote.Benefits.BasicBenefit.BenefitDetailList[0], false));
					results.AddAll(ProcessBenefit(currQuote, currQuote.Benefits));
					break;
				#endregion

				#region 'L'
				case "L":
					results.AddAll(DoBenefitValidation(currQuote));
					break;
				#endregion
			}
			return results;
		}

		/// <summary>
		/// Page-level entry that runs the conversions check kept out of DoQuoteValidation.
		/// </summary>
		public DalroRelResultList ValidateConversionDetails(Quote currQuote)
		{
			return ValidateConversions(currQuote);
		}

		/// <summary>
		/// Page-level check running the same commission steps as the end of DoQuoteValidation.
		/// </summary>
		public DalroRelResultList ValidateCommissionDetails(Quote currQuote)
		{
			DalroRelResultList results = new DalroRelResultList();

			// initialise and process Commission details
				results.AddAll(InitialiseCommission(currQuote));
				results.AddAll(ProcessCommission(currQuote));

			return results;
		}
		#endregion

		#region MelnoFen
		/// <summary>
		/// The view is forwarded unchanged to QuoteBC.LaunchMelnoFen.
		/// </summary>
		public DalroRelResultList LaunchMelnoFen(ExistingQuoteView currView)
		{
			QuoteBC bc = new QuoteBC();
			return bc.LaunchMelnoFen(currView);
		}
		#endregion

		#region FLIP

		/// <summary>
		/// Static pass-through; portfolioAvailible is set by QuoteBC.
		/// </summary>
		public static DalroRelResultList GetPortfolioAvailable(Quote currQuote, out bool portfolioAvailible)
		{
			return QuoteBC.GetPortfolioAvailable(currQuote, out portfolioAvailible);
		}

		/// <summary>
		/// Loads Dynamic Life quote detail lookups through a new LookupService. Only if that load
		/// reported no error, it hands the loaded package code list and the quote to
		/// QuoteBC.RemoveNonPortfolioPackages and merges its messages.
		/// </summary>
		public static DalroRelResultList GetDynamicLifeQuoteDetailsLookupData(Quote currQuote, out DynamicLifeQuoteDetailsLookupData data)
		{
			DalroRelResultList errorList = new DalroRelResultList();

			LookupService service = new LookupService();
			errorList.AddAll(service.GetDynamicLifeQuoteDetailsLookupData(currQuote, out data));

			if (!errorList.HasError)
			{

				IList<DataPair> packageCodeList = data.PackageCodeList;
				errorList.AddAll(QuoteBC.RemoveNonPortfolioPackages(currQuote, packageCodeList));
			}

			return errorList;
		}

		#endregion

		/// <summary>
		/// Passes straight to the IO layer; both the flag and the message come back through out
		/// parameters.
		/// </summary>
		public DalroRelResultList CheckCoverLimitToIncome(Quote curQuote, string life, out bool isUnderCoverLimit, out string errorMessage)
		{
			return IO.IO.CheckCoverLimitToIncome(curQuote, life, out isUnderCoverLimit, out errorMessage);
		}

		/// <summary>
		/// The child, extended family and parent initialisers each create their own InsuredLifeBC
		/// and pass the quote with the single life to set up.
		/// </summary>
		public DalroRelResultList InitialiseChildLife(Quote currQuote, InsuredLife m_insuredLife)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.InitialiseChildLife(currQuote, m_insuredLife);
		}

		public DalroRelResultList InitialiseExtendedFamilyLife(Quote currQuote, InsuredLife m_insuredLife)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.InitialiseExtendedFamilyLife(currQuote, m_insuredLife);
		}


        public DalroRelResultList InitialiseParentLife(Quote currQuote, InsuredLife m_insuredLife)
		{
			InsuredLifeBC bc = new InsuredLifeBC();
			return bc.InitialiseParentLife(currQuote, m_insuredLife);
		}		
		
		/// <summary>
		/// The EHPBenefitBC helpers below work on a BenefitList and one benefit detail rather than
		/// on a whole quote.
		/// </summary>
		public DalroRelResultList GetSumInsured(BenefitList benefitList, ClientBenefitDetail currentBenefitDetail, out decimal sumInsured)
		{
			EHPBenefitBC bc = new EHPBenefitBC();
			return bc.GetSumInsured(benefitList, currentBenefitDetail, out sumInsured);
		}

		public DalroRelResultList BenefitExists(BenefitList benefitList, ClientBenefitDetail currentBenefitDetail, out bool benefitExists)
		{
			EHPBenefitBC bc = new EHPBenefitBC();
			return bc.BenefitExists(benefitList, currentBenefitDetail, out benefitExists);
		}

		/// <summary>
		/// ResetetExistingBenefitsSumInsured and ResetetNewBenefitsSumInsured forward to
		/// EHPBenefitBC methods of the same names; the second also passes the sum insured to use.
		/// </summary>
		public DalroRelResultList ResetetExistingBenefitsSumInsured(BenefitList benefitList, ClientBenefitDetail currentBenefitDetail)
		{
			EHPBenefitBC bc = new EHPBenefitBC();
			return bc.ResetetExistingBenefitsSumInsured(benefitList, currentBenefitDetail);
		}

		public DalroRelResultList ResetetNewBenefitsSumInsured(BenefitList benefitList, ClientBenefitDetail currentBenefitDetail, decimal sumInsured)
		{
			EHPBenefitBC bc = new EHPBenefitBC();
			return bc.ResetetNewBenefitsSumInsured(benefitList, currentBenefitDetail, sumInsured);
		}

		/// <summary>
		/// Forwards the quote to EHPBenefitBC.LinkLivesToH1Benefit.
		/// </summary>
		public DalroRelResultList LinkLivesToH1Benefit(Quote currQuote)
		{
            EHPBenefitBC bc = new EHPBenefitBC();
			return bc.LinkLivesToH1Benefit(currQuote);
		}

        /// <summary>
        /// Returns nothing, so any outcome of ClientBC.LinkChildAddressDetails is not reported to
        /// the caller.
        /// </summary>
        public void LinkChildAddressDetails(Quote currQuote)
        {
            ClientBC bc = new ClientBC();
            bc.LinkChildAddressDetails(currQuote);
        }
        /// <summary>
        /// Forwards to QuoteBC.GetInvestmentFundAvailabilty, which fills the array of fund codes.
        /// </summary>
        public DalroRelResultList GetInvestmentFundCodes(Quote currQuote, out Int32[] fundCodes)
        {
            QuoteBC bc = new QuoteBC();
            return bc.GetInvestmentFundAvailabilty(currQuote, out fundCodes);
        }
        /// <summary>
        /// Forwards the quote to QuoteBC.PackageClassChanged.
        /// </summary>
        public DalroRelResultList PackageClassChanged(Quote currQuote)
        {
            QuoteBC bc = new QuoteBC();
            return bc.PackageClassChanged(currQuote);
        }

		public DalroRelResultList OnChangeCapitalPreservationPercentage(Quote currQuote)
		{
			AnnuityPaymentDetailBC bc = new AnnuityPaymentDetailBC();
			return bc.OnChangeCapitalPreservationPercentage(currQuote);
		}

        /// <summary>
        /// Static lookup that copies LookupService's messages into a new list; sourceOfFunds is set
        /// by the service.
        /// </summary>
        public static DalroRelResultList GetSourceOfFundsLookupData(Quote currQuote, out IList<DataPair> sourceOfFunds)
        {
            DalroRelResultList errorList = new DalroRelResultList();
            LookupService service = new LookupService();
            errorList.AddAll(service.GetSourceOfFundsLookupData(currQuote, out sourceOfFunds));
            return errorList;

        }

	}
}
