/*
 * Contract exposing a single parameterless Initialize step for wrapper classes.
 */
namespace Product.Rules
{
    public interface ILNDWrapper
    {
        void Initialize();
    }
}
