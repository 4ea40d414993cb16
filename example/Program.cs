/*
 * Runs a plug-in against the default message and progress interfaces with no host. It logs a plain
 * and a debug message, sets a debug flag, reports three steps through one progress handle,
 * releases it, and prints what the defaults report back.
 */
using System;
using System.Collections.Generic;
using torneTec.EIF.Messages.Definitions;

namespace torneTec.EIF.Messages.Example
{
    /// <summary>
    /// A plug-in whose host hands it no messaging: it uses the "default" interfaces in place of "null".
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Interfaces.IFMessages messages = Interfaces.IFMessagesDefault;
            Interfaces.IFMessagesProgress progress = Interfaces.IFMessagesProgressDefault;

            messages.AddMessage(MessageType.info, "Example", "EX001", "Converting {0}", "model.xml");
            messages.AddDebugMessage(new[] { "io" }, MessageType.info, "Example", "EX002", "Reading input");
            messages.SetDebugFlags(new List<string> { "io" });

            // The total of 3 matches the loop's step count. The tests expect the default to return
            // -1, which is still passed to each step and to the release.
            int handle = progress.GetProgressHandle("Example", 3);
            for (int stepNo = 1; stepNo <= 3; stepNo++)
            {
                progress.AddMessage(handle, stepNo, "EX003", "Step {0} of {1}", stepNo, 3);
            }
            progress.ReleaseProgressHandle(handle);

            // The tests expect 0 and False here, since the default keeps no flags.
            Console.WriteLine("debug flags: {0}", messages.GetDebugFlags().Count);
            Console.WriteLine("has debug flag io: {0}", messages.HasDebugFlag("io"));
            Console.WriteLine("progress handle: {0}", handle);
        }
    }
}
