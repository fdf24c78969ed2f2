/*
 * Drives DalroRelApp without showing a screen: StartApp builds a Win app and enters its active
 * process, and Click sends an action key to ActionPerformed and returns the screen id it leads to.
 * The tests check which menu items the start enables, which process and first screen each menu
 * item enters, which capture process CaptureProcessFactory picks for a quote's package class and
 * proposal type, and where GetScreenForError sends an error. Each menu case uses a fresh app so
 * one process's state cannot carry into the next.
 */
using System;
using System.Linq;
using DalroRel.GUI.App;
using DalroRel.GUI.Process;
using DalroRel.GUI.Process.About;
using DalroRel.GUI.Process.ApplicationForms;
using DalroRel.GUI.Process.CaptureAnnuityInterestCodes;
using DalroRel.GUI.Process.CaptureConventionalAnnuity;
using DalroRel.GUI.Process.CaptureDynamicLife;
using DalroRel.GUI.Process.CaptureFCIP;
using DalroRel.GUI.Process.CaptureFLIP;
using DalroRel.GUI.Process.CapturePreservationPlan;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.CaptureTermAssurance;
using DalroRel.GUI.Process.CaptureUserDetail;
using DalroRel.GUI.Process.CaptureVariableAnnuity;
using DalroRel.GUI.Process.ChangeUserPassword;
using DalroRel.GUI.Process.ClientMaintenance;
using DalroRel.GUI.Process.FindExistingQuote;
using DalroRel.GUI.Process.FutureChoiceMaintenance;
using DalroRel.GUI.Process.IntermediaryMaintenance;
using DalroRel.GUI.Process.ManageQuotes;
using DalroRel.GUI.Process.ReviewQuotes;
using DalroRel.GUI.Process.TransferQuotes;
using DalroRel.Model;
using DalroRel.Tests.IO;
using Xunit;

namespace DalroRel.Tests.GUI
{
    /// <summary>
    /// DalroRelApp driven as the shell drives it: menu and task-pane action keys into
    /// ActionPerformed, the current screen id back; no screen is shown.
    /// </summary>
    public class AppProcessTests
    {
        /// <summary>
        /// A new app for every call; the database must exist first, since the start reads it.
        /// </summary>
        private static DalroRelApp StartApp()
        {
            // the start reads the help texts from the database
            TestDatabase.Ensure();
            DalroRelApp app = new DalroRelApp(DalroRelApp.ApplicationType.Win);
            // The start process must be entered before any action is sent, or ActionPerformed has
            // no entered process to act on.
            app.ProcController.ActiveProcess.Enter();
            return app;
        }

        private static string Click(DalroRelApp app, ActionKey.ActionSource source, string id)
        {
            // The returned string is the id of the screen the action leads to.
            return app.ActionPerformed(new ActionKey(source, id));
        }

        [Fact]
        public void TheStartEnablesOnlyTheMenuItemsNeedingNoSignOnAndEachMenuActionEntersItsProcessAtItsFirstScreen()
        {
            // Keys are sorted so the comparison does not depend on the order MenuItemList holds
            // them in.
            string[] enabled = StartApp().MenuBar.MenuItemList.Where(i => i.Value.Enabled).Select(i => i.Key).OrderBy(k => k).ToArray();
            Assert.Equal(new[] { "About", "ApplicationForms", "ChangeUserPassword" }, enabled);

            var menu = new (string Id, Type Process, string ScreenId)[]
            {
                ("ManageQuotes", typeof(ManageQuoteProcess), "SelectedOwnerEmpty"),
                ("ReviewQuotes", typeof(ReviewQuoteProcess), "ReviewQuoteList"),
                ("TransferQuotes", typeof(TransferQuoteProcess), "QuoteTransferList"),
                ("ClientMaintenance", typeof(ClientMaintenanceProcess), "PersonSearch"),
                ("IntermediaryMaintenance", typeof(IntermediaryMaintenanceProcess), "SearchIntermediary"),
                ("QuoteMaintenance", typeof(FindExistingQuoteProcess), "ExistingQuoteSearch"),
                ("AnnuityInterestCodes", typeof(CaptureAnnuityInterestCodesProcess), "AnnuityInterestCodes"),
                ("UserMaintenance", typeof(CaptureUserDetailProcess), "UserDetails"),
                ("ChangeUserPassword", typeof(ChangeUserPasswordProcess), "ChangeUserPassword"),
                ("ApplicationForms", typeof(ApplicationFormsProcess), "ApplicationForms"),
            };
            foreach (var item in menu)
            {
                // A fresh app per item keeps the previous process out of the way, and About must
                // be clicked again each time to enable the menu.
                DalroRelApp app = StartApp();
                // About, open at start, enables the menu the start left disabled
                Assert.Equal("AboutScreen", Click(app, ActionKey.ActionSource.Menu, "About"));
                Assert.IsType<AboutProcess>(app.ProcController.ActiveProcess);

                Assert.Equal(item.ScreenId, Click(app, ActionKey.ActionSource.Menu, item.Id));
                // Both the screen id and the active process type must match, since one screen id
                // alone does not prove which process entered.
                Assert.IsType(item.Process, app.ProcController.ActiveProcess);
            }
        }

        [Fact]
        public void GetQuoteProcessPicksTheCaptureProcessOfTheQuotesProductFamily()
        {
            DalroRelApp app = StartApp();
            // One key is shared by every case; Assert.Same then shows the factory hands this very
            // object to each process.
            QuoteKey key = new QuoteKey();
            var families = new (string PackageClass, char ProposalType, Type Process)[]
            {
                ("C", 'N', typeof(CaptureDynamicLifeProcess)),
                ("C", 'F', typeof(CaptureFLIPProcess)),
                ("N", 'N', typeof(CaptureFCIPProcess)),
                ("K", 'N', typeof(CaptureTermAssuranceProcess)),
                ("A", 'N', typeof(CaptureConventionalAnnuityProcess)),
                ("O", 'N', typeof(CaptureConventionalAnnuityProcess)),
                ("F", 'N', typeof(CaptureVariableAnnuityProcess)),
                ("P", 'N', typeof(CapturePreservationPlanProcess)),
                ("L", 'N', typeof(FutureChoiceMaintenanceProcess)),
            };
            foreach (var family in families)
            {
                Quote quote = new Quote();
                quote.PackageClass.Val = family.PackageClass;
                // The proposal type decides within one package class: C with N gives dynamic life,
                // C with F gives FLIP.
                quote.ProposalTypeCode.Val = family.ProposalType;

                AbstractQuoteProcess process = CaptureProcessFactory.Instance.GetQuoteProcess(app.ProcController, quote, key);

                Assert.IsType(family.Process, process);
                Assert.Same(key, process.CurrentQuoteKey);
            }

            // a package class without a capture process (OSIS)
            Quote osis = new Quote();
            osis.PackageClass.Val = Constants.PACKAGE_CLASS_OSIS;
            // A package class with no capture process yields null rather than an exception; its
            // proposal type is left at its default.
            Assert.Null(CaptureProcessFactory.Instance.GetQuoteProcess(app.ProcController, osis, key));
        }

        [Fact]
        public void GetScreenForErrorGoesToTheMappedWorkItemElseToTheListsOwn()
        {
            DalroRelApp app = StartApp();

            // mapped in ErrorToScreenMap, whatever list holds it
            Assert.Equal("ConversionPolicyNo", app.GetScreenForError("", "/Conversion/PolicyNumberInvalid"));
            // A mapped error goes to its mapped screen even when a list name is given.
            Assert.Equal("ChangeUserPassword", app.GetScreenForError("PrintHO", "/WebServices/WSPasswordManualChangeRequired"));
            // unmapped: the work item whose list holds it; the process's own list has none
            Assert.Equal("PersonalDetail", app.GetScreenForError("PersonalDetail", "/Client/LanguageCodeMandatory"));
            // An unmapped error with no list name has no screen to go to, so null comes back.
            Assert.Null(app.GetScreenForError("", "/Client/LanguageCodeMandatory"));
            // already on that screen
            Assert.Null(app.GetScreenForError("Welcome", "/Client/LanguageCodeMandatory"));
        }
    }
}
