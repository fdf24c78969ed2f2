/*
 * A typed list of DocumentRequirement items built on CollectionBase, with an indexer, Add, Remove
 * and AddArray.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("7B2F43C5-83CB-4893-B841-3BD7B86A5974")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DocumentRequirementCollection : System.Collections.CollectionBase
    {
        public DocumentRequirement this[int index]
        {
            get { return (DocumentRequirement)List[index]; }
            // Setting an index at or past Count throws ArgumentOutOfRangeException; use Add to
            // grow the list.
            set { List[index] = value; }
        }

        public Int32 Add(DocumentRequirement itemValue) { return (List.Add(itemValue)); }
        /// <summary>
        /// Removes only the first item equal to itemValue, and throws ArgumentException if none is
        /// found.
        /// </summary>
        public void Remove(DocumentRequirement itemValue) { List.Remove(itemValue); }

        public void AddArray(DocumentRequirement[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class DocumentRequirementCollection

}//end of namespace DalroRel.Reports.Model
