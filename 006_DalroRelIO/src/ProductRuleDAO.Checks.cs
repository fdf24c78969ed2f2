/*
 * Each method copies fields from a quote into a newly created product rule object, runs it once
 * through Execute, and maps the rule's output fields back into out parameters. Every method
 * collects messages in a DalroRelResultList: an error code from Execute, plus any messages from
 * helpers such as CalculateClientAge or GetAnnuityTypeCode. The out values are set to defaults
 * before the rule runs and are overwritten only when the collected messages are not Fatal. Several
 * methods also fill the rule's indexed arrays from the quote's insured lives or benefits. A life's
 * slot is taken either from the order in which it is found or from the digits in its relation
 * code.
 */
using System;
using System.Collections.Generic;
using Product.Rules;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Util;
using DalroRel.Util.Message;
using Product.Values;
using DalroRel.Model.Errors;

namespace DalroRel.IO
{
	public partial class ProductRuleDAO
	{
		#region METHODS

		/// <summary>
		/// Sets up the parent-capture check for one benefit and life, and returns the rule's check
		/// indicator as a decimal (0 when the rule fails fatally).
		/// </summary>
		internal static DalroRelResultList CheckParentsCaptureOrder( Quote currQuote, string currBenefitCode, string currProductRelationCode, out decimal checkPassedIndicator)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			CheckParentsCaptureOrder rule = new CheckParentsCaptureOrder();

			// Set before any rule work, so a Fatal early return still hands back 0.
			checkPassedIndicator = 0;

			rule.CurrentBenefitCode = currBenefitCode;
			// For MM and HC, the life code comes from the first detail of the quote's own MM or HC
			// benefit, and currProductRelationCode is ignored. That benefit needs at least one
			// detail, or indexing [0] throws.
			if( currBenefitCode == "MM" && currQuote.Benefits.MM != null )
				rule.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
			else if( currBenefitCode == "HC" && currQuote.Benefits.HC != null )
				rule.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
			else
				rule.CurrentLifeCode = currProductRelationCode;

			rule.PackageCode = (string)currQuote.PackageCode;
			rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
			// Defaults to 'N' and switches to 'Y' only when the package loop below finds a life
			// whose code starts with "I".
			rule.ParentDetailsCapturedIndicator = 'N';
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.SystemTypeCode = "QX";

			// Parent details are captured only for the EHP and NHP packages.
			if( ( currQuote.PackageCode.Val == "EHP" ) || ( currQuote.PackageCode.Val == "NHP" ) )
			{
				int childCount = 0;
				foreach( InsuredLife currInsuredLife in currQuote.InsuredLives )
				{
					if( currInsuredLife.ProductRelationCode.Val.StartsWith( "I" ) )
					{
						// Rewritten on each match, so after the loop it equals the number of "I"
						// lives. For example, two such lives give 1 and then 2.
						rule.ParentCount = (uint)( childCount + 1 );
						rule.ParentDetailsCapturedIndicator = 'Y';
						int parent = Convert.ToInt32( currInsuredLife.ProductRelationCode.Val.Substring( 2,1 ) );

						int ageNextBirthdayNbr;
						msgList.AddAll( CalculateClientAge( currQuote, currInsuredLife.InsuredClient, out ageNextBirthdayNbr ) );

						// Slots follow the order in which lives are found, not the digits of the
						// relation code: the first "I" life goes to slot 0, the next to slot 1.
						rule.Parent_AgeNextBirthdayNumber[childCount]	= (uint)ageNextBirthdayNbr;
						rule.Parent_ClientProductRelationCode[childCount]	= currInsuredLife.ProductRelationCode.Val;
						childCount++;
					}
				}
			}

			// Runs after the package loop, so when the quote has benefits this result is the final
			// ParentCount.
			if( currQuote.Benefits != null && currQuote.Benefits.Count > 0 )
			{
				int childCount = 0; 
				foreach( Benefit benefit in currQuote.Benefits )
				{
					// Keeps the largest NumberOfParents, and the first benefit is always taken.
					// For benefits with 1, 2 and 0 parents the result is 2.
					if( childCount == 0 || benefit.NumberOfParents > childCount )
						childCount = benefit.NumberOfParents;
				}
				
				rule.ParentCount = (uint)childCount;
			}

			// Execute reports failure through this structure; a non-zero Code becomes a message
			// via ConvertErrorStructure.
			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			// ErrorLevel reflects every message collected so far, including age-calculation
			// messages, so a fatal age error also stops here before the output is read.
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			checkPassedIndicator = (decimal)rule.Output_CheckPassedIndicator;

			return msgList;
		}
		
		/// <summary>
		/// Runs the compulsory-AIM check from the quote's compulsory and deferred AIM flags.
		/// checkPassedIndicator is true only when the rule returns 'Y'.
		/// </summary>
		internal static DalroRelResultList CheckCompulsoryAIM( Quote currQuote, out bool checkPassedIndicator)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			CheckCompulsoryAIM rule = new CheckCompulsoryAIM();

			checkPassedIndicator = false;

			// Formatter.AsChar turns the quote's flags into the character form that the rule
			// fields take.
			rule.CompulsoryAimIndicator = Formatter.AsChar( currQuote.IsCompulsoryAim );
			rule.DeferredAimIndicator = Formatter.AsChar( currQuote.IsDeferredAim );
			
			rule.PackageCode = (string)currQuote.PackageCode;
			rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			// On a Fatal result checkPassedIndicator stays false.
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			checkPassedIndicator = rule.Output_CheckPassedIndicator == 'Y';

			return msgList;
		}

		/// <summary>
		/// Asks the rule whether the package and group on the quote date are flagged; isMethealth
		/// is true only for an output of 'Y'.
		/// </summary>
		internal static DalroRelResultList GetMethealthIndicator( Quote currQuote, out bool isMethealth)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			GetMethealthIndicator rule = new GetMethealthIndicator();

			isMethealth = false;

			rule.PackageCode = (string)currQuote.PackageCode;
			rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			isMethealth = rule.Output_MethealthIndicator == 'Y';

			return msgList;
		}

		/// <summary>
		/// Builds the lives table from insured lives whose relation code starts with "V", runs the
		/// rule, and converts its indicator with Formatter.AsBool.
		/// </summary>
		internal static  DalroRelResultList GetCompulsoryAIMIndicator( Quote currQuote, out bool isCompulsoryAIM)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			GetCompulsoryAIMIndicator rule = new GetCompulsoryAIMIndicator();

			isCompulsoryAIM = false;

			rule.CompanyCode = (char)currQuote.CompanyCode;
			rule.PackageCode = (string)currQuote.PackageCode;
			rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
			rule.PolicyTypeCode = (char)currQuote.TypeCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			// When the quote has no insured lives, Lives_Count is never set by this method.
			if( currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0 )
			{
				int childCount = 0;
				foreach( InsuredLife currInsuredLife in currQuote.InsuredLives )
				{
					int pos = 0;
					// Only "V" lives are sent to the rule; other relation codes are skipped and
					// not counted.
					if( currInsuredLife.ProductRelationCode.Val.StartsWith( "V" )
					)
					{ 
						// The two characters after "V" choose the slot: "V01" gives 1 - 1 = 0 and
						// "V02" gives slot 1. The code needs at least three characters, and a
						// non-numeric pair makes Convert throw.
						pos = Convert.ToInt16( currInsuredLife.ProductRelationCode.Val.Substring( 1,2 ) ) - 1;
					
						int ageNextBirthdayNbr;
						msgList.AddAll( CalculateClientAge( currQuote, currInsuredLife.InsuredClient, out ageNextBirthdayNbr ) );

						rule.Lives_AgeNextBirthdayNumber[pos]		= (uint)ageNextBirthdayNbr;
						rule.Lives_LifeCode[pos]					= (string)currInsuredLife.ProductRelationCode;
						// The rater code is copied only when socio-economic info exists; otherwise
						// that slot is left as the rule set it.
						if( currInsuredLife.SocioEconomicInfo != null )
							rule.Lives_SocialEconomicRaterCode[pos] = (char)( currInsuredLife.SocioEconomicInfo.RaterCode );
						childCount++;
					}
				}

				// The count of "V" lives found. Slots are chosen by code number, so with lives V01
				// and V03 the count is 2 but slots 0 and 2 are filled.
				rule.Lives_Count = (uint)childCount;
			}

			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			isCompulsoryAIM = Formatter.AsBool( rule.Output_CompulsoryAIMIndicator );

			return msgList;
		}
		
		/// <summary>
		/// Sends one row per benefit to the rule (only one MM and one HC row each), along with the
		/// benefit subscript being asked about. The rule's list of deletable benefits comes back as
		/// decimals.
		/// </summary>
		internal static DalroRelResultList GetBenefitsDeletable( Quote currQuote, int benefitNumber, out List<decimal> benefitsDeletable)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			GetBenefitsDeletable rule = new GetBenefitsDeletable();

			// Always a non-null list; it stays empty on a Fatal result.
			benefitsDeletable = new List<decimal>();

			rule.BenefitDelSubscriptNumber = (uint)benefitNumber;
			rule.CompanyCode = (char)currQuote.CompanyCode;
			rule.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
			rule.PackageCode = (string)currQuote.PackageCode;
			rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
	
			if( currQuote.Benefits != null && currQuote.Benefits.Count > 0 )
			{
				// childCount is the next free row, so rows stay packed even when extra MM or HC
				// benefits are skipped.
				int childCount = 0;
				int hcCount = 0;
				int mmCount = 0;
				foreach( Benefit currBenefit in currQuote.Benefits )
				{
					// For MM and HC Benefits that are additional, use Basic MM and HC.
					if( currBenefit.BenefitCode == "MM" ) 
						if( mmCount > 0 )
							continue;
						else
							mmCount++;
				
					// The if/else binds to the inner if: the first HC benefit is counted and kept,
					// and later HC benefits hit continue before they get a row.
					if( currBenefit.BenefitCode == "HC" ) 
						if( hcCount > 0 )
							continue;
						else
							hcCount++;
    

					// Benefits MM, MM, HC, KV, for example, fill rows 0 (MM), 1 (HC) and 2 (KV),
					// and BenefitCount becomes 3.
					rule.Benefit_BenefitCode[childCount] = (string)currBenefit.BenefitCode;
					rule.Benefit_BenefitTaken001Code[childCount] = GetTakenOnCode( currBenefit.TakeOnCode );
					// KV and FP take fixed life links; other benefits take the relation codes of
					// up to their first three details.
					if( currBenefit.BenefitCode != "KV" && currBenefit.BenefitCode != "FP" )
					{
						if( currBenefit.BenefitDetailList != null && currBenefit.BenefitDetailList.Count > 0 )
						{
							int loopCount = 0;
							foreach( ClientBenefitDetail currBenefitDetail in currBenefit.BenefitDetailList )
							{
								// Details beyond the third match no case and are dropped, though
								// loopCount keeps counting.
								switch( loopCount )
								{
									case 0:
										rule.Benefit_LifeLinkCode1[childCount] = (string)currBenefitDetail.ProductRelationCode;
										break;
									case 1:
										rule.Benefit_LifeLinkCode2[childCount] = (string)currBenefitDetail.ProductRelationCode;
										break;
									case 2:
										rule.Benefit_LifeLinkCode3[childCount] = (string)currBenefitDetail.ProductRelationCode;
										break;
								}
								loopCount++;
							}
						}
					}
					else if( currBenefit.BenefitCode == "KV" )
					{
						rule.Benefit_LifeLinkCode1[childCount] = "M00";
					}
					else if( currBenefit.BenefitCode == "FP" )
					{
						rule.Benefit_LifeLinkCode1[childCount] = "I00";
					}


					// Child counts are added only for the MM or HC benefit that got a row, because
					// skipped duplicates continue before reaching here.
					if( currBenefit.BenefitCode == "HC" )
						rule.HospitalCashChildCount += (uint)currBenefit.NumberOfChildren.Val;

					if( currBenefit.BenefitCode == "MM" )
						rule.MajorMedicalChildCount += (uint)currBenefit.NumberOfChildren.Val;

					childCount++;
				}

				rule.BenefitCount = (uint)childCount;
			}


			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			// Copies exactly Output_ResultCount entries from the rule's result array, in the
			// rule's order.
			for( int i=0; i < (decimal)rule.Output_ResultCount; i++ )
				benefitsDeletable.Add( (decimal)rule.Output_BenefitsDeletable[i] );

			return msgList;
		}

		/// <summary>
		/// Gets the allowed income-tax input range from the rule: its increment, limits, whether
		/// zero is allowed, and whether it applies at all.
		/// </summary>
		internal static DalroRelResultList GetIncomeTaxInputRange( Quote currQuote, out DecimalDataRange amountRange)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			GetIncomeTaxInputRange rule = new GetIncomeTaxInputRange();

			amountRange = new DecimalDataRange();

			// Only the first intermediary slot is filled, from the quote's intermediary. This line
			// assumes QuoteIntermediary is present.
			rule.IntermediaryNumber[0]			= (uint)currQuote.QuoteIntermediary.IntermediaryNb.Val;
			rule.PackageCode					= (string)currQuote.PackageCode;
			rule.PackageGroupCode				= (string)currQuote.PackageGroupCode;
			rule.QuoteDate						= MakeProdRuleDate(currQuote.QuoteDate);
			Client currOwner = currQuote.Owner;
			// The home address country is preferred and the postal address is the fallback. With
			// no owner or neither address, OwnerCountryCode is not set here.
			if( currOwner != null )
			{
				if( currOwner.HomeAddress != null )
					rule.OwnerCountryCode			= (string)currOwner.HomeAddress.CountryCode;
				else if( currOwner.PostalAddress != null )
					rule.OwnerCountryCode			= (string)currOwner.PostalAddress.CountryCode;
			}

			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			// On a Fatal result the caller gets a newly created DecimalDataRange with none of the
			// rule outputs copied.
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			amountRange.Increment = (decimal)rule.Output_IncomeTaxInputIncrement;
			amountRange.MaxVal = (decimal)rule.Output_MaximumIncomeTaxInput;
			amountRange.MinVal = (decimal)rule.Output_MinimumIncomeTaxInput;
			amountRange.ZeroAllowed = rule.Output_ZeroAllowed == 'Y';
			// Applicability is the inverse of the rule's NonApplicableIndicator: anything other
			// than 'Y' counts as applicable.
			amountRange.IsApplicable = !( rule.NonApplicableIndicator == 'Y' );

			return msgList;
		}

		/// <summary>
		/// Gets the annuity type first, then asks the rule whether the given benefit allows more
		/// than one insured life.
		/// </summary>
		internal static DalroRelResultList GetMultipleInsuredLivesIndicator( Quote currQuote, string currBenefitCode, out bool isMultipleLivesAllowed)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			GetMultipleInsuredLivesIndicator rule = new GetMultipleInsuredLivesIndicator();

			isMultipleLivesAllowed = false;

			char currAnnuityTypeCode;
			// Messages from GetAnnuityTypeCode are merged, but the rule still runs. A fatal
			// message from it is caught only at the ErrorLevel check below, and the out value then
			// stays false.
			msgList.AddAll( GetAnnuityTypeCode( currQuote, out currAnnuityTypeCode ) );
			rule.AnnuityTypeCode			= currAnnuityTypeCode;


			rule.CurrentBenefitCode			= currBenefitCode;
			rule.PackageCode				= (string)currQuote.PackageCode;
			rule.PackageGroupCode			= (string)currQuote.PackageGroupCode;
			rule.QuoteDate					= MakeProdRuleDate(currQuote.QuoteDate);

			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			isMultipleLivesAllowed = rule.Output_MultipleInsuredLivesIndicator == 'Y';

			return msgList;
		}

		/// <summary>
		/// Fills child data for the rule and returns one eligibility character per result, in rule
		/// order.
		/// </summary>
		internal static DalroRelResultList GetCompulsoryBenefitLifeEligibility( Quote currQuote, string currBenefitCode, string currProductRelationCode, out List<char> isLifeEligible)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			GetCompulsoryBenefitLifeEligibility rule = new GetCompulsoryBenefitLifeEligibility();

			isLifeEligible = new List<char>();

			// Formatter.AsChar converts the quote's KV no-children flag;
			// ChildDetailsCapturedIndicator starts at 'N' and turns 'Y' only in the package loop
			// below.
			rule.ChildBenefitNoChildIndicator	= Formatter.AsChar( currQuote.IsKvNoChildren );
			rule.ChildDetailsCapturedIndicator	= 'N';
			rule.CurrentBenefitCode				= currBenefitCode;
			// Same life-code choice as CheckParentsCaptureOrder: MM and HC use the first detail of
			// the quote's own benefit, which must have at least one detail.
			if( currBenefitCode == "MM" && currQuote.Benefits.MM != null )
				rule.CurrentLifeCode			= currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
			else if( currBenefitCode == "HC" && currQuote.Benefits.HC != null )
				rule.CurrentLifeCode			= currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
			else
				rule.CurrentLifeCode			= currProductRelationCode;
			rule.PackageCode					= (string)currQuote.PackageCode;
			rule.PackageGroupCode				= (string)currQuote.PackageGroupCode;
			rule.QuoteDate						= MakeProdRuleDate(currQuote.QuoteDate);
	
			if( currQuote.Benefits != null && currQuote.Benefits.Count > 0 )
			{
				int childCount = 0;
				foreach( Benefit benefit in currQuote.Benefits )
				{
					// Takes the largest NumberOfChildren across benefits as the first ChildCount;
					// for EHP and NHP the loop below may replace it.
					if( childCount == 0 || benefit.NumberOfChildren > childCount )
						childCount = benefit.NumberOfChildren;
				}

				rule.ChildCount = (uint)childCount;
			}
			
			// For EHP and NHP, each life whose code starts with "M" fills the next child slot in
			// order found. ChildCount is reset to the number of such lives.
			if( ( currQuote.PackageCode.Val == "EHP" ) || ( currQuote.PackageCode.Val == "NHP" ) )
			{
				uint childCount = 0;
				foreach( InsuredLife currInsuredLife in currQuote.InsuredLives )
				{
					if( currInsuredLife.ProductRelationCode.Val.StartsWith( "M" ) )
					{
						rule.ChildCount = childCount+1;
						rule.ChildDetailsCapturedIndicator = 'Y';
						int child = Convert.ToInt32( currInsuredLife.ProductRelationCode.Val.Substring( 2,1 ) );

						
						int ageNextBirthdayNbr;
						msgList.AddAll( CalculateClientAge( currQuote, currInsuredLife.InsuredClient, out ageNextBirthdayNbr ) );

						rule.Child_AgeNextBirthdayNumber[childCount] = (uint)ageNextBirthdayNbr;
						// Status code "03" marks the child as non-legally adopted; any other code
						// gives 'N'.
						rule.Child_NonLegalAdoptedIndicator[childCount] = (currInsuredLife.ChildStatusCode.Val == "03") ? 'Y' : 'N';
						// The insured client is cast to Person to read IsStudent; a client of
						// another type makes this cast throw.
						rule.Child_StudentIndicator[childCount] = ((Person)(object)currInsuredLife.InsuredClient).IsStudent.Val ? 'Y' : 'N';
						childCount++;
					}
				}
			}


			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			// Output_ResultCount sets how many indicators are copied into isLifeEligible.
			for( int i=0; i < (uint)rule.Output_ResultCount; i++ )
				isLifeEligible.Add( rule.Output_BenefitLifeEligibilityIndicator[i] );

			return msgList;
		}
		
		/// <summary>
		/// Works out the policy type description code from capital source, package, policy type and
		/// the basic benefit's term. The result is trimmed and is "" on a Fatal result.
		/// </summary>
		internal static DalroRelResultList GetPolicyTypeDescriptionCode( Quote currQuote, out string policyTypeDescriptionCode)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			GetPolicyTypeDescriptionCode rule = new GetPolicyTypeDescriptionCode();

			policyTypeDescriptionCode = "";

			rule.CapitalSourceCode = (char)currQuote.CapitalSourceCode;
			rule.PackageCode = (string)currQuote.PackageCode;
			rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
			rule.PolicyTypeCode = (char)currQuote.TypeCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
	
			if( currQuote.Benefits != null && currQuote.Benefits.Count > 0 )
			{
				// PackageTermMonth is set only when the quote has benefits and a basic benefit
				// among them.
				Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
				if( basicBenefit != null )
					rule.PackageTermMonth = (uint)basicBenefit.Term.Val;
			}

			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			// Formatter.Trim cleans the rule's fixed-width text before it is returned.
			policyTypeDescriptionCode = Formatter.Trim( rule.Output_PolicyTypeDescriptionCode );

			return msgList;
		}

		/// <summary>
		/// Asks the rule for the annuity option from the package and the number of "V" lives;
		/// annuityOption stays '\0' on a Fatal result.
		/// </summary>
		internal static DalroRelResultList GetAnnuityOption( Quote currQuote, out char annuityOption)
		{
			DalroRelResultList msgList = new DalroRelResultList();
			GetAnnuityOption rule = new GetAnnuityOption();

			annuityOption = '\0';

			rule.PackageCode = (string)currQuote.PackageCode;
			rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			if( currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0 )
			{
				int childCount = 0;
				foreach( InsuredLife currInsuredLife in currQuote.InsuredLives )
				{
					// Only lives with a "V" code count toward Lives_Count; no per-life slots are
					// filled here.
					if( currInsuredLife.ProductRelationCode.Val.StartsWith( "V" ) )
					{
						Convert.ToInt16( currInsuredLife.ProductRelationCode.Val.Substring( 1,2 ) );
						childCount++;
					}
				}

				rule.Lives_Count = (uint)childCount;
			}

			ErrorStructure error = new ErrorStructure();
			rule.Execute( ref error );
			if( error != null && error.Code != 0 )
				msgList.Add( ConvertErrorStructure( rule, error ) );						
	
			if( msgList.ErrorLevel == Severity.Fatal )
				return msgList;

			annuityOption = rule.Output_AnnuityOption;

			return msgList;
		}

        /// <summary>
        /// Returns the guaranteed maturity value increment and its limits for the quote's
        /// investment amount and basic term; all three stay 0 on a Fatal result.
        /// </summary>
        internal static DalroRelResultList GetValidGuaranteedMaturityValue(Quote currQuote, out decimal guaranteedMaturityValueIncrement, out decimal maximumGuaranteedMaturityValue, out decimal minimumGuaranteedMaturityValue)
        {
            DalroRelResultList msgList = new DalroRelResultList();
            GetValidGuaranteedMaturityValue rule = new GetValidGuaranteedMaturityValue();

            guaranteedMaturityValueIncrement = 0;
            maximumGuaranteedMaturityValue = 0;
            minimumGuaranteedMaturityValue = 0;


            rule.InvestmentAmount = (double)(double)currQuote.InvestmentAmount.Val;
            rule.PackageCode = (string)currQuote.PackageCode;
            rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // As in GetPolicyTypeDescriptionCode, the term is sent only when a basic benefit
            // exists.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                    rule.PackageTermMonth = (uint)basicBenefit.Term.Val;
            }

            ErrorStructure error = new ErrorStructure();
            rule.Execute(ref error);
            if (error != null && error.Code != 0)
                msgList.Add(ConvertErrorStructure(rule, error));

            if (msgList.ErrorLevel == Severity.Fatal)
                return msgList;

            guaranteedMaturityValueIncrement = (decimal)rule.Output_GuaranteedMaturityValueIncrement;
            maximumGuaranteedMaturityValue = (decimal)rule.Output_MaximumGuaranteedMaturityValue;
            minimumGuaranteedMaturityValue = (decimal)rule.Output_MinimumGuaranteedMaturityValue;

            return msgList;
        }


        /// <summary>
        /// Checks the premium payer's client type against the package; checkPassed is true only
        /// when the rule returns 'Y'.
        /// </summary>
        internal static DalroRelResultList CheckPremiumPayerClientType(Quote currQuote, out bool checkPassed)
        {
            DalroRelResultList msgList = new DalroRelResultList();
            CheckPremiumPayerClientType rule = new CheckPremiumPayerClientType();

            checkPassed = false;

            rule.PackageCode = (string)currQuote.PackageCode;
            rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // The payer is looked up through InsuredLives.PayerLife. With no lives or no payer
                // life, PayerStatusIndicator is left unset.
                InsuredLife insuredLife = currQuote.InsuredLives.PayerLife;
                if (insuredLife != null)
                    rule.PayerStatusIndicator = (char)insuredLife.InsuredClient.TypeCode;
            }

            ErrorStructure error = new ErrorStructure();
            rule.Execute(ref error);
            if (error != null && error.Code != 0)
                msgList.Add(ConvertErrorStructure(rule, error));

            if (msgList.ErrorLevel == Severity.Fatal)
                return msgList;

            checkPassed = rule.Output_CheckPassedIndicator == 'Y';

            return msgList;
        }

        /// <summary>
        /// Checks whether HC or MM is offered on the second life for the given benefit and life. It
        /// uses the same life-code choice and "V" lives table as the methods above, but sends no
        /// package codes.
        /// </summary>
        internal static DalroRelResultList CheckHC_MMAvailableOnLife2(Quote currQuote, string currBenefitCode, string currProductRelationCode, out bool isHCMMAvailible)
        {
            DalroRelResultList msgList = new DalroRelResultList();
            CheckHC_MMAvailableOnLife2 rule = new CheckHC_MMAvailableOnLife2();

            isHCMMAvailible = false;

            rule.CurrentBenefitCode = currBenefitCode;
            if (currBenefitCode == "MM" && currQuote.Benefits.MM != null)
                rule.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            else if (currBenefitCode == "HC" && currQuote.Benefits.HC != null)
                rule.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            else
                rule.CurrentLifeCode = currProductRelationCode;

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int childCount = 0;
                foreach (InsuredLife currInsuredLife in currQuote.InsuredLives)
                {
                    int pos = 0;
                    if (currInsuredLife.ProductRelationCode.Val.StartsWith("V")
                    )
                    {
                        // The slot comes from the code digits, as in GetCompulsoryAIMIndicator:
                        // "V02" maps to slot 1.
                        pos = Convert.ToInt16(currInsuredLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        int ageNextBirthdayNbr;
                        msgList.AddAll(CalculateClientAge(currQuote, currInsuredLife.InsuredClient, out ageNextBirthdayNbr));

                        rule.Lives_AgeNextBirthdayNumber[pos] = (uint)ageNextBirthdayNbr;
                        rule.Lives_LifeCode[pos] = (string)currInsuredLife.ProductRelationCode;
                        childCount++;
                    }
                }

                // Counts the "V" lives found, which need not match the highest slot filled.
                rule.Lives_Count = (uint)childCount;
            }

            ErrorStructure error = new ErrorStructure();
            rule.Execute(ref error);
            if (error != null && error.Code != 0)
                msgList.Add(ConvertErrorStructure(rule, error));

            if (msgList.ErrorLevel == Severity.Fatal)
                return msgList;

            // The availability flag is true only for 'Y'; it stays false on a Fatal result.
            isHCMMAvailible = rule.Output_HC_MMAvailableOnLife2 == 'Y';

            return msgList;
        }

		#endregion
	}
}
