/*
 * Screens for capturing a client's details, for a person or an institution, and for picking
 * clients to download. Each screen is filled from a model object in UpdateScreen and passes the
 * user's edits back in UpdateData, both through BaseScreen's Show and Save. Drop-down lists are
 * set in LoadScreenStatic, either from a LookupService or from the screen's work item. Buttons are
 * bound in the constructors and call the work item, cast to the process type the screen belongs
 * to. ContactNumbers sits between the contact screens and a client's contact list: it reads six
 * contact codes into fields, and Apply writes them back.
 */
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.Business.Util;
using DalroRel.GUI.Process.ManageQuotes;
using DalroRel.GUI.Process.PortfolioDownload;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.LookupData;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// A person's details; title, sex, marital status and language are drop-downs.
    /// </summary>
    public class PersonDetailScreen : BaseScreen, IPersonDetailScreen
    {
        public PersonDetailScreen()
        {
            // The handler casts WorkItem only when the button is pressed, so a screen run by any
            // other work item type throws InvalidCastException on the click, not on construction.
            Button("Tax status", delegate { ((DalroRel.GUI.Process.CapturePersonDetail.PersonalDetailWorkItem)WorkItem).OnTaxStatusCodeChange(); });
        }

        public override void LoadScreenStatic()
        {
            // The lists come from the owning work item, not a LookupService, so that work item
            // must derive from AbstractClientDetailWorkItem.
            Lookups(((AbstractClientDetailWorkItem)WorkItem).GetPersonDetailLookupData());
        }

        public void UpdateData(Person person)
        {
            Save(person);
        }

        public void UpdateScreen(Person person)
        {
            Show(person);
        }
    }

    /// <summary>
    /// The contact numbers of a contact list (Constants.CONTACTINFO_* codes) as fields; Apply
    /// writes them back into the list.
    /// </summary>
    public class ContactNumbers
    {
        /// <summary>
        /// Order matters: code i is stored in m_values[i], and the property at the same position
        /// reads that slot, so CellPhone is slot 0 and Email slot 5. A new code needs a new
        /// property at the matching index.
        /// </summary>
        private static readonly string[] s_codes =
        {
            Constants.CONTACTINFO_CELLPHONE, Constants.CONTACTINFO_HOMEPHONE, Constants.CONTACTINFO_WORKPHONE,
            Constants.CONTACTINFO_HOMEFAX, Constants.CONTACTINFO_WORKFAX, Constants.CONTACTINFO_EMAIL
        };

        private AbstractBOList<ContactInfo> m_list;
        /// <summary>
        /// Parallel to s_codes, one value per code, filled by the constructor and held until Apply
        /// writes them back.
        /// </summary>
        private string[] m_values = new string[s_codes.Length];

        public ContactNumbers(AbstractBOList<ContactInfo> list)
        {
            m_list = list;
            // Each code's value is read from the list once, here; later edits change only m_values
            // until Apply runs.
            for (int i = 0; i < s_codes.Length; i++) m_values[i] = BusinessUtil.GetContactInfoValue(list, s_codes[i]);
        }

        public string CellPhone { get { return m_values[0]; } set { m_values[0] = value; } }
        public string HomePhone { get { return m_values[1]; } set { m_values[1] = value; } }
        public string WorkPhone { get { return m_values[2]; } set { m_values[2] = value; } }
        public string HomeFax { get { return m_values[3]; } set { m_values[3] = value; } }
        public string WorkFax { get { return m_values[4]; } set { m_values[4] = value; } }
        public string Email { get { return m_values[5]; } set { m_values[5] = value; } }

        /// <summary>
        /// Writes every slot back, whether or not it changed.
        /// </summary>
        public void Apply()
        {
            for (int i = 0; i < s_codes.Length; i++)
            {
                ContactInfo info = BusinessUtil.GetContactInfo(m_list, s_codes[i]);
                // An entry the list already holds is overwritten in place; otherwise the code and
                // value go to AddContactInfo. For example, a list holding only a cellphone entry
                // gets that entry updated, and the other five codes are handed to AddContactInfo.
                if (m_list != null && m_list.Contains(info)) info.Val.Val = m_values[i];
                else BusinessUtil.AddContactInfo(m_list, s_codes[i], m_values[i]);
            }
        }
    }

    /// <summary>
    /// A person's home and postal address and contact numbers.
    /// </summary>
    public class PersonContactDetailScreen : BaseScreen, IPersonContactDetailScreen
    {
        public PersonContactDetailScreen()
        {
            Button("Country", delegate { ((DalroRel.GUI.Process.CapturePersonDetail.ContactDetailWorkItem)WorkItem).OnCountryChange(); });
        }

        /// <summary>
        /// Built in UpdateScreen over the person's own contact list and used by UpdateData, so
        /// UpdateScreen must run first or UpdateData finds this field null.
        /// </summary>
        private ContactNumbers m_numbers;

        public override void LoadScreenStatic()
        {
            PersonContactDetailLookupData lookupData;
            new LookupService().GetPersonContactDetailLookupData(out lookupData);
            Lookups(lookupData);
        }

        public void UpdateData(Person person)
        {
            // Save gets m_numbers before Apply runs, so Apply writes the values just taken from
            // the screen into the person's contact list.
            Save(person.HomeAddress, person.PostalAddress, m_numbers);
            m_numbers.Apply();
        }

        public void UpdateScreen(Person person, Client owner)
        {
            // A null list is replaced on the person itself. The ContactNumbers built next, and any
            // entries Apply adds later, then belong to this person's list.
            if (person.ContactInfoList == null) person.ContactInfoList = new AbstractBOList<ContactInfo>();
            m_numbers = new ContactNumbers(person.ContactInfoList);
            Show(person.HomeAddress, person.PostalAddress, m_numbers);
        }
    }

    /// <summary>
    /// The person's rating fields; the accident and disability classes are those of the
    /// occupation, read again when "Occupation chosen" is pressed.
    /// </summary>
    public class PremiumRatingScreen : BaseScreen, IPremiumRatingScreen
    {
        /// <summary>
        /// The person last passed to UpdateScreen; the Occupation chosen button works on it, so
        /// UpdateScreen must have run before the button is used.
        /// </summary>
        private Person m_person;

        public PremiumRatingScreen()
        {
            Button("Occupation chosen", delegate
            {
                // The edits, including a newly chosen occupation code, go into the person first.
                // UpdateScreen then fetches the class lists for that code and shows the person
                // again.
                Save(m_person);
                UpdateScreen(m_person);
            });
        }

        public override void LoadScreenStatic()
        {
            PremiumRatingLookupData lookupData;
            new LookupService().GetPremiumRatingLookupAllCompaniesData(out lookupData);
            Lookups(lookupData);
            // Lookups gets the whole set first; the occupation list is then bound to the
            // OccupationTypeCode field by name.
            if (lookupData != null) Lookup("OccupationTypeCode", lookupData.OccupationList);
        }

        public void UpdateData(Person person)
        {
            Save(person);
        }

        public void UpdateScreen(Person person)
        {
            m_person = person;
            PremiumRatingLookupData classes;
            // The accident and disability lists depend on the person's occupation code, so they
            // are fetched on every UpdateScreen rather than in LoadScreenStatic.
            new LookupService().GetAccidentDisabilityForOccupation((string)person.OccupationTypeCode, out classes);
            Lookup("OccupationAccidentClassCode", classes.OccupAccidentClassList);
            Lookup("OccupationDisabilityClassCode", classes.OccupDisabilityClassList);
            Show(person);
        }
    }

    /// <summary>
    /// The person's existing insurance, one row per policy.
    /// </summary>
    public class ExistingInsuranceScreen : BaseScreen, IExistingInsuranceScreen
    {
        public void UpdateData(Person person)
        {
        }

        public void UpdateScreen(Person person)
        {
            ShowList(person.ExistingInsuranceData);
        }
    }

    /// <summary>
    /// Shows and saves one insured life; the Insured life button tells the
    /// PersonInsuredLifeWorkItem that the choice changed.
    /// </summary>
    public class PersonInsuredLifeScreen : BaseScreen, IPersonInsuredLifeScreen
    {
        public PersonInsuredLifeScreen()
        {
            Button("Insured life", delegate { ((DalroRel.GUI.Process.CapturePersonDetail.PersonInsuredLifeWorkItem)WorkItem).InsuredLifeChanged(); });
        }

        public void UpdateData(InsuredLife insuredLife)
        {
            Save(insuredLife);
        }

        public void UpdateScreen(InsuredLife insuredLife)
        {
            Show(insuredLife);
        }
    }

    /// <summary>
    /// An institution's details. The Tax status button is handled by an InstitutionDetailWorkItem,
    /// and the lookups come from the work item as on the person screen.
    /// </summary>
    public class InstitutionDetailScreen : BaseScreen, IInstitutionDetailScreen
    {
        public InstitutionDetailScreen()
        {
            Button("Tax status", delegate { ((DalroRel.GUI.Process.CaptureInstitutionDetail.InstitutionDetailWorkItem)WorkItem).OnTaxStatusCodeChange(); });
        }

        public override void LoadScreenStatic()
        {
            Lookups(((AbstractClientDetailWorkItem)WorkItem).GetInstitutionDetailLookupData());
        }

        public void UpdateData(Institution institution)
        {
            Save(institution);
        }

        public void UpdateScreen(Institution institution)
        {
            Show(institution);
        }
    }

    /// <summary>
    /// Works like PersonContactDetailScreen, without a Country button; UpdateScreen must run before
    /// UpdateData so that m_numbers is set.
    /// </summary>
    public class InstitutionContactDetailScreen : BaseScreen, IInstitutionContactDetailScreen
    {
        private ContactNumbers m_numbers;

        public override void LoadScreenStatic()
        {
            InstitutionLookupData lookupData;
            new LookupService().GetInstitutionLookupData(out lookupData);
            Lookups(lookupData);
        }

        public void UpdateData(Institution institution)
        {
            Save(institution.HomeAddress, institution.PostalAddress, m_numbers);
            m_numbers.Apply();
        }

        public void UpdateScreen(Institution institution)
        {
            if (institution.ContactInfoList == null) institution.ContactInfoList = new AbstractBOList<ContactInfo>();
            m_numbers = new ContactNumbers(institution.ContactInfoList);
            Show(institution.HomeAddress, institution.PostalAddress, m_numbers);
        }
    }

    /// <summary>
    /// Shows and saves an institution's insured life; the button reports the change to
    /// InstitutionInsuredLifeWorkItem.
    /// </summary>
    public class InstitutionInsuredLifeScreen : BaseScreen, IInstitutionInsuredLifeScreen
    {
        public InstitutionInsuredLifeScreen()
        {
            Button("Insured life", delegate { ((DalroRel.GUI.Process.CaptureInstitutionDetail.InstitutionInsuredLifeWorkItem)WorkItem).InsuredLifeChanged(); });
        }

        /// <summary>
        /// The roles of the quote's package class and the relations as drop-downs.
        /// </summary>
        public override void LoadScreenStatic()
        {
            InsuredLifeLookupData lookupData = ((DalroRel.GUI.Process.CaptureInstitutionDetail.InstitutionInsuredLifeWorkItem)WorkItem).GetInsuredLifeLookupData();
            Lookup("ProductRelationCode", lookupData.InsuredLivesList);
            Lookup("RelationToOwner", lookupData.RelationToOwnerList);
            Lookup("RelationToFirstLife", lookupData.RelationToFirstLifeList);
        }

        public void UpdateData(InsuredLife insuredLife)
        {
            Save(insuredLife);
        }

        public void UpdateScreen(InsuredLife insuredLife)
        {
            Show(insuredLife);
        }
    }

    /// <summary>
    /// Portfolio Download for persons: the search fields (client or policy number), Find, and the
    /// head office's clients to pick.
    /// </summary>
    public class PersonDownloadScreen : BaseScreen, IPersonDownloadScreen
    {
        /// <summary>
        /// One criteria object lives as long as the screen, so values set by SetDefault, Find and
        /// UpdateScreen carry over between calls.
        /// </summary>
        private PersonDownloadCriteria m_criteria = new PersonDownloadCriteria();

        public PersonDownloadScreen()
        {
            Button("Find", delegate
            {
                // The search fields are saved into the criteria before the criteria are passed to
                // SearchClientList.
                Save(m_criteria);
                ((PersonDownloadWorkItem)WorkItem).SearchClientList(m_criteria);
            });
        }

        public IList<PersonDownloadView> GetSelectedList()
        {
            return SelectedAll<PersonDownloadView>();
        }

        public bool IsPolicyDownload()
        {
            // Saving first makes the flag follow the screen's current choice, not only what was
            // last shown.
            Save(m_criteria);
            return m_criteria.IsPolicyDownload;
        }

        public void SetDefault(Person owner)
        {
            // With no owner, the criteria and the screen are left as they were.
            if (owner == null) return;
            m_criteria.Surname = (string)owner.Surname;
            m_criteria.IdNo = (string)owner.IdNumber;
            Show(m_criteria);
        }

        public void UpdateScreen(IList<PersonDownloadView> downloads, bool policyDownloadOnly, bool clientDownloadOnly)
        {
            // These are two separate ifs. When both flags are true, client-only wins because it
            // runs last; when neither is set, the earlier choice stays.
            if (policyDownloadOnly) m_criteria.IsPolicyDownload = true;
            if (clientDownloadOnly) m_criteria.IsPolicyDownload = false;
            Show(m_criteria);
            // The downloads are listed with "Selected" passed to ShowList; GetSelectedList reads
            // the user's picks back through SelectedAll.
            ShowList(downloads, "Selected");
        }
    }

    /// <summary>
    /// Works like PersonDownloadScreen, but its default takes only the institution's name.
    /// </summary>
    public class InstitutionDownloadScreen : BaseScreen, IInstitutionDownloadScreen
    {
        private InstitutionDownloadCriteria m_criteria = new InstitutionDownloadCriteria();

        public InstitutionDownloadScreen()
        {
            Button("Find", delegate
            {
                Save(m_criteria);
                ((InstitutionDownloadWorkItem)WorkItem).SearchClientList(m_criteria);
            });
        }

        public IList<InstitutionDownloadView> GetSelectedList()
        {
            return SelectedAll<InstitutionDownloadView>();
        }

        public bool IsPolicyDownload()
        {
            Save(m_criteria);
            return m_criteria.IsPolicyDownload;
        }

        public void SetDefault(Institution owner)
        {
            if (owner == null) return;
            m_criteria.Institution = (string)owner.Name;
            Show(m_criteria);
        }

        public void UpdateScreen(IList<InstitutionDownloadView> downloads, bool policyDownloadOnly, bool clientDownloadOnly)
        {
            // As on the person screen, client-only overrides policy-only when both flags are true.
            if (policyDownloadOnly) m_criteria.IsPolicyDownload = true;
            if (clientDownloadOnly) m_criteria.IsPolicyDownload = false;
            Show(m_criteria);
            ShowList(downloads, "Selected");
        }
    }
}
