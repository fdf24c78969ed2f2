/*
 * Adds lookups over a collection of InsuredLife objects: by product relation code, by relation to
 * owner and by the payer flag. Every lookup scans in enumeration order, returns the first match,
 * and returns null when nothing matches, so duplicates after the first are never returned.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("FE555DF3-DFAA-4129-A356-296F6D0FAC37")]
    public class InsuredLifeList: InsuredLifeCollection
    {
        public InsuredLife FirstLife
        {
            get
            {
                // Delegates to FindLife with a fixed code; SecondLife does the same with another
                // code.
                return FindLife("V01");
            }
        }

        public InsuredLife SecondLife
        {
            get
            {
                return FindLife("V02");
            }
        }

        public InsuredLife OwnerLife
        {
            get
            {
                foreach(InsuredLife life in this)
                {
                    // Uses ordinal, case-sensitive string equality; a null RelationToOwner never
                    // matches.
                    if(life.RelationToOwner == "Z")
                    {
                        return life;
                    }
                }
                return null;
            }
        }

        public InsuredLife PayerLife
        {
            get 
            {
                foreach (InsuredLife life in this) 
                {
                    // Any later lives also marked as payer are ignored.
                    if (life.IsPayer == true) 
                    {
                        return life;
                    }
                }
                return null;
            }
        }

        public InsuredLife Child
        {
            get
            {
                foreach (InsuredLife life in this)
		        {
			        if (life.RelationToOwner == "M01")
			        {
				        return life;
			        }
		        }
                return null;
            }
        }

        public InsuredLife Parent
        {
            get
            {
                foreach (InsuredLife life in this)
		        {
			        if (life.RelationToOwner == "I01")
			        {
				        return life;
			        }
		        }
                return null;
            }
        }

        private InsuredLife FindLife(string prodRelationCode)
        {
            foreach(InsuredLife life in this)
            {
                // Reading ProductRelationCode creates an empty CodeItem on lives that had none, so
                // this lookup can change the lives it scans.
                if(life.ProductRelationCode.Code == prodRelationCode)
                {
                    return life;
                }
            }
            return null;
        }
    }
}
