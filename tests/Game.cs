using System;
using System.Collections;
using System.Reflection;
using NetMsg;
using UnityEngine;

// The client as the program joins it: the first scene's object (MainGame beside MainLogic) made
// by the engine stand-in with the game's templates, and server messages built from their bytes by
// MsgFactory and handed on through NetObserver.
public static class Game
{
    // Returns once the start is done: the logo has loaded the first scene and the login window is
    // up with the server list read.
    public static MainLogic Start()
    {
        GameObject first = UIWndLoader.LoadPrefab(typeof(MainGame));
        first.SetActive(true);
        Scene.Frames(10);
        return first.GetComponent<MainLogic>();
    }

    // Destroys every object and leaves any room, as a fresh run of the program would start
    // without them.
    public static void Stop()
    {
        RoomData.DestroyRoom();
        UIMgr.DestoryAllUI();
        foreach (GameObject go in EngineLoop.RootObjects())
            UnityEngine.Object.DestroyImmediate(go);
        // The item table came from the server.
        StaticData.ItemDataMgr = new CItemDataMgr();
        // The loaded atlases were among those objects: a fresh run loads them anew.
        foreach (string loaded in new[] { "s_Atlases", "s_RefCount" })
            ((IDictionary)typeof(UIAtlasLoader).GetField(loaded, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
    }

    public static T Receive<T>(GameMsgCode code, Action<NetWriteBuffer> body) where T : GameMsgBase
    {
        return (T)Receive((ushort)code, body);
    }

    public static GameMsgBase Receive(ushort code, Action<NetWriteBuffer> body)
    {
        NetWriteBuffer data = new NetWriteBuffer();
        body(data);
        GameMsgBase msg = MsgFactory.CreateMessage(code);
        NetReadBuffer read = new NetReadBuffer(data.ToArray());
        msg.decodeMessage(read);
        if (read.Remaining != 0)
            throw new InvalidOperationException(msg.GetType().Name + " left " + read.Remaining + " bytes unread");
        NetMsgMap.DispatchNetMsg(msg);
        return msg;
    }

    // The item table the server sends: its byte count, then each row as CItemInfo.Load reads it,
    // here for both sexes, new, with icon "icon<type>" and nothing it takes off.
    public static void ReceiveItems(params (ushort type, string name, byte cls, byte sub, byte pos)[] rows)
    {
        Receive<GameMsg_S2C_SynExtendItemBinData>(GameMsgCode.SynExtendItemBinData, w =>
        {
            NetWriteBuffer table = new NetWriteBuffer();
            table.AddUShort((ushort)rows.Length);
            foreach ((ushort type, string name, byte cls, byte sub, byte pos) in rows)
            {
                table.AddUShort(type);
                foreach (string s in new[] { name, "", "icon" + type, "atlas" })
                    table.AddPerfixString(s);
                foreach (byte b in new byte[] { cls, sub, pos, 0, 1, 0 })
                    table.AddByte(b);
            }
            byte[] bytes = table.ToArray();
            w.AddUShort((ushort)bytes.Length);
            foreach (byte b in bytes)
                w.AddByte(b);
        });
    }

    // The mall's goods list (4875): each id sold for 10 in currency 1, no sale, no tab.
    public static void ReceiveGoods(params ushort[] ids)
    {
        Receive(4875, w =>
        {
            w.AddByte(0);
            w.AddUShort((ushort)ids.Length);
            foreach (ushort id in ids)
            {
                w.AddUShort(id);
                w.AddByte(1);
                w.AddUInt(10);
                w.AddUInt(0);
                w.AddUShort(0);
            }
        });
    }

    // The role the server sends once the account has one, with the items of its bag: the main
    // player, then the world.
    public static void EnterWorld(uint roleId, string name, params (ushort type, uint count)[] bag)
    {
        Receive<GameMsg_S2C_CreateRoleSuc>(GameMsgCode.CreateRoleSuc, w =>
        {
            w.AddPerfixString("1001_7");
            w.AddUInt(roleId);
            w.AddPerfixString(name);
            w.AddByte(1);
            w.AddUShort(10);
            w.AddBool(false);
            w.AddUShort(0);
            for (int i = 0; i < 4; i++)
                w.AddUInt(100);
            w.AddBool(false);
            w.AddBool(true);
            w.AddBool(true);
            w.AddUShort(0);
            w.AddInt(0);
            w.AddUShort((ushort)bag.Length);
            foreach ((ushort type, uint count) in bag)
            {
                w.AddUShort(type);
                w.AddUInt(count);
            }
        });
        // The first entry also loads the client's resources, which takes longer.
        for (int i = 0; i < 300 && !(UIMgr.IsUIShowing(UIFlag.UI_World) && NewPlayer.MainPlayer.RoleStyle != null); i++)
            Scene.Frames(1);
        Scene.Frames(1);
    }
}
