namespace DalroRel.Model.SearchCriteria
{
    /// <summary>
    /// Values start at 1 because the combobox lookup expects XML type ids that begin there.
    /// </summary>
    public enum QuoteSearchResultType
    {
        //began numbering at 1, because the combobox that holds these enums is populate through
        //a xml lookup and assumes that this xml lookup will hold typeid.
        Quotes=1,
        Policies=2,
        PolicyAndIP,
        // the searches the program's processes open
        ALL,
        Full,
        InSQL,
        T_I,
        RestrictedRetrieve,
        RESULT_TYPE_PORTFOLIO,
        BOTH_PROSPECT_AND_CONTRACT
    }
}
