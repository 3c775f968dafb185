/*
 * Turns a diffusion server configuration into a broadcast processor: the factory picks the class
 * from the configuration's runtime type, and each class keeps the configuration so its Init can
 * build the library's server object around the encoder the base class holds, copying the
 * connection and station settings into it. The Shoutcast 2 processor is the Shoutcast one with its
 * stream id fixed at 1.
 */
using System;
using System.Globalization;
using Cyteria.Rentalix.ServerConfiguration;
using Un4seen.Bass.Misc;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Builds the server processor that a configuration describes.
    /// </summary>
    public static class ServerAudioStreamProcessorFactory
    {
        public static ServerAudioStreamProcessor GetServer(DiffusionServerConfiguration configuration)
        {
            // The three configuration types are siblings, so the order of these tests does not
            // change the result; null matches none of them and reaches the throw.
            if (configuration is IceCast2Configuration)
            {
                return new IceCast2ServerAudioStreamProcessor(configuration);
            }
            if (configuration is ShoutCast2Configuration)
            {
                return new ShoutCast2ServerAudioStreamProcessor(configuration);
            }
            if (configuration is ShoutCastConfiguration)
            {
                // Stream id 0 gives the plain Shoutcast login.
                return new ShoutCastServerAudioStreamProcessor(configuration, 0);
            }
            // The message is the unsupported type's name, or the word null.
            throw new NotSupportedException(configuration == null ? "null" : configuration.GetType().Name);
        }
    }

    /// <summary>
    /// Icecast 2 server.
    /// </summary>
    public class IceCast2ServerAudioStreamProcessor : ServerAudioStreamProcessor
    {
        /// <summary>
        /// Init reads every server setting from this copy.
        /// </summary>
        private readonly DiffusionServerConfiguration configuration;

        public IceCast2ServerAudioStreamProcessor(DiffusionServerConfiguration configuration) : base(configuration)
        {
            this.configuration = configuration;
        }

        protected override void Init()
        {
            // Built around this.Encoder as it stands when Init runs; the description repeats the
            // station name, and the bit rate becomes invariant-culture text.
            this.Server = new ICEcast(this.Encoder, true)
            {
                ServerAddress = this.configuration.Host,
                ServerPort = this.configuration.Port,
                Password = this.configuration.Password,
                MountPoint = this.configuration.MountPoint,
                StreamName = this.configuration.StationName,
                StreamDescription = this.configuration.StationName,
                StreamGenre = this.configuration.Genre,
                StreamUrl = this.configuration.Url,
                Quality = this.configuration.BitRate.ToString(CultureInfo.InvariantCulture)
            };
        }
    }

    /// <summary>
    /// Shoutcast server; a stream id above 0 logs in to a Shoutcast 2 server.
    /// </summary>
    public class ShoutCastServerAudioStreamProcessor : ServerAudioStreamProcessor
    {
        private readonly DiffusionServerConfiguration configuration;
        /// <summary>
        /// 0 from the factory, 1 from the Shoutcast 2 subclass; handed to the server as SID.
        /// </summary>
        private readonly int streamId;

        public ShoutCastServerAudioStreamProcessor(DiffusionServerConfiguration configuration, int streamId) : base(configuration)
        {
            this.configuration = configuration;
            this.streamId = streamId;
        }

        protected override void Init()
        {
            // Unlike the Icecast server, no mount point is set and the bit rate stays a number.
            this.Server = new SHOUTcast(this.Encoder, true)
            {
                ServerAddress = this.configuration.Host,
                ServerPort = this.configuration.Port,
                Password = this.configuration.Password,
                StationName = this.configuration.StationName,
                Genre = this.configuration.Genre,
                Url = this.configuration.Url,
                Bitrate = this.configuration.BitRate,
                SID = this.streamId
            };
        }
    }

    /// <summary>
    /// Shoutcast 2 server, stream 1.
    /// </summary>
    public class ShoutCast2ServerAudioStreamProcessor : ShoutCastServerAudioStreamProcessor
    {
        /// <summary>
        /// Inherits Init unchanged.
        /// </summary>
        public ShoutCast2ServerAudioStreamProcessor(DiffusionServerConfiguration configuration) : base(configuration, 1)
        {
        }
    }
}
