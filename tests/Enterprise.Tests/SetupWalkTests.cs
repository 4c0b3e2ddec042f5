/*
 * Note module setup edits are made through the logged-in user's location. Each result is read back
 * through a separate NoteBp opened on the user's connection string. One test adds and removes a
 * parent–child module link. The other swaps the order of two micro notes.
 */
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Edits made on the System Setup pages, read back as the pages read them.</summary>
    [Collection("TheUser")]
    public class SetupWalkTests
    {
        [Fact]
        public void NoteModuleChildAddedAndRemovedInSetupIsReadBack()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What NoteModulesSetupView does when it opens, when a module is dropped on another, and when it is removed.
                user.Location.GetNoteModuleRefs();
                Assert.True(user.Location.InsertNoteModuleRef(14, 15));
                // A new NoteBp is opened for each read and disposed straight after it.
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    Assert.Contains(bp.GetNoteModuleRefs(), r => r.ParentID == 14 && r.NoteModuleID == 15);
                }
                Assert.True(user.Location.DeleteNoteModuleRef(14, 15));
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    Assert.DoesNotContain(bp.GetNoteModuleRefs(), r => r.ParentID == 14 && r.NoteModuleID == 15);
                }
            }
        }

        [Fact]
        public void MicroNotesMovedInSetupKeepTheirNewOrder()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Each pair is (ID, ordinal), so note 2 gets ordinal 1 and note 1 gets ordinal 2,
                // swapping them.
                user.Location.UpdateMicroNoteOrdinals(new List<IdAndInt> { new IdAndInt(2, 1), new IdAndInt(1, 2) });
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    var notes = bp.GetMicroNotes().Where(m => m.NoteModuleID == 14).OrderBy(m => m.Ordinal).Select(m => m.ID).ToList();
                    // Only the first two are compared, so other micro notes of module 14 may
                    // follow in any order.
                    Assert.Equal(new[] { 2, 1 }, notes.Take(2));
                }
            }
        }
    }
}
