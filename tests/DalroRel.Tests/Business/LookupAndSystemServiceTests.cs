/*
 * Checks two service paths against the local test database. LookupService supplies package classes
 * from the product rules and person lookup lists from the database. SystemService's version check
 * must both report expiry and write the days left into the stored version state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Tests.WebServices;
using Xunit;

namespace DalroRel.Tests.Business
{
    public class LookupAndSystemServiceTests
    {
        public LookupAndSystemServiceTests()
        {
            DalroRel.Tests.IO.TestDatabase.Ensure();
        }

        [Fact]
        public void PackageClassesAndPersonLookupDataComeFromTheRulesAndTheDatabase()
        {
            LookupService service = new LookupService();
            Quote quote = new Quote();
            quote.CompanyCode.Val = '1';
            quote.QuoteDate.Val = DateTime.Today;
            quote.ModeOfMarketingCode.Val = 110;
            IDictionary<char, IList<PackageClass>> classes = null;
            // classes is passed by ref as null and comes back filled, keyed by company code.
            DalroRelResultList errors = service.GetAllPackageClasses(quote, ref classes);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Contains(classes['1'], c => c.Code == "L");

            PersonDetailLookupData data;
            errors = service.GetPersonLookupData(out data);
            Assert.False(errors.HasError, errors.ToString());
            // single-character codes come back as chars, the way the person's codes are held
            Assert.All(data.SexTypeList, pair => Assert.IsType<char>(pair.Key));
            Assert.Contains(data.LanguageList, pair => (string)pair.Key == "E");
        }

        [Fact]
        public void VersionCheckComesBackExpiredFromTheHeadOffice()
        {
            string unused = HeadOffice.SystemService;
            // DataDirectory is set to the base directory only when nothing has set it yet, so an
            // earlier setting is left alone.
            if (AppDomain.CurrentDomain.GetData("DataDirectory") == null)
                AppDomain.CurrentDomain.SetData("DataDirectory", AppDomain.CurrentDomain.BaseDirectory);
            DalroRelResultList errors = new SystemService().CheckApplicationVersion("agent1", "secret");
            Assert.True(errors.HasErrorCode("/System/ApplicationExpired"), errors.ToString());
            // the days left are kept as the version state (seeded -1)
            int state;
            Assert.False(new LookupService().GetAppVersionState(out state).HasError);
            // 0 rather than the seeded -1 shows that the expired check wrote the state.
            Assert.Equal(0, state);
        }
    }
}
