/*
 * Exception types for failed loads and bad configuration. DiffusionManager.Init throws the encoder
 * and diffusion-server ones, and JinglesManager.Load throws LoadingListJingleException. Two types
 * pass an empty message to the base; the rest keep its default.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine.Exceptions
{
    public class LoadingListJingleException : Exception {

        public LoadingListJingleException()
            : base("") { }
    }

    public class EncoderConfigurationException : Exception { }
    public class DiffusionServerConfigurationException : Exception { }
    public class LoadingOutputDevicesConfigurationException : Exception { }
    public class LoadingDiffusionConfigurationException : Exception { }
    public class LoadingInputDevicesConfigurationException : Exception { }

    public class LoadingListPlayListException : Exception {

        public LoadingListPlayListException()
            : base("") { }
    }

    public class LoadingPhoneConfigurationException : Exception { }
}
