namespace DalroRel.Model
{
    /// <summary>
    /// Field widths of a policy as the head-office messages carry them.
    /// </summary>
    public class Policy
    {
        public const int PolicyNumberLength = Quote.PolicyNumberLength;
        public const int StatusCodeLength = 2;
    }
}
