namespace DalroRel.GUI.Process.Interfaces.ViewDef
{
    /// <summary>
    /// Definition of an action.
    /// </summary>
    public class ActionDef : DefaultItemDef
    {
        /// <summary>
        ///  Constructor for ActionDef.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="hint"></param>
        /// <param name="imgId"></param>
        public ActionDef(string id, string text, 
            string hint, string imgId)
        : base(id, text, hint, imgId)
        {
        }

        /// <summary>
        /// Constructor for ActionDef.
        /// </summary>
        public ActionDef()
        {
        }
    }
}
