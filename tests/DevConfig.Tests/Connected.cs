using System;

namespace DevConfig.Tests
{
    /// <summary>A device stand-in of the given model with the form connected to it, shared by the tests of one class.</summary>
    public class Connected : IDisposable
    {
        public readonly DeviceStandIn Device;
        public readonly FormHost Host;

        public Connected() : this(1) { }

        /// <summary>
        /// One instance serves all tests of a class, so each test starts from the device state
        /// earlier tests left.
        /// </summary>
        protected Connected(int model)
        {
            Device = new DeviceStandIn(model);
            Host = new FormHost();
            Host.Connect();
            // Drops the boxes shown while connecting, so each test sees only its own.
            Host.TakeMessages();
        }

        public void Dispose()
        {
            Host.Dispose();
            Device.Dispose();
        }
    }

    public class ConnectedWithFourRelays : Connected
    {
        public ConnectedWithFourRelays() : base(4) { }
    }
}
