// Temporary stubs of members other areas own (area 16: the player model and the UI atlases; area
// 18: the share texts), with the signatures the first-commit call sites imply. Dropped at the
// merge, where the owners' members take their place.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BriefAttr
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public bool m_bIsBoy = false;
    public byte m_nSkinColor = 0;
}

public enum ItemCloth_Type
{
    ItemCloth_Type_Wing = 6,
    ItemCloth_Type_Hip = 7,
}

public class PlayerItem
{
}

public class PlayerStyle
{
    public void ChangeMoveAnimation(ushort itemType, ItemCloth_Type partType)
    {
    }
}

public class PlayerScrutinizeControl : MonoBehaviour
{
    public NewPlayer TargetPlayer { get; set; }
}

public static class UIAtlasLoader
{
    public static IEnumerator LoadUIAtlasAsync(string name)
    {
        yield break;
    }

    public static UIAtlas GetUIAtlas(string name)
    {
        return null;
    }

    public static void ReleaseUIAtlas(string name)
    {
    }
}

public static class NewPlayerStubs
{
    private static PlayerItem s_RoleItem = new PlayerItem();

    extension(NewPlayer player)
    {
        public PlayerStyle RoleStyle
        {
            get { return null; }
        }

        public PlayerItem RoleItem
        {
            get { return s_RoleItem; }
        }

        public void ChangeClothToTransform(bool bTransform)
        {
        }

        public void CreateUIRoleCamera(Vector3 posTL, Vector3 posBR, Camera uiCamera)
        {
        }

        public void DestroyUIRoleCamera()
        {
        }
    }

    extension(NewPlayer)
    {
        /// <summary>
        /// A model of the role, made as any other player is.
        /// </summary>
        public static NewPlayer CreateOtherPlayer(BriefAttr brief, bool bShow, bool bMain, object itemPacket, object genePacket)
        {
            PlayerAttr attr = new PlayerAttr();
            attr.RoleName = brief.m_strRoleName;
            attr.IsBoy = brief.m_bIsBoy;
            return NewPlayer.CreateLogic(attr, bShow);
        }
    }

    extension(PlayerAttr attr)
    {
        public byte SkinColor
        {
            get { return 0; }
        }
    }
}

public class ShareContentFactory
{
    private class Content : IShareContent
    {
        public string GetContent()
        {
            return string.Empty;
        }

        public bool CanShare()
        {
            return true;
        }
    }

    public static IShareContent GetShareContent(ShareUIFlag flag)
    {
        return new Content();
    }
}
