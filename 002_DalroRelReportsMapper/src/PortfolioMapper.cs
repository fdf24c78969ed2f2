/*
 * Maps a portfolio's quotes into a report portfolio. MapPortfolio first scans all quotes for
 * package-code flags, then passes these portfolio-wide flags into QuoteMapper.MapQuote for each
 * quote. Every quote is therefore mapped knowing which other packages sit beside it. Quotes the
 * mapper declines to print are left out, and a warning key is recorded in their place.
 */
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Reports.Model;
using DalroRel.Util.Containers;
using Portfolio = DalroRel.Reports.Model.Portfolio;

namespace DalroRel.Reports.Mapper
{
public class PortfolioMapper
{
/// <summary>
/// printQuote ends as the value from the last quote mapped, or true for an empty portfolio. The
/// returned warnings carry one entry for each quote that was not printed.
/// </summary>
public static DalroRelResultList MapPortfolio(DalroRel.Model.Portfolio metPortfolio, bool isOffer, 
bool isExHeadOffice, string appType, out Portfolio repPortfolio, out bool printQuote)
{            
DalroRelResultList warnings = new DalroRelResultList();
repPortfolio = new Portfolio();
printQuote = true;
bool portfolioHasRLC = false, portfolioHasRHC = false, portfolioHasPLC = false, portfolioHasPHC= false,onlyHasRevolveQuote;
PortfolioHasRevolveQuote(metPortfolio, out portfolioHasRLC, out portfolioHasRHC, out portfolioHasPLC, out portfolioHasPHC,out onlyHasRevolveQuote);

bool portfolioHasLowSteppedCover, portfolioHasHiSteppedCover;
PortfolioHasSteppedCover(metPortfolio, out portfolioHasHiSteppedCover, out portfolioHasLowSteppedCover);

for (int i = 0; i < metPortfolio.QuoteList.Count; i++)
{                
    var dalroRel = metPortfolio.QuoteList[i];
    Model.Quote repQuote;
    warnings.AddAll(QuoteMapper.MapQuote(dalroRel, isOffer,isExHeadOffice, appType, portfolioHasRLC, 
    portfolioHasRHC, portfolioHasPLC, portfolioHasPHC,onlyHasRevolveQuote,portfolioHasHiSteppedCover,
    portfolioHasLowSteppedCover,out repQuote, out printQuote));

    if (printQuote)
    {
        if (repQuote != null)
            repPortfolio.Add(repQuote);
    }
    else
        warnings.Add("/Preview/QuoteOsisNoView");
}

return warnings;
}

/// <summary>
/// onlyHasRevolveQuote starts true and is cleared by any quote whose package is not RHC, RLC, PHC
/// or PLC. An empty portfolio therefore counts as having only such quotes.
/// </summary>
private static void PortfolioHasRevolveQuote(DalroRel.Model.Portfolio metPortfolio, out bool portfolioHasRLC, out bool portfolioHasRHC
    , out bool portfolioHasPLC, out bool portfolioHasPHC, out bool onlyHasRevolveQuote)
{
    portfolioHasRLC = false; portfolioHasRHC = false; portfolioHasPLC = false; portfolioHasPHC = false;
    onlyHasRevolveQuote = true;
    for (int i = 0; i < metPortfolio.QuoteList.Count; i++)
    {
        if (metPortfolio.QuoteList[i].PackageCode == "RHC")
            portfolioHasRHC = true;
        else if (metPortfolio.QuoteList[i].PackageCode == "RLC")
            portfolioHasRLC = true;
         else if (metPortfolio.QuoteList[i].PackageCode == "PHC")
            portfolioHasPHC = true;
        else if (metPortfolio.QuoteList[i].PackageCode == "PLC")
            portfolioHasPLC = true;    
        else
            onlyHasRevolveQuote = false;
    }

}
/// <summary>
/// Sets one flag when any quote has package LLC or BLC, and the other for LHC or BHC. Both stay
/// false when no quote matches.
/// </summary>
private static void PortfolioHasSteppedCover(DalroRel.Model.Portfolio metPortfolio, out bool portfolioHasLowSteppedCover
     ,out bool portfolioHasHiSteppedCover )
{
    portfolioHasHiSteppedCover = false;
    portfolioHasLowSteppedCover = false;
    for (int i = 0; i < metPortfolio.QuoteList.Count; i++)
    {
        if (metPortfolio.QuoteList[i].PackageCode == "LLC" || metPortfolio.QuoteList[i].PackageCode == "BLC")
            portfolioHasLowSteppedCover = true;
        else if (metPortfolio.QuoteList[i].PackageCode == "LHC" || metPortfolio.QuoteList[i].PackageCode == "BHC")
            portfolioHasHiSteppedCover = true;
    }

}
}
}
