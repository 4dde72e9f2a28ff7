/*
 * Drives the start of a dance room's match end to end, feeding the client server messages and
 * running frames, then reading the stage loading panel back. ReceiveRoom sends a room-creation
 * message with two dancers and, five frames later, the prepare message that opens the panel.
 * ReceiveProgress sends one role's loading rate. Name and Fill read a slot's label text and sprite
 * fill by child path, so both depend on the panel's m_StageItemN/m_NameLabel and
 * m_StageItemN/m_ProgressSprite hierarchy. Each test starts the game and enters the world before
 * its messages, and stops the game at its end.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Starting a room's match: the stage loading panel, one slot per dancer, over the stage's loading.
public class DanceRoomTests
{
    // A room of the two dancers at the given positions: Me (1001) the host, Lily (2002).
    private static void ReceiveRoom(byte lilyPos)
    {
        // The fields are written in the order GameMsg_S2C_CreateRoomSuc reads them, and the count
        // written just before the players (2) must match the two Player calls that follow.
        Game.Receive<GameMsg_S2C_CreateRoomSuc>(GameMsgCode.CreateRoomSuc, w =>
        {
            w.AddUInt(7); w.AddPerfixString("Room"); w.AddBool(false); w.AddPerfixString("");
            w.AddByte((byte)CreateRoomType.Normal); w.AddByte(0); w.AddByte(0);
            w.AddByte(3); w.AddUShort(12); w.AddByte(2); w.AddByte(1);
            w.AddUShort(0); w.AddUShort(0);
            w.AddUShort(2);
            Player(w, 1001, "Me", 0, true);
            Player(w, 2002, "Lily", lilyPos, false);
        });
        // Five frames pass between the two messages, so the prepare message reaches a client that
        // has already run on the created room.
        Scene.Frames(5);
        Game.Receive<GameMsg_S2C_PrepareRoom>(GameMsgCode.PrepareRoom, w =>
        {
            w.AddByte(3); w.AddUShort(12); w.AddByte(2); w.AddByte(1); w.AddPerfixString("key");
            w.AddUShort(0); w.AddInt(3);
        });
    }

    private static void Player(NetWriteBuffer w, uint roleId, string name, byte pos, bool host)
    {
        w.AddUInt(roleId); w.AddPerfixString(name); w.AddByte(1); w.AddUShort(10);
        w.AddBool(false); w.AddUShort(0);
        // pos is the dancer's position; the tests vary it to show that slots follow the order of
        // the dancers, not their position numbers.
        w.AddByte((byte)RoleRoomType.Dancer); w.AddByte(pos); w.AddByte(0); w.AddBool(host); w.AddByte(0);
    }

    private static void ReceiveProgress(uint roleId, byte rate)
    {
        // rate is a percentage: a rate of 50 reads back through Fill as a fill of 0.5.
        Game.Receive<GameMsg_S2C_LoadingStartRoomProgress>(GameMsgCode.LoadingStartRoomProgress, w =>
        {
            w.AddUInt(roleId);
            w.AddByte(rate);
        });
    }

    private static string Name(GameObject panel, int slot)
    {
        return panel.transform.Find("m_StageItem" + slot + "/m_NameLabel").GetComponent<UILabel>().text;
    }

    private static float Fill(GameObject panel, int slot)
    {
        return panel.transform.Find("m_StageItem" + slot + "/m_ProgressSprite").GetComponent<UISprite>().fillAmount;
    }

    [Fact]
    public void TheMatchShowsEachDancersProgressSendsOursAndClosesOnTheLoadedStage()
    {
        Game.Start();
        Game.EnterWorld(1001, "Me");
        using ServerStandIn server = new ServerStandIn("");
        server.Connect(new GameMsg_C2S_Login());

        ReceiveRoom(1);
        GameObject panel = GameObject.Find("Loading_StageCtrl");
        Assert.True(panel.activeSelf);
        Assert.Equal(new[] { "Me", "Lily" }, new[] { Name(panel, 1), Name(panel, 2) });
        Assert.False(panel.transform.Find("m_StageItem3").gameObject.activeSelf);
        Assert.False(panel.transform.Find("m_StageItem4").gameObject.activeSelf);
        Assert.Equal(150f, panel.transform.Find("m_ItemParentTran").localPosition.x);
        Assert.StartsWith("Tip: ", panel.transform.Find("m_TipLabel").GetComponent<UILabel>().text);

        ReceiveProgress(2002, 50);
        Assert.Equal(0.5f, Fill(panel, 2));
        // Progress for 2002 fills only Lily's slot, so a slot is matched to its dancer by role id.
        Assert.Equal(0f, Fill(panel, 1));

        // After five more frames the stage has loaded, which closes the panel and leaves the stage
        // scene current.
        Scene.Frames(5);
        Assert.False(panel.activeSelf);
        Assert.Equal("stage_3", CSceneBehaviour.Current.name);
        Assert.NotNull(CSceneBehaviour.Current.GetComponent<StageScene>());
        // Each poll runs one frame, so the client keeps running, and sending its own progress, for
        // as long as the wait lasts; the wait ends once four messages with code 5184 have arrived.
        ServerStandIn.Until(() => { Scene.Frames(1); return server.Received(5184).Count == 4; });
        // GetByte reads the first byte of each received message, taken in the order they were
        // sent, so the client's own rates must rise to 100.
        Assert.Equal(new byte[] { 0, 5, 10, 100 }, server.Received(5184).ConvertAll(b => b.GetByte()));
        Game.Stop();
    }

    // An empty position takes no slot, and progress of a role without a slot is ignored.
    [Fact]
    public void EmptyPositionsAndUnknownRolesTakeNoSlot()
    {
        Game.Start();
        Game.EnterWorld(1001, "Me");
        // Lily sits at position 2 with position 1 empty, yet she still takes slot 2 and slot 3
        // stays hidden.
        ReceiveRoom(2);
        GameObject panel = GameObject.Find("Loading_StageCtrl");
        Assert.Equal(new[] { "Me", "Lily" }, new[] { Name(panel, 1), Name(panel, 2) });
        Assert.False(panel.transform.Find("m_StageItem3").gameObject.activeSelf);

        // Role 3003 is not in the room, so both fills stay at zero.
        ReceiveProgress(3003, 80);
        Assert.Equal(new[] { 0f, 0f }, new[] { Fill(panel, 1), Fill(panel, 2) });
        Game.Stop();
    }
}
