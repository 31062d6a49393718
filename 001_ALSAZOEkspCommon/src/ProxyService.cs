/*
 * Wraps a WCF ChannelFactory for contract T. The factory is built from a configuration endpoint
 * name, the wildcard configuration entry, or a binding and address given in code, optionally with
 * replacement client credentials. The Execute overloads open a new channel per call, run the
 * caller's delegate on it, then close the channel, or abort it if it has faulted. Errors are
 * either rethrown or, in silent mode, stored while false is returned. The factory's Closed and
 * Faulted events are relayed to subscribers, and a fault also triggers Cleanup.
 */
using System;
using System.ServiceModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ServiceModel.Description;

namespace ALSAZO.Eksp.Common
{
    public class ProxyService<T>: IDisposable
    {
        #region events

        /// <summary>
        /// Raised from the factory's Closed event, including when Cleanup closes the factory; the
        /// per-call channels opened by Execute do not raise it.
        /// </summary>
        public event System.EventHandler ChannelClosed;
        /// <summary>
        /// Raised from the factory's Faulted event, just before Cleanup runs.
        /// </summary>
        public event System.EventHandler ChannelConnectionFaulted;

        #endregion

        #region channel factory and service variables

        /// <summary>
        /// Created once per instance and shared by every Execute call; Cleanup sets it to null.
        /// </summary>
        private ChannelFactory<T> _channelFactory;
        /// <summary>
        /// Opened in each constructor. Execute never uses it, since it opens its own channel; only
        /// ClientChannel and Cleanup read it.
        /// </summary>
        private T _clientChannel;
        /// <summary>
        /// Last error caught by an Execute call, reset to null at the start of each call.
        /// </summary>
        private System.Exception exception;

        #endregion

        #region properties

        public T ClientChannel
        {
            get { return _clientChannel; }            
        }

        #endregion

        #region construstors

        /// <summary>
        /// An empty or omitted name passes "*", which makes ChannelFactory take the first client
        /// endpoint for contract T from configuration.
        /// </summary>
        public ProxyService(string name = "")
        {
            if (string.IsNullOrEmpty(name))
                _channelFactory = new ChannelFactory<T>("*");
            else
                _channelFactory = new ChannelFactory<T>(name);

            _clientChannel = _channelFactory.CreateChannel();

            // Subscribed after the channel is created, so the wrapper's events relay the factory's
            // later state changes.
            _channelFactory.Closed += new System.EventHandler(_channelFactory_Closed);
            _channelFactory.Faulted += new System.EventHandler(_channelFactory_Faulted);
        }

        /// <summary>
        /// Same endpoint choice as the constructor above, but the factory's ClientCredentials
        /// behavior is swapped for loginCredentials before any channel is created. This order
        /// matters because a factory's behaviors can no longer be changed once it has opened.
        /// </summary>
        public ProxyService(ClientCredentials loginCredentials, string name = "")
        {
            if (string.IsNullOrEmpty(name))
            {
                _channelFactory = new ChannelFactory<T>("*");
                // The existing ClientCredentials is removed before the new one is added, because
                // an endpoint's behavior collection holds at most one item of each type.
                ClientCredentials hide = _channelFactory.Endpoint.Behaviors.Find<ClientCredentials>();
                _channelFactory.Endpoint.Behaviors.Remove(hide);
                _channelFactory.Endpoint.Behaviors.Add(loginCredentials);
                _clientChannel = _channelFactory.CreateChannel();

                _channelFactory.Closed += new System.EventHandler(_channelFactory_Closed);
                _channelFactory.Faulted += new System.EventHandler(_channelFactory_Faulted);
            }
            else
            {
                _channelFactory = new ChannelFactory<T>(name);
                ClientCredentials hide = _channelFactory.Endpoint.Behaviors.Find<ClientCredentials>();
                _channelFactory.Endpoint.Behaviors.Remove(hide);
                _channelFactory.Endpoint.Behaviors.Add(loginCredentials);
                _clientChannel = _channelFactory.CreateChannel();

                _channelFactory.Closed += new System.EventHandler(_channelFactory_Closed);
                _channelFactory.Faulted += new System.EventHandler(_channelFactory_Faulted);
            }
        }

        /// <summary>
        /// Builds the endpoint in code from a BasicHttpBinding and address instead of
        /// configuration; credentials are replaced the same way before the channel is created.
        /// </summary>
        public ProxyService(BasicHttpBinding binding, EndpointAddress remoteAddress, ClientCredentials loginCredentials)
        {           
            _channelFactory = new ChannelFactory<T>(binding, remoteAddress);
            ClientCredentials hide = _channelFactory.Endpoint.Behaviors.Find<ClientCredentials>();            
            _channelFactory.Endpoint.Behaviors.Remove(hide);
            _channelFactory.Endpoint.Behaviors.Add(loginCredentials);

            _clientChannel = _channelFactory.CreateChannel();

            _channelFactory.Closed += new System.EventHandler(_channelFactory_Closed);
            _channelFactory.Faulted += new System.EventHandler(_channelFactory_Faulted);
        }

        /// <summary>
        /// Same as the BasicHttpBinding constructor, but with a WSHttpBinding.
        /// </summary>
        public ProxyService(WSHttpBinding binding, EndpointAddress remoteAddress, ClientCredentials loginCredentials)
        {
            _channelFactory = new ChannelFactory<T>(binding, remoteAddress);
            ClientCredentials hide = _channelFactory.Endpoint.Behaviors.Find<ClientCredentials>();
            _channelFactory.Endpoint.Behaviors.Remove(hide);
            _channelFactory.Endpoint.Behaviors.Add(loginCredentials);

            _clientChannel = _channelFactory.CreateChannel();

            _channelFactory.Closed += new System.EventHandler(_channelFactory_Closed);
            _channelFactory.Faulted += new System.EventHandler(_channelFactory_Faulted);
        }

        #endregion

        #region methods

        /// <summary>
        /// Non-silent: any exception from the action propagates to the caller after the channel is
        /// closed or aborted.
        /// </summary>
        public bool Execute(Action<T> ClientChannelAction)
        {
            return Execute(ClientChannelAction, false);
        }

        /// <summary>
        /// A null action returns false without opening a channel. Example: with silenceMode true,
        /// an action that throws TimeoutException makes this return false, with the exception
        /// stored and the channel aborted or closed.
        /// </summary>
        public bool Execute(Action<T> ClientChannelAction, bool silenceMode)
        {
            if (ClientChannelAction == null)
                return false;

            exception = null;

            T channel = default(T);
            // A fresh channel per call keeps a fault in one call from breaking the next call or
            // the stored ClientChannel.
            channel = _channelFactory.CreateChannel();

            try
            {
                ClientChannelAction.Invoke(channel);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;

                if (!silenceMode)
                    throw;
                return false;
            }

            finally
            {
                try
                {
                    if (channel != null)
                    {
                        // Close on a faulted channel throws, so a faulted channel is aborted
                        // instead.
                        if (((IClientChannel)channel).State == CommunicationState.Faulted)
                            ((IClientChannel)channel).Abort();
                        else
                            ((IClientChannel)channel).Close();
                    }
                }
                catch
                {
                    // If Close fails, Abort is tried; a failure there is swallowed so the finally
                    // block never replaces the action's own result or exception.
                    try
                    {
                        ((IClientChannel)channel).Abort();
                    }
                    catch
                    {
                        //do nothing
                    }
                }
            }
        }

        public bool Execute<Tout>(Func<T, Tout> ClientChannelAction, out Tout result)
        {
            return Execute<Tout>(ClientChannelAction, false, out result);
        }

        /// <summary>
        /// Unlike the Action overload, a null delegate still opens a channel and returns true, with
        /// result left at default(Tout).
        /// </summary>
        public bool Execute<Tout>(Func<T, Tout> ClientChannelAction, bool silenceMode, out Tout result)
        {
            result = default(Tout);

            exception = null;

            T channel = default(T);
            channel = _channelFactory.CreateChannel();

            try
            {
                if (ClientChannelAction != null)
                    result = ClientChannelAction.Invoke(channel);

                return true;
            }
            catch (FaultException ex)
            {
                exception = ex;

                if (!silenceMode)
                    throw;
                return false;
            }
            catch (Exception ex)
            {
                exception = ex;

                if (!silenceMode)
                    throw;
                return false;
            }

            finally
            {
                try
                {
                    if (channel != null)
                    {
                        if (((IClientChannel)channel).State == CommunicationState.Faulted)
                            ((IClientChannel)channel).Abort();
                        else
                            ((IClientChannel)channel).Close();
                    }                    
                }
                catch
                {
                    try
                    {
                        ((IClientChannel)channel).Abort();
                    }
                    catch 
                    {
                        //do nothing
                    }
                }

            }
        }

        /// <summary>
        /// Closes the stored channel and the factory, aborting a faulted one; the factory is set to
        /// null even when Close throws, so later Execute calls fail.
        /// </summary>
        public void Cleanup()
        {
            // The cast comes before the null check; a null _clientChannel skips the close block
            // below.
            IClientChannel channel = (IClientChannel)_clientChannel;

            try
            {
                //try closing the client

                if (_clientChannel != null)
                {
                    if (channel.State == CommunicationState.Faulted)
                        channel.Abort();
                    else
                        channel.Close();
                }
            }
            catch
            {
                channel.Abort();
            }

            try
            {
                //try closing the factory

                if (_channelFactory != null)
                {
                    // Closing the factory raises its Closed event, so ChannelClosed subscribers
                    // hear about it from here.
                    if (_channelFactory.State == CommunicationState.Faulted)
                        _channelFactory.Abort();
                    else
                        _channelFactory.Close();
                }
            }
            finally
            {
                _channelFactory = null;
            }
         
        }

        /// <summary>
        /// On a factory fault, subscribers are told first, then Cleanup tears down the stored
        /// channel and the factory.
        /// </summary>
        void _channelFactory_Faulted(object sender, EventArgs e)
        {
            if (ChannelConnectionFaulted != null)
                ChannelConnectionFaulted(sender, e);
            
            Cleanup();
        }

        void _channelFactory_Closed(object sender, EventArgs e)
        {
            if (ChannelClosed != null)
                ChannelClosed(sender, e);
        }

        /// <summary>
        /// Disposing is the same as calling Cleanup, so a using block around the proxy closes the
        /// stored channel and the factory.
        /// </summary>
        public void Dispose()
        {
            Cleanup();            
        }

        #endregion

        
    }
}
