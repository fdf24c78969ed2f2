using DalroRel.Model;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    ///  AbstractBOList for the single item PayoutPatternDefaultValue
    /// </summary>
    public class PayoutPatternDefaultList 
        : AbstractBOList<PayoutPatternDefaultValue>
    {
       
    }
}
