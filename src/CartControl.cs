/*
 * Runs the mall shopping-cart window: it builds one CartUnit row per good, totals the prices and
 * handles paying, presenting and asking-for, along with the server replies to each. OnShowWnd or
 * the catalogue reply starts the InitGoods coroutine, which fills shoppingCartGoods, rebuilds the
 * rows in cartGoodsUnits and then calls Calculate. PayOff, OnBuyGoods and the gift panels read the
 * goods from shoppingCartGoods and the totals in totalActualPrice. Start registers the network
 * handlers. A final catalogue sync patches shoppingCartGoods and then rebuilds everything through
 * ReinitCartData.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Passed into the window as WndData.ExData. InitGoods reads CartGoods only when CartType is
/// SaveCurrent; for every other type the goods come from MallCartData.Data.
/// </summary>
public class MallCartParam
{
    private Dictionary<ushort, MallGood> cartGoods;

    private CartControl.CartType cartType;

    private UIMallControl mallCtl;

    public Dictionary<ushort, MallGood> CartGoods
    {
        get { return cartGoods; }
        set { cartGoods = value; }
    }

    public CartControl.CartType CartType
    {
        get { return cartType; }
        set { cartType = value; }
    }

    public UIMallControl UIMallCtl
    {
        get { return mallCtl; }
        set { mallCtl = value; }
    }
}

public class CartControl : UIWnd
{
    /// <summary>
    /// Only Default can show the present and ask-for buttons. SaveCurrent both takes its goods from
    /// the parameter and buys with a different buy-from source.
    /// </summary>
    public enum CartType
    {
        Default = 0,
        SaveCurrent,
        MyWish,
        InfoCard,
        Chat,
        ItemBag,
        CART_TYPE_DIVORCE,
        Official,
        FashionCart,
        Studio,
        PreciousStore,
    }

    /// <summary>
    /// Each id is bound to its handler in Start.
    /// </summary>
    private const int MsgReqAllMallGoods = 4875;
    private const int MsgMallBuyReq = 4877;
    private const int MsgMallAskForReq = 4879;
    private const int MsgMallSendReq = 4878;
    private const int MsgAllMallGoodsInfo = 4889;

    [SerializeField]
    private Camera m_MainCamera; 

    [SerializeField]
    private GameObject prefabCartGoods;

    [SerializeField]
    private UIDraggablePanel cartGoodsPanel;

    [SerializeField]
    private UISimpleGrid cartGrid;

    [SerializeField]
    private UILabel totalOrgPrice;

    [SerializeField]
    private UILabel totalActPrice;

    [SerializeField]
    private GoodsPresent presentCtl;

    [SerializeField]
    private GoodsPresent askForCtl;

    [SerializeField]
    private GameObject presentAll;

    [SerializeField]
    private GameObject askForAll;

    [SerializeField]
    private Transform m_NewGuidePayDock;
    [SerializeField]
    private Transform m_NewGuidePayTL;
    [SerializeField]
    private Transform m_NewGuidePayBR;

    [SerializeField]
    private UISprite m_iconActualMB;
    [SerializeField]
    private UISprite m_iconActualMBbind;
    [SerializeField]
    private UISprite m_iconActualGlodCoin;

    [SerializeField]
    private UISprite m_iconOriginalMB;
    [SerializeField]
    private UISprite m_iconOriginalMBbind;
    [SerializeField]
    private UISprite m_iconOriginalGlodCoin;

    /// <summary>
    /// Set by each rebuild and read again by DeleteCartGoods, OnBuyGoods and ReinitCartData.
    /// </summary>
    private CartType cartType;

    /// <summary>
    /// Goods that are actually in the cart, with precious goods left out. The bill and both gift
    /// panels are built from this.
    /// </summary>
    private Dictionary<ushort, MallGood> shoppingCartGoods = new Dictionary<ushort, MallGood>();

    /// <summary>
    /// Calculate sums only these rows, so the totals cover just the rows built so far.
    /// </summary>
    private Dictionary<ushort, CartUnit> cartGoodsUnits = new Dictionary<ushort, CartUnit>();

    /// <summary>
    /// Both totals are rebuilt from zero by each Calculate; totalActualPrice is the amount PayOff
    /// checks against the player's funds.
    /// </summary>
    private CartUnit.GoodsPrice totalOriginPrice;

    private CartUnit.GoodsPrice totalActualPrice;

    private MallCartParam cartParam;

    /// <summary>
    /// Each rebuild appends one atlas name per good without dropping earlier entries, and
    /// ReleaseAllAtlas releases once per entry.
    /// </summary>
    private List<string> m_AtlasList = new List<string>();

    // Counts the rebuilds started: a rebuild still loading a row stops once a later one has begun,
    // which has cleared the rows and builds them itself.
    private int m_InitSerial = 0;

    /// <summary>
    /// When the catalogue is not yet loaded, nothing is built here; the MsgReqAllMallGoods reply
    /// reaches OnGetGoodsResult, which starts InitGoods. The coroutine is hosted on
    /// MainGame.maingame, so its lifetime follows that object and not this window.
    /// </summary>
    public override void OnShowWnd(WndData wndData)
    {
        m_AtlasList.Clear();
        cartParam = (MallCartParam)wndData.ExData;
        if (!MallGoodsData.IsGoodsLoaded)
        {
            MallGoodsData.Request();
        }
        else
        {
            MainGame.maingame.StartCoroutine(InitGoods(cartParam));
        }

        ShowNewGuideArrow();
        base.OnShowWnd(wndData);
    }

    public override void OnHideWnd()
    {
        HideNewGuideArrow();
        base.OnHideWnd();
    }

    /// <summary>
    /// Does nothing until the catalogue is loaded. The nested iterator is drained by hand, one
    /// frame per step, and whatever value it yields is thrown away.
    /// </summary>
    public IEnumerator InitGoods(MallCartParam cartData)
    {
        if (MallGoodsData.IsGoodsLoaded)
        {
            if (cartData.CartType == CartType.SaveCurrent)
            {
                IEnumerator itor = InitGoods(cartData.CartGoods, cartData.CartType);
                while (itor.MoveNext())
                    yield return null;
            }
            else
            {
                IEnumerator itor = InitGoods(MallCartData.Data, cartData.CartType);
                while (itor.MoveNext())
                    yield return null;
            }
        }
    }

    //initialize goods in cart.
    private IEnumerator InitGoods(Dictionary<ushort, MallGood> cartGoods, CartType ct)
    {
        // The source may be shoppingCartGoods itself (DeleteCartGoods and ReinitCartData pass it),
        // and the next steps clear it, so the loop must run over a copy.
        Dictionary<ushort, MallGood> dicGoods = new Dictionary<ushort, MallGood>(cartGoods);
        // The serial is taken before anything is cleared, so a later rebuild that begins during a
        // yield can be detected.
        int serial = ++m_InitSerial;
        shoppingCartGoods.Clear();
        bool bHasPrecious = false;
        foreach (KeyValuePair<ushort, MallGood> mall in dicGoods)
        {
            // Precious goods are never added; one tip is shown however many were skipped.
            if (mall.Value.IsPrecious)
            {
                bHasPrecious = true;
                continue;
            }
            shoppingCartGoods.Add(mall.Key, mall.Value);

            m_AtlasList.Add(mall.Value.m_ItemInfo.m_strAtlas);
        }

        // Notify user
        if (bHasPrecious)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Mall_CanNotAddPreciousGoodsInCart"));
        }

        cartType = ct;

        // Destroys the old rows and blanks the totals. shoppingCartGoods is kept, since it was
        // just refilled.
        Clear();

        // free pay is not open for iphone.
        if (cartType == CartType.Default && !StaticData.SysMgr.GetFunctionState(FunctionSwitch.HideForIos))
        {
            presentAll.SetActive(true);
            askForAll.SetActive(true);
        }
        else
        {
            presentAll.SetActive(false);
            askForAll.SetActive(false);
        }

        // A newer rebuild may refill shoppingCartGoods during the yields below. The serial check
        // returns before this foreach moves on, so it never steps a dictionary that changed under
        // it.
        foreach (ushort itemId in shoppingCartGoods.Keys)
        {
            GameObject obj = (GameObject)Instantiate(prefabCartGoods);

            cartGrid.AddItemToGrid(obj);

            CartUnit tempUnit = obj.GetComponent<CartUnit>();

            // cartGoodsUnits was emptied by Clear, so each key is added once.
            cartGoodsUnits.Add(itemId, tempUnit);

            IEnumerator itor = tempUnit.Init(shoppingCartGoods[itemId]);
            while (itor.MoveNext())
                yield return null;

            if (serial != m_InitSerial)
            {
                yield break;
            }
        }

        // Runs only after every row's Init has finished, because it reads each row's prices. A
        // rebuild that stops early leaves the totals to the newer one.
        Calculate();

        // 刷新scroll view的offset和位置
        cartGoodsPanel.ResetPosition();
    }

    /// <summary>
    /// Delete the goods from cart those have been bought
    /// </summary>
    /// <param name="goodsId">the item to be deleted</param>
    public void DeleteCartGoods(ushort goodsId)
    {
        // Indexes the row directly, so an id with no row throws. The good is also taken out of
        // MallCartData, and the remaining cart is then rebuilt from scratch.
        Destroy(cartGoodsUnits[goodsId].gameObject);
        cartGoodsUnits.Remove(goodsId);
        MallCartData.Remove(goodsId);
        shoppingCartGoods.Remove(goodsId);
        StartCoroutine(InitGoods(shoppingCartGoods, cartType));
    }

    // calculate the original and actual price in cart
    public void Calculate()
    {
        // For the original total, a rebated row adds its origin price and any other row adds its
        // actual price. Example: a rebated row at 100/80 plus a plain row at 50 gives 150 original
        // and 130 actual.
        totalOriginPrice = new CartUnit.GoodsPrice();
        totalActualPrice = new CartUnit.GoodsPrice();

        foreach (CartUnit i in cartGoodsUnits.Values)
        {
            if (i.OriginGoodsPrice.IsRebate)
            {
                totalOriginPrice = totalOriginPrice + i.OriginGoodsPrice;
            }
            else
            {
                totalOriginPrice = totalOriginPrice + i.ActualGoodsPrice;
            }

            totalActualPrice = totalActualPrice + i.ActualGoodsPrice;
        }

        totalOriginPrice.ToText(totalOrgPrice, totalOrgPrice.font, m_iconOriginalMB, m_iconOriginalMBbind, m_iconOriginalGlodCoin, 1.5f);
        totalActualPrice.ToText(totalActPrice, totalActPrice.font, m_iconActualMB, m_iconActualMBbind, m_iconActualGlodCoin, 1.5f);
    }

    /// <summary>
    /// A purchase that completes closes the cart window.
    /// </summary>
    public void PayOffResult()
    {
        OnClickClose();
    }

    /// <summary>
    /// Start runs once per component, so each handler is registered once, however often the window
    /// is shown.
    /// </summary>
    private void Start()
    {
        NetObserver.AddNetMsgProcessor(MsgReqAllMallGoods, OnGetGoodsResult);
        NetObserver.AddNetMsgProcessor(MsgMallBuyReq, OnBuyResult);
        NetObserver.AddNetMsgProcessor(MsgMallAskForReq, OnAskForResult);
        NetObserver.AddNetMsgProcessor(MsgMallSendReq, OnSendResult);
        NetObserver.AddNetMsgProcessor(MsgAllMallGoodsInfo, OnCartDataChanged);

    }

    /// <summary>
    /// Removes only the rows and the price labels; the goods data is left alone.
    /// </summary>
    private void Clear()
    {
        cartGoodsUnits.Clear();
        cartGrid.DestoryItems();

        totalOriginPrice = new CartUnit.GoodsPrice();
        totalActualPrice = new CartUnit.GoodsPrice();

        totalActPrice.text = string.Empty;
        totalOrgPrice.text = string.Empty;
    }

    private void ReleaseAllAtlas()
    {
        foreach (string strAtlas in m_AtlasList)
        {
            UIAtlasLoader.ReleaseUIAtlas(strAtlas);
        }

        m_AtlasList.Clear();
    }

    #region widget event

    /// <summary>
    /// The rows are cleared and the atlases released before the window is hidden.
    /// </summary>
    private void OnClickClose()
    {
        Clear();
        ReleaseAllAtlas();
        UIMgr.HideUI(UIFlag.UI_MallCart);
    }

    /// <summary>
    /// The panel gets the current goods and the actual total, so a later ReinitCartData has to
    /// refresh it when the cart changes.
    /// </summary>
    private void OnClickAskFor()
    {
        askForCtl.Activate();
        StartCoroutine(askForCtl.InitGoods(shoppingCartGoods, totalActualPrice));
    }

    private void OnClickPresent()
    {
        presentCtl.Activate();
        StartCoroutine(presentCtl.InitGoods(shoppingCartGoods, totalActualPrice));
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Goods_Present_Avoid_Responsibility"));
    }

    /// <summary>
    /// The empty check counts built rows, not goods, so it also fails while a rebuild has not yet
    /// made any row.
    /// </summary>
    private void OnClickPay()
    {
        if (cartGoodsUnits.Count == 0)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Goods_EmptyCart"));
            return;
        }

        TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Goods_SurePaying"), PayOff);
    }

    #endregion

    private void PayOff()
    {
        // player's belongs
        uint rolemb = NewPlayer.MainPlayer.RoleAttr.Pt;
        // Pt, PtBind and Money are the three currencies. Money shortfalls can be covered by PtBind
        // and then Pt, PtBind shortfalls only by Pt, and Pt shortfalls by nothing.
        uint rolebindmb = NewPlayer.MainPlayer.RoleAttr.PtBind;
        uint roleglod = NewPlayer.MainPlayer.RoleAttr.Money;

        // order's belongs
        uint ordermb = totalActualPrice.PriceM;
        uint orderbindmb = totalActualPrice.PriceMbind;
        uint orderglod = totalActualPrice.PriceG;

        // Extra* start as the order's own amounts. They end up as what each currency really pays
        // once shortfalls are shifted.
        uint ExtraMB = ordermb;
        uint ExtraBMB = orderbindmb;
        uint ExtraG = orderglod;

        // in this case, they can buy!
        bool canbuy = false;

        // The uint subtraction wraps, and the int cast turns it back into a signed difference: Pt
        // 50 against an order of 80 gives -30.
        int dec_mb = (int)(rolemb - ordermb);
        int dec_bmb = (int)(rolebindmb - orderbindmb);
        int dec_mg = (int)(roleglod - orderglod);

        // A Pt shortfall leaves canbuy false, whatever the other two currencies hold.
        if (dec_mb >= 0)
        {
            if (dec_bmb >= 0)
            {
                if (dec_mg >= 0)
                {
                    canbuy = true;
                }
                else if ((dec_mb + dec_bmb + dec_mg) >= 0)
                {
                    canbuy = true;
                    // Example: order 10/20/30 against funds 100/25/10 gives differences 90/5/-20.
                    // Money pays 10; the 5 spare PtBind can't cover the 20 shortfall, so PtBind
                    // pays 25 and Pt pays 10+20-5=25, for 60 in all.
                    ExtraG = roleglod;
                    if ((dec_bmb + dec_mg) >= 0)
                    {
                        ExtraBMB = orderbindmb + orderglod - roleglod;
                    }
                    else
                    {
                        ExtraBMB = rolebindmb;
                        ExtraMB = ordermb + (orderglod - roleglod) - (rolebindmb - orderbindmb);
                    }
                }
            }
            else if ((dec_mb + dec_bmb) >= 0)
            {//玩家绑定币不够
                if (dec_mg >= 0)
                {
                    canbuy = true;
                    // Example: order 10/20/5 against funds 30/5/10. PtBind pays its 5 and Pt pays
                    // 10+20-5=25, while Money pays its own 5.
                    ExtraBMB = rolebindmb;
                    ExtraMB = ordermb + orderbindmb - rolebindmb;
                }
                else if ((dec_mb + dec_bmb + dec_mg) >= 0)
                {
                    canbuy = true;
                    ExtraG = roleglod;
                    ExtraBMB = rolebindmb;

                    ExtraMB = ordermb + (orderbindmb - rolebindmb) + (orderglod - roleglod);
                }
            }
        }

        if (!canbuy)
        {
            QueryWhetherNeedCharge();
        }
        else
        {
            //如果不用插值
            if (dec_mg >= 0 && dec_bmb >= 0 && dec_mb >= 0)
            {
                // No currency is short, so the purchase goes ahead with no breakdown shown.
                OnBuyGoods();
                return;
            }
            //需要插值
            string str0 = ExtraMB > 0 ? SystemTips.GetTipsContent("Goods_Pay_Show_MB", string.Empty, ExtraMB.ToString()) : string.Empty;
            // Only currencies that pay something appear in the breakdown.
            string str1 = ExtraBMB > 0 ? SystemTips.GetTipsContent("Goods_Pay_Show_MBbind", string.Empty, ExtraBMB.ToString()) : string.Empty;
            string str2 = ExtraG > 0 ? SystemTips.GetTipsContent("Goods_Pay_Show_Glod", string.Empty, ExtraG.ToString()) : string.Empty;

            string strContent = str0 + str1 + str2;

            //双币都不够
            if (dec_mg < 0 && dec_bmb < 0)
            {
                // The tip key depends on which of Money and PtBind fell short. Confirming any of
                // them still sends the same bill.
                string strTips = SystemTips.GetTipsContent("Goods_Pay_Extra_GlodMbind", string.Empty, strContent);
                TipsBoxControl.ShowYesNoTipsBox(strTips, OnBuyGoods);
            }
            //绑定币，够
            else if (dec_mg < 0 && dec_bmb >= 0)
            {
                string strTips = SystemTips.GetTipsContent("Goods_Pay_Extra_Glod", string.Empty, strContent);
                TipsBoxControl.ShowYesNoTipsBox(strTips, OnBuyGoods);
            }
            //绑定币不够
            else if (dec_mg >= 0 && dec_bmb < 0)
            {
                string strTips = SystemTips.GetTipsContent("Goods_Pay_Extra_Mbind", string.Empty, strContent);
                TipsBoxControl.ShowYesNoTipsBox(strTips, OnBuyGoods);
            }
            else
            {
                Debug.LogError("invalidate cart pay type." + dec_mb + "," + dec_bmb + "," + dec_mg);
            }
        }
    }

    /// <summary>
    /// The window is closed first, and only then is the stored cart emptied.
    /// </summary>
    private void PaySuccess()
    {
        PayOffResult();
        MallCartData.Clear();
    }

    /// <summary>
    /// The bill comes from shoppingCartGoods, so precious goods are never billed.
    /// </summary>
    private void OnBuyGoods()
    {
        GoodsBill bill = new GoodsBill();
        foreach (MallGood good in shoppingCartGoods.Values)
        {
            bill.Add(good);
        }

        if (cartType == CartType.SaveCurrent)
        {
            MallUtil.OnBuy(bill, (byte)MALL_GOODS_BUYFROM_TYPE.GOODS_BUYFROM_TYPE_SAVEMOULD);
        }
        else
        {
            MallUtil.OnBuy(bill, (byte)MALL_GOODS_BUYFROM_TYPE.GOODS_BUYFROM_TYPE_SHOPCART);
        }
    }

    #region receive msg
    /// <summary>
    /// This is the catalogue reply OnShowWnd asked for, and it rebuilds from the parameter saved
    /// there.
    /// </summary>
    private void OnGetGoodsResult(GameMsgBase msg)
    {
        StartCoroutine(InitGoods(cartParam));
    }

    /// <summary>
    /// A zero result is success. The cash-short code leads to the recharge prompt, and any other
    /// code's strReturn is looked up as a tip key.
    /// </summary>
    private void OnBuyResult(GameMsgBase msg)
    {
        GameMsg_S2C_MallMallBuyResult infoback = (GameMsg_S2C_MallMallBuyResult)msg;
        if (0 == infoback.nResult)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Goods_Pay_OK"), PaySuccess);
            // notify quest to check it.
            Messenger<ushort>.Broadcast("QuestFunction", (ushort)EmFuncID.Mall, MessengerMode.DONT_REQUIRE_LISTENER); 
        }
        else if ((int)MallReturnType.MALL_BILL_CASH_NOTENOUGH == infoback.nResult)
        {
            QueryWhetherNeedCharge();
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(infoback.strReturn));
        }
    }

    /// <summary>
    /// The tip from strReturn is shown whether or not the request succeeded. Only success notifies
    /// the panel, closes the window and empties MallCartData.
    /// </summary>
    private void OnAskForResult(GameMsgBase msg)
    {
        GameMsg_S2C_MallMallAskForResult infoback = (GameMsg_S2C_MallMallAskForResult)msg;
        if (0 == infoback.nResult)
        {
            askForCtl.SendResult();
            PayOffResult();
            MallCartData.Clear();
        }
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(infoback.strReturn));
    }

    /// <summary>
    /// Follows the same pattern as OnAskForResult, but for presents.
    /// </summary>
    private void OnSendResult(GameMsgBase msg)
    {
        GameMsg_S2C_MallMallSendResult infoback = (GameMsg_S2C_MallMallSendResult)msg;
        if (0 == infoback.nResult)
        {
            presentCtl.SendResult();
            PayOffResult();
            MallCartData.Clear();
        }
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(infoback.strReturn));
    }
    #endregion

    #region gameTools
    // query whether this player need to charge for the request or not
    private void QueryWhetherNeedCharge()
    {
        // AskForCharge runs only when the player confirms.
        string strcontent = SystemTips.GetTipsContent("Goods_AskForCharge");
        string strLeftBtn = SystemTips.GetTipsContent("All_Recharge");

        TipsBoxControl.ShowYesNoTipsBox(strcontent, strLeftBtn, AskForCharge);
    }

    private void AskForCharge()
    {
        // Recharge function open or not.
        if (StaticData.SysMgr.GetFunctionState(FunctionSwitch.Recharge))
        {
            MainLogic.RequestRecharge();
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Recharge_RechargeNotOpen"));
        }
    }

    #endregion

    /// <summary>
    /// 被其他地方调用的接口，初始化商城，并显示
    /// </summary>
    /// <param name="type">购物车类型</param>
    /// <param name="itemList">购物车所需要交易的物品id</param>
    public static void CallMallCart(CartType type, List<ushort> itemList)
    {
        // MallCartData is prepared and then filled before the window opens. The parameter holds
        // only the type, so for any type but SaveCurrent InitGoods reads these ids back from
        // MallCartData.
        MallCartData.Prepare();
        foreach (ushort itemId in itemList)
        {
            MallCartData.Add(itemId);
        }

        MallCartParam param = new MallCartParam();
        param.CartType = type;
        UIMgr.ShowUISync(UIFlag.UI_MallCart, param);
    }

    #region 货物数据变化
    public void OnCartDataChanged(GameMsgBase msg)
    {
        GameMsg_S2C_AllMallGoodsInfo dataSync = (GameMsg_S2C_AllMallGoodsInfo)msg;
        // The catalogue sync comes in chunks, and only the final one, where the index equals the
        // total, is acted on.
        if (dataSync.m_CurrentIndex == dataSync.m_Total)
        {
            List<ushort> removeIDList = new List<ushort>();
            List<MallGood> updateGoodList = new List<MallGood>();

            MallGood tempGood = null;
            string strRemove = string.Empty;
            string strUpdate = string.Empty;
            foreach (KeyValuePair<ushort, MallGood> mall in shoppingCartGoods)
            {
                // Removals and updates are first gathered into lists, because shoppingCartGoods
                // can't be changed while this loop enumerates it.
                tempGood = MallGoodsData.GetMallGoods(mall.Key);
                //以前有，现在没有
                if (tempGood == null)
                {
                    removeIDList.Add(mall.Key);
                    
                    if(mall.Value != null && mall.Value.m_ItemInfo != null)
                    {
                        strRemove +=  mall.Value.m_ItemInfo.m_strName + ",";
                    }
                }
                //商品有变化
                else if (tempGood.IsGoodsChanged(mall.Value))
                {
                    // Entries for which IsGoodsChanged returns true are replaced with the fresh
                    // record, keyed by m_nType.
                    updateGoodList.Add(tempGood);

                    if (mall.Value != null && mall.Value.m_ItemInfo != null)
                    {
                        strUpdate += mall.Value.m_ItemInfo.m_strName + ",";
                    }
                }
            }
            // When nothing changed the rows are still rebuilt, just without a dialog.
            if (removeIDList.Count == 0 && updateGoodList.Count == 0)
            {
                ProcRefreshCartData();
                return;
            }

            string info = string.Empty;
            if (removeIDList.Count > 0)
            {
                // Each name was added with a trailing comma, and Substring drops the last one.
                info += SystemTips.GetTipsContent("Goods_HotUpdate_Cart_Remove", string.Empty, strRemove.Substring(0, strRemove.Length - 1)) + "\n";
            }
            if (updateGoodList.Count > 0)
            {
                info += SystemTips.GetTipsContent("Goods_HotUpdate_Cart_Update", string.Empty, strUpdate.Substring(0, strUpdate.Length - 1)) + "\n";
            }

            // The dialog opens before the dictionary is patched below. ProcRefreshCartData runs
            // only on OK, so the rebuild sees the patched goods.
            TipsBoxControl.ShowOKTipsBox(info + SystemTips.GetTipsContent("Goods_HotUpdate_Cart_Tip"), ProcRefreshCartData);

            if (shoppingCartGoods != null)
            {
                foreach (ushort removeID in removeIDList)
                {
                    shoppingCartGoods.Remove(removeID);
                }
                foreach (MallGood mall in updateGoodList)
                {
                    shoppingCartGoods[mall.m_nType] = mall;
                }
            }
        }
    }

    void ProcRefreshCartData()
    {
        // Runs on this component, unlike the first build that OnShowWnd starts.
        StartCoroutine(ReinitCartData());
    }

    IEnumerator ReinitCartData()
    {
        // Running the rebuild first leaves totalActualPrice recalculated by the time the open gift
        // panels are reinitialised with it.
        IEnumerator tor = InitGoods(shoppingCartGoods, cartType);
        while (tor.MoveNext())
        {
            yield return null;
        }
        yield return null;
        yield return null;
        //刷新好友赠送
        if (askForCtl != null && askForCtl.gameObject.activeInHierarchy)
        {
            tor = askForCtl.InitGoods(shoppingCartGoods, totalActualPrice);
            while (tor.MoveNext())
            {
                yield return null;
            }
        }
        //刷新玩家赠送
        if (presentCtl != null && presentCtl.gameObject.activeInHierarchy)
        {
            tor = presentCtl.InitGoods(shoppingCartGoods, totalActualPrice);
            while (tor.MoveNext())
            {
                yield return null;
            }
        }
    }
    #endregion


    private void ShowNewGuideArrow()
    {
        // Acts only while the guide is unfinished and on its mall step. In blocking mode it also
        // passes the pay area's corners, turned into screen points by m_MainCamera.
        if (NewGuideData.m_GuideQuestState < (byte)NewGuideType.NewGuideEnd && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideMall)
        {
            if (NewGuideData.m_GuideBlocking)
            {
                Vector3 specil_TL = m_MainCamera.WorldToScreenPoint(m_NewGuidePayTL.position);
                Vector3 specil_BR = m_MainCamera.WorldToScreenPoint(m_NewGuidePayBR.position);

                GuideArrowControl.AttachGuideArrow(m_NewGuidePayDock, GuideArrowDir.T2B, specil_TL, specil_BR);
            }
            else
            {
                GuideArrowControl.AttachGuideArrow(m_NewGuidePayDock, GuideArrowDir.T2B);
            }
        }
    }

    private void HideNewGuideArrow()
    {
        // Uses the same condition as ShowNewGuideArrow, so the arrow is detached only in the state
        // where it was attached.
        if (NewGuideData.m_GuideQuestState < (byte)NewGuideType.NewGuideEnd && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideMall)
        {
            GuideArrowControl.DettachGuideArrow();
        }
    }
}
