/*
 * Tests of the home exercise presenter against a started test server: each signs in, builds a
 * presenter over a UserData on the signed-in connection string, loads case 1 and attaches a view,
 * then adds, edits or deletes exercises. Edits the view would raise reach the presenter's private
 * handlers through Call. A second presenter then loads the same case, and the asserts check what
 * it reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CydeVo;
using NorroTra;
using NorroTra.Modules.Therapy;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The home exercise program of a case, as the therapy screens' At Home button opens it.</summary>
    [Collection("TheUser")]
    public class HomeExerciseTests
    {
        /// <summary>
        /// Finds a non-public instance method by name and invokes it. A misspelt name leaves
        /// GetMethod null and throws, and an exception inside the handler arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static void Call(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

        [Fact]
        public void ExercisesAddedToTheHomeProgramKeepTheirDetailsOrderNotesAndRxDateOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var view = new HomeExerciseView())
            {
                var db = ClinicalTests.SignIn(server);
                var data = new NorroTra.Model.UserData(db.DbConnStr);
                // Garcia's case 1 has no program yet: the presenter starts an unsaved one, as TherapyDataView.ShowAtHome loads it.
                var program = new HomeExercisePresenter(data);
                program.LoadData(1, 1, 0);
                program.LoadView(view);
                Assert.Equal(0, program.ID);

                program.AddExercise(1, "Bridge");
                program.AddExercise(3, "Chin Tuck");
                Assert.True(program.ID > 0);
                var bridge = program.HomeExerciseDetails.Single(d => d.Description == "Bridge");
                var chinTuck = program.HomeExerciseDetails.Single(d => d.Description == "Chin Tuck");
                // The new detail starts with 2 sets, so the later edit to 4 is checked against a
                // different value.
                Assert.Equal(2, bridge.Sets);

                // The grid's edits, its drag of Chin Tuck to the top, the notes, the Rx date and Active, as the view raises them.
                Call(program, "View_OnUpdateExercise", view, new DataValueEventArgs(bridge.ID, "Sets", 4));
                Call(program, "View_OnUpdateExercise", view, new DataValueEventArgs(bridge.ID, "Reps", "15"));
                // The ordinals are sent as an explicit list with Chin Tuck first; the reopened
                // details sorted by Ordinal must follow it.
                Call(program, "View_OnExerciseOrdinalChanged", view, new ExerciseOrdinalEventArgs(new List<IdAndInt> { new IdAndInt(chinTuck.ID, 1), new IdAndInt(bridge.ID, 2) }));
                Call(program, "View_OnUpdateNotes", view, new TextEventArgs("Twice a day"));
                // Only the date part is compared on reopening, so a stored time of day does not
                // fail the test.
                var rxDate = new DateTime(2026, 12, 1);
                Call(program, "View_OnUpdateRxDate", view, new DateEventArgs(rxDate));
                Call(program, "View_OnUpdateActive", view, new BoolEventArgs(false));

                // A second presenter loads the saved program, so the asserts read back what the
                // first one stored.
                var reopened = new HomeExercisePresenter(data);
                reopened.LoadData(1, 1, 0);
                Assert.Equal(program.ID, reopened.ID);
                Assert.Equal("Twice a day", reopened.HomeExercise.Notes);
                Assert.Equal(rxDate, reopened.HomeExercise.RxDate.Date);
                Assert.False(reopened.HomeExercise.Active);
                var details = reopened.HomeExerciseDetails.OrderBy(d => d.Ordinal).ToList();
                Assert.Equal(new[] { "Chin Tuck", "Bridge" }, details.Select(d => d.Description));
                // After sorting by Ordinal, index 1 is Bridge.
                Assert.Equal(4, details[1].Sets);
                Assert.Equal("15", details[1].Reps);
            }
        }

        [Fact]
        public void ExerciseAddedAfterDeletingOneAboveTheLastTakesAnOrdinalOfItsOwn()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var view = new HomeExerciseView())
            {
                var db = ClinicalTests.SignIn(server);
                var program = new HomeExercisePresenter(new NorroTra.Model.UserData(db.DbConnStr));
                program.LoadData(1, 1, 0);
                program.LoadView(view);
                program.AddExercise(1, "Bridge");
                program.AddExercise(3, "Chin Tuck");
                // Bridge deleted from the list, then Cat-Camel Stretch added.
                program.DeleteExercise(program.HomeExerciseDetails.Single(d => d.Description == "Bridge").ID);
                // Two rows are left after this add; Distinct().Count() of 2 at the end means they
                // do not share an ordinal.
                program.AddExercise(2, "Cat-Camel Stretch");

                var reopened = new HomeExercisePresenter(new NorroTra.Model.UserData(db.DbConnStr));
                reopened.LoadData(1, 1, 0);
                Assert.Equal(new[] { "Chin Tuck", "Cat-Camel Stretch" }, reopened.HomeExerciseDetails.OrderBy(d => d.Ordinal).Select(d => d.Description));
                Assert.Equal(2, reopened.HomeExerciseDetails.Select(d => d.Ordinal).Distinct().Count());
            }
        }
    }
}
