/*
 * Keeps document requirements keyed by their DocumentTypeCode and exposes three fixed codes as
 * named properties. Add and all three setters store through the base indexer under the document's
 * own code. Each getter uses TryGetValue and returns null when no entry has its code.
 */
using System;
using System.Runtime.Serialization;
using DalroRel.Model.Container;
using DalroRel.Util;
 
namespace DalroRel.Model {
        [Serializable]
        public class DocumentRequirementList : AbstractBODictionary<string , DocumentRequirement>
        {
            public DocumentRequirementList()
            {
            }

            #region serialization
            // Constructor is protected - required for serialization.
            protected DocumentRequirementList(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
            }
            #endregion

            public void Add(DocumentRequirement document)
            {
                base[document.DocumentTypeCode] = document;
            }

            public DocumentRequirement H1EL
            {
                get { return (TryGetValue("H1EL", out DocumentRequirement tmp)) ? tmp : null; }
                // The setter does not check its property's code. Assigning a document whose
                // DocumentTypeCode is "COTS" to H1EL files it under "COTS", so H1EL still reads
                // null. A null value throws in Add when it reads the code.
                set { Add(value); }
            }

            public DocumentRequirement COTS
            {
                get { return (TryGetValue("COTS", out DocumentRequirement tmp)) ? tmp : null; }
                set { Add(value); }
            }

            public DocumentRequirement COTHIV
            {
                get { return (TryGetValue("COTHIV", out DocumentRequirement tmp)) ? tmp : null; }
                set { Add(value); }
            }
       }
}
