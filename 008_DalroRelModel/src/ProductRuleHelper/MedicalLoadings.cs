using System.Collections.Generic;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Defines MedicalLoadings for one life
    /// </summary>
    public class MedicalLoadings : List<MedicalLoading>
    {
     
        
    }
}
