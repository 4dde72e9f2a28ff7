/*
 * Amusement event notice: doDecode reads the event type byte, then picks a parameter class by that
 * type and lets it read the rest of the payload. The decoded object is kept in m_EventParam as a
 * plain object, so a reader casts it according to m_nEventType.
 */
using System;

public class GameMsg_S2C_AmusementEventNotic : GameMsgBase
{
    public byte m_nEventType = 0;
    /// <summary>
    /// The AmusementEventParam_* of m_nEventType; null for a type this client does not know.
    /// </summary>
    public object m_EventParam = null;

    public GameMsg_S2C_AmusementEventNotic() : base((UInt16)GameMsgCode.ResDoAmusementEvent)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AmusementEventNotic();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nEventType = DataIn.GetByte();
        // Reset before the switch so that a reused instance never keeps the previous event's
        // parameters.
        m_EventParam = null;
        // The byte is cast to AmusementData.EventType. MerryGoRound, SwingPusher and Boat select
        // the MerryGoRound, PushSwing and UnderseaBoat parameter classes, and any other value
        // matches no case.
        switch ((AmusementData.EventType)m_nEventType)
        {
            case AmusementData.EventType.MerryGoRound:
                {
                    AmusementEventParam_MerryGoRound param = new AmusementEventParam_MerryGoRound();
                    param.doDecode(DataIn);
                    m_EventParam = param;
                }
                break;
            case AmusementData.EventType.SwingPusher:
                {
                    AmusementEventParam_PushSwing param = new AmusementEventParam_PushSwing();
                    param.doDecode(DataIn);
                    m_EventParam = param;
                }
                break;
            case AmusementData.EventType.Boat:
                {
                    AmusementEventParam_UnderseaBoat param = new AmusementEventParam_UnderseaBoat();
                    param.doDecode(DataIn);
                    m_EventParam = param;
                }
                break;
        }
        return true;
    }
}
