using System.Collections.Generic;
using DalroRel.Business.Service;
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
        public override void LoadScreenStatic()
        {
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
    /// A person's home and postal address and contact numbers.
    /// </summary>
    public class PersonContactDetailScreen : BaseScreen, IPersonContactDetailScreen
    {
        public override void LoadScreenStatic()
        {
            PersonContactDetailLookupData lookupData;
            new LookupService().GetPersonContactDetailLookupData(out lookupData);
            Lookups(lookupData);
        }

        public void UpdateData(Person person)
        {
            Save(Contacts(person));
        }

        public void UpdateScreen(Person person, Client owner)
        {
            Show(Contacts(person));
        }

        internal static object[] Contacts(Client client)
        {
            List<object> models = new List<object>();
            models.Add(client.HomeAddress);
            models.Add(client.PostalAddress);
            if (client.ContactInfoList != null)
            {
                foreach (ContactInfo contact in client.ContactInfoList) models.Add(contact);
            }
            return models.ToArray();
        }
    }

    public class PremiumRatingScreen : BaseScreen, IPremiumRatingScreen
    {
        public override void LoadScreenStatic()
        {
            PremiumRatingLookupData lookupData;
            new LookupService().GetPremiumRatingLookupAllCompaniesData(out lookupData);
            Lookups(lookupData);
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

    public class PersonInsuredLifeScreen : BaseScreen, IPersonInsuredLifeScreen
    {
        public void UpdateData(InsuredLife insuredLife)
        {
            Save(insuredLife);
        }

        public void UpdateScreen(InsuredLife insuredLife)
        {
            Show(insuredLife);
        }
    }

    public class InstitutionDetailScreen : BaseScreen, IInstitutionDetailScreen
    {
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

    public class InstitutionContactDetailScreen : BaseScreen, IInstitutionContactDetailScreen
    {
        public override void LoadScreenStatic()
        {
            InstitutionLookupData lookupData;
            new LookupService().GetInstitutionLookupData(out lookupData);
            Lookups(lookupData);
        }

        public void UpdateData(Institution institution)
        {
            Save(PersonContactDetailScreen.Contacts(institution));
        }

        public void UpdateScreen(Institution institution)
        {
            Show(PersonContactDetailScreen.Contacts(institution));
        }
    }

    public class InstitutionInsuredLifeScreen : BaseScreen, IInstitutionInsuredLifeScreen
    {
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
        private PersonDownloadCriteria m_criteria = new PersonDownloadCriteria();

        public PersonDownloadScreen()
        {
            Button("Find", delegate
            {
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
            Save(m_criteria);
            return m_criteria.IsPolicyDownload;
        }

        public void SetDefault(Person owner)
        {
            if (owner == null) return;
            m_criteria.Surname = (string)owner.Surname;
            m_criteria.IdNo = (string)owner.IdNumber;
            Show(m_criteria);
        }

        public void UpdateScreen(IList<PersonDownloadView> downloads, bool policyDownloadOnly, bool clientDownloadOnly)
        {
            if (policyDownloadOnly) m_criteria.IsPolicyDownload = true;
            if (clientDownloadOnly) m_criteria.IsPolicyDownload = false;
            Show(m_criteria);
            ShowList(downloads);
        }
    }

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
            if (policyDownloadOnly) m_criteria.IsPolicyDownload = true;
            if (clientDownloadOnly) m_criteria.IsPolicyDownload = false;
            Show(m_criteria);
            ShowList(downloads);
        }
    }
}
