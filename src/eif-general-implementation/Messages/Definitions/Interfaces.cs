using System;
using System.Collections.Generic;

namespace torneTec.EIF.Messages.Definitions
{
    /// <summary>
    /// This class provides the interfaces to messaging.
    /// </summary>
    public class Interfaces
    {
        /// <summary>
        /// The constructor initializes the interfaces to messaging.
        /// </summary>
        /// <param name="baseObject">This is the external implementation.</param>
        public Interfaces(object baseObject)
        {
            // The object is kept as given, with no null check.
            this.baseObject = baseObject;
        }

        /// <summary>
        /// This is the external implementation where the interfaces are linked to.
        /// </summary>
        private object baseObject;

        /// <summary>
        /// The implementation is defaulted. This is what happens if no external implemenatation is done.
        /// </summary>
        private static MessagesDefault DefaultMessageHandler = new MessagesDefault();

        /// <summary>
        /// "Default" interface for using IFMessages, to be used in place of "null".
        /// </summary>
        public static IFMessages IFMessagesDefault = DefaultMessageHandler;

        /// <summary>
        /// "Default" interface for using IFMessagesProgress, to be used in place of "null".
        /// </summary>
        public static IFMessagesProgress IFMessagesProgressDefault = DefaultMessageHandler;

        /// <summary>
        /// defined IFMessages and IFMessagesProgress interface that does nothing
        /// </summary>
        private class MessagesDefault : IFMessages, IFMessagesProgress
        {
            /// <summary>
            /// One instance serves as both IFMessagesDefault and IFMessagesProgressDefault. All
            /// arguments are ignored, including null text or args, so a text such as "{0}" with no
            /// matching args raises no format error here.
            /// </summary>
            public void AddMessage(MessageType type, string sender, string textId, string text, params object[] args)
            {
                // does nothing
            }

            /// <summary>
            /// Debug messages are dropped whatever the flags hold, which is consistent with
            /// HasDebugFlag always returning false.
            /// </summary>
            public void AddDebugMessage(string[] flags, MessageType type, string sender, string textId, string text, params object[] args)
            {
                // does nothing
            }

            /// <summary>
            /// The given flags are discarded, and null is accepted. GetDebugFlags still returns an
            /// empty list afterwards.
            /// </summary>
            public void SetDebugFlags(List<string> flags)
            {
                // does nothing
            }

            public List<string> GetDebugFlags()
            {
                // A new empty list is built on every call, so a caller that adds to the result
                // changes no shared state, and the next call still returns an empty list.
                return new List<string> { };
            }

            public bool HasDebugFlag(string flag)
            {
                // This is always false, even after SetDebugFlags, because no flags are stored. It
                // matches the empty list from GetDebugFlags.
                return false;
            }

            /// <summary>
            /// No file is written, so nothing here depends on the output path given with -o.
            /// </summary>
            public void SaveLogMessages()
            {
                // does nothing
            }

            /// <summary>
            /// The sender and step count are ignored. A zero or negative step count is accepted and
            /// still yields -1.
            /// </summary>
            public int GetProgressHandle(string sender, int stepCount)
            {
                // The default handle is -1. The no-op AddMessage and ReleaseProgressHandle of this
                // class ignore it, so a caller can pass it back unchanged without checking where
                // the handle came from.
                return -1;
            }

            /// <summary>
            /// This overload belongs to IFMessagesProgress. It is told apart from
            /// IFMessages.AddMessage only by its leading int parameters. The handle and step number
            /// are not checked against the step count.
            /// </summary>
            public void AddMessage(int progressHandle, int stepNo, string textId, string text, params object[] args)
            {
                // does nothing
            }

            /// <summary>
            /// Releasing is a no-op, so releasing -1 or the same handle twice has no effect.
            /// </summary>
            public void ReleaseProgressHandle(int progressHandle)
            {
                // does nothing
            }

            public void CloseDialog()
            {
                // does nothing
            }

            public void Hide(bool hide)
            {
                // does nothing
            }
        }
        
        /// <summary>
        /// This is the interface for adding messages
        /// </summary>
        public interface IFMessages
        {
            /// <summary>
            /// This adds a message with is shown in the DataManager simulation local, the classic console with textId and text.
            /// </summary>
            /// <param name="type">The types info, warning and error are supported <see
            /// cref="torneTec.EIF.Messages.Definitions.MessageType"/>.</param>
            /// <param name="sender">This is the name of the plugin sending the messages. This is shown also in the messages.</param>
            /// <param name="textId">This is a unique textId that is shown in the classic console, and
            /// can be used by support to identify a message. This is also exported to a json file together with the messages.</param>
            /// <param name="text">The message text to display. You can use format elements like {0} and {1}.</param>
            /// <param name="args">Values to use for the given format elements like {0} or {1}</param>
            void AddMessage(MessageType type, string sender, string textId, string text, params object[] args);

            /// <summary>
            /// This adds a debug message which is shown in the DataManager simulation local and the classic console with textId and text like <see cref="AddMessage"/>.
            /// In addition it has a flag, which defines the category.
            /// </summary>
            /// <param name="flags">Flags for the category.</param>
            /// <param name="type">The types info, warning and error are supported <see
            /// cref="torneTec.EIF.Messages.Definitions.MessageType"/>.</param>
            /// <param name="sender">This is the name of the plugin sending the messages. This is shown also in the messages.</param>
            /// <param name="textId">This is a unique textId that is shown in the classic console, and
            /// can be used by support to identify a message.
            /// This is also exported to a json file together with the messages.</param>
            /// <param name="text">The message text to display. You can use format elements like {0} and {1}.</param>
            /// <param name="args">Values to use for the given format elements like {0} or {1}</param>
            void AddDebugMessage(string[] flags, MessageType type, string sender, string textId, string text, params object[] args);

            /// <summary>
            /// This api sets debug flag categories. Only the messages in one
            /// of this categories will be sent to the simulation local
            /// and the classic console later.
            /// </summary>
            /// <param name="flags">The flag strings to set.</param>
            void SetDebugFlags(List<string> flags);

            /// <summary>
            /// This api gets the current set debug flag categories
            /// </summary>
            List<string> GetDebugFlags();

            /// <summary>
            /// This api returns true if the given debug flag is set.
            /// </summary>
            /// <param name="flag">The flag string to test for.</param>
            bool HasDebugFlag(string flag);

            /// <summary>
            /// Save all log messages stored on the DataManager. This includes all info, warning and error messages, plus all debug messages.
            /// The file is saved into the directory defined by the path given in the command line argument -o.
            /// </summary>
            void SaveLogMessages();
        }
        /// <summary>
        /// This interface offers the possibility to show the progress of a long running process.
        /// </summary>
        /// <remarks>
        /// After getting a progress handle with a defined number of steps,
        /// you can add progress messages and the DataManager will calculate the percentage.
        /// This is shown in the console.
        /// The messages are logged to the classic console afterwards.
        /// </remarks>
        public interface IFMessagesProgress
        {
            /// <summary>
            /// returns a conversion handle for a step sender with step count.
            /// </summary>
            /// <param name="sender">The name of the step sender.</param>
            /// <param name="stepCount">The number of steps the conversion has.</param>
            /// <returns></returns>
            int GetProgressHandle(string sender, int stepCount);

            /// <summary>
            /// This adds a message to show the conversion proceeding
            /// </summary>
            /// <param name="progressHandle">The progress handle returned by <see cref="GetProgressHandle"/></param>
            /// <param name="stepNo">The current step number.</param>
            /// <param name="textId">The message id.</param>
            /// <param name="text">The message text.</param>
            /// <param name="args">Message format arguments.</param>
            void AddMessage(int progressHandle, int stepNo, string textId, string text, params object[] args);

            /// <summary>
            /// This releases a conversion handle for a step sender.
            /// </summary>
            /// <param name="progressHandle">The progress handle returned by <see cref="GetProgressHandle"/></param>
            void ReleaseProgressHandle(int progressHandle);

            /// <summary>
            /// closes the progress display (console only)
            /// </summary>
            void CloseDialog();

            /// <summary>
            /// hides/displays the progress display (console only)
            /// </summary>
            void Hide(bool hide);
        }
    }
}
