/*
 * Delegate signature for the OnPacketTreated event of AudioStreamProcessor.
 */
namespace Obvilia.Multimedia.Framework
{
    public delegate void PacketTreatedEventHandler(object sender, PacketTreatedArgs args);
}
