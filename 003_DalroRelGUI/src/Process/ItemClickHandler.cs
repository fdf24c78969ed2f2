/*
 * Callback signature that takes an item id string and returns nothing.
 */
namespace DalroRel.GUI.Process
{
	public delegate void ItemClickHandler(string id);
}
