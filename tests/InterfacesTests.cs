/*
 * Checks that the default interfaces take each call made here without throwing and keep no state.
 * Debug flags set on the message default are not reported back, and the progress default gives -1
 * rather than a usable handle.
 */
using System.Collections.Generic;
using Xunit;

namespace torneTec.EIF.Messages.Definitions.Tests
{
    /// <summary>
    /// Tests of the "default" interfaces that are used in place of "null".
    /// </summary>
    public class InterfacesTests
    {
        [Fact]
        public void MessagesDefaultKeepsNoDebugFlags()
        {
            Interfaces.IFMessages messages = Interfaces.IFMessagesDefault;
            messages.AddMessage(MessageType.info, "Tests", "T001", "Value {0}", 1);
            messages.AddDebugMessage(new[] { "io" }, MessageType.warning, "Tests", "T002", "Debug");
            messages.SetDebugFlags(new List<string> { "io" });
            // All calls run before the asserts, so an exception from any of them fails the test.
            messages.SaveLogMessages();

            Assert.Empty(messages.GetDebugFlags());
            Assert.False(messages.HasDebugFlag("io"));
        }

        [Fact]
        public void MessagesProgressDefaultGivesNoHandle()
        {
            Interfaces.IFMessagesProgress progress = Interfaces.IFMessagesProgressDefault;
            int handle = progress.GetProgressHandle("Tests", 3);
            progress.AddMessage(handle, 1, "T003", "Step {0}", 1);
            // The -1 handle is still passed to release, and the dialog calls follow, so these must
            // tolerate it without throwing.
            progress.ReleaseProgressHandle(handle);
            progress.Hide(true);
            progress.CloseDialog();

            Assert.Equal(-1, handle);
        }
    }
}
