/*
 * Reads a class code for each of the first two lives. Execute validates the scalar inputs, runs
 * Populate, sets the query function code, calls Execute999 and copies cAdsClsCde from entries 0
 * and 1 of cma.lives into the two outputs. The Lives_ properties pass through to the base-class
 * LIVES_ arrays, with Lives_Count as their count. A failing step returns early and leaves both
 * outputs unchanged.
 */
namespace Product.Rules {
	public class GetAidsClassCode :LNDWrapper {
		public char Output_Life1AidsClassCode;
		public char Output_Life2AidsClassCode;
		
		public string PackageCode {
			get { return Q_PackageCode; }
			set { Q_PackageCode = value; }
		}
		
		public string PackageGroupCode {
			get { return Q_PackageGroupCode; }
			set { Q_PackageGroupCode = value; }
		}
		
		public uint QuoteDate {
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		
		public string SystemTypeCode {
			get { return Q_SystemTypeCode; }
			set { Q_SystemTypeCode = value; }
		}
		
		public char MiniDynamicLifeIndicator {
			get { return Q_MiniDynamicLifeIndicator; }
			set { Q_MiniDynamicLifeIndicator = value; }
		}
		
		public char CompanyCode {
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}
		
		public uint Lives_Count {
			get { return iLivesCount; }
			set { iLivesCount = value; }
		}
		
		public char[] Lives_VoluntaryAidsTestIndicator  {
			get { return LIVES_VoluntaryAidsTestIndicator; }
			set { LIVES_VoluntaryAidsTestIndicator = value; }
		}
		
		public char[] Lives_AidsTestRequiredIndicator  {
			get { return LIVES_AidsTestRequiredIndicator; }
			set { LIVES_AidsTestRequiredIndicator = value; }
		}
		
		public char[] Lives_MaritualStatusCode  {
			get { return LIVES_MaritualStatusCode; }
			set { LIVES_MaritualStatusCode = value; }
		}
		
		public string[] Lives_AidsTestOverrideCode  {
			get { return LIVES_AidsTestOverrideCode; }
			set { LIVES_AidsTestOverrideCode = value; }
		}
		
		public string[] Lives_LifeCode  {
			get { return LIVES_LifeCode; }
			set { LIVES_LifeCode = value; }
		}
		
		public void Execute (ref ErrorStructure _Error) {
			if (!InputsValid(ref _Error)) return;
			if (Populate(ref _Error)!= 0) return;
			cma.query.liQryFncCde = 15;  //  cmename="ReadAidsClassCode" nr="015"
			if (Execute999(ref _Error) != 0) return;
			// Life 1 maps to index 0 of cma.lives and life 2 to index 1.
			Output_Life1AidsClassCode = cma.lives[0].cAdsClsCde;
			Output_Life2AidsClassCode = cma.lives[1].cAdsClsCde;
		}

		/// <summary>
		/// Checks five scalar fields in order and stops at the first empty one, setting code 1000
		/// with this class name and that field's name. CompanyCode, Lives_Count and the Lives_
		/// arrays are not checked.
		/// </summary>
		public bool InputsValid (ref ErrorStructure _Error) {
			if (Q_PackageGroupCode==null || Q_PackageGroupCode.Length==0)  {
				_Error.SetError(1000, "Invalid field value", "GetAidsClassCode", "PackageGroupCode", 0, "");
				return false;
			}
			
			if (Q_PackageCode==null || Q_PackageCode.Length==0)  {
				_Error.SetError(1000, "Invalid field value", "GetAidsClassCode", "PackageCode", 0, "");
				return false;
			}
			
			if (Q_QuoteDate==0)  {
				_Error.SetError(1000, "Invalid field value", "GetAidsClassCode", "QuoteDate", 0, "");
				return false;
			}
			
			if (Q_SystemTypeCode==null || Q_SystemTypeCode.Length==0)  {
				_Error.SetError(1000, "Invalid field value", "GetAidsClassCode", "SystemTypeCode", 0, "");
				return false;
			}
			
			// An indicator that was never assigned holds '\0' and fails here.
			if (Q_MiniDynamicLifeIndicator==0)  {
				_Error.SetError(1000, "Invalid field value", "GetAidsClassCode", "MiniDynamicLifeIndicator", 0, "");
				return false;
			}
			
			return true;
		}

	}
}
