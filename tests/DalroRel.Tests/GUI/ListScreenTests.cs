/*
 * Puts a person search screen and a quote list screen on one shown form and fills each with model
 * objects. It then works each screen's single ListView directly. The checks are that a selected
 * row comes back from the screen as the same object, and that a check box state passes both ways
 * between the row and the object's Transfer flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalroRel.GUI.Forms.Screens;
using DalroRel.Model;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using Xunit;

namespace DalroRel.Tests.GUI
{
    /// <summary>
    /// The list screens: the row the user selects is the object the work item gets back, and a
    /// ticked check box reaches both the row and the flag map.
    /// </summary>
    public class ListScreenTests
    {
        [Fact]
        public void ListScreensGiveBackTheSelectedRowsAndTheTickedFlags()
        {
            Person first = new Person();
            first.Surname.Val = "Abel";
            Person second = new Person();
            second.Surname.Val = "Bloom";
            PersonSearchScreen search = new PersonSearchScreen();
            ExistingQuoteView kept = new ExistingQuoteView();
            kept.PortfolioNb.Val = "P1";
            ExistingQuoteView moved = new ExistingQuoteView();
            moved.PortfolioNb.Val = "P2";
            moved.Transfer = true;
            QuoteListScreen quotes = new QuoteListScreen();
            using (Form form = new Form())
            {
                form.Controls.Add(search);
                form.Controls.Add(quotes);
                form.Show();

                search.UpdateScreen(new PersonSearchCriteria(), new List<Person> { first, second });
                // Before any row is selected, the getter returns null rather than falling back to
                // the first row.
                Assert.Null(search.GetSelectedPerson());
                // Row 1 is the second person passed in, so the rows follow the list's order.
                List(search).Items[1].Selected = true;
                Assert.Same(second, search.GetSelectedPerson());

                quotes.UpdateScreen(new List<ExistingQuoteView> { kept, moved });
                // moved.Transfer was set before UpdateScreen, so the screen copies the flag into
                // the row's check box.
                Assert.True(List(quotes).Items[1].Checked);
                List(quotes).Items[0].Checked = true;
                // Ticking a row writes straight back into its view object, not only into the
                // ListView.
                Assert.True(kept.Transfer);
                // The map is keyed by PortfolioNb. P2 was ticked from the start and P1 by the
                // test, so both are true.
                Assert.Equal(new Dictionary<string, bool> { { "P1", true }, { "P2", true } }, quotes.GetPortfiolioTransferFlag());
            }
        }

        /// <summary>
        /// This looks only at the screen's direct child controls. Single throws if there is no
        /// ListView or more than one.
        /// </summary>
        private static ListView List(Control screen)
        {
            return screen.Controls.OfType<ListView>().Single();
        }
    }
}
