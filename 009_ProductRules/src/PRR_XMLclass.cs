/*
 * Turns a request XML string into a CMA_Class record, hands it to CMA.DataFetch and returns the
 * LND999_CMA that DataFetch builds. The text is first loaded into an XmlDocument. It is then
 * streamed again through a schema-validating XmlReader, whose validation events go to
 * validationCallBack. A flat outer loop matches element names. The three count elements are read
 * wherever they occur outside a block. Query, Life, Benefit and Annuity each start an inner loop
 * that consumes nodes up to the matching end tag. Query fills scalar fields, while Life, Benefit
 * and Annuity fill the array slot chosen by a per-call counter. Any exception raised while reading
 * is printed and rethrown, so DataFetch runs only after the whole document has been read.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Product.Rules
{
    /// <summary>
    /// ConvertXML keeps all of its parsing state in locals. Each call therefore starts from a new
    /// CMA_Class with all three counters at zero, and nothing read in one call carries into the
    /// next. validationCallBack is reached only through the validating reader's event, which
    /// ConvertXML subscribes to.
    /// </summary>
    public class PRR_XMLclass : LNDWrapper
    {
        /// <summary>
        /// Parses the request XML into a CMA_Class record and returns what CMA.DataFetch builds
        /// from it. Malformed XML passed to LoadXml throws to the caller because that call sits
        /// outside the try block. Any failure after that point is written to the console and
        /// thrown on to the caller, so a partly filled record is never returned.
        /// </summary>
        public LND999_CMA ConvertXML(string XMLdata)
        {
            // This first instance is replaced near the end by what CMA.DataFetch returns, so a
            // successful call hands back DataFetch's object. If parsing throws, the method ends
            // before that replacement and returns nothing.
            LND999_CMA OutData = new LND999_CMA();
            // CMA collects every value read below. This method assigns a field only when it meets
            // the matching element. A field with no element in the input keeps whatever CMA_Class
            // gives it on construction.
            CMA_Class CMA = new CMA_Class();
            XmlDocument xDoc = new XmlDocument();
            // With XmlResolver set to null before LoadXml, external resources that the input
            // refers to, such as an external DTD or entity, are not fetched while the document is
            // loaded.
            xDoc.XmlResolver = null;

            // stypecode is a shared scratch string. Each single-character case overwrites it
            // before taking its first character, so a value left from an earlier case is never
            // used by a later one.
            string stypecode;  //used to convert string to char

            // All three counters start at zero on every call and only go up. Nothing resets them
            // between blocks of the same kind, so the Nth block of a kind in the document always
            // maps to slot N-1.
            int iLife = 0;   //counter to go to which array by life is used, 0 - 2
            int iBenefit = 0;  //counter to go to which array by beneficiary is used, 0 - 14
            int iImpairment = 0;  //counter to go to which array by impairment is used, 0 - 4

            // The input is parsed twice: here into xDoc, and again below as a stream over
            // xDoc.OuterXml. This first parse stops on text that is not well-formed before any
            // field is touched. xDoc keeps its default of not preserving whitespace, so the
            // re-serialized text given to the reader has no indentation-only text between
            // elements.
            xDoc.LoadXml(XMLdata);
            try
            {
                // The using block disposes the text reader even when a field conversion throws.
                // The exception reaches the catch clauses below only after that disposal has run.
                using (XmlTextReader tr = new XmlTextReader(new System.IO.StringReader(xDoc.OuterXml)))
                {
                    // The inner text reader also gets a null resolver, so the second pass over the
                    // same text does not fetch external resources either.
                    tr.XmlResolver = null;
                    // create the reader
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // ValidationType.Schema makes the reader created from these settings a
                    // validating reader. It raises validation events as each node is read, not in
                    // a separate pass before the loop.
                    settings.ValidationType = ValidationType.Schema;
                    // The handler and the validation type are set before XmlReader.Create below,
                    // because the reader takes its settings when it is created. Changes made to
                    // settings after that call would not reach the reader in use.
                    settings.ValidationEventHandler += new ValidationEventHandler(validationCallBack);

                    // Every Read and ReadContentAs call below goes through this validating wrapper
                    // rather than through tr directly. Validation events are therefore raised in
                    // step with the nodes the loop consumes.
                    XmlReader reader = XmlReader.Create(tr, settings);
                    // The outer loop visits every node in document order and matches element names
                    // at any depth. Nodes consumed by an inner block loop are not seen here again,
                    // so a field name is interpreted only by the switch of the block that encloses
                    // it. For example, a PostalCode under Life reaches the Life switch, while a
                    // PostalCode directly under the root matches no outer case and is passed over.
                    while (reader.Read())
                    {
                        // Only start tags are acted on. Text, end tags, comments and whitespace
                        // fall through to the next Read. nType is reused by each inner loop for
                        // the same test.
                        XmlNodeType nType = reader.NodeType;
                        // Get element name and check for node type

                        // if node type is an element
                        if (nType == XmlNodeType.Element)
                        {
                            // Name matching is exact and case-sensitive, and reader.Name includes
                            // any namespace prefix, so lives_count or a prefixed ns:Query does not
                            // match. Root and wrapper elements that match no case are stepped
                            // over, and the loop still visits their children.
                            switch (reader.Name)
                            {
                                // Section of reading Life_Count
                                case "Lives_Count":
                                // Either spelling fills the same field. If both appear, the one
                                // later in the document wins, as with every scalar field in this
                                // method.
                                case "Life_Count":
                                    // Read steps from the start tag onto its text node, so
                                    // ReadContentAsInt reads the value itself and stops on the
                                    // field's end tag, which the outer Read then skips. Without
                                    // this step the ReadContentAs call would be made on the start
                                    // tag, which XmlReader rejects with an
                                    // InvalidOperationException.
                                    reader.Read();
                                    // The int is cast to uint with no range check. In the default
                                    // unchecked context, content of -1 becomes 4294967295. The
                                    // stored count is never compared with the number of Life
                                    // elements actually read, which iLife tracks on its own.
                                    CMA.Lives_Count = (uint)reader.ReadContentAsInt();
                                    break;
                                case "BenefitCount":
                                case "Benefit_Count":
                                    reader.Read();
                                    // BenefitCount is stored as given and does not bound iBenefit.
                                    // A request that says 2 but holds 3 Benefit blocks still fills
                                    // indexes 0, 1 and 2.
                                    CMA.BenefitCount = (uint)reader.ReadContentAsInt();
                                    break;
                                case "AnnuityCount":
                                case "Annuity_Count":
                                    reader.Read();
                                    // AnnuityCount is likewise independent of iImpairment, which
                                    // advances once per impairment code rather than once per
                                    // Annuity element.
                                    CMA.AnnuityCount = (uint)reader.ReadContentAsInt();
                                    break;


                                // Section of reading Query
                                case "Query":
                                    // The do-while starts on the Query start tag itself, which
                                    // matches no inner case. It keeps reading until it reaches an
                                    // end tag named Query, and leaves the reader on that end tag
                                    // so the outer Read resumes after the whole block. Children
                                    // whose names are not listed below are passed over without
                                    // error, and their descendants are passed over too.
                                    do
                                    {
                                        nType = reader.NodeType;
                                        if (nType == XmlNodeType.Element)
                                        {
                                            // Check for the element name
                                            switch (reader.Name)
                                            {
                                                // Check for element value
                                                case "PackageGroupCode":
                                                    reader.Read();
                                                    // String fields keep the whole content exactly as
                                                    // read. An empty value is stored as an empty string
                                                    // rather than raising an exception, unlike the
                                                    // single-character fields further down.
                                                    CMA.PackageGroupCode = reader.ReadContentAsString();
                                                    break;

                                                case "PackageCode":
                                                    reader.Read();
                                                    // Each case follows the same two-step pattern: one
                                                    // Read onto the text, then one ReadContentAs call. A
                                                    // new field has to keep both steps, in that order,
                                                    // so that the reader ends on the field's end tag
                                                    // before the loop's own Read.
                                                    CMA.PackageCode = reader.ReadContentAsString();
                                                    break;

                                                case "CurrentLifeCode":
                                                    reader.Read();
                                                    // Kept as a string, so leading zeros and letters
                                                    // survive. Content such as 01 stays 01 rather than
                                                    // becoming 1, as it would in the integer fields.
                                                    CMA.CurrentLifeCode = reader.ReadContentAsString();
                                                    break;

                                                case "BasicBenefitCode":
                                                    reader.Read();
                                                    // Any number of characters is accepted. No length
                                                    // limit or trimming is applied here, so surrounding
                                                    // spaces in the content are stored as part of the
                                                    // code.
                                                    CMA.BasicBenefitCode = reader.ReadContentAsString();
                                                    break;

                                                case "CurrentBenefitCode":
                                                    reader.Read();
                                                    // This Query-level CurrentBenefitCode is a single
                                                    // value. It is separate from the per-benefit
                                                    // Benefit_BenefitCode array that the Benefit blocks
                                                    // fill.
                                                    CMA.CurrentBenefitCode = reader.ReadContentAsString();
                                                    break;

                                                case "CurrentBenefitTaken001Code":
                                                    reader.Read();
                                                    // Element name and field name match exactly here,
                                                    // including the 001. The per-benefit counterpart
                                                    // inside Benefit blocks also accepts
                                                    // BenefitTakenOnCode, but this Query-level case
                                                    // accepts only this one name.
                                                    CMA.CurrentBenefitTaken001Code = reader.ReadContentAsString();
                                                    break;

                                                case "Life2MMRequiredIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    // Only the first character is kept. Empty content
                                                    // makes stypecode[0] throw IndexOutOfRangeException;
                                                    // the general catch then handles it, parsing stops
                                                    // there, and the exception reaches the caller.
                                                    // This applies to every single-character field
                                                    // below.
                                                    CMA.Life2MMRequiredIndicator = stypecode[0];
                                                    break;

                                                case "Life2HCRequiredIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    // Only the first character is stored, so Y, Yes and
                                                    // YES all give 'Y'. A leading space would be stored
                                                    // as the space itself, because the string is not
                                                    // trimmed.
                                                    CMA.Life2HCRequiredIndicator = stypecode[0];
                                                    break;

                                                case "TotalPremiumAmount":
                                                     
                                                    reader.Read();
                                                    // ReadContentAsDouble follows the XML Schema double
                                                    // format, whatever the machine's culture. Content
                                                    // 1500.75 gives 1500.75, while 1,500.75 or 1500,75
                                                    // cannot be converted. Either would throw, end the
                                                    // parse and send the exception to the caller. Every
                                                    // double field below behaves the same way.
                                                    CMA.TotalPremiumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotalUnlPremiumAmount":
                                                    reader.Read();
                                                    // If this element appears twice inside Query, the
                                                    // later value overwrites the earlier one. No scalar
                                                    // field in this method adds up repeated values.
                                                    CMA.TotalUnlPremiumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "MinimumAmount":
                                                    reader.Read();
                                                    // MinimumAmount and MaximumAmount are each stored as
                                                    // read. This method does not compare them, so a
                                                    // minimum above the maximum passes through to
                                                    // DataFetch unchanged.
                                                    CMA.MinimumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "MaximumAmount":
                                                    reader.Read();
                                                    CMA.MaximumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "IncrementAmount":
                                                    reader.Read();
                                                    // Exponent notation is accepted by the double read
                                                    // as well, so content 1E3 stores 1000.
                                                    CMA.IncrementAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "DeflationAmount":
                                                    reader.Read();
                                                    // The XML Schema double format also accepts INF,
                                                    // -INF and NaN. These are stored as infinity or NaN
                                                    // without any error at this point.
                                                    CMA.DeflationAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "AimIncreasePercentage":
                                                    reader.Read();
                                                    // Percentages are read as plain numbers with no
                                                    // scaling: content 10 stores 10, not 0.1.
                                                    CMA.AimIncreasePercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "BasicCoverReductionPercentage":
                                                    reader.Read();
                                                    CMA.BasicCoverReductionPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "CoverTransferAmount":
                                                    reader.Read();
                                                    // Leading and trailing whitespace around a number is
                                                    // tolerated by the conversion, so content of " 250.5
                                                    // " stores 250.5.
                                                    CMA.CoverTransferAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "PackageUnitNumber":
                                                    reader.Read();
                                                    // Read as a double, so fractional content such as
                                                    // 2.5 is kept rather than cut to an integer.
                                                    CMA.PackageUnitNumber = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExtraMortalityPercentage":
                                                    reader.Read();
                                                    CMA.ExtraMortalityPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "FundBoosterAmount":
                                                    reader.Read();
                                                    CMA.FundBoosterAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "BasicPremiumAmount":
                                                    reader.Read();
                                                    CMA.BasicPremiumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "StampDutyAmount":
                                                    reader.Read();
                                                    // Empty content cannot be converted to a number. An
                                                    // empty numeric element therefore throws and fails
                                                    // the whole call, unlike an empty string field,
                                                    // which is simply stored as an empty string.
                                                    CMA.StampDutyAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "UnitSumAssuredAmount":
                                                    reader.Read();
                                                    CMA.UnitSumAssuredAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "UnitLoadingSumAssuredAmount":
                                                    reader.Read();
                                                    CMA.UnitLoadingSumAssuredAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "PremiumDiscountPercentage":
                                                    reader.Read();
                                                    // PremiumDiscountPercentage and
                                                    // PremiumDiscountAmount, read further down, are
                                                    // separate fields filled from separate elements.
                                                    // Neither is derived from the other here.
                                                    CMA.PremiumDiscountPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "UpfrontCommissionPercentage":
                                                    reader.Read();
                                                    CMA.UpfrontCommissionPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotalOldCommissionAmount":
                                                    reader.Read();
                                                    CMA.TotalOldCommissionAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "NewCommissionAmount":
                                                    reader.Read();
                                                    CMA.NewCommissionAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "ConversionCreditAmount":
                                                    reader.Read();
                                                    CMA.ConversionCreditAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "ConversionTransferAmount":
                                                    reader.Read();
                                                    CMA.ConversionTransferAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "CommissionFactor":
                                                    reader.Read();
                                                    // A leading sign is accepted, so -0.5 is stored as
                                                    // given. No double field in this switch checks for
                                                    // negative values.
                                                    CMA.CommissionFactor = reader.ReadContentAsDouble();
                                                    break;

                                                case "InvestmentAmount":
                                                    reader.Read();
                                                    CMA.InvestmentAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "PackageSumInsuredAmount":
                                                    reader.Read();
                                                    CMA.PackageSumInsuredAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "CommissionReinvestedPercentage":
                                                    reader.Read();
                                                    CMA.CommissionReinvestedPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "PremiumInterestAmount":
                                                    reader.Read();
                                                    CMA.PremiumInterestAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "PremiumDiscountAmount":
                                                    reader.Read();
                                                    CMA.PremiumDiscountAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "NonClaimPercentage":
                                                    reader.Read();
                                                    CMA.NonClaimPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "GrossAnnuityFundPolicyPremiumAmount":
                                                    reader.Read();
                                                    CMA.GrossAnnuityFundPolicyPremiumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "ClientGrossIncomeAmount":
                                                    reader.Read();
                                                    CMA.ClientGrossIncomeAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "TaxDeductionPercentage":
                                                    reader.Read();
                                                    CMA.TaxDeductionPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "OldBasicPremium":
                                                    reader.Read();
                                                    CMA.OldBasicPremium = reader.ReadContentAsDouble();
                                                    break;

                                                case "OldRCPremium":
                                                    reader.Read();
                                                    CMA.OldRCPremium = reader.ReadContentAsDouble();
                                                    break;

                                                case "LastYearPremium1":
                                                    reader.Read();
                                                    // LastYearPremium1 and LastYearPremium2 are two
                                                    // scalar fields, not slots of one array, so each
                                                    // needs its own case and its own element.
                                                    CMA.LastYearPremium1 = reader.ReadContentAsDouble();
                                                    break;

                                                case "LastYearPremium2":
                                                    reader.Read();
                                                    CMA.LastYearPremium2 = reader.ReadContentAsDouble();
                                                    break;

                                                case "CurrentYearPremium":
                                                    reader.Read();
                                                    CMA.CurrentYearPremium = reader.ReadContentAsDouble();
                                                    break;

                                                case "CompititionCommissionAmount":
                                                    reader.Read();
                                                    // Names are matched exactly as spelled in each case
                                                    // label, Compitition included. An element spelled
                                                    // any other way is passed over, and this field keeps
                                                    // its constructed value.
                                                    CMA.CompititionCommissionAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "CompititionFigureAmount":
                                                    reader.Read();
                                                    CMA.CompititionFigureAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "FixedCommissionAmount":
                                                    reader.Read();
                                                    CMA.FixedCommissionAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "MaturityValuePcdAmount":
                                                    reader.Read();
                                                    CMA.MaturityValuePcdAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotalLowFundAmount":
                                                    reader.Read();
                                                    CMA.TotalLowFundAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotalHighFundAmount":
                                                    reader.Read();
                                                    CMA.TotalHighFundAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "GuaranteedMaturityValueAmount":
                                                    reader.Read();
                                                    CMA.GuaranteedMaturityValueAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "PackageIncreasePaymentPercentage":
                                                    reader.Read();
                                                    CMA.PackageIncreasePaymentPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "IncomeTaxPercentage":
                                                    reader.Read();
                                                    CMA.IncomeTaxPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "PackageAnnuityReductionPercentage":
                                                    reader.Read();
                                                    CMA.PackageAnnuityReductionPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "PackageBenefitInstalmentAmount":
                                                    reader.Read();
                                                    CMA.PackageBenefitInstalmentAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "RcbAdditionalInvestmentPremiumAmount":
                                                    reader.Read();
                                                    CMA.RcbAdditionalInvestmentPremiumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "BasicAdditionalInvestmentPremiumAmount":
                                                    reader.Read();
                                                    CMA.BasicAdditionalInvestmentPremiumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExtraPremiumAmount":
                                                    reader.Read();
                                                    CMA.ExtraPremiumAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "ReceiptAmount1":
                                                    reader.Read();
                                                    // Only slot 0 of ReceiptAmount is filled from the
                                                    // input. The suffix 1 in the element name maps to
                                                    // index 0, and this method writes no other slot of
                                                    // that array.
                                                    CMA.ReceiptAmount[0] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeNonInsuredAmount":
                                                    reader.Read();
                                                    CMA.ExistingMetropolitanLifeNonInsuredAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeHIVAmount":
                                                    reader.Read();
                                                    CMA.ExistingMetropolitanLifeHIVAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "Duration":
                                                    reader.Read();
                                                    // Duration is read as a double, so content 12.5
                                                    // keeps its fraction. An integer-looking value such
                                                    // as 12 stores 12.0.
                                                    CMA.Duration = reader.ReadContentAsDouble();
                                                    break;

                                                case "CapitalPreservationPercentage":
                                                    reader.Read();
                                                    CMA.CapitalPreservationPercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "UpfrontNewBussinessCommissionAmount":
                                                    reader.Read();
                                                    // The label is matched exactly as written, Bussiness
                                                    // included, and the same spelling is used by the Sgl
                                                    // variant further down.
                                                    CMA.UpfrontNewBussinessCommissionAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "UpfrontRenewalCommissionAmount":
                                                    reader.Read();
                                                    CMA.UpfrontRenewalCommissionAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "AsAndWhenCommissionAmount":
                                                    reader.Read();
                                                    CMA.AsAndWhenCommissionAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "UnitPrice":
                                                    reader.Read();
                                                    CMA.UnitPrice = reader.ReadContentAsDouble();
                                                    break;

                                                case "UnitPurchase":
                                                    reader.Read();
                                                    CMA.UnitPurchase = reader.ReadContentAsDouble();
                                                    break;

                                                case "CoverAdjustmentAmount":
                                                    reader.Read();
                                                    CMA.CoverAdjustmentAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "NewCommissionAmountSgl":
                                                    reader.Read();
                                                    // The Sgl fields are separate from their non-Sgl
                                                    // counterparts. NewCommissionAmount and
                                                    // NewCommissionAmountSgl each come only from their
                                                    // own element.
                                                    CMA.NewCommissionAmountSgl = reader.ReadContentAsDouble();
                                                    break;

                                                case "UpfrontNewBussinessCommissionAmountSgl":
                                                    reader.Read();
                                                    CMA.UpfrontNewBussinessCommissionAmountSgl = reader.ReadContentAsDouble();
                                                    break;

                                                case "LumpSumSumInsuredAmount":
                                                    reader.Read();
                                                    CMA.LumpSumSumInsuredAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "CompititionCommissionAmountSgl":
                                                    reader.Read();
                                                    CMA.CompititionCommissionAmountSgl = reader.ReadContentAsDouble();
                                                    break;

                                                case "CompititionFigureAmountSgl":
                                                    reader.Read();
                                                    CMA.CompititionFigureAmountSgl = reader.ReadContentAsDouble();
                                                    break;

                                                case "OldAimIncreasePercentage":
                                                    reader.Read();
                                                    CMA.OldAimIncreasePercentage = reader.ReadContentAsDouble();
                                                    break;

                                                case "LowRequiredInvestmentReturnAmount":
                                                    reader.Read();
                                                    CMA.LowRequiredInvestmentReturnAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "HighRequiredInvestmentReturnAmount":
                                                    reader.Read();
                                                    CMA.HighRequiredInvestmentReturnAmount = reader.ReadContentAsDouble();
                                                    break;

                                                case "PercentagePayFirstDeath":
                                                    reader.Read();
                                                    CMA.PercentagePayFirstDeath = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumLIF":
                                                    reader.Read();
                                                    // Each Sum field and its TotSum counterpart below
                                                    // are read from separate elements. No summing is
                                                    // done here, so TotSumLIF holds whatever the input
                                                    // supplies, not a total built from SumLIF.
                                                    CMA.SumLIF = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumAD":
                                                    reader.Read();
                                                    CMA.SumAD = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumHB":
                                                    reader.Read();
                                                    CMA.SumHB = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumCOD":
                                                    reader.Read();
                                                    CMA.SumCOD = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumOCD":
                                                    reader.Read();
                                                    CMA.SumOCD = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumDIS":
                                                    reader.Read();
                                                    CMA.SumDIS = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumDDA":
                                                    reader.Read();
                                                    CMA.SumDDA = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumDDB":
                                                    reader.Read();
                                                    CMA.SumDDB = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumAB":
                                                    reader.Read();
                                                    CMA.SumAB = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumPAC":
                                                    reader.Read();
                                                    CMA.SumPAC = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumPAL":
                                                    reader.Read();
                                                    CMA.SumPAL = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumFI":
                                                    reader.Read();
                                                    CMA.SumFI = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumLIF":
                                                    reader.Read();
                                                    // Like the other TotSum fields, this is a straight
                                                    // copy of the element's number. A request that omits
                                                    // TotSumLIF leaves the field at its constructed
                                                    // value even when SumLIF is present.
                                                    CMA.TotSumLIF = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumAD":
                                                    reader.Read();
                                                    CMA.TotSumAD = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumHB":
                                                    reader.Read();
                                                    CMA.TotSumHB = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumCOD":
                                                    reader.Read();
                                                    CMA.TotSumCOD = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumOCD":
                                                    reader.Read();
                                                    CMA.TotSumOCD = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumDIS":
                                                    reader.Read();
                                                    CMA.TotSumDIS = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumDDA":
                                                    reader.Read();
                                                    CMA.TotSumDDA = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumDDB":
                                                    reader.Read();
                                                    CMA.TotSumDDB = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumAB":
                                                    reader.Read();
                                                    CMA.TotSumAB = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumFI":
                                                    reader.Read();
                                                    CMA.TotSumFI = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumPAC":
                                                    reader.Read();
                                                    CMA.TotSumPAC = reader.ReadContentAsDouble();
                                                    break;

                                                case "TotSumPAL":
                                                    reader.Read();
                                                    CMA.TotSumPAL = reader.ReadContentAsDouble();
                                                    break;

                                                case "TempDouble":
                                                    reader.Read();
                                                    // TempDouble is filled like any other double field.
                                                    // ConvertXML itself does not read it back.
                                                    CMA.TempDouble = reader.ReadContentAsDouble();
                                                    break;

                                                case "QuoteDate":
                                                    reader.Read();
                                                    // Integer fields go through ReadContentAsInt, which
                                                    // reads an Int32, so content above 2147483647, such
                                                    // as 3000000000, throws even though the target is
                                                    // uint. Leading zeros are accepted: 007 gives 7.
                                                    CMA.QuoteDate = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "BranchCode":
                                                    reader.Read();
                                                    // A decimal such as 12.0 is not accepted by the
                                                    // integer read. Integer elements must therefore hold
                                                    // whole numbers without a decimal point, or the call
                                                    // fails.
                                                    CMA.BranchCode = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "PackagePremiumTermMonth":
                                                    reader.Read();
                                                    CMA.PackagePremiumTermMonth = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "PackageTermMonth":
                                                    reader.Read();
                                                    CMA.PackageTermMonth = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "FundCode":
                                                    reader.Read();
                                                    // Codes read as integers lose their leading zeros:
                                                    // content 0042 stores 42. The original text of such
                                                    // codes is not kept anywhere in CMA.
                                                    CMA.FundCode = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "ModeOfMarketingCode":
                                                    reader.Read();
                                                    CMA.ModeOfMarketingCode = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "PackageGuaranteedAnnuityPeriodMonth":
                                                    reader.Read();
                                                    CMA.PackageGuaranteedAnnuityPeriodMonth = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "PolicyPremiumEntryDate":
                                                    reader.Read();
                                                    CMA.PolicyPremiumEntryDate = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "NextIncreaseOptionDate":
                                                    reader.Read();
                                                    CMA.NextIncreaseOptionDate = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "StopOrderAgencyCode":
                                                    reader.Read();
                                                    CMA.StopOrderAgencyCode = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "PremiumReceiptDate1":
                                                    reader.Read();
                                                    // As with ReceiptAmount, the 1 in the element name
                                                    // selects index 0. PremiumReceiptDate has no other
                                                    // slot filled by this method.
                                                    CMA.PremiumReceiptDate[0] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "DynamicLifeVersionNumber":
                                                    reader.Read();
                                                    CMA.DynamicLifeVersionNumber = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "AgeCalculationTypeCode":
                                                    reader.Read();
                                                    CMA.AgeCalculationTypeCode = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "InterpolationFrequencyCode":
                                                    reader.Read();
                                                    CMA.InterpolationFrequencyCode = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "MaximumCommissionTermMonth":
                                                    reader.Read();
                                                    CMA.MaximumCommissionTermMonth = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "PolicyEffectiveDate":
                                                    reader.Read();
                                                    CMA.PolicyEffectiveDate = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "CurrentDate":
                                                    reader.Read();
                                                    CMA.CurrentDate = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "ClientDateOfBirthDate":
                                                    reader.Read();
                                                    CMA.ClientDateOfBirthDate = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "BeneficiaryNumber":
                                                    reader.Read();
                                                    CMA.BeneficiaryNumber = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "ProcessDate":
                                                    reader.Read();
                                                    CMA.ProcessDate = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "MortalityGuaranteedPeriodMonth":
                                                    reader.Read();
                                                    CMA.MortalityGuaranteedPeriodMonth = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "BenefitDelSubscriptNumber":
                                                    reader.Read();
                                                    CMA.BenefitDelSubscriptNumber = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "IntermediaryNumber1":
                                                    reader.Read();
                                                    // IntermediaryNumber1 fills index 0. A second
                                                    // intermediary would need its own case, because no
                                                    // counter drives this array.
                                                    CMA.IntermediaryNumber[0] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "ActualQuoteDate":
                                                    reader.Read();
                                                    CMA.ActualQuoteDate = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "StartYear":
                                                    reader.Read();
                                                    CMA.StartYear = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "SkipPremiumOption":
                                                    reader.Read();
                                                    CMA.SkipPremiumOption = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "TempLong":
                                                    reader.Read();
                                                    // TempLong goes through the same Int32 read and uint
                                                    // cast as the other integers. Its range is limited
                                                    // by that read, not by the field's name.
                                                    CMA.TempLong = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "CompanyCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    // CompanyCode keeps one character. Content AB stores
                                                    // 'A', and the B is dropped without any error.
                                                    CMA.CompanyCode = stypecode[0];
                                                    break;

                                                case "PolicyTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PolicyTypeCode = stypecode[0];
                                                    break;

                                                case "SystemTypeCode":
                                                    reader.Read();
                                                    // Unlike most of the codes around it, SystemTypeCode
                                                    // keeps the full string. An empty value is stored
                                                    // instead of throwing, and multi-character values
                                                    // are not cut.
                                                    CMA.SystemTypeCode = reader.ReadContentAsString();
                                                    break;

                                                case "AimTypeCode":
                                                // Both capitalisations fill AimTypeCode.
                                                // Case-sensitive matching would otherwise send
                                                // AIMTypeCode to no case at all.
                                                case "AIMTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.AimTypeCode = stypecode[0];
                                                    break;

                                                case "CapitalSourceCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.CapitalSourceCode = stypecode[0];
                                                    break;

                                                case "FrequencyCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.FrequencyCode = stypecode[0];
                                                    break;

                                                case "LevelOfLifeCoverCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.LevelOfLifeCoverCode = stypecode[0];
                                                    break;

                                                case "ModeOfPaymentCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ModeOfPaymentCode = stypecode[0];
                                                    break;

                                                case "PackageClassCode":
                                                    reader.Read();
                                                    // PackageClassCode is a string field, so it keeps
                                                    // every character, even though several codes next to
                                                    // it keep only one.
                                                    CMA.PackageClassCode = reader.ReadContentAsString();
                                                    break;

                                                case "ZeroAllowedIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ZeroAllowedIndicator = stypecode[0];
                                                    break;

                                                case "MetropolitanStaffIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.MetropolitanStaffIndicator = stypecode[0];
                                                    break;

                                                case "NonApplicableIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.NonApplicableIndicator = stypecode[0];
                                                    break;

                                                case "AnnuityTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.AnnuityTypeCode = stypecode[0];
                                                    break;

                                                case "IntermediaryStatusCode":
                                                    reader.Read();
                                                    CMA.IntermediaryStatusCode = reader.ReadContentAsString();
                                                    break;

                                                case "MiniDynamicLifeIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.MiniDynamicLifeIndicator = stypecode[0];
                                                    break;

                                                case "DynamicLifeIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.DynamicLifeIndicator = stypecode[0];
                                                    break;

                                                case "PrintIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PrintIndicator = stypecode[0];
                                                    break;

                                                case "OwnerTaxStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OwnerTaxStatusIndicator = stypecode[0];
                                                    break;

                                                case "BankAccountTypeCode":
                                                    reader.Read();
                                                    CMA.BankAccountTypeCode = reader.ReadContentAsString();
                                                    break;

                                                case "AimIncreaseTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.AimIncreaseTypeCode = stypecode[0];
                                                    break;

                                                case "PolicyStatusCode":
                                                    reader.Read();
                                                    CMA.PolicyStatusCode = reader.ReadContentAsString();
                                                    break;

                                                case "NonInsuredOptionCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.NonInsuredOptionCode = stypecode[0];
                                                    break;

                                                case "CommissionPaymentBasisCode":
                                                    reader.Read();
                                                    // The element CommissionPaymentBasisCode fills the
                                                    // field CommissionPaymentBasisCode2. Searching CMA
                                                    // for a field that shares the element's name would
                                                    // lead to a different member.
                                                    CMA.CommissionPaymentBasisCode2 = reader.ReadContentAsString();
                                                    break;

                                                case "GuaranteedCoverIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.GuaranteedCoverIndicator = stypecode[0];
                                                    break;

                                                case "CessionaryTypeCode":
                                                    reader.Read();
                                                    CMA.CessionaryTypeCode = reader.ReadContentAsString();
                                                    break;

                                                case "NonLifeBenefitIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.NonLifeBenefitIndicator = stypecode[0];
                                                    break;

                                                case "OwnerCountryCode":
                                                    reader.Read();
                                                    CMA.OwnerCountryCode = reader.ReadContentAsString();
                                                    break;

                                                case "IncomePayOutOption":
                                                    reader.Read();
                                                    CMA.IncomePayOutOption = reader.ReadContentAsString();
                                                    break;

                                                case "Life1InsuredStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life1InsuredStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life2InsuredStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life2InsuredStatusIndicator = stypecode[0];
                                                    break;

                                                case "ChildInsuredStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ChildInsuredStatusIndicator = stypecode[0];
                                                    break;

                                                case "ParentInsuredStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ParentInsuredStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life3InsuredStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life3InsuredStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life1OwnerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life1OwnerStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life2OwnerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life2OwnerStatusIndicator = stypecode[0];
                                                    break;

                                                case "ChildOwnerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ChildOwnerStatusIndicator = stypecode[0];
                                                    break;

                                                case "ParentOwnerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ParentOwnerStatusIndicator = stypecode[0];
                                                    break;

                                                case "OtherOwnerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OtherOwnerStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life3OwnerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life3OwnerStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life1PayerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life1PayerStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life2PayerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life2PayerStatusIndicator = stypecode[0];
                                                    break;

                                                case "ChildPayerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ChildPayerStatusIndicator = stypecode[0];
                                                    break;

                                                case "ParentPayerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ParentPayerStatusIndicator = stypecode[0];
                                                    break;

                                                case "OtherPayerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OtherPayerStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life3PayerStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life3PayerStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life1BeneficiaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life1BeneficiaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life2BeneficiaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life2BeneficiaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "ChildBeneficiaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ChildBeneficiaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "ParentBeneficiaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ParentBeneficiaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "OtherBeneficiaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OtherBeneficiaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life3BeneficiaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life3BeneficiaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life1CessionaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life1CessionaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life2CessionaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life2CessionaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "ChildCessionaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ChildCessionaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "ParentCessionaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ParentCessionaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "OtherCessionaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OtherCessionaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life3CessionaryStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life3CessionaryStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life1AnnuitantStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life1AnnuitantStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life2AnnuitantStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life2AnnuitantStatusIndicator = stypecode[0];
                                                    break;

                                                case "ChildAnnuitantStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ChildAnnuitantStatusIndicator = stypecode[0];
                                                    break;

                                                case "ParentAnnuitantStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ParentAnnuitantStatusIndicator = stypecode[0];
                                                    break;

                                                case "OtherAnnuitantStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OtherAnnuitantStatusIndicator = stypecode[0];
                                                    break;

                                                case "Life3AnnuitantStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life3AnnuitantStatusIndicator = stypecode[0];
                                                    break;

                                                case "BeneficiaryPresentIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.BeneficiaryPresentIndicator = stypecode[0];
                                                    break;

                                                case "Beneficiary1RelationLife1Code":
                                                    reader.Read();
                                                    // Only the first beneficiary's relation code is
                                                    // read, into index 0. The 1 after Beneficiary
                                                    // selects the slot, and no other index of this array
                                                    // is written here.
                                                    CMA.BeneficiaryRelationLife1Code[0] = reader.ReadContentAsString();
                                                    break;

                                                case "Life1RelationOwnerCode":
                                                    reader.Read();
                                                    CMA.Life1RelationOwnerCode = reader.ReadContentAsString();
                                                    break;

                                                case "Life2RelationLife1Code":
                                                    reader.Read();
                                                    CMA.Life2RelationLife1Code = reader.ReadContentAsString();
                                                    break;

                                                case "CommissionBasisCode":
                                                    reader.Read();
                                                    // CommissionBasisCode goes to its own string field.
                                                    // It is distinct from CommissionPaymentBasisCode,
                                                    // which goes to CommissionPaymentBasisCode2.
                                                    CMA.CommissionBasisCode = reader.ReadContentAsString();
                                                    break;

                                                case "DeferredAimIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.DeferredAimIndicator = stypecode[0];
                                                    break;

                                                case "CommissionCalculationTermCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.CommissionCalculationTermCode = stypecode[0];
                                                    break;

                                                case "StopOrderAgencyApprovedIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.StopOrderAgencyApprovedIndicator = stypecode[0];
                                                    break;

                                                case "CompulsoryAimIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.CompulsoryAimIndicator = stypecode[0];
                                                    break;

                                                case "MedicalCardIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.MedicalCardIndicator = stypecode[0];
                                                    break;

                                                case "PremiumDiscountTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PremiumDiscountTypeCode = stypecode[0];
                                                    break;

                                                case "CommissionCreditCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.CommissionCreditCode = stypecode[0];
                                                    break;

                                                case "CurrentLoadingTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.CurrentLoadingTypeCode = stypecode[0];
                                                    break;

                                                case "CessionaryPresentIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.CessionaryPresentIndicator = stypecode[0];
                                                    break;

                                                case "AsAndWhenCommissionIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.AsAndWhenCommissionIndicator = stypecode[0];
                                                    break;

                                                case "ConversionPolicyAsAndWhenCommissionIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ConversionPolicyAsAndWhenCommissionIndicator = stypecode[0];
                                                    break;

                                                case "PackageClaimFrequencyCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PackageClaimFrequencyCode = stypecode[0];
                                                    break;

                                                case "PackageAnnuityIncomeLevelCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PackageAnnuityIncomeLevelCode = stypecode[0];
                                                    break;

                                                case "PackagePaymentTimeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PackagePaymentTimeCode = stypecode[0];
                                                    break;

                                                case "PackageAnnuityReductionTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PackageAnnuityReductionTypeCode = stypecode[0];
                                                    break;

                                                case "PremiumCalculationTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PremiumCalculationTypeCode = stypecode[0];
                                                    break;

                                                case "ChildBenefitNoChildIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ChildBenefitNoChildIndicator = stypecode[0];
                                                    break;

                                                case "TotalPremiumChangedIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.TotalPremiumChangedIndicator = stypecode[0];
                                                    break;

                                                case "ParentDetailsCapturedIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ParentDetailsCapturedIndicator = stypecode[0];
                                                    break;

                                                case "ChildDetailsCapturedIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ChildDetailsCapturedIndicator = stypecode[0];
                                                    break;

                                                case "ApproximateLevelCoverCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ApproximateLevelCoverCode = stypecode[0];
                                                    break;

                                                case "Life1ClientTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life1ClientTypeCode = stypecode[0];
                                                    break;

                                                case "Life2ClientTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Life2ClientTypeCode = stypecode[0];
                                                    break;

                                                case "OwnerClientTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OwnerClientTypeCode = stypecode[0];
                                                    break;

                                                case "PayerClientTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PayerClientTypeCode = stypecode[0];
                                                    break;

                                                case "BeneficiaryClientTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.BeneficiaryClientTypeCode = stypecode[0];
                                                    break;

                                                case "CessionaryClientTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.CessionaryClientTypeCode = stypecode[0];
                                                    break;

                                                case "UseTaxTableIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.UseTaxTableIndicator = stypecode[0];
                                                    break;

                                                case "PremiumCalculationQuoteTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PremiumCalculationQuoteTypeCode = stypecode[0];
                                                    break;

                                                case "OldAimTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OldAimTypeCode = stypecode[0];
                                                    break;

                                                case "OldAimIncreaseTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.OldAimIncreaseTypeCode = stypecode[0];
                                                    break;

                                                case "ProposalPremiumIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.ProposalPremiumIndicator = stypecode[0];
                                                    break;

                                                case "UROReviewOption":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.UROReviewOption = stypecode[0];
                                                    break;

                                                case "PortfolioDownloadDone":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.PortfolioDownloadDone = stypecode[0];
                                                    break;

                                                case "PlatformCode":
                                                    reader.Read();
                                                    // PlatformCode is a string field, so it keeps every
                                                    // character and an empty value is stored as an empty
                                                    // string.
                                                    CMA.PlatformCode = reader.ReadContentAsString();
                                                    break;

                                                case "JointLifeOption":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.JointLifeOption = stypecode[0];
                                                    break;

                                                case "CashBackOptionTaken":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.CashBackOptionTaken = stypecode[0];
                                                    break;

                                                case "CurrentPaymentPattern":
                                                    reader.Read();
                                                    // This is the last Query case. Any further Query
                                                    // child not listed here is consumed by the loop
                                                    // without being stored.
                                                    CMA.CurrentPaymentPattern = reader.ReadContentAsString();
                                                    break;

                                            }
                                        }

                                    } while (reader.Read() &&
                                    (reader.NodeType != XmlNodeType.EndElement
                                    || reader.Name != "Query"));
                                    // After the loop the reader rests on the Query end tag. This
                                    // break returns to the outer loop, whose Read moves past it.
                                    break;

                                // Each Life element fills slot iLife of every Lives_ array it
                                // names, so the first Life in the document is slot 0. A field
                                // missing from a given Life leaves that life's slot untouched. The
                                // loop runs until an end tag named Life, as the Query loop does
                                // for Query.
                                case "Life":
                                    do
                                    {
                                        nType = reader.NodeType;
                                        if (nType == XmlNodeType.Element)
                                        {
                                            // Check for the element name
                                            switch (reader.Name)
                                            {
                                                // Check for element value
                                                case "PostalCode":
                                                    reader.Read();
                                                    // iLife stays the same for every field within one
                                                    // Life block. It changes only after the block's end
                                                    // tag, so fields of one life never land in another
                                                    // life's slot.
                                                    CMA.Lives_PostalCode[iLife] = reader.ReadContentAsString();
                                                    break;

                                                case "CountryCode":
                                                    reader.Read();
                                                    CMA.Lives_CountryCode[iLife] = reader.ReadContentAsString();
                                                    break;

                                                case "LifeCode":
                                                    reader.Read();
                                                    // LifeCode keeps the full string for the current
                                                    // slot. Two Life blocks with the same LifeCode still
                                                    // occupy two separate slots.
                                                    CMA.Lives_LifeCode[iLife] = reader.ReadContentAsString();
                                                    break;

                                                case "AgeNextBirthdayNumber":
                                                // Inside Life both names fill
                                                // Lives_AgeNextBirthdayNumber. The same names inside
                                                // a Benefit block fill Benefit_AgeNextBirthdayNumber
                                                // instead, because each block has its own switch.
                                                case "AgeNextBirthday":
                                                    reader.Read();
                                                    CMA.Lives_AgeNextBirthdayNumber[iLife] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "SexCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    // SexCode keeps the first character for the current
                                                    // life. Content Male stores 'M'.
                                                    CMA.Lives_SexCode[iLife] = stypecode[0];
                                                    break;

                                                case "CurrentMedicalAmount":
                                                    reader.Read();
                                                    // Per-life amounts follow the same double rules as
                                                    // the Query amounts, written to slot iLife. The
                                                    // second Life's CurrentMedicalAmount lands at index
                                                    // 1.
                                                    CMA.Lives_CurrentMedicalAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "PendingMedicalAmount":
                                                    reader.Read();
                                                    CMA.Lives_PendingMedicalAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMedicalAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMedicalAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "CurrentAidsCoverAmount":
                                                    reader.Read();
                                                    CMA.Lives_CurrentAidsCoverAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "LifeCoverAmount":
                                                    reader.Read();
                                                    CMA.Lives_LifeCoverAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "DisabilityCoverAmount":
                                                    reader.Read();
                                                    CMA.Lives_DisabilityCoverAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeHospitalCashAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanLifeHospitalCashAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingOtherHospitalCashAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingOtherHospitalCashAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeMajorMedicalAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanLifeMajorMedicalAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingOtherMajorMedicalAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingOtherMajorMedicalAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanTraumaAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanTraumaAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingOtherTraumaAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingOtherTraumaAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingLumpSumDisabilityAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingLumpSumDisabilityAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingDisabilityIncrementAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingDisabilityIncrementAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "OccupationLevelRiskAmount":
                                                    reader.Read();
                                                    CMA.Lives_OccupationLevelRiskAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "OccupationDecreaseRiskAmount":
                                                    reader.Read();
                                                    CMA.Lives_OccupationDecreaseRiskAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "Hobby001LevelRiskAmount":
                                                    reader.Read();
                                                    CMA.Lives_Hobby001LevelRiskAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "Hobby001DecreaseRiskAmount":
                                                    reader.Read();
                                                    CMA.Lives_Hobby001DecreaseRiskAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "Hobby002LevelRiskAmount":
                                                    reader.Read();
                                                    CMA.Lives_Hobby002LevelRiskAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "Hobby002DecreaseRiskAmount":
                                                    reader.Read();
                                                    CMA.Lives_Hobby002DecreaseRiskAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExtraMortalityLifeCoverPercentage":
                                                    reader.Read();
                                                    CMA.Lives_ExtraMortalityLifeCoverPercentage[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "PermanentFixedRateDecreaseAmount":
                                                    reader.Read();
                                                    CMA.Lives_PermanentFixedRateDecreaseAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "PermanentFixedRateLevelAmount":
                                                    reader.Read();
                                                    CMA.Lives_PermanentFixedRateLevelAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "TempFixedRateDecreaseAmount":
                                                    reader.Read();
                                                    CMA.Lives_TempFixedRateDecreaseAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "TempFixedRateLevelAmount":
                                                    reader.Read();
                                                    CMA.Lives_TempFixedRateLevelAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExtraMortalityDreadDiseasePercentage":
                                                    reader.Read();
                                                    CMA.Lives_ExtraMortalityDreadDiseasePercentage[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "DisabilityMultiRateAmount":
                                                    reader.Read();
                                                    CMA.Lives_DisabilityMultiRateAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "AccidentMultiRateAmount":
                                                    reader.Read();
                                                    CMA.Lives_AccidentMultiRateAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "DOAMultiRateAmount":
                                                    reader.Read();
                                                    CMA.Lives_DOAMultiRateAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "HealthPercentageRateAmount":
                                                    reader.Read();
                                                    CMA.Lives_HealthPercentageRateAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingAidsCoverAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingAidsCoverAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExtraMortalityLPDisabilityPercentage":
                                                    reader.Read();
                                                    CMA.Lives_ExtraMortalityLPDisabilityPercentage[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExtraMortalityLPDreadDiseasePercentage":
                                                    reader.Read();
                                                    CMA.Lives_ExtraMortalityLPDreadDiseasePercentage[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeDOAAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanLifeDOAAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeLumpSumDisabilityAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanLifeLumpSumDisabilityAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeAccidentAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanLifeAccidentAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "MaximumTotalCoverAmount":
                                                    reader.Read();
                                                    CMA.Lives_MaximumTotalCoverAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeFunctionalImpairmentAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanLifeFunctionalImpairmentAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifeComprehensiveDisabilityAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanLifeComprehensiveDisabilityAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingMetropolitanLifePhysicalImpairmentAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingMetropolitanLifePhysicalImpairmentAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingOtherFunctionalImpairmentAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingOtherFunctionalImpairmentAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingOtherComprehensiveDisabilityAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingOtherComprehensiveDisabilityAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ExistingOtherPhysicalImpairmentAmount":
                                                    reader.Read();
                                                    CMA.Lives_ExistingOtherPhysicalImpairmentAmount[iLife] = reader.ReadContentAsDouble();
                                                    break;

                                                case "MonthlyIncomeAmount":
                                                    reader.Read();
                                                    // Although named an amount, this is read as an
                                                    // integer. Content 15000 is accepted, but 15000.50
                                                    // throws and ends the whole parse.
                                                    CMA.Lives_MonthlyIncomeAmount[iLife] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "UnderwriteLoadingTermMonth":
                                                    reader.Read();
                                                    CMA.Lives_UnderwriteLoadingTermMonth[iLife] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "DateOfBirthDate":
                                                    reader.Read();
                                                    // DateOfBirthDate is a per-life integer, separate
                                                    // from the Query-level ClientDateOfBirthDate. Each
                                                    // is filled only from its own element.
                                                    CMA.Lives_DateOfBirthDate[iLife] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "TempFixedRateLevelTerm":
                                                    reader.Read();
                                                    CMA.Lives_TempFixedRateLevelTerm[iLife] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "TempFixedRateDecreaseTerm":
                                                    reader.Read();
                                                    CMA.Lives_TempFixedRateDecreaseTerm[iLife] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "EndorsmentCounter":
                                                    reader.Read();
                                                    // EndorsmentCounter is stored as read. It does not
                                                    // decide how many EndorsmentCode slots are filled:
                                                    // only column 0 is written below.
                                                    CMA.Lives_EndorsmentCounter[iLife] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "AidsClassCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    // A per-life single-character code, following the
                                                    // same first-character and empty-content rules as
                                                    // the Query indicators.
                                                    CMA.Lives_AidsClassCode[iLife] = stypecode[0];
                                                    break;

                                                case "ClientProductRelationCode":
                                                    reader.Read();
                                                    CMA.Lives_ClientProductRelationCode[iLife] = reader.ReadContentAsString();
                                                    break;
                                                case "EducationLevelCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_EducationLevelCode[iLife] = stypecode[0];
                                                    break;

                                                case "MaritualStatusCode":
                                                // Both spellings fill Lives_MaritualStatusCode for
                                                // the current life. If both appear in one Life
                                                // block, the later one wins.
                                                case "MaritalStatusCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_MaritualStatusCode[iLife] = stypecode[0];
                                                    break;

                                                case "OccupationCode":
                                                    reader.Read();
                                                    // OccupationCode keeps the full string, while the
                                                    // occupation class codes near it keep only one
                                                    // character.
                                                    CMA.Lives_OccupationCode[iLife] = reader.ReadContentAsString();
                                                    break;

                                                case "OccupationDisabilityClassCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_OccupationDisabilityClassCode[iLife] = stypecode[0];
                                                    break;

                                                case "SmokerIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_SmokerIndicator[iLife] = stypecode[0];
                                                    break;

                                                case "SocialEconomicRaterCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_SocialEconomicRaterCode[iLife] = stypecode[0];
                                                    break;

                                                case "TaxStatusIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_TaxStatusIndicator[iLife] = stypecode[0];
                                                    break;

                                                case "TitleCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_TitleCode[iLife] = stypecode[0];
                                                    break;

                                                case "VoluntaryAidsTestIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_VoluntaryAidsTestIndicator[iLife] = stypecode[0];
                                                    break;

                                                // The label is matched exactly as written,
                                                // LifeLoadingIndicato, and the value goes to
                                                // Lives_LifeLoadingIndicator. An element with any
                                                // other spelling is passed over.
                                                case "LifeLoadingIndicato":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_LifeLoadingIndicator[iLife] = stypecode[0];
                                                    break;

                                                case "AidsTestRequiredIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_AidsTestRequiredIndicator[iLife] = stypecode[0];
                                                    break;

                                                case "Hobby001Code":
                                                    reader.Read();
                                                    CMA.Lives_Hobby001Code[iLife] = reader.ReadContentAsString();
                                                    break;

                                                case "Hobby002Code":
                                                    reader.Read();
                                                    CMA.Lives_Hobby002Code[iLife] = reader.ReadContentAsString();
                                                    break;

                                                case "UndergoMedicalTestIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_UndergoMedicalTestIndicator[iLife] = stypecode[0];
                                                    break;

                                                case "OccupationAccidentClassCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_OccupationAccidentClassCode[iLife] = stypecode[0];
                                                    break;

                                                case "AidsTestOverrideCode":
                                                    reader.Read();
                                                    CMA.Lives_AidsTestOverrideCode[iLife] = reader.ReadContentAsString();
                                                    break;

                                                case "CotinineTestRequiredIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_CotinineTestRequiredIndicator[iLife] = stypecode[0];
                                                    break;

                                                case "OccupationLoadingTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_OccupationLoadingTypeCode[iLife] = stypecode[0];
                                                    break;

                                                case "Hobby001LoadingTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_Hobby001LoadingTypeCode[iLife] = stypecode[0];
                                                    break;

                                                case "Hobby002LoadingTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_Hobby002LoadingTypeCode[iLife] = stypecode[0];
                                                    break;

                                                case "MedicalLoadingTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    // Lives_MedicalLoadingTypeCode is two-dimensional.
                                                    // This case writes only column 0 of the current
                                                    // life's row, so the second Life sets [1, 0].
                                                    CMA.Lives_MedicalLoadingTypeCode[iLife, 0] = stypecode[0];
                                                    break;

                                                case "ClientMedicalRequiredIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_ClientMedicalRequiredIndicator[iLife] = stypecode[0];
                                                    break;

                                                case "EndorsmentCode1":
                                                    reader.Read();
                                                    // EndorsmentCode1 fills column 0 of the current
                                                    // life's row in Lives_EndorsmentCode: the third Life
                                                    // writes [2, 0].
                                                    CMA.Lives_EndorsmentCode[iLife, 0] = reader.ReadContentAsString();
                                                    break;

                                                case "NQFQualifyCode":
                                                    reader.Read();
                                                    CMA.Lives_NQFQualifyCode[iLife] = reader.ReadContentAsString();
                                                    break;

                                                case "SosioEconomicRegionCode":
                                                // Both names fill Lives_SosioEconomicRegionCode with
                                                // one character. Whichever of the two comes later in
                                                // a Life block overwrites the other.
                                                case "AidsRegionCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Lives_SosioEconomicRegionCode[iLife] = stypecode[0];
                                                    break;
                                            }

                                        }
                                    } while (reader.Read() &&
                                    (reader.NodeType != XmlNodeType.EndElement
                                    || reader.Name != "Life"));

                                    // iLife advances once per Life block, even if the block held
                                    // no recognised field. Three Life elements use indexes 0, 1
                                    // and 2, and a fourth Life with any field writes index 3. If
                                    // an array is shorter than that, the access throws
                                    // IndexOutOfRangeException, which the general catch prints and
                                    // rethrows.
                                    iLife++;
                                    break;

                                case "Benefit":
                                    // Each Benefit element fills slot iBenefit of the Benefit_
                                    // arrays, in document order. The loop ends on an end tag named
                                    // Benefit.
                                    do
                                    {
                                        nType = reader.NodeType;
                                        if (nType == XmlNodeType.Element)
                                        {
                                            switch (reader.Name)
                                            {
                                                case "BenefitCode":
                                                    reader.Read();
                                                    // The first Benefit's code lands at index 0, the
                                                    // second at index 1, whatever codes they carry.
                                                    CMA.Benefit_BenefitCode[iBenefit] = reader.ReadContentAsString();
                                                    break;

                                                case "BenefitTaken001Code":
                                                // Either name fills Benefit_BenefitTaken001Code for
                                                // the current benefit. The Query-level scalar with a
                                                // similar name is not touched here.
                                                case "BenefitTakenOnCode":
                                                    reader.Read();
                                                    CMA.Benefit_BenefitTaken001Code[iBenefit] = reader.ReadContentAsString();
                                                    break;

                                                case "TermMonth":
                                                // TermMonth and BenefitTermMonth are aliases for one
                                                // per-benefit field. The Query-level
                                                // PackageTermMonth stays separate.
                                                case "BenefitTermMonth":
                                                    reader.Read();
                                                    CMA.Benefit_TermMonth[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "PremiumTermMonth":
                                                case "BenefitPremiumTermMonth":
                                                    reader.Read();
                                                    CMA.Benefit_PremiumTermMonth[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "LifeLinkCode1":
                                                    reader.Read();
                                                    // LifeLinkCode1, 2 and 3 go to three separate
                                                    // arrays, each indexed by iBenefit, rather than to
                                                    // columns of one array.
                                                    CMA.Benefit_LifeLinkCode1[iBenefit] = reader.ReadContentAsString();
                                                    break;

                                                case "OfficePremiumAmount":
                                                    reader.Read();
                                                    CMA.Benefit_OfficePremiumAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumInsuredAmount":
                                                    reader.Read();
                                                    CMA.Benefit_SumInsuredAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "PremiumRateAmount":
                                                    reader.Read();
                                                    CMA.Benefit_PremiumRateAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "InterestRatePercentage":
                                                    reader.Read();
                                                    CMA.Benefit_InterestRatePercentage[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "GuaranteedDeathCoverAmount":
                                                    reader.Read();
                                                    CMA.Benefit_GuaranteedDeathCoverAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "SumInsuredRiskAmount":
                                                    reader.Read();
                                                    CMA.Benefit_SumInsuredRiskAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "AimCoverIncreasePercentage":
                                                    reader.Read();
                                                    CMA.Benefit_AimCoverIncreasePercentage[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "MedicalBenefitIncreaseSkipNumber":
                                                    reader.Read();
                                                    // Read as a double despite the Number in its name,
                                                    // so fractional content is kept.
                                                    CMA.Benefit_MedicalBenefitIncreaseSkipNumber[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "PackagePremiumAmount":
                                                    reader.Read();
                                                    CMA.Benefit_PackagePremiumAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "MedicalBenefitIncreaseOptionAmount":
                                                    reader.Read();
                                                    CMA.Benefit_MedicalBenefitIncreaseOptionAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "ValSumInsuredAmount":
                                                    reader.Read();
                                                    CMA.Benefit_ValSumInsuredAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "CostOfCoverAmount":
                                                    reader.Read();
                                                    CMA.Benefit_CostOfCoverAmount[iBenefit] = reader.ReadContentAsDouble();
                                                    break;

                                                case "SequenceNumber":
                                                    reader.Read();
                                                    // SequenceNumber is stored as read and does not
                                                    // choose the slot. A Benefit with SequenceNumber 5
                                                    // that appears first in the document still lands in
                                                    // slot 0.
                                                    CMA.Benefit_SequenceNumber[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "BenefitEntryDate":
                                                case "EntryDate":
                                                    reader.Read();
                                                    CMA.Benefit_EntryDate[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "PremiumBasisVersionNumber":
                                                    reader.Read();
                                                    CMA.Benefit_PremiumBasisVersionNumber[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "ErrorCode":
                                                    reader.Read();
                                                    CMA.Benefit_ErrorCode[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "BenefitAgeNextBirthdayNumber":
                                                case "AgeNextBirthdayNumber":
                                                // All three names fill Benefit_AgeNextBirthdayNumber
                                                // for the current benefit. Two of them are the names
                                                // the Life switch also accepts, so the enclosing
                                                // block decides the target array.
                                                case "AgeNextBirthday":
                                                    reader.Read();
                                                    CMA.Benefit_AgeNextBirthdayNumber[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "BenefitQuoteDate":
                                                    reader.Read();
                                                    CMA.Benefit_QuoteDate[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "AnnuityRecipientNumber":
                                                    reader.Read();
                                                    CMA.Benefit_AnnuityRecipientNumber[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "LifeTakenCode":
                                                    reader.Read();
                                                    // LifeTakenCode goes through the integer read.
                                                    // Content such as L1 cannot be converted, so it
                                                    // throws rather than being stored.
                                                    CMA.Benefit_LifeTakenCode[iBenefit] = (uint)reader.ReadContentAsInt();
                                                    break;

                                                case "AidsOptionIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Benefit_AidsOptionIndicator[iBenefit] = stypecode[0];
                                                    break;

                                                case "AimAfterClaimIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Benefit_AimAfterClaimIndicator[iBenefit] = stypecode[0];
                                                    break;

                                                case "AimIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Benefit_AimIndicator[iBenefit] = stypecode[0];
                                                    break;

                                                case "InvestmentFundIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Benefit_InvestmentFundIndicator[iBenefit] = stypecode[0];
                                                    break;

                                                case "WaitingPeriodCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Benefit_WaitingPeriodCode[iBenefit] = stypecode[0];
                                                    break;

                                                case "LifeCoverOptionCode":
                                                    reader.Read();
                                                    CMA.Benefit_LifeCoverOptionCode[iBenefit] = reader.ReadContentAsString();
                                                    // LifeCoverOptionCode keeps the full string, while
                                                    // the neighbouring cover codes keep one character.
                                                    break;

                                                case "DisabilityCoverTypeCode":
                                                // DisabilityCoverTypeCode and CoverOptionTypeCode
                                                // both fill Benefit_CoverOptionTypeCode with one
                                                // character.
                                                case "CoverOptionTypeCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Benefit_CoverOptionTypeCode[iBenefit] = stypecode[0];
                                                    break;

                                                case "BasicBenefitIndicator":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Benefit_BasicBenefitIndicator[iBenefit] = stypecode[0];
                                                    break;

                                                case "LevelLifeCoverCode":
                                                    reader.Read();
                                                    stypecode = reader.ReadContentAsString();
                                                    CMA.Benefit_LevelLifeCoverCode[iBenefit] = stypecode[0];
                                                    break;

                                                case "LifeLinkCode2":
                                                    reader.Read();
                                                    CMA.Benefit_LifeLinkCode2[iBenefit] = reader.ReadContentAsString();
                                                    break;

                                                case "LifeLinkCode3":
                                                    reader.Read();
                                                    CMA.Benefit_LifeLinkCode3[iBenefit] = reader.ReadContentAsString();
                                                    break;

                                            }

                                        }
                                    } while (reader.Read() &&
                                    (reader.NodeType != XmlNodeType.EndElement
                                    || reader.Name != "Benefit"));
                                    // iBenefit advances once per Benefit block. With 16 Benefit
                                    // blocks the sixteenth uses index 15, and that access throws
                                    // if an array is shorter.
                                    iBenefit++;
                                    break;

                                case "Annuity":

                                    // Annuity blocks are read with the same consume-to-end-tag
                                    // loop, but only one child name is recognised.
                                    do
                                    {
                                        nType = reader.NodeType;
                                        if (nType == XmlNodeType.Element)
                                        {
                                            switch (reader.Name)
                                            {
                                                case "Annuity_ImpairmentCode":
                                                    reader.Read();
                                                    // Any other child of Annuity, even one whose name
                                                    // matches a Query or Life case, is passed over here.
                                                    CMA.Annuity_ImpairmentCode[iImpairment] = reader.ReadContentAsString();
                                                    // iImpairment advances per impairment code, not per
                                                    // Annuity block, and is not reset between blocks.
                                                    // Two Annuity blocks with two codes each fill
                                                    // indexes 0, 1, 2 and 3.
                                                    iImpairment++;
                                                    break;

                                            }

                                        }
                                    } while (reader.Read() &&
                                    (reader.NodeType != XmlNodeType.EndElement
                                    || reader.Name != "Annuity"));
                                    // The reader rests on the Annuity end tag when this break
                                    // returns control to the outer loop.
                                    break;


                            }

                        }

                    }
                    // Closing the validating reader ends this pass. The using block then disposes
                    // tr.
                    reader.Close();
                }

            }
            catch (XmlException e)
            {
                // The exception is written to the console and thrown on, so the caller never
                // receives a record built from the fields read before the failure.
                Console.WriteLine(e.Message);
                // A throw statement with no operand rethrows the caught exception with its
                // original stack trace. The caller sees where the reader failed, not this line.
                throw;
            }
            catch (XmlSchemaException e)
            {
                Console.WriteLine(e.Message);
                // XmlSchemaException does not derive from XmlException, so the first clause does
                // not catch it and it needs its own.
                throw;
            }
            catch (Exception e)
            {
                // This clause takes everything else raised while reading, including
                // IndexOutOfRangeException from an empty single-character field or an out-of-range
                // slot. It also takes the exceptions raised by content that cannot be converted.
                Console.WriteLine(e.Message);
                throw;
            }

            // This runs only after the whole document has been read without an exception.
            OutData = CMA.DataFetch();
            // DataFetch sits outside the try block. An exception it throws reaches the caller
            // without the console message that the catch blocks print.
            return OutData;

        }

        /// <summary>
        /// Because this handler is attached to the reader's settings, schema validation errors are
        /// reported here rather than thrown. It builds a message string and returns normally.
        /// Reading therefore continues after each event, and CMA is unaffected.
        /// </summary>
        public void validationCallBack(object sender, ValidationEventArgs args)
        {
            String strError = "Error:" + args.Message;
        }
    }
}
