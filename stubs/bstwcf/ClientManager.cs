// Stand-in for bstwcf.ClientManager of the maker's WCF helper library: only the members the program calls.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using bstcs.Util;

namespace bstwcf
{
    public static class ClientManager
    {
        /// <summary>
        /// Opens a channel of contract TChannel to the server in conf (net.tcp or webHttp,
        /// address scheme://ServerIp:ServerPort/ContractName), runs action with it inside an
        /// operation context (so outgoing headers can be added), then closes it. Failures are
        /// reported through DebugInfo and give false.
        /// </summary>
        public static bool DoSomething<TChannel>(ServerConf conf, Action<TChannel> action)
        {
            ChannelFactory<TChannel> factory = null;
            TChannel channel = default(TChannel);
            try
            {
                factory = CreateFactory<TChannel>(conf);
                channel = factory.CreateChannel();
                using (new OperationContextScope((IContextChannel)channel))
                {
                    action(channel);
                }
                ((IClientChannel)channel).Close();
                factory.Close();
                return true;
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException
                || ex is InvalidOperationException || ex is UriFormatException)
            {
                DebugInfo.TracePrint(ex);
                (channel as IClientChannel)?.Abort();
                factory?.Abort();
                return false;
            }
        }

        private static ChannelFactory<TChannel> CreateFactory<TChannel>(ServerConf conf)
        {
            string path = typeof(TChannel).Name;
            if (conf.BindingType == EBindingTypeEx.eWebHttpBinding)
            {
                EndpointAddress address = new EndpointAddress($"http://{conf.ServerIp}:{conf.ServerPort}/{path}");
                ChannelFactory<TChannel> webFactory = new ChannelFactory<TChannel>(new WebHttpBinding(), address);
                webFactory.Endpoint.EndpointBehaviors.Add(new WebHttpBehavior());
                return webFactory;
            }

            Binding binding = new NetTcpBinding(SecurityMode.None);
            return new ChannelFactory<TChannel>(binding,
                new EndpointAddress($"net.tcp://{conf.ServerIp}:{conf.ServerPort}/{path}"));
        }
    }
}
