/*
 * Window for choosing, creating and entering the player's studio. Start registers handlers for
 * server replies by message ID, and OnShowWnd asks the server for the current studio; the reply or
 * a close notice sets m_StudioType and marks the matching StudioUI_CreateItem as selected. A click
 * on an item must pass level and couple checks. It then requests entry to the active studio,
 * refuses when a different studio is open, or starts creation. Creation is sent at once when no
 * items are required, after a yes/no prompt when enough items of type 31020 are held, and
 * otherwise the player is offered a purchase in the mall cart.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StudioUI_CreateCtrl : UIWnd
{
    [SerializeField]
    StudioUI_CreateItem[] m_CreateItems;

    [SerializeField]
    private UITexture m_TextureNpc;

    [SerializeField]
    private Transform m_NewGuidePhotoDock;

    [SerializeField]
    private Transform m_NewGuideReturnDock;

    StudioType m_TempType;
    StudioType m_StudioType;

    string photoName = "sheying_npc";


    void Start()
    {
        NetObserver.AddNetMsgProcessor(7170, OnStudioCreateFail);
        NetObserver.AddNetMsgProcessor(7174, OnTryEnterMyStudioFail);
        NetObserver.AddNetMsgProcessor(7210, OnGetMyStudioInfoSuc);
        NetObserver.AddNetMsgProcessor(7211, OnGetMyStudioInfoFail);
        NetObserver.AddNetMsgProcessor(7212, OnStudioCloseNotification);
    }

    void OnStudioCreateFail(GameMsgBase msg)
    {
        GameMsg_S2C_CreateStudioFail failMsg = msg as GameMsg_S2C_CreateStudioFail;
        CreateStudioError errorType = (CreateStudioError)failMsg.m_ErrorType;
        // The tip key is built from the enum member's name, so an error named X looks up
        // "Studio_CreateFail_X".
        string tipsId = "Studio_CreateFail_" + errorType.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(tipsId));
    }

    void OnTryEnterMyStudioFail(GameMsgBase msg)
    {
        GameMsg_S2C_TryEnterMyStudioFail failMsg = msg as GameMsg_S2C_TryEnterMyStudioFail;
        TryEnterMyStudioError errorType = (TryEnterMyStudioError)failMsg.m_ErrorType;
        string tipsId = "Stuido_EnterRoomError_" + errorType.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(tipsId));
    }

    void OnGetMyStudioInfoSuc(GameMsgBase msg)
    {
        GameMsg_S2C_GetMyStudioInfoSuc successMsg = msg as GameMsg_S2C_GetMyStudioInfoSuc;
        // The theme ID is cast straight to StudioType, so both share one numbering.
        m_StudioType = (StudioType)successMsg.m_StudioThemeID;
        SetItemState(m_StudioType);
    }

    void OnGetMyStudioInfoFail(GameMsgBase msg)
    {
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Studio_GetStudioInfoFail"));
    }

    void OnStudioCloseNotification(GameMsgBase msg)
    {
        // Clearing the open studio deselects every item whose type is not None.
        m_StudioType = StudioType.None;
        SetItemState(m_StudioType);
    }

    public override void OnShowWnd(WndData wndData)
    {
        GameMsg_C2S_GetMyStudioInfo sendMsg = new GameMsg_C2S_GetMyStudioInfo();
        MainLogic.SendMsg(sendMsg);
        // Waits on the success and failure replies handled by the processors registered in Start.
        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_GetMyStudioInfoSuc, GameMsgType.MSG_S2C_GetMyStudioInfoFail);

        StartCoroutine(LoadNPCTexture());
        ShowNewGuideArrow();

        base.OnShowWnd(wndData);
    }

    public override void OnHideWnd()
    {
        // The texture reference is dropped before the loader releases it, so the UITexture no
        // longer points at it.
        m_TextureNpc.mainTexture = null;
        UIWndLoader.ReleaseTexture(photoName);

        HideNewGuideArrow();

        base.OnHideWnd();
    }

    IEnumerator LoadNPCTexture()
    {
        IEnumerator itor = UIWndLoader.LoadTexture(photoName);
        // The loader's enumerator is stepped one frame at a time; the texture is fetched only
        // after it finishes, and a null result leaves the NPC texture unset.
        while(itor.MoveNext())
        {
            yield return null;
        }

        Texture tex = UIWndLoader.GetTexture(photoName);
        if(tex != null)
        {
            m_TextureNpc.mainTexture = tex;
        }
    }

    void SetItemState(StudioType type)
    {
        for (int i = 0; i < m_CreateItems.Length; i++)
        {
            StudioUI_CreateItem item = m_CreateItems[i];
            if (item.GetStudioType() == type)
            {
                item.SetState(true);
            }
            else
            {
                item.SetState(false);
            }
        }
    }

    public void OnItemClickEvent(StudioType type, bool isActive)
    {
        // Defaults to 0, so a theme missing from static data passes the level check.
        int lvRequired = 0;
        CStudioThemeInfo studioInfo = StaticData.StudioInfoMgr.GetThemeInfoByID((uint) type);
        if(studioInfo != null)
        {
            lvRequired = studioInfo.m_RequiredLevel;
        }

        if(NewPlayer.MainPlayer.RoleAttr.Level < lvRequired)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Studio_LevelLow", new string[]{string.Empty, lvRequired.ToString()}));
            return;
        }

        if(type == StudioType.Lover && !CoupleData.m_HasCouple)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Studio_NoCouple"));
            return;
        }

        // isActive is the item's selected flag, true for the studio the server reported as the
        // player's.
        if (isActive)
        {
            MainLogic.SendMsg(new GameMsg_C2S_TryEnterMyStudio(){m_StudioType = (byte)type});
        }
        else if (m_StudioType != StudioType.None && m_StudioType != type)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Studio_HasOpenOther"));
            return;
        }
        else
        {
            SendCreateStudio(type);
        }
        
    }

    void SendCreateStudio(StudioType sType)
    {
        // Stored because OnYesCallBack takes no arguments and may run later from the prompt.
        m_TempType = sType;

        CStudioThemeInfo themeInfo = StaticData.StudioInfoMgr.GetThemeInfoByID((uint)sType);
        if(themeInfo.m_nRequiredItemCount == 0)
        {
            OnYesCallBack();
        }
        else
        {
            CItemBase dstItem = NewPlayer.MainPlayer.RoleItem.GetItemByType((ushort)31020);
            ushort nNeedCount = themeInfo.m_nRequiredItemCount;
            // Example: with 3 required and 2 held, the purchase prompt is shown instead of the
            // confirmation.
            if(dstItem != null && dstItem.Count >= nNeedCount)
            {
                TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Studio_CreateTips", new string[]{string.Empty, themeInfo.m_nRequiredItemCount.ToString()}), OnYesCallBack);
            }
            else
            {
                string propName = string.Empty;
                CItemInfo propInfo = StaticData.ItemDataMgr.GetByID(31020);
                if (propInfo != null)
                {
                    propName = propInfo.m_strName;
                }

                string tips = SystemTips.GetTipsContent("Signin_NoReSignCard", new string[] { string.Empty, propName });
                // The item type is passed as the callback argument and comes back boxed to
                // OnGotoMallCart.
                TipsBoxControl.ShowYesNoTipsBox(tips, SystemTips.GetTipsContent("All_Buy"), OnGotoMallCart, (ushort)31020);
            }
        }
    }

    void OnGotoMallCart(object idObj)
    {
        // Unboxing needs the object to be exactly a ushort, which matches the argument given in
        // SendCreateStudio.
        ushort scrollID = (ushort)idObj;
        // A mall tab value is converted to a cart type through its integer value.
        int param = (int)MallCartTabType.MALL_SCROLL;
        List<ushort> paramList = new List<ushort>();
        paramList.Add(scrollID);

        CartControl.CallMallCart((CartControl.CartType)param, paramList);
    }

    void OnYesCallBack()
    {
        MainLogic.SendMsg(new GameMsg_C2S_CreateStudio { m_nStudioType = (byte)m_TempType });
    }

    void OnBackBtnClickEvent()
    {
        if (CSceneBehaviour.Current != null)
        {
            WorldScene worldScene = CSceneBehaviour.Current.gameObject.GetComponent<WorldScene>();
            if(worldScene != null)
            {
                // Leaves the building through the world scene, if the current scene has one,
                // passing this window's UI ID.
                worldScene.LeaveBuilding(UIID);
            }
        }
    }

    void ShowNewGuideArrow()
    {
        // Before the guide ends, the arrow points at the photo entry; once the guide state equals
        // NewGuideEnd and the step is still the photo step, it points at the return button
        // instead.
        if (NewGuideData.m_GuideQuestState < (byte)NewGuideType.NewGuideEnd)
        {
            if (NewGuideData.m_CurrentGuideStep == NewGuideStep.GuidePhoto)
            {
                GuideArrowControl.AttachGuideArrow(m_NewGuidePhotoDock, GuideArrowDir.R2L);
            }
        }
        else if (NewGuideData.m_GuideQuestState == (byte)NewGuideType.NewGuideEnd && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuidePhoto)
        {
            GuideArrowControl.AttachGuideArrow(m_NewGuideReturnDock, GuideArrowDir.L2R);
        }
    }

    void HideNewGuideArrow()
    {
        // The <= covers both cases in which ShowNewGuideArrow may have attached an arrow.
        if (NewGuideData.m_GuideQuestState <= (byte)NewGuideType.NewGuideEnd && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuidePhoto)
        {
            GuideArrowControl.DettachGuideArrow();
        }
    }

}
