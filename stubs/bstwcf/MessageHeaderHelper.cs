// Stand-in for bstwcf.MessageHeaderHelper of the maker's WCF helper library: only the members the program calls.
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace bstwcf
{
    public static class MessageHeaderHelper
    {
        /// <summary>Namespace of the program's custom headers.</summary>
        public const string HeaderNamespace = "urn:bstwcf:headers";

        /// <summary>
        /// Adds a header to the outgoing message of the current call (inside
        /// ClientManager.DoSomething); false when there is no current call.
        /// </summary>
        public static bool AddHeaderEx(string name, object value)
        {
            OperationContext context = OperationContext.Current;
            if (context == null)
            {
                return false;
            }
            context.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader(name, HeaderNamespace, value));
            return true;
        }
    }
}
