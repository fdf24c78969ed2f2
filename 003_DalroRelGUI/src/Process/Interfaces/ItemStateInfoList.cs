namespace DalroRel.GUI.Process.Interfaces
{
    using System;
    using System.Collections.Generic;
	using DalroRel.GUI.Process.Interfaces.ViewDef;

    /// <summary>
    /// State of a single item (visible, enabled, errored) together with its definition.
    /// </summary>
    [Serializable]
    public class ItemStateInfo<T>
    {
        /// <summary>
        /// The setter returns early when the value is unchanged.
        /// </summary>
        public bool Visible
        {
            set
            {
                if (m_visible == value)
                {
                    return;
                }
                m_visible = value;
            }
            get
            {
                return m_visible;
            }
        }

        public bool Errored
        {
            set
            {
                if (m_errored == value)
                {
                    return;
                }
                m_errored = value;
            }
            get
            {
                return m_errored;
            }
        }

        public bool Enabled
        {
            set
            {
                if (m_enabled == value)
                {
                    return;
                }
                m_enabled = value;
            }
            get
            {
                return m_enabled;
            }
        }

        public T ItemDef
        {
            set
            {
                m_item = value;
            }
            get
            {
                return m_item;
            }
        }

        // Property values
        private T m_item;
        /// <summary>
        /// Items start visible, enabled and not errored until a process changes them.
        /// </summary>
        private bool m_visible = true;
        private bool m_errored = false;
        private bool m_enabled = true;
    }


    /// <summary>
    /// This class extends the standard List<T> collection, adding name property
    /// and method for computing extra state information.  
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class ItemStateInfoList<T>: List<ItemStateInfo<T>> where T : IItemDef
    {
        // Property values
        private string m_listName;

        /// <summary>
        /// Computes state information for all of the itemInfo objects
        /// held within the list and returns it as a PosInfo object.
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public PosInfo GetPosInfo(string itemId)
        {
            // These values would be computed as we walk the list
            string prevItemId = null;
            // Example: for ids A(visible), B(hidden), C, D with itemId C, the result is idx 3,
            // prev A, next D if D is visible and enabled. B is skipped as prev.
            string nextItemId = null;
            // idx counts from 1 up to and including the match, so it is the 1-based position; if
            // nothing matches it equals Count.
            int idx = 0;
            bool found = false;
            foreach(ItemStateInfo<T> itemInfo in this)
            {
                // The item right after the found one is saved if it is visible and enabled
                if ( found )
                {
                    if (itemInfo.Visible && itemInfo.Enabled)
                    {
                        nextItemId = itemInfo.ItemDef.Id;
                    }
                    // Only the item right after the match is checked; if it is hidden or disabled,
                    // next stays null and later items are not searched.
                    break;
                }else 
                {
                    idx++;
                    if (itemInfo.ItemDef.Id == itemId)
                    {
                        found = true;
                    }else 
                    {
                        if ( itemInfo.Visible && itemInfo.Enabled ) 
                        {
                            prevItemId = itemInfo.ItemDef.Id;
                        }
                    }
                }
            }

            return new PosInfo(
                idx, prevItemId, nextItemId);
        }

        /// <summary>
        /// Returns the first item with the given id.
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public ItemStateInfo<T> this[string itemId]
        {
            get
            {
                foreach(ItemStateInfo<T> itemInfo in this)
                {
                    // Ids are compared with the string == operator, which is ordinal and
                    // case-sensitive; a missing id gives null, not an exception.
                    if (itemInfo.ItemDef.Id == itemId)
                    {
                        return itemInfo;
                    }
                }
                return null;
            }
        }

        public bool HasVisibleItems
        {
            get
            {
                // An empty list reports no visible items.
                if (this.Count == 0)
                {
                    return false;
                }
                foreach(ItemStateInfo<T> itemInfo in this)
                {
                    if (itemInfo.Visible)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Contructor for ItemStateInfoList.
        /// </summary>
        /// <param name="name"></param>
        public ItemStateInfoList(string name)
		{
            m_listName = name;
		}

        public string ListName
        {
            get
            {
                return m_listName;
            }
        }

        #region class PosInfo
        /// <summary>
        /// Position of an item and its visible and enabled neighbours.
        /// </summary>
        public class PosInfo
        {
            // Properties
            private int m_idx;
            private string m_prevItemId;
            private string m_nextItemId;

            /// <param name="idx">the index at which it was found.</param>
            /// <param name="prevItemId"> the Id of the previous visible & enabled item</param>
            /// <param name="nextItemId">the Id of the next item if it is visible & enabled</param>
            public PosInfo(int idx, string prevItemId, string nextItemId)
            {
                m_idx = idx;
                m_prevItemId = prevItemId;
                m_nextItemId = nextItemId;
            }
            /// <summary>
            /// Position index of the item withint the list holding it
            /// </summary>
            public int Idx
            {
                get
                {
                    return m_idx;
                }
            }

            public string PrevItemId
            {
                get
                {
                    return m_prevItemId;
                }
            }

            public string NextItemId
            {
                get
                {
                    return m_nextItemId;
                }
            }
        }
        #endregion
    }
}
