/*
 * Nests lists: each element is itself a MedicalLoadings list of loading entries.
 */
using System.Collections.Generic;

namespace DalroRel.Model.ProductRuleHelper
{
    public class PackageMedicalLoadings : List<MedicalLoadings>
    {
        
    }
}
