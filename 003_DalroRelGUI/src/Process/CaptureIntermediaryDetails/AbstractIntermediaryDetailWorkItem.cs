/*
 * Base for work items that capture an intermediary. It holds the intermediary being edited in a
 * protected field that subclasses read and assign directly. It also exposes the bound screen cast
 * to the intermediary screen interface and supplies lookup lists for the screen's combos. Each
 * lookup method creates a LookupService, adds the service's result entries to the work item's
 * ErrorList, and returns whatever the out list holds. Callers should be ready for a null list, as
 * GetRegions itself is.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Util;
using DalroRel.Interfaces.Screen;

namespace DalroRel.GUI.Process.CaptureIntermediaryDetails {
    public abstract class AbstractIntermediaryDetailWorkItem : AbstractWorkItem,
                                                              IIntermediaryDetailWorkItem {


      #region class variables
      protected Intermediary m_intermediary = null;      
      #endregion
      #region constructor 
      protected AbstractIntermediaryDetailWorkItem(string id, string screenId, IProcess process) : 
        base(id, screenId, process){}
      #endregion


      #region IIntermediaryDetailWorkItem Members
      public Intermediary CurrentIntermediary {
          get {return ((Intermediary) m_intermediary);}
          set {this.m_intermediary = (Intermediary) value ;}
      }
      #endregion

      #region CurrentScreen        
        protected IIntermediaryScreen CurrentScreen {
            // The explicit cast throws if the bound screen does not implement IIntermediaryScreen.
            get {return (IIntermediaryScreen) this.Screen;}
        }
      #endregion 

      public IList<KeyValuePair> GetCompanies() {
                IList<KeyValuePair> companies;
                LookupService lookupService = new LookupService();
                this.ErrorList.AddAll(lookupService.GetCompanies( out companies ));

                return companies;
            }

      public IList<Region> GetRegions(char currCompanyCode) {
        IList<Region> regions;
        LookupService lookupService = new LookupService();
        this.ErrorList.AddAll(lookupService.GetRegions(currCompanyCode, out regions));
        // Each description is prefixed with its code for display, so a region with code 3 and
        // description "Central" becomes "3 - Central". The change is made on the returned Region
        // objects themselves.
        if(regions != null) {
          foreach(Region region in regions) {
            region.Description = String.Concat(Convert.ToString(region.Code), " - ", 
                                                region.Description);
          }
        }
        return regions;
      }

      public IList<KeyValuePair> GetBrokerTypes() {
        IList<KeyValuePair> brokerTypeList;
        LookupService lookupService = new LookupService();
        this.ErrorList.AddAll(lookupService.GetBrokerTypes(out brokerTypeList));

        return brokerTypeList;
      }

    }
}
