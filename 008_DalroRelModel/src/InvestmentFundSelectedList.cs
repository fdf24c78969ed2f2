/*
 * A typed AbstractBOList of InvestmentFundSelected items that adds no members of its own.
 */
using System;

namespace DalroRel.Model
{
    [Serializable]
    public class InvestmentFundSelectedList : AbstractBOList<InvestmentFundSelected>
    {
    }
}
