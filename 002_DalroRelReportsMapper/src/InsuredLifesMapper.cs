/*
 * Converts a quote's insured lives into report-model insured lives, adding looked-up descriptions
 * and a list of document requirements to each. MapInsuredLifeList calls MapLife once per life.
 * MapLife maps age, client, document requirements, product relation code and socio-economic data,
 * and hands off to MapSocioEconomicInfo and to the two document-requirement list mappers. Codes
 * become CodeItem pairs of code and description, with an empty pair where the source has no value.
 * Warnings from nested mapping and lookup calls are merged with AddAll into the DalroRelResultList
 * each method returns, so they reach the caller.
 */
using System;
using System.Collections.Generic;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Reports.Mapper.LookupData;
using DalroRel.Util.Containers;

namespace DalroRel.Reports.Mapper
{
public class InsuredLifesMapper
{
/// <summary>
/// Returns the merged warnings of every life. repInsuredLifes stays null when metInsuredLifes is
/// null; otherwise it holds one entry per non-null life, so an empty input gives an empty list
/// rather than null.
/// </summary>
public static DalroRelResultList MapInsuredLifeList(Quote dalroRel, InsuredLifeList metInsuredLifes,string languageCode,
bool isOffer,out Model.InsuredLifeList repInsuredLifes)
{
repInsuredLifes = null;
 // Reused as the out target on every pass. MapLife resets it to null first, so a null entry can
 // never re-add the previous life.
 Model.InsuredLife repInsuredLife = null;
DalroRelResultList warnings = new DalroRelResultList();

if (metInsuredLifes != null)
{
repInsuredLifes = new Model.InsuredLifeList();
foreach(InsuredLife metInsuredLife in metInsuredLifes)
{
warnings.AddAll(MapLife(dalroRel, metInsuredLife, languageCode, isOffer, out repInsuredLife));
// MapLife yields null only for a null entry, and that entry is left out of the list.
if (repInsuredLife != null)
{
    {
        var withBlock = repInsuredLifes;
        withBlock.Add(repInsuredLife);
    }
}

}
}
return warnings;
}

/// <summary>
/// Builds one report life from a quote life. For a null life the out value stays null and no
/// warnings are returned. The quote supplies its date, package code, basic benefit and company
/// code, and it feeds the age calculation.
/// </summary>
public static DalroRelResultList MapLife(Quote dalroRel, InsuredLife metInsuredLife, string languageCode, bool isOffer, out Model.InsuredLife repInsuredLife)
{            

repInsuredLife = null;
IList<DataPair> productRelationCodeList = null;
string descVal = "";
DalroRelResultList warnings = new DalroRelResultList();
int age=0;

if (!(metInsuredLife == null))
{
repInsuredLife = new Model.InsuredLife();
// A stored age next birthday wins. It is computed from the quote and the person only for an offer
// whose insured client has type code P; otherwise the field is left unset.
if(metInsuredLife.AgeNextBirthday.HasValue)
    repInsuredLife.AgeNextBirthday = (int)metInsuredLife.AgeNextBirthday;
else if(isOffer && metInsuredLife.InsuredClient != null && metInsuredLife.InsuredClient.TypeCode.ToString()=="P")
{
    IO.IO.GetAgeNextBirthday(dalroRel,(Person) metInsuredLife.InsuredClient, out age);
    repInsuredLife.AgeNextBirthday = age;
}
Model.Client repClient;
List<Model.DocumentRequirement> docList;
if (metInsuredLife.InsuredClient != null)
{
    warnings.AddAll(ClientMapper.MapClient(metInsuredLife.InsuredClient, languageCode, out repClient));
    repInsuredLife.Client = repClient;
}

// This whole block runs only when the life has a requirement list, even an empty one. That
// includes the extra test and underwriting requirements below.
if (metInsuredLife.DocumentRequirement != null)
{
    // Offers carry no stored requirements. Only quotes map the stored list, with descriptions
    // resolved for the quote date.
    if (!isOffer)
        warnings.AddAll(MapDocumentRequirementList(metInsuredLife.DocumentRequirement, languageCode, (DateTime) dalroRel.QuoteDate, out docList));
    else
        docList = new List<Model.DocumentRequirement>();
    // The collection is created only if absent, and stored requirements go in before any derived
    // ones.
    if (repInsuredLife.DocumentRequirement == null)
        repInsuredLife.DocumentRequirement = new Model.DocumentRequirementCollection();
    repInsuredLife.DocumentRequirement.AddArray(docList.ToArray());
    bool testRequired = false;
    bool testRequired1 = false;
    // Collects requirements derived here rather than stored on the life. They are mapped
    // separately through MapOtherDocumentRequirementList, whose descriptions come from a lookup
    // that takes no date.
    DocumentRequirementList docList1 = new DocumentRequirementList();
    // Two flags are returned for the quote's basic benefit: the first is used for the life with
    // relation code V01, the second for V02.
    warnings.AddAll(IO.IO.GetContinineTestRequired(dalroRel,
    dalroRel.Benefits.BasicBenefit.BenefitCode,dalroRel.Benefits.BasicBenefit.TakeOnCode,
    out testRequired, out testRequired1));
    if (metInsuredLife.ProductRelationCode == "V01")
    {
        // The blood test requirement takes the place of H1EL. H1EL is added only when this life's
        // flag is false and the socio-economic info asks for the AIDS test.
        if ((testRequired))
        {
            DocumentRequirement blood = new DocumentRequirement();
            if (dalroRel.PackageCode.Val != "LLU" && dalroRel.PackageCode.Val != "BLU")
                blood.DocumentTypeCode.Val = "COTHIV";
            else
                blood.DocumentTypeCode.Val = "COTS";
            // Every derived requirement gets source of request P. Its description is looked up
            // when the requirement is mapped below.
            blood.SourceOfRequestCode.Val ='P';
            docList1.Add(blood);
        }
        else if (metInsuredLife.SocioEconomicInfo.IsAidsTestRequired)
        {
            DocumentRequirement aids = new DocumentRequirement();
            aids.DocumentTypeCode.Val = "H1EL";
            aids.SourceOfRequestCode.Val = 'P';
            docList1.Add(aids);
        }
    }
    else if (metInsuredLife.ProductRelationCode =="V02")
    {
        if (testRequired1)
        {
            DocumentRequirement blood = new DocumentRequirement();
            if (dalroRel.PackageCode.Val != "LLU" && dalroRel.PackageCode.Val != "BLU")
                blood.DocumentTypeCode.Val ="COTHIV";
            else
                blood.DocumentTypeCode.Val = "COTS";
            blood.SourceOfRequestCode.Val = 'P';
            docList1.Add(blood);
        }
        else if (metInsuredLife.SocioEconomicInfo.IsAidsTestRequired)
        {
            DocumentRequirement aids = new DocumentRequirement();
            aids.DocumentTypeCode.Val = "H1EL";
            aids.SourceOfRequestCode.Val = 'P';
            docList1.Add(aids);
        }
    }
 
    List<String> finInsuranceUW = null;
    List<String> finDeptUW = null;
    // Both returned lists are indexed by life: element 0 serves V01 and element 1 serves V02. An
    // empty string or N means no requirement; any other entry is itself used as the document type
    // code.
    warnings.AddAll(IO.IO.GetFinancialUnderwriting(dalroRel, out finInsuranceUW, out finDeptUW));
    if (finInsuranceUW != null && finInsuranceUW.Count > 0)
    {
        if (metInsuredLife.ProductRelationCode =="V01")
        {
            if (finInsuranceUW[0].Length > 0 && finInsuranceUW[0]!="N")
            {
                DocumentRequirement mrqFinInsurUW = new DocumentRequirement();
                mrqFinInsurUW.DocumentTypeCode.Val = finInsuranceUW[0];
                mrqFinInsurUW.SourceOfRequestCode.Val = 'P';
                docList1.Add(mrqFinInsurUW);
            }
            if (finDeptUW[0] != null && finDeptUW[0].Length > 0 && finDeptUW[0]!="N")
            {
                DocumentRequirement mrqFinDebtUW = new DocumentRequirement();
                mrqFinDebtUW.DocumentTypeCode.Val = finDeptUW[0];
                mrqFinDebtUW.SourceOfRequestCode.Val = 'P';
                docList1.Add(mrqFinDebtUW);
            }
        }
        else if (metInsuredLife.ProductRelationCode == "V02")
        {
            if (finInsuranceUW[1].Length > 0 && finInsuranceUW[1]!="N")
            {
                DocumentRequirement mrqFinInsurUW = new DocumentRequirement();
                mrqFinInsurUW.DocumentTypeCode.Val =finInsuranceUW[1];
                mrqFinInsurUW.SourceOfRequestCode.Val = 'P';
                docList1.Add(mrqFinInsurUW);
            }
            if (finDeptUW[1] != null && finDeptUW[1].Length > 0 && finDeptUW[1]!="N")
            {
                DocumentRequirement mrqFinDebtUW = new DocumentRequirement();
                mrqFinDebtUW.DocumentTypeCode.Val =	finDeptUW[1];
                mrqFinDebtUW.SourceOfRequestCode.Val = 'P';
                docList1.Add(mrqFinDebtUW);
            }
        }
    }     
    // docList is reused as the out target. The derived requirements are appended after the stored
    // ones, so for an offer they are the only requirements.
    if (docList1.Count>0)
    {
        docList=null;
        warnings.AddAll(MapOtherDocumentRequirementList(docList1, languageCode, out docList));
        if(docList.Count>0)
        {
            foreach(Model.DocumentRequirement mrqdocument in docList)
                repInsuredLife.DocumentRequirement.Add(mrqdocument);
        }
    }
}

if (metInsuredLife.ProductRelationCode.HasValue && metInsuredLife.ProductRelationCode.Val != "Z")
{                           
    warnings.AddAll(IO.IO.GetProductRelationCodes(out productRelationCodeList, languageCode));
    string strProductRelationCodeVal = metInsuredLife.ProductRelationCode.Val;                   
    strProductRelationCodeVal= strProductRelationCodeVal.Substring((strProductRelationCodeVal.Length -1), 1) ;
    descVal= ContainersUtil.GetLookupText(productRelationCodeList,Int16.Parse(strProductRelationCodeVal));
    repInsuredLife.ProductRelationCode = new Model.CodeItem(metInsuredLife.ProductRelationCode,descVal);
}
else
{
    repInsuredLife.ProductRelationCode = new Model.CodeItem("", "");
}

// RelationToOwner and IsPayer are copied only when set; otherwise the report object keeps its own
// defaults.
if (metInsuredLife.RelationToOwner.HasValue)
    repInsuredLife.RelationToOwner = metInsuredLife.RelationToOwner;

if (metInsuredLife.IsPayer.HasValue)
    repInsuredLife.IsPayer =metInsuredLife.IsPayer;

if (metInsuredLife.SocioEconomicInfo != null)
{
Model.SocioEconomicInfo repSocioEconomicInfo;
// The company code is passed on to the premium rating lookup, which supplies the education and
// occupation descriptions.
warnings.AddAll(MapSocioEconomicInfo(metInsuredLife.SocioEconomicInfo, languageCode,(char)dalroRel.CompanyCode, out repSocioEconomicInfo));
repInsuredLife.SocioEconomicInfo = repSocioEconomicInfo;

}
	
}

return warnings;

}

/// <summary>
/// For non-null input, every code field of the result is a non-null CodeItem: a looked-up pair when
/// the source code has a value, an empty pair otherwise.
/// </summary>
private static DalroRelResultList MapSocioEconomicInfo(QuoteSocioEconomicInfo metSocioEconomicInfo,
string languageCode,char companyCode,out Model.SocioEconomicInfo repSocioEconomicInfo)
{
repSocioEconomicInfo = null; 
PremiumRatingLookupData premiumRatingLookupData = null;
IList<DataPair> aidsClassCodeList = null;
IList<DataPair> nonInsurableOptionCodeList = null;
IList<DataPair> raterCodeList = null;
string descVal = "";
SelectedPremiumRatingData premiumRatingData = null;

DalroRelResultList warnings = new DalroRelResultList();

if (metSocioEconomicInfo != null)
{
repSocioEconomicInfo = new Model.SocioEconomicInfo();

// All lookups are loaded once, before any field is checked. The occupation disability data for the
// occupation type code supplies the U markers used for both occupation classes.
warnings.AddAll(IO.IO.GetPremiumRatingLookupData(out premiumRatingLookupData,
languageCode,companyCode));                         
warnings.AddAll(IO.IO.GetAIDSClassCodes(out aidsClassCodeList,languageCode));
warnings.AddAll(IO.IO.GetNonInsurableOptionCodes(out nonInsurableOptionCodeList, languageCode));
warnings.AddAll(IO.IO.GetRaterCodes(out raterCodeList, languageCode));
warnings.AddAll(IO.IO.GetOccupationDisabilityData(metSocioEconomicInfo.OccupationTypeCode.Val,
out premiumRatingData));

if(metSocioEconomicInfo.AidsClassCode.HasValue)
{
    descVal =
    ContainersUtil.GetLookupText(aidsClassCodeList,
        metSocioEconomicInfo.AidsClassCode);
    repSocioEconomicInfo.AIDSClassCode =
    new Model.CodeItem(metSocioEconomicInfo.AidsClassCode.Val.ToString(),  descVal);
}
else
    repSocioEconomicInfo.AIDSClassCode = new Model.CodeItem("", "");
if (metSocioEconomicInfo.EducationLevelCode.HasValue)
{
    descVal =
    ContainersUtil.GetLookupText(premiumRatingLookupData.EducationLevelList,
        metSocioEconomicInfo.EducationLevelCode);
    repSocioEconomicInfo.EducationLevelCode =
    new Model.CodeItem(metSocioEconomicInfo.EducationLevelCode.Val.ToString(),
    descVal);
}
else
{
    repSocioEconomicInfo.EducationLevelCode = new Model.CodeItem("", "");
}
if (metSocioEconomicInfo.IsAidsTestRequired.HasValue)
    repSocioEconomicInfo.IsAIDSTestRequired = metSocioEconomicInfo.IsAidsTestRequired;
if (metSocioEconomicInfo.MonthlyIncome.HasValue)
    repSocioEconomicInfo.MonthlyIncome =(decimal)(Int32)metSocioEconomicInfo.MonthlyIncome;

if (metSocioEconomicInfo.NonInsurableOptionCode.HasValue)
{
    descVal =
    ContainersUtil.GetLookupText(nonInsurableOptionCodeList,
        metSocioEconomicInfo.NonInsurableOptionCode);
    repSocioEconomicInfo.NonInsurableOptionCode =
    new Model.CodeItem(metSocioEconomicInfo.NonInsurableOptionCode.Val.ToString(),
    descVal);
}
else
{
    repSocioEconomicInfo.NonInsurableOptionCode = new Model.CodeItem("", "");
}
if (metSocioEconomicInfo.OccupationAccidentClassCode.HasValue)
{
    string value = metSocioEconomicInfo.OccupationAccidentClassCode.Val.ToString();
    descVal =
    ContainersUtil.GetLookupText(premiumRatingLookupData.OccupAccidentClassList,
        metSocioEconomicInfo.OccupationAccidentClassCode);
    // A U class from the occupation data is shown by suffixing the code text: for example, class 3
    // becomes "3 (U)". The description is still looked up for the bare code.
    if (premiumRatingData.OccupAccidentClass == "U")
    {
        value = value + " (U)";
    }
    repSocioEconomicInfo.OccupationAccidentClass =
    new Model.CodeItem(value, descVal);
}
else
{
    repSocioEconomicInfo.OccupationAccidentClass = new Model.CodeItem("", "");
}
if (metSocioEconomicInfo.OccupationDisabilityClassCode.HasValue)
{
    string value = metSocioEconomicInfo.OccupationDisabilityClassCode.Val.ToString();
    descVal =
    ContainersUtil.GetLookupText(premiumRatingLookupData.OccupDisabilityClassList,
        metSocioEconomicInfo.OccupationDisabilityClassCode);
    
    // Same U marking as the accident class, but read from the disability class of the occupation
    // data.
    if (premiumRatingData.OccupDisabilityClass == "U")
    {
        value = value + " (U)";
    }           
    repSocioEconomicInfo.OccupationDisabilityClassCode =
    new Model.CodeItem(value, descVal);
}
else
{
    repSocioEconomicInfo.OccupationDisabilityClassCode = new Model.CodeItem("", "");
}
if (metSocioEconomicInfo.OccupationTypeCode.HasValue)
{
    descVal = ContainersUtil.GetLookupText(premiumRatingLookupData.OccupationList,
        metSocioEconomicInfo.OccupationTypeCode);
    repSocioEconomicInfo.OccupationTypeCode = new Model.CodeItem(metSocioEconomicInfo.OccupationTypeCode,descVal);
}
else
{
    repSocioEconomicInfo.OccupationTypeCode = new Model.CodeItem("", "");
}
if (metSocioEconomicInfo.RaterCode.HasValue)
{
    descVal = ContainersUtil.GetLookupText(raterCodeList, metSocioEconomicInfo.RaterCode);
    repSocioEconomicInfo.RaterCode = new Model.CodeItem(metSocioEconomicInfo.RaterCode.Val.ToString(), descVal);
}
else
{
    repSocioEconomicInfo.RaterCode = new Model.CodeItem("", "");

}
if (metSocioEconomicInfo.VoluntaryAIDSTest.HasValue)
    repSocioEconomicInfo.VoluntaryAIDSTest = metSocioEconomicInfo.VoluntaryAIDSTest;
}

return warnings; 
}

/// <summary>
/// The out list is created before the null check, so callers always get a list, which is empty when
/// the input is null. Each entry in Values produces one list item.
/// </summary>
private static DalroRelResultList MapDocumentRequirementList(DocumentRequirementList metDocumentRequirementList,
string languageCode, DateTime quoteDate,
out List<Model.DocumentRequirement> repDocumentRequirementList)
{
repDocumentRequirementList = new List<Model.DocumentRequirement>();

DalroRelResultList warnings = new DalroRelResultList();
if (metDocumentRequirementList != null)
{
repDocumentRequirementList = new List<Model.DocumentRequirement>();
Model.DocumentRequirement repDocumentRequirement = null;
foreach (DocumentRequirement metDocumentRequirement in metDocumentRequirementList.Values)
{
warnings.AddAll(MapDocumentRequirement(metDocumentRequirement, languageCode,quoteDate, out repDocumentRequirement));
repDocumentRequirementList.Add(repDocumentRequirement);
}
}

return warnings;
}

/// <summary>
/// Document type descriptions depend on the quote date. The source-of-request lookup list is loaded
/// again for every requirement mapped.
/// </summary>
private static DalroRelResultList MapDocumentRequirement(DocumentRequirement metDocumentRequirement,
string languageCode, DateTime quoteDate,out Model.DocumentRequirement repDocumentRequirement)
{
repDocumentRequirement = null;
string descVal = "";
DalroRelResultList warnings = new DalroRelResultList();
IList<DataPair> documentRequirementStatusCodeList = new List<DataPair>();

if (metDocumentRequirement != null)
{
repDocumentRequirement = new Model.DocumentRequirement();
if (metDocumentRequirement.DocumentTypeCode.HasValue)
{
warnings.AddAll(IO.IO.GetDocumentTypeDescriptions(out descVal,
languageCode,quoteDate, metDocumentRequirement.DocumentTypeCode.Val));
repDocumentRequirement.DocumentTypeCode = new Model.CodeItem(metDocumentRequirement.DocumentTypeCode,descVal);
}
else
{
repDocumentRequirement.DocumentTypeCode = new Model.CodeItem("", "");
}
if (metDocumentRequirement.SourceOfRequestCode.HasValue)
{
warnings.AddAll(ReportLookupData.GetSourceOfRequestDescription(out documentRequirementStatusCodeList, languageCode));
descVal = ContainersUtil.GetLookupText(documentRequirementStatusCodeList,
metDocumentRequirement.SourceOfRequestCode);
repDocumentRequirement.SourceOfRequestCode =new Model.CodeItem(metDocumentRequirement.SourceOfRequestCode.Val.ToString(), descVal);
}
else
{
repDocumentRequirement.SourceOfRequestCode = new Model.CodeItem("", "");

}
}

return warnings;
}
/// <summary>
/// Same shape as MapDocumentRequirementList, but each entry goes through
/// MapOtherDocumentRequirement, which takes no quote date.
/// </summary>
private static DalroRelResultList MapOtherDocumentRequirementList(DocumentRequirementList metDocumentRequirementList,
string languageCode,
out List<Model.DocumentRequirement> repDocumentRequirementList)
{
repDocumentRequirementList = new List<Model.DocumentRequirement>();

DalroRelResultList warnings = new DalroRelResultList();
if (metDocumentRequirementList != null)
{
repDocumentRequirementList = new List<Model.DocumentRequirement>();
Model.DocumentRequirement repDocumentRequirement = null;
foreach (DocumentRequirement metDocumentRequirement in metDocumentRequirementList.Values)
{
warnings.AddAll(MapOtherDocumentRequirement(metDocumentRequirement, languageCode, out repDocumentRequirement));
repDocumentRequirementList.Add(repDocumentRequirement);
}
}

return warnings;
}

/// <summary>
/// Differs from MapDocumentRequirement only in describing the type with
/// GetOtherDocumentTypeDescriptions, keyed by language and type code alone.
/// </summary>
private static DalroRelResultList MapOtherDocumentRequirement(DocumentRequirement metDocumentRequirement,
string languageCode, out Model.DocumentRequirement repDocumentRequirement)
{
repDocumentRequirement = null;
string descVal = "";
DalroRelResultList warnings = new DalroRelResultList();
IList<DataPair> documentRequirementStatusCodeList = new List<DataPair>();

if (metDocumentRequirement != null)
{
repDocumentRequirement = new Model.DocumentRequirement();
if (metDocumentRequirement.DocumentTypeCode.HasValue)
{
warnings.AddAll(IO.IO.GetOtherDocumentTypeDescriptions(out descVal,
languageCode, metDocumentRequirement.DocumentTypeCode.Val));
repDocumentRequirement.DocumentTypeCode = new Model.CodeItem(metDocumentRequirement.DocumentTypeCode, descVal);
}
else
{
repDocumentRequirement.DocumentTypeCode = new Model.CodeItem("", "");
}
if (metDocumentRequirement.SourceOfRequestCode.HasValue)
{
warnings.AddAll(ReportLookupData.GetSourceOfRequestDescription(out documentRequirementStatusCodeList, languageCode));
descVal = ContainersUtil.GetLookupText(documentRequirementStatusCodeList,
metDocumentRequirement.SourceOfRequestCode);
repDocumentRequirement.SourceOfRequestCode = new Model.CodeItem(metDocumentRequirement.SourceOfRequestCode.Val.ToString(), descVal);
}
else
{
repDocumentRequirement.SourceOfRequestCode = new Model.CodeItem("", "");

}
}

return warnings;
}
}}
