/*
 * Wraps one channel typed as contract T, opens it when the wrapper is built and closes it on
 * Dispose. Every state check, open and close casts the value to IChannel, so T must be a type
 * whose instances also implement IChannel.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy
{
    public class ChannelWrapper<T> : IChannelWrapper<T>
    {
        private T channel;
        private bool disposed = false;

        public ChannelWrapper(T channel)
        {
            this.channel = channel;
            // The Opening state is skipped as well, because WCF allows Open only on a channel that
            // is still in the Created state.
            if (((IChannel)this.channel).State != CommunicationState.Opened &&
                ((IChannel)this.channel).State != CommunicationState.Opening)
            {
                ((IChannel)this.channel).Open();
            }
        }

        public T Proxy
        {
            get
            {
                return channel;
            }
            set
            {
                // The setter takes effect only while no channel is held, for example after Dispose
                // has cleared it; otherwise the value is ignored. Unlike the constructor, it opens
                // the new channel without checking its state.
                if (channel == null)
                {
                    channel = value;
                    ((IChannel)this.channel).Open();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Close is tried first for an orderly shutdown. Communication and timeout
                    // failures fall back to Abort and are swallowed, so Dispose does not throw for
                    // them.
                    try
                    {
                        if (channel != null)
                            ((IChannel)this.channel).Close();
                    }
                    catch (CommunicationException)
                    {
                        ((IChannel)this.channel).Abort();
                    }
                    catch (TimeoutException)
                    {
                        ((IChannel)this.channel).Abort();
                    }
                    catch (Exception)
                    {
                        ((IChannel)this.channel).Abort();
                        // Any other exception still aborts the channel but is rethrown to the
                        // caller.
                        throw;
                    }
                    finally
                    {
                        // Runs on every path, so after Dispose the wrapper never holds a channel.
                        channel = default(T);
                    }
                }

                disposed = true;
            }
        }

    }
}
