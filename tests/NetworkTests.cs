/*
 * Checks the message factory and the processor registry. After BuilderFactory, CreateMessage
 * builds the class registered for a code and returns null for a code with none. DispatchNetMsg
 * calls every processor on a message's type in the order they were added, whether registered by
 * the enum or by its int. Both removing a processor and destroying the MonoBehaviour behind it
 * stop it being called.
 */
using System.Collections.Generic;
using NetMsg;
using UnityEngine;
using Xunit;

public class NetworkTests
{
    [Fact]
    public void FactoryBuildsTheRegisteredClassAndNothingForAnUnknownCode()
    {
        // Registration has to run before CreateMessage can build anything.
        MsgFactoryBuilder.BuilderFactory();

        GameMsgBase msg = MsgFactory.CreateMessage((ushort)GameMsgCode.AccountNotActive);
        Assert.IsType<GameMsg_S2C_AccountNotActive>(msg);
        Assert.Equal((ushort)GameMsgCode.AccountNotActive, msg.getMsgType());
        Assert.Null(MsgFactory.CreateMessage(65000));
    }

    // Every processor on a number runs; none after removal, and none whose object is destroyed.
    [Fact]
    public void DispatchRunsEveryProcessorOnTheNumber()
    {
        List<string> calls = new List<string>();
        NetMsgProcessor first = m => calls.Add("first");
        NetMsgProcessor second = m => calls.Add("second");
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_CheckInSuc, first);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_CheckInSuc, second);
        GameObject go = new GameObject("owner");
        Receiver receiver = go.AddComponent<Receiver>();
        // A processor bound to a component lets the test destroy its object later.
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_CheckInSuc, receiver.OnMsg);

        NetMsgMap.DispatchNetMsg(new GameMsg_S2C_CheckInSuc());
        Assert.Equal(new[] { "first", "second" }, calls);
        Assert.Equal(1, receiver.m_Count);

        NetObserver.RemoveNetMsgProcessor((int)GameMsgType.MSG_S2C_CheckInSuc, first);
        // DestroyImmediate removes the object before the next dispatch rather than at the end of
        // the frame.
        Object.DestroyImmediate(go);
        NetMsgMap.DispatchNetMsg(new GameMsg_S2C_CheckInSuc());
        Assert.Equal(new[] { "first", "second", "second" }, calls);
        Assert.Equal(1, receiver.m_Count);
        // The registry is shared, so the remaining processor is removed to leave it as it was
        // found.
        NetObserver.RemoveNetMsgProcessor((int)GameMsgType.MSG_S2C_CheckInSuc, second);
    }

    public class Receiver : MonoBehaviour
    {
        /// <summary>
        /// Counts the calls to OnMsg.
        /// </summary>
        public int m_Count;

        public void OnMsg(GameMsgBase msg)
        {
            m_Count++;
        }
    }
}
