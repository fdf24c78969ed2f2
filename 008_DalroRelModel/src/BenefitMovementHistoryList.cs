using System;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines the history of premium changes for a benefit.
    /// </summary>
    [Serializable]
    public class BenefitMovementHistoryList : AbstractBOList<BenefitMovementHistory>
    {

    }
}
