/*
 * Outcome of handling one packet; Nok is the default value zero.
 */
namespace Obvilia.Multimedia.Framework
{
    public enum PacketTreatementMessage
    {
        Nok,
        Ok
    }
}
