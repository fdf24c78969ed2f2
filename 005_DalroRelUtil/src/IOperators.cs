/*
 * Comparison and arithmetic operations on T, supplied per type by implementers.
 */
namespace DalroRel.Util
{
	public interface IOperators<T>
	{
		bool IsEqual(T lhs, T rhs);
		bool IsGt(T lhs, T rhs);
		bool IsLt(T lhs, T rhs);
		T Sub(T lhs, T rhs);
		T Mod(T lhs, T rhs);
	}
}
