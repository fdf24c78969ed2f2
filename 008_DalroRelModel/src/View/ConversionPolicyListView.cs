/*
 * Presents one conversion record as a selectable list row. Most properties read and write straight
 * through to a wrapped LookupData.ConversionRetrieved, so changes made through the view land on
 * that record. Only Selected and IsUserEntered are stored in the view itself.
 */
using DalroRel.Util;
using DalroRel.Model;
using DalroRel.Model.Container;

namespace DalroRel.Model.View
{
    public class ConversionPolicyListView
    {
        private bool m_selected;
        private LookupData.ConversionRetrieved m_convData;
        private bool m_isUserEntered;

        public ConversionPolicyListView()
        {
            // Gives a row built without a record its own empty record, so the pass-through
            // properties have something to read and write.
            this.m_convData = new LookupData.ConversionRetrieved();
        }

        public ConversionPolicyListView(LookupData.ConversionRetrieved data)
        {
            // Stores the given record as the one that every pass-through property reads and
            // writes.
            this.m_convData = data;
        }

        public bool Selected
        {
            get { return this.m_selected; }
            set { this.m_selected = value; }
        }

        public string PolicyNb
        {
            get { return m_convData.PolicyNb; }
            set { m_convData.PolicyNb = value; }
        }

        public string PackageCode
        {
            get { return m_convData.PackageCode; }
            set { m_convData.PackageCode = value; }
        }

        public decimal TotalPremium
        {
            // TotalPremium maps to a record field with a different name, CapturedTotalPremium.
            get { return m_convData.CapturedTotalPremium; }
            set { m_convData.CapturedTotalPremium = value; }
        }

        public bool IsUserEntered
        {
            // Kept in the view rather than on the record, so a new row built from the same record
            // starts with this flag false.
            get { return m_isUserEntered; }
            set { m_isUserEntered = value; }
        }

        public char DPolicyIndicator
        {
            get { return m_convData.DPolicyIndicator; }
            set { m_convData.DPolicyIndicator = value; }
        }

        public char FlipConversionCode
        {
            get { return m_convData.FlipConversionCode; }
            set { m_convData.FlipConversionCode = value; }
        }
        public string TabellKode
        {
            get { return m_convData.TabellKode; }
            set { m_convData.TabellKode = value; }
        }

        public string TabellTipe
        {
            get { return m_convData.TabellTipe; }
            set { m_convData.TabellTipe = value; }
        }
    }
}
