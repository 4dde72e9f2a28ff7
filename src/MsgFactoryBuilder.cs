/********************************************************************
生成日期:	12:26:2012
类    名: 	MsgFactoryBuilder
描    述:	消息类工厂注册
*********************************************************************/
using System;

/// <summary>
/// Holds only the message registration for MsgFactory. It has no fields and no instance members, so
/// everything it does happens through the single static method below.
/// </summary>
public class MsgFactoryBuilder
{
    /// <summary>
    /// Registers every message class in this list with MsgFactory. Each call wraps the class's
    /// static CreateMsg method in a MsgFactory.CreateMsg delegate and pairs it with a UInt16 code
    /// taken from GameMsgCode. The compiler checks each method group against the delegate's
    /// signature, so a class whose CreateMsg does not match will not build. Each code is a constant
    /// cast to UInt16, so the compiler also rejects any value outside 0 to 65535. Both
    /// client-to-server (C2S) and server-to-client (S2C) classes are registered here. The calls run
    /// strictly in the order written.
    /// </summary>
    public static void BuilderFactory()
    {
		//账户不可用
			MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AccountNotActive.CreateMsg), (UInt16)GameMsgCode.AccountNotActive);
		//账户激活申请响应
			MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CheckActiveRes.CreateMsg), (UInt16)GameMsgCode.CheckActiveRes);
		//申请匿名账户结果
			MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_QuickCreateAccountRes.CreateMsg), (UInt16)GameMsgCode.QuickCreateAccountRes);
		//服务器告诉客户端：成就任务奖励已经领取
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetAchieveRewardResult.CreateMsg), (UInt16)GameMsgCode.GetAchieveRewardResult);	
    //服务器告诉客户端：已经完成某个成就
        MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AchievementCompleted.CreateMsg), (UInt16)GameMsgCode.AchievementCompleted);
    //服务器把没有完成的成就任务存储的内容传递给客户端
        MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetAchieveList.CreateMsg), (UInt16)GameMsgCode.GetAchieveList);
		//服务器通知客户端刷新公告
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateAnnouncement.CreateMsg), (UInt16)GameMsgCode.UpdateAnnouncement);
		//角色在线时公告更新通知	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AnnoucementUpdated.CreateMsg), (UInt16)GameMsgCode.AnnoucementUpdated);	
		//道具发送成功	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ItemAwardSuc.CreateMsg), (UInt16)GameMsgCode.ItemAwardSuc);	
		//道具发送失败	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ItemAwardFail.CreateMsg), (UInt16)GameMsgCode.ItemAwardFail);
		//返回其他玩家聊天信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_Chat.CreateMsg),(UInt16)GameMsgCode.ServerChat);
		//返回给自己发的私聊信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_Chat_Private2Self.CreateMsg),(UInt16)GameMsgCode.ServerChat_Private2Self);
		//创建角色成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateRoleSuc.CreateMsg), (UInt16)GameMsgCode.CreateRoleSuc);	
		//创建角色失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateRoleFail.CreateMsg), (UInt16)GameMsgCode.CreateRoleFail);	
		//累计首次充值达到条件		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FinishedFirstPayment.CreateMsg), (UInt16)GameMsgCode.FinishedFirstPayment);
		//领取累计首次充值礼包结果		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFirstPaymentRewardsRes.CreateMsg), (UInt16)GameMsgCode.GetFirstPaymentRewardsRes);
		//通知玩家礼包领取状态改变		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FirstPaymentStateChange.CreateMsg), (UInt16)GameMsgCode.FirstPaymentStateChange);
		//添加黑名单好友失败	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AddBlackFriendFail.CreateMsg), (UInt16)GameMsgCode.AddBlackFriendFail);
		//收到好友申请		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FriendApplication.CreateMsg), (UInt16)GameMsgCode.FriendApplication);
		//发送好友申请成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendFriendApplySuc.CreateMsg), (UInt16)GameMsgCode.SendFriendApplySuc);
		//发送好友申请失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendFriendApplyFail.CreateMsg), (UInt16)GameMsgCode.SendFriendApplyFail);	
		//获取好友信息列表结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFrindInfoListResult.CreateMsg), (UInt16)GameMsgCode.GetFrindInfoListResult);
		//接受好友申请成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AcceptApplicationSuc.CreateMsg), (UInt16)GameMsgCode.AcceptApplicationSuc);
		//接受好友申请失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AcceptApplicationFail.CreateMsg), (UInt16)GameMsgCode.AcceptApplicationFail);	
		//拒绝好友申请成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefuseApplicaionSuc.CreateMsg), (UInt16)GameMsgCode.RefuseApplicaionSuc);
		//移除好友成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RemoveFriendSuc.CreateMsg), (UInt16)GameMsgCode.RemoveFriendSuc);	
		//移除好友失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RemoveFriendFail.CreateMsg), (UInt16)GameMsgCode.RemoveFriendFail);	
		//拒绝好友申请失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefuseApplicaionFail.CreateMsg), (UInt16)GameMsgCode.RefuseApplicaionFail);
		//添加黑名单成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AddBlackListSuc.CreateMsg), (UInt16)GameMsgCode.AddBlackListSuc);
		//添加黑名单失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AddBlackListFail.CreateMsg), (UInt16)GameMsgCode.AddBlackListFail);
		//移除黑名单成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RemoveBlackListSuc.CreateMsg), (UInt16)GameMsgCode.RemoveBlackListSuc);
		//移除黑名单失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RemoveBlackListFail.CreateMsg), (UInt16)GameMsgCode.RemoveBlackListFail);
		//更新指定角色的在线或离线状态		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateFriendInfo.CreateMsg), (UInt16)GameMsgCode.UpdateFriendInfo);
		//得到他人信息成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FindPlayerResult.CreateMsg), (UInt16)GameMsgCode.FindPlayerResult);
		//查看他人信息失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FindPlayerFail.CreateMsg), (UInt16)GameMsgCode.FindPlayerFail);
		//通知玩家对方已经接受him/her为好友		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyHasBeenAccepted.CreateMsg), (UInt16)GameMsgCode.NotifyHasBeenAccepted);
		//服务器返回玩家是否发送掘友邀请		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AskPlayInfo.CreateMsg), (UInt16)GameMsgCode.S2CPullInfo);
		//发送秘密祝福成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendFriendDesireSec.CreateMsg), (UInt16)GameMsgCode.SendFriendDesireSec);
		//发送秘密祝福失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendFriendDesireFail.CreateMsg), (UInt16)GameMsgCode.SendFriendDesireFail);
		//被移除出好友列表		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_HasBeenRemovedFriend.CreateMsg), (UInt16)GameMsgCode.HasBeenRemovedFriend);
		//被移除出黑名单列表		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_HasBeenRemovedBlackList.CreateMsg), (UInt16)GameMsgCode.HasBeenRemovedBlackList);
		//获取临时列表玩家在线信息成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetTempListPlayerOnlineInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetTempListPlayerOnlineInfoSuc);
		//获取临时列表玩家在线信息失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetTempListPlayerOnlineInfoFail.CreateMsg), (UInt16)GameMsgCode.GetTempListPlayerOnlineInfoFail);
		//获取黑名单中玩家在线信息成功		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetBlackListOnlineInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetBlackListOnlineInfoSuc);
		//获取黑名单中玩家在线信息失败		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetBlackOnlineInfoFai.CreateMsg), (UInt16)GameMsgCode.GetBlackOnlineInfoFai);
		//添加基因		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AddGene.CreateMsg), (UInt16)GameMsgCode.AddGene);
		//删除基因		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DelGene.CreateMsg), (UInt16)GameMsgCode.DelGene);
		//重置基因		
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ResetGene.CreateMsg), (UInt16)GameMsgCode.ResetGene);
		//客户端向服务端发出心跳协议(避免因玩家长时间不发包导致权限验证失败(被服务器踢出导致不能返回游戏主场景))
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_HeartBeatRequest.CreateMsg), (UInt16)GameMsgCode.HeartBeatRequest);
		//刷新道具信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshItem.CreateMsg), (UInt16)GameMsgCode.RefreshItem);	
		//使用道具失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UseItemFailed.CreateMsg), (UInt16)GameMsgCode.UseItemFailed);
		//刷新其它玩家的道具信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshItemForOther.CreateMsg), (UInt16)GameMsgCode.RefreshItemForOther);	
		//使用道具
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_UseItem.CreateMsg), (UInt16)GameMsgCode.UseItem);	
		//更改道具穿戴时间
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_ChangeEquip.CreateMsg), (UInt16)GameMsgCode.C2SChangeEquip);	

		// Registers the server-to-client change-equip class under S2CChangeEquip. The
		// client-to-server class above is registered under C2SChangeEquip. Because the two
		// directions use separate codes, each code creates its own class. Swapping the two codes
		// would make each direction build the other direction's class.
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeEquip.CreateMsg), (UInt16)GameMsgCode.S2CChangeEquip);	

		//道具移除
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_ItemRemove.CreateMsg), (UInt16)GameMsgCode.C2SItemRemove);		
		//物品栏操作
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_ItemColumn.CreateMsg), (UInt16)GameMsgCode.C2SItemColumn);	
		//物品栏操作结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ItemColumn.CreateMsg), (UInt16)GameMsgCode.S2CItemColumn);	
		//刷新玩家的金币
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshMoney.CreateMsg), (UInt16)GameMsgCode.RefreshMoney);
		//刷新玩家的点券
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshPt.CreateMsg), (UInt16)GameMsgCode.RefreshPt);	
		//刷新玩家的绑定点券
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshPtBind.CreateMsg), (UInt16)GameMsgCode.S2CRefreshPtBind);	
		//刷新玩家的经验
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshExp.CreateMsg), (UInt16)GameMsgCode.RefreshExp);	
		//刷新Change栏位数据
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshChange.CreateMsg), (UInt16)GameMsgCode.RefreshChange);	
		//刷新玩家的等级
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshLevel.CreateMsg), (UInt16)GameMsgCode.RefreshLevel);
		//刷新玩家的人气
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshHot.CreateMsg), (UInt16)GameMsgCode.RefreshHot);
		//玩法请求房间列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetRoomListRes.CreateMsg), (UInt16)GameMsgCode.GetRoomListRes);
		//创建房间成功，目前返回房间信息，也可以返回房间的ID 或其他什么的
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateRoomSuc.CreateMsg), (UInt16)GameMsgCode.CreateRoomSuc);	
		//创建房间失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateRoomFail.CreateMsg), (UInt16)GameMsgCode.CreateRoomFail);
		
		//2011-11-16添加消息响应
		//进入房间失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterRoomFail.CreateMsg), (UInt16)GameMsgCode.EnterRoomFail);
		//切换到match场景
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PrepareMatch.CreateMsg), (UInt16)GameMsgCode.PrepareMatch);
		// 邀请玩家失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteeFail.CreateMsg), (UInt16)GameMsgCode.InviteeFail);	
		// 邀请玩家的信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteeNotice.CreateMsg), (UInt16)GameMsgCode.InviteeNotice);				
		//请求输入房间密码
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RoomRequriePwd.CreateMsg), (UInt16)GameMsgCode.RoomRequriePwd);
		//登陆结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_LoginResult.CreateMsg), (UInt16)GameMsgCode.LoginResult);
		//申请账号成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateAccountRes.CreateMsg), (UInt16)GameMsgCode.CreateAccountRes);
		//服务器登陆成功，要求创建角色
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequireCreateRole.CreateMsg), (UInt16)GameMsgCode.RequireCreateRole);
		//请求邮件列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_GetMailBox.CreateMsg), (UInt16)GameMsgCode.C2SGetMailBox);		
		//返回邮件列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetMailBox.CreateMsg), (UInt16)GameMsgCode.S2CGetMailBox);	
		//请求邮件详细内容
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_GetMailInfo.CreateMsg), (UInt16)GameMsgCode.C2SGetMailInfo);	
		//返回邮件详细内容
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetMailInfo.CreateMsg), (UInt16)GameMsgCode.S2CGetMailInfo);	
		//发送邮件
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_SendMail.CreateMsg), (UInt16)GameMsgCode.C2SSendMail);	
		//服务器返回，发送邮件信息结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendMail.CreateMsg), (UInt16)GameMsgCode.S2CSendMail);	
		//删除邮件
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_DeleteMail.CreateMsg), (UInt16)GameMsgCode.C2SDeleteMail);	
		//服务器返回删除邮件结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DeleteMail.CreateMsg), (UInt16)GameMsgCode.S2CDeleteMail);	
		//请求领取附件
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_GetMailItem.CreateMsg), (UInt16)GameMsgCode.C2SGetMailItem);	
		//返回领取附件结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetMailItem.CreateMsg), (UInt16)GameMsgCode.S2CGetMailItem);	
		//通知收到新邮件
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ReceiveMail.CreateMsg), (UInt16)GameMsgCode.S2CReceiveMail);	
		//服务器返回未读邮件数量
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UnReadMail.CreateMsg), (UInt16)GameMsgCode.UnReadMail);	
		//请求指定的商城物品信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_MallGoodsInfo.CreateMsg), (UInt16)GameMsgCode.MallGoodsInfoC2S);	
		//单个商品的购物商城信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MallGoodsInfo.CreateMsg), (UInt16)GameMsgCode.MallGoodsInfoS2C);	
		//全部商品的购物商城信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AllMallGoodsInfo.CreateMsg), (UInt16)GameMsgCode.AllMallGoodsInfo);	
		//请求商城中指定的几个物品信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_MallSomeGoods.CreateMsg), (UInt16)GameMsgCode.MallSomeGoodsC2S);	
		//服务器返回指定商品信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MallSomeGoodsResult.CreateMsg), (UInt16)GameMsgCode.MallSomeGoodsS2C);	
		//购买商品道具
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_MallBuy.CreateMsg), (UInt16)GameMsgCode.MallBuyC2S);
		//购买结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MallMallBuyResult.CreateMsg), (UInt16)GameMsgCode.MallBuyResult);
		//送礼
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_MallSend.CreateMsg), (UInt16)GameMsgCode.MallSendC2S);
		//返回送礼结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MallMallSendResult.CreateMsg), (UInt16)GameMsgCode.MallSendResult);
		//续费
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_MallRenewItem.CreateMsg), (UInt16)GameMsgCode.MallRenewItemC2S);
		//返回续费结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MallRenewResult.CreateMsg), (UInt16)GameMsgCode.MallRenewItemS2C);
		//索要
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_MallAskFor.CreateMsg), (UInt16)GameMsgCode.MallAskForC2S);
		//索要结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MallMallAskForResult.CreateMsg), (UInt16)GameMsgCode.MallAskForResult);
		//被索要通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MallMallBeAskedFor.CreateMsg), (UInt16)GameMsgCode.MallBeAskedForNotice);
		//跟商城许愿
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_C2S_MallDesire.CreateMsg), (UInt16)GameMsgCode.MallDesireC2S);
		//服务器返回许愿结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MallDesireResult.CreateMsg), (UInt16)GameMsgCode.MallDesireResult);
		//服务器返回删除愿望物品失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RemoveDesireItemFail.CreateMsg), (UInt16)GameMsgCode.RemoveDesireItemFail);
		//通知修改角色名字
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoleName.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoleName);
		//通知修改角色个性签名
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeSignature.CreateMsg), (UInt16)GameMsgCode.S2CChangeSignature);
		//获得任务列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetQuestList.CreateMsg), (UInt16)GameMsgCode.GetQuestList);
		//接受任务结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AcceptQuestResult.CreateMsg), (UInt16)GameMsgCode.AcceptQuestResult);
		//领取任务奖励结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetQuestRewardResult.CreateMsg), (UInt16)GameMsgCode.GetQuestRewardResult);
		//任务状态改变
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuestStateChange.CreateMsg), (UInt16)GameMsgCode.QuestStateChange);
		//任务静态表内容发送完成
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendQuestStaticBinData.CreateMsg), (UInt16)GameMsgCode.SendQuestStaticBinData);
		//自动推送任务
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AutoPushQuest.CreateMsg), (UInt16)GameMsgCode.AutoPushQuest);
		//未领取奖励任务推送
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UnRewardQuest.CreateMsg), (UInt16)GameMsgCode.UnRewardQuest);
		//请求查询任务状态回复
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetQuestStateRes.CreateMsg), (UInt16)GameMsgCode.GetQuestStateRes);

		//服务端通知客户端进入Match场景	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PrepareRoom.CreateMsg), (UInt16)GameMsgCode.PrepareRoom);
		//服务端通知客户端开始游戏
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StartRoomSuc.CreateMsg), (UInt16)GameMsgCode.StartRoomSuc);
		//服务端返回客户端：通知失败（返回可能的 失败原因 （1）未选择所有人男女：items会告诉客户端缺哪个角色的性别选择）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StartRoomFail.CreateMsg), (UInt16)GameMsgCode.StartRoomFail);
		//服务端通知客户端游戏结束
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EndRoomSuc.CreateMsg), (UInt16)GameMsgCode.EndRoomSuc);
		//服务端通知客户端：退出房间成功	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitRoomSuc.CreateMsg), (UInt16)GameMsgCode.QuitRoomSuc);
		//服务端通知客户端：退出房间失败	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitRoomFail.CreateMsg), (UInt16)GameMsgCode.QuitRoomFail);
		//服务端通知客户端：踢出玩家失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_KickPlayerFail.CreateMsg), (UInt16)GameMsgCode.S2CKickPlayerFail);
		//某人进入房间
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterPlayer.CreateMsg), (UInt16)GameMsgCode.S2CEnterPlayer);
		//某人退出房间
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitPlayer.CreateMsg), (UInt16)GameMsgCode.S2CQuitPlayer);
		//房间中的所有人退出
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitMany.CreateMsg), (UInt16)GameMsgCode.S2CQuitMany);	
		//服务端通知客户端：返回被邀请人信息列表成功（返回性：房间里的人不再被返回）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetInviteeListSuc.CreateMsg), (UInt16)GameMsgCode.GetInviteeListSuc);	
		//服务端通知客户端返回被邀请人信息列表失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetInviteeListFail.CreateMsg), (UInt16)GameMsgCode.GetInviteeListFail);	
		//邀请玩家成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InvitePlayerSuc.CreateMsg), (UInt16)GameMsgCode.InvitePlayerSuc);	
		//邀请玩家失败	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InvitePlayerFail.CreateMsg), (UInt16)GameMsgCode.InvitePlayerFail);	
		//服务端返回准备状态更改成功（准备完成）（房间中人状态更改的消息） （房间中人在准备和取消准备）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoomPosStateSuc.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoomPosStateSuc);	
		//服务端返回准备状态更改失败 （准备失败）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoomPosStateFail.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoomPosStateFail);	
		//服务端返回房间设置修改成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoomInfoSuc.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoomInfoSuc);	
		//服务端返回房间设置修改失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoomInfoFail.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoomInfoFail);	
		//服务端返回房间歌曲修改成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeMusicInfoSuc.CreateMsg), (UInt16)GameMsgCode.S2CChangeMusicInfoSuc);	
		//服务端返回房间歌曲修改失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeMusicInfoFail.CreateMsg), (UInt16)GameMsgCode.S2CChangeMusicInfoFail);	
		//服务端返回角色房间类型修改成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoleRoomTypeSuc.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoleRoomTypeSuc);	
		//服务端返回角色房间类型修改失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoleRoomTypeFail.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoleRoomTypeFail);	
		//服务端返回角色房间状态修改成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoleRoomStateSuc.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoleRoomStateSuc);	
		//服务端返回角色房间状态修改失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoleRoomStateFail.CreateMsg), (UInt16)GameMsgCode.S2CChangeRoleRoomStateFail);	
		//世界演出同步节列标记
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SyncRoundMark.CreateMsg), (UInt16)GameMsgCode.SyncRoundMark);	
		//世界演出内的特效显示同步
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SyncEffectState.CreateMsg), (UInt16)GameMsgCode.SyncEffectState);	
		//服务端返回成功修改房主 （客户端Lobby的界面，房主变化时要变化）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PromoteRoomOwnerSuc.CreateMsg), (UInt16)GameMsgCode.S2CPromoteRoomOwnerSuc);	
		//服务端返回失败修改房主 （修改房主失败）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PromoteRoomOwnerFail.CreateMsg), (UInt16)GameMsgCode.S2CPromoteRoomOwnerFail);	
		//世界演出内的Loading时的进度显示同步
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_LoadingStartRoomProgress.CreateMsg), (UInt16)GameMsgCode.LoadingStartRoomProgress);	
		//请求checkin信息返回
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCheckInInfoResult.CreateMsg), (UInt16)GameMsgCode.GetCheckInInfo);
		//请求checkin成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CheckInSuc.CreateMsg), (UInt16)GameMsgCode.CheckInSuc);
		//请求checkin失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CheckInFail.CreateMsg), (UInt16)GameMsgCode.CheckInFail);
		//账号服返回给客户端的线路信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_Account_S2C_GetGameServersInfoRes.CreateMsg), (UInt16)GameMsgCode.GetGameServersInfoRes);
		//服务器返回切换线路请求
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SwitchLineRes.CreateMsg), (UInt16)GameMsgCode.S2CSwitchLineRes);
		//每日领取vip修改返回
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetDailyVIPRewardResult.CreateMsg), (UInt16)GameMsgCode.GetDailyVIPRewardResult);
		//服务器通知客户端每年领取
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetYearVIPReward.CreateMsg), (UInt16)GameMsgCode.GetYearVIPReward);
		//服务器通知客户端更新VIP面板
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateVIPInfo.CreateMsg), (UInt16)GameMsgCode.UpdateVIPInfo);
		//服务器通知客户端升级VIP信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_LevelUpReward.CreateMsg), (UInt16)GameMsgCode.LevelUpReward);
		//服务器返回客户端领取每日VIP(成长经验)成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_GetVIPExpRewardSuc.CreateMsg), (UInt16)GameMsgCode.S2CGetVIPExpRewardSuc);
		//服务器返回客户端角色VIP信息变更通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_NotifyRoleVIPInfoChanged.CreateMsg), (UInt16)GameMsgCode.S2CNotifyRoleVIPInfoChanged);
		//服务器返回客户端请求购买结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestBuyVipRes.CreateMsg), (UInt16)GameMsgCode.S2CRequestBuyVipRes);
		//服务器返回最后一次购买VIP渠道
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetOpenVipFrom.CreateMsg), (UInt16)GameMsgCode.GetOpenVipFrom);
		//服务器返回请求VIP额外奖励结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestVipExtraRewardRes.CreateMsg), (UInt16)GameMsgCode.S2CRequestVipExtraRewardRes);
		//服务器通知客户端：发送新手任务二静态表推送	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendQuestNewStaticBinData.CreateMsg), (UInt16)GameMsgCode.SendQuestNewStaticBinData);
		//商城索取
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_C2S_MALL_BEASKED_SEND.CreateMsg), (UInt16)GameMsgCode.C2SMallBeAskedSend);
		//服务器返回商城索取
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_MALL_BEASKED_SENDRESULT.CreateMsg), (UInt16)GameMsgCode.S2CMallBeAskedSendResult);
		//服务器通知角色进入商城
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterMallRes.CreateMsg), (UInt16)GameMsgCode.S2CEnterMallRes);
		//服务器通知玩家在线奖励
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InTimeOnlineReward.CreateMsg), (UInt16)GameMsgCode.InTimeOnlineReward);
		//服务器通知更新额外经验任务状态
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateExtraExpActivityState.CreateMsg), (UInt16)GameMsgCode.UpdateExtraExpActivityState);
		//服务器返回玩家领取在线奖励成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetOnlineRewardSuc.CreateMsg), (UInt16)GameMsgCode.GetOnlineRewardSuc);
		//服务器返回玩家领取在线奖励失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetOnlineRewardFail.CreateMsg), (UInt16)GameMsgCode.GetOnlineRewardFail);
		//服务器通知客户端刷新在线奖励信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateOnlineRewardInfo.CreateMsg), (UInt16)GameMsgCode.UpdateOnlineRewardInfo);
		//服务器通知角色等级奖励信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_LevelUpRewardInfo.CreateMsg), (UInt16)GameMsgCode.LevelUpRewardInfo);
		//服务器通知角色赠送成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendGift.CreateMsg), (UInt16)GameMsgCode.SendGift);
		//服务器推送玩家礼包信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateGiftInfo.CreateMsg), (UInt16)GameMsgCode.UpdateGiftInfo);
		//服务器返回玩家领取结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetGiftResult.CreateMsg), (UInt16)GameMsgCode.GetGiftResult);
		//服务器通知客户端：完成一次推广员回访	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CompleteTeachGuideSec.CreateMsg), (UInt16)GameMsgCode.CompleteTeachGuideSec);
		//服务器返回完成新手教程（目前只有3秒反应） 有两个新手教程 一个是教程，一个是流程教学
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CompleteProcGuideSec.CreateMsg), (UInt16)GameMsgCode.CompleteProcGuideSec);
		//服务器通知客户端：主角的设置推送	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_SendPlayerSetting.CreateMsg), (UInt16)GameMsgCode.SendPlayerSetting);
		//选项设置成功	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_OptionSettingSuc.CreateMsg), (UInt16)GameMsgCode.S2COptionSettingSuc);
		//选项设置失败	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_OptionSettingFail.CreateMsg), (UInt16)GameMsgCode.S2COptionSettingFail);
		//道具盒子里的道具
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SimulateBoxItem.CreateMsg), (UInt16)GameMsgCode.SimulateBoxItem);
		//创建舞团成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateDanceGroupResult.CreateMsg), (UInt16)GameMsgCode.CreateDanceGroupResult);
		//请求加入舞团成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestEnterDanceGroupResult.CreateMsg), (UInt16)GameMsgCode.RequestEnterDanceGroupResult);
		//取消请求加入舞团成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CancelRequestEnterDanceGroupResult.CreateMsg), (UInt16)GameMsgCode.CancelRequestEnterResult);
		//申请加入舞团成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterDanceGroupSuccess.CreateMsg), (UInt16)GameMsgCode.EnterDanceGroupResult);
		//获取舞团信息消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetDanceGroupInfoResult.CreateMsg), (UInt16)GameMsgCode.GetDanceGroupInfoResult);
		//发送舞团信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendDanceGroupInfo.CreateMsg), (UInt16)GameMsgCode.SendDanceGroupInfo);
		//发送舞团简单信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendSimpleDanceGroupInfo.CreateMsg), (UInt16)GameMsgCode.SendSimpleDanceGroupInfo);
		//发送舞团简单信息列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendDanceGroupInfoList.CreateMsg), (UInt16)GameMsgCode.SendDanceGroupInfoList);
		//退出舞团成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ExitDanceGroupResult.CreateMsg), (UInt16)GameMsgCode.ExitDanceGroupResult);
		//修改舞团团长成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeDanceGroupLeaderResult.CreateMsg), (UInt16)GameMsgCode.ChangeDanceGroupLeaderResult);
		//解散舞团成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DismissDanceGroupResult.CreateMsg), (UInt16)GameMsgCode.DismissDanceGroupResult);
		//取消解散舞团成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CancelDismissDanceGroupResult.CreateMsg), (UInt16)GameMsgCode.CancelDismissDanceGroupResult);
		//修改舞团成员头衔成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeDanceGroupTitleResult.CreateMsg), (UInt16)GameMsgCode.ChangeDanceGroupTitleResult);
		//踢出舞团成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_KickOutDanceGroupMemberResult.CreateMsg), (UInt16)GameMsgCode.KickOutDanceGroupMemberResult);
		//被踢出舞团的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_KickedOutDanceGroup.CreateMsg), (UInt16)GameMsgCode.KickedOutDanceGroupResult);
		//修改舞团颜色成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupColorResult.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupColorResult);
		//修改舞团徽章成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupBadgeResult.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupBadgeResult);
		//修改舞团头衔名称成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupTitleNameResult.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupTitleNameResult);
		//修改舞团简介成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupProfileResult.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupProfileResult);
		//修改舞团公告成功的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupAnnouncementResult.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupAnnouncementResult);
		//直接被移除的舞团信息更新消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupRemoved.CreateMsg), (UInt16)GameMsgCode.DanceGroupRemoved);
		//更新基本信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupBaseInfo.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupBaseInfo);		
		//增加舞团成员的信息更新
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AddDanceGroupMember.CreateMsg), (UInt16)GameMsgCode.AddDanceGroupMember);
		//更新舞团成员的信息更新
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupMember.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupMember);
		//移除舞团成员的信息更新
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RemoveDanceGroupMember.CreateMsg), (UInt16)GameMsgCode.RemoveDanceGroupMember);

		//请求舞团审批列表通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyRequestEnterDanceGroup.CreateMsg), (UInt16)GameMsgCode.NotifyRequestEnterDanceGroup);
		//通知取消加入请求
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyRemoveRequestEnter.CreateMsg), (UInt16)GameMsgCode.NotifyRemoveRequestEnter);
		//更改舞团名字响应
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeDanceGroupName.CreateMsg), (UInt16)GameMsgCode.ChangeDanceGroupName);
		//更改舞团成员信息响应
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeDanceGroupMemberInfo.CreateMsg), (UInt16)GameMsgCode.ChangeDanceGroupMemberInfo);
		//审批舞团申请的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ReplyRequestEnterDanceGroupResult.CreateMsg), (UInt16)GameMsgCode.ReplyRequestEnterDanceGroupResult);
		//批量审批舞团申请的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ReplyRequestListEnterDanceGroupResult.CreateMsg), (UInt16)GameMsgCode.ReplyRequestListEnterDanceGroupResult);
		//舞团贡献的结果消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestContributeResult.CreateMsg), (UInt16)GameMsgCode.RequestContributeResult);
		//升级舞团的结果消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestUpgradeGroupResult.CreateMsg), (UInt16)GameMsgCode.RequestUpgradeGroupResult);
		//修改舞团名字的结果消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestChangeDanceGroupNameResult.CreateMsg), (UInt16)GameMsgCode.RequestChangeDanceGroupNameResult);
		//更新舞团公告的通知消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupAnnounce.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupAnnounceNotify);
		//更新舞团简介的通知消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateDanceGroupProfile.CreateMsg), (UInt16)GameMsgCode.UpdateDanceGroupProfileNotify);
		//舞团邀请玩家的响应消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteDanceGroupMemberResult.CreateMsg), (UInt16)GameMsgCode.InviteDanceGroupMemberResult);
		//舞团被邀请的通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BeInvitedAsDanceGroupMember.CreateMsg), (UInt16)GameMsgCode.BeInvitedAsDanceGroupMemberResult);
		//接受舞团邀请的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AcceptDanceGroupMemberInvitationResult.CreateMsg), (UInt16)GameMsgCode.AcceptDanceGroupMemberInvitationResult);
    
		//服务器通知客户端：改变星座
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeConstellationRes.CreateMsg), (UInt16)GameMsgCode.S2CChangeConstellationRes);
		//选择舞团团徽的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SelectDanceGroupTuanhuiResult.CreateMsg), (UInt16)GameMsgCode.SelectDanceGroupTuanhuiResult);
		//解锁舞团团徽的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UnlockDanceGroupTuanhuiResult.CreateMsg), (UInt16)GameMsgCode.UnlockDanceGroupTuanhuiResult);
		//保存舞团团徽的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SaveDanceGroupTuanhuiResult.CreateMsg), (UInt16)GameMsgCode.SaveDanceGroupTuanhuiResult);
		//舞团积分活动 构建灯活动 团员（星星）获取信息响应
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupActivityStarGetInfoResult.CreateMsg), (UInt16)GameMsgCode.DanceGroupActivityStarGetInfoResult);
		//舞团积分活动增加点亮能量结果（魔法灯）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMg_S2C_DanceGroupActivityAddPowerResult.CreateMsg), (UInt16)GameMsgCode.DanceGroupActivityAddPowerResult);
		//舞团积分活动魔力值兑换月亮币或者金币的结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupActivityStarAddPowerMCoin2MoneyResult.CreateMsg), (UInt16)GameMsgCode.DanceGroupActivityStarAddPowerMCoin2MoneyResult);
		//舞团积分活动增加点亮能量的通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupActivityStarAddPowerNotify.CreateMsg), (UInt16)GameMsgCode.DanceGroupActivityStarAddPowerNotify);
		//舞团积分活动红包开启结果通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupActivityStarOpenPacketResult.CreateMsg), (UInt16)GameMsgCode.DanceGroupActivityStarOpenSuccResult);
		//舞团积分活动每日充值重置能量
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupActivityReset.CreateMsg), (UInt16)GameMsgCode.DanceGroupActivityReset);
		//舞团积分活动积分商店获取商品列表的响应
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupShopGetInfoResult.CreateMsg), (UInt16)GameMsgCode.DanceGroupShopGetInfoResult);
		//舞团积分活动积分商店商品兑换的响应
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupShopExchangeResult.CreateMsg), (UInt16)GameMsgCode.DanceGroupShopExchangeResult);
		//舞团积分活动积分商店兑换记录的响应
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupGetRecrodsResult.CreateMsg), (UInt16)GameMsgCode.DanceGroupGetRecrodsResult);
		//舞团积分活动积分商店兑换记录的通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupAddRecrodsNotify.CreateMsg), (UInt16)GameMsgCode.DanceGroupAddRecrodsNotify);
		//舞团积分活动数据更新的通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupChangeDayNotify.CreateMsg), (UInt16)GameMsgCode.DanceGroupChangeDayNotify);
		//服务器推送给客户端的复活节拒绝刷新
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupBeRefuseRefresh.CreateMsg), (UInt16)GameMsgCode.DanceGroupBeRefuseRefresh);
		//服务器返回玩家当前拥有的活动信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetAllActivitiesInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetAllActivitiesInfoSuc);
		//服务器返回获取玩家当前拥有的活动信息失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetAllActivitiesInfoFail.CreateMsg), (UInt16)GameMsgCode.GetAllActivitiesInfoFail);
		//服务器返回激活码兑换物品成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCDKeyInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetCDKeyInfoSuc);
		//服务器返回激活码礼包领取成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetBindInfoSuc.CreateMsg), (UInt16)GameMsgCode.S2CGetBindInfoSuc);
		//服务器通知更新累计充值活动
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateCumulativeActivityState.CreateMsg), (UInt16)GameMsgCode.UpdateCumulativeActivityState);
		//服务器返回领取累计充值成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCumulativeRechargeRewardSuc.CreateMsg), (UInt16)GameMsgCode.GetCumulativeRechargeRewardSuc);
		//服务器返回领取累计充值失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCumulativeRechargeRewardFail.CreateMsg), (UInt16)GameMsgCode.GetCumulativeRechargeRewardFail);
		
		//服务器通知更新累计充值数量
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateCumulativeRechargeNum.CreateMsg), (UInt16)GameMsgCode.UpdateCumulativeRechargeNum);
		//服务器通知更新累计消费数量
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateCumulativeSpendNum.CreateMsg), (UInt16)GameMsgCode.UpdateCumulativeSpendNum);
		//服务器返回领取累计消费成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCumulativeSpendRewardSuc.CreateMsg), (UInt16)GameMsgCode.GetCumulativeSpendRewardSuc);
		//服务器返回领取累计消费失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCumulativeSpendRewardFail.CreateMsg), (UInt16)GameMsgCode.GetCumulativeSpendRewardFail);
		//服务器返回兑换道具成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ExchangeItemSuc.CreateMsg), (UInt16)GameMsgCode.ExchangeItemSuc);
		//服务器返回兑换道具失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ExchangeItemFail.CreateMsg), (UInt16)GameMsgCode.ExchangeItemFail);
		//服务器返回免费礼物信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFestivalFreeGiftInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetFestivalFreeGiftInfoSuc);
		//服务器返回免费许愿信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFestivalWishInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetFestivalWishInfoSuc);
		//服务器返回祝福信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFestivalBlessInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetFestivalBlessInfoSuc);
		//服务器返回领取成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFestivalGiftSuc.CreateMsg), (UInt16)GameMsgCode.GetFestivalGiftSuc);
		//服务器返回领取失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFestivalGiftFail.CreateMsg), (UInt16)GameMsgCode.GetFestivalGiftFail);
		//服务器返回许愿成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FestivalWishSuc.CreateMsg), (UInt16)GameMsgCode.FestivalWishSuc);
		//服务器返回许愿失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FestivalWishFail.CreateMsg), (UInt16)GameMsgCode.FestivalWishFail);
		//服务器返回活动信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetExtraActivityInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetActivityInfoSuc);
		//服务器返回领取祝福成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFestivalBlessRewardSuc.CreateMsg), (UInt16)GameMsgCode.GetFestivalBlessRewardSuc);
		//服务器返回领取祝福失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFestivalBlessRewardFail.CreateMsg), (UInt16)GameMsgCode.GetFestivalBlessRewardFail);
		//服务器返回祝福成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BlessFriendSuc.CreateMsg), (UInt16)GameMsgCode.BlessFriendSuc);
		//服务器返回祝福失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BlessFriendFail.CreateMsg), (UInt16)GameMsgCode.BlessFriendFail);
		//服务器返回别人对你的祝福
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetBlessFromFriend.CreateMsg), (UInt16)GameMsgCode.GetBlessFromFriend);
		//服务器返回表白成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendCoupleApplySuc.CreateMsg), (UInt16)GameMsgCode.SendCoupleApplySuc);
		//服务器返回表白失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendCoupleApplyFail.CreateMsg), (UInt16)GameMsgCode.SendCoupleApplyFail);
		//服务器返回新的表白数据
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCoupleApply.CreateMsg), (UInt16)GameMsgCode.GetCoupleApply);
		//服务器返回恋爱关系成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AcceptCoupleRequestSuc.CreateMsg), (UInt16)GameMsgCode.AcceptCoupleRequestSuc);
		//服务器返回恋爱关系失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AcceptCoupleRequestFail.CreateMsg), (UInt16)GameMsgCode.AcceptCoupleRequestFail);
		//服务器返回新的表白回复数据
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCoupleReply.CreateMsg), (UInt16)GameMsgCode.GetCoupleReply);
		//服务器返回分手成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestSeparateSuc.CreateMsg), (UInt16)GameMsgCode.RequestSeparateSuc);
		//服务器返回分手失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestSeparateFail.CreateMsg), (UInt16)GameMsgCode.RequestSeparateFail);
		//服务器返回被分手通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyBeSeparated.CreateMsg), (UInt16)GameMsgCode.NotifyBeSeparated);
		//服务器返回离婚成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestDivorceSuc.CreateMsg), (UInt16)GameMsgCode.RequestDivorceSuc);
		//服务器返回离婚失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestDivorceFail.CreateMsg), (UInt16)GameMsgCode.RequestDivorceFail);
		//服务器返回被离婚通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyBeDivorced.CreateMsg), (UInt16)GameMsgCode.NotifyBeDivorced);
		//服务器更新情侣亲密度
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateCoupleIntimacy.CreateMsg), (UInt16)GameMsgCode.UpdateCoupleIntimacy);
		//服务器更新恋爱称号
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateCoupleTitle.CreateMsg), (UInt16)GameMsgCode.UpdateCoupleTitle);
		//服务器更新情侣姓名
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateCoupleName.CreateMsg), (UInt16)GameMsgCode.UpdateCoupleName);	
		//服务器返回恋爱宣言修改成功	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeLoveDeclarationSuc.CreateMsg), (UInt16)GameMsgCode.ChangeLoveDeclarationSuc);
		//服务器返回恋爱宣言修改失败	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeLoveDeclarationFail.CreateMsg), (UInt16)GameMsgCode.ChangeLoveDeclarationFail);	
		//服务器返回情侣宣言修改通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyChangeLoveDeclaration.CreateMsg), (UInt16)GameMsgCode.NotifyChangeLoveDeclaration);
		//返回获取婚礼列表信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestWeddingRoomListRes.CreateMsg), (UInt16)GameMsgCode.ResWeddingRoomList);
		//服务端返回客户端创建婚礼房间失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestCreateWeddingRoomFail.CreateMsg), (UInt16)GameMsgCode.ResCreateWeddingRoomFail);
		//服务器返回客户端房间密码不正确
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_TryEnterWeddingRoomFail.CreateMsg), (UInt16)GameMsgCode.ResTryEnterWeddingRoomFail);
		//进入婚礼房间成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterWeddingRoomSuc.CreateMsg), (UInt16)GameMsgCode.ResEnterWeddingRoomSuc);
		//进入婚礼房间失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterWeddingRoomFail.CreateMsg), (UInt16)GameMsgCode.ResEnterWeddingRoomFail);
		//请求开始婚礼的客户端返回结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestStartWeddingFail.CreateMsg), (UInt16)GameMsgCode.ResRequestStartWeddingFail);
		//自动开始婚礼失败的客户端返回结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AutoStartWeddingFail.CreateMsg), (UInt16)GameMsgCode.ResAutoStartWeddingFail);
		//婚礼开始
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyWeddingStart.CreateMsg), (UInt16)GameMsgCode.ResNotifyWeddingStart);
		//婚礼准备
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyWeddingPerpare.CreateMsg), (UInt16)GameMsgCode.ResNotifyWeddingPerpare);
		//退出婚礼房间成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitWeddingRoomSuc.CreateMsg), (UInt16)GameMsgCode.ResQuitWeddingRoomSuc);
		//退出婚礼房间失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitWeddingRoomFail.CreateMsg), (UInt16)GameMsgCode.ResQuitWeddingRoomFail);
		//某人进入婚礼房间
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterWeddingPlayer.CreateMsg), (UInt16)GameMsgCode.ResEnterWeddingPlayer);
		//某人退出婚礼房间
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitWeddingPlayer.CreateMsg), (UInt16)GameMsgCode.ResQuitWeddingPlayer);
		//修改婚礼房间密码成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeWeddingRoomPwdSuc.CreateMsg), (UInt16)GameMsgCode.ResChangeWeddingRoomPwdSuc);
		//修改婚礼房间密码失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeWeddingRoomPwdFail.CreateMsg), (UInt16)GameMsgCode.ResChangeWeddingRoomPwdFail);
		//设置玩家婚礼角色类型成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SetWeddingPlayerTypeSuc.CreateMsg), (UInt16)GameMsgCode.ResSetWeddingPlayerTypeSuc);
		//设置玩家婚礼角色类型失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SetWeddingPlayerTypeFail.CreateMsg), (UInt16)GameMsgCode.ResSetWeddingPlayerTypeFail);
		//修改玩家婚礼角色类型通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyChangeWeddingPlayerType.CreateMsg), (UInt16)GameMsgCode.ResNotifyChangeWeddingPlayerType);
		//返回请求进入自己的婚礼房间
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestEnterMyOwnWeddingRoomFail.CreateMsg), (UInt16)GameMsgCode.ResRequestEnterMyOWnWeddingRoomFail);
		//请求踢出玩家成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_KickWeddingPlayerSuc.CreateMsg), (UInt16)GameMsgCode.ResKickWeddingPlayerSuc);
		//请求踢出玩家失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_KickWeddingPlayerFail.CreateMsg), (UInt16)GameMsgCode.ResKickWeddingPlayerFail);
		//通知婚礼房间状态
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_WeddingRoomStateChanged.CreateMsg), (UInt16)GameMsgCode.ResWeddingRoomStateChanged);
    
		//服务端通知客户端好友的位置刷新消息	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PlayerMoveTo.CreateMsg), (UInt16)GameMsgCode.MovePlayerTo_S2C);
		//好友行走类型广播
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PlayerMoveType.CreateMsg), (UInt16)GameMsgCode.PlayerMoveType_S2C);
		//广播某个玩家播放动作
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PlayerMotion.CreateMsg), (UInt16)GameMsgCode.PlayerMotion_S2C);
		//开启道具箱     
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_OpenBoxResult.CreateMsg), (UInt16)GameMsgCode.OpenBoxResult);
		//开启礼包
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_OpenPackageResult.CreateMsg), (UInt16)GameMsgCode.OpenPackageResult);
		// 服务器返回玩家战斗奖励
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RoomReward.CreateMsg), (UInt16)GameMsgCode.RoomReward_S2C);
		//更换部件出错
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMSG_S2C_ChangeEquipItemFail.CreateMsg), (UInt16)GameMsgCode.S2CChangeEquipItemFail);
		//针对创建摄影棚失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateStudioFail.CreateMsg), (UInt16)GameMsgCode.CreateStudioFail);
		//针对关闭摄影棚失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CloseStudioFail.CreateMsg), (UInt16)GameMsgCode.CloseStudioFail);
		//尝试进入自己的摄影棚失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_TryEnterMyStudioFail.CreateMsg), (UInt16)GameMsgCode.TryEnterMyStudioFail);
		//成功进入摄影棚
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterStudioSuc.CreateMsg), (UInt16)GameMsgCode.EnterStudioSuc);
		//广播其他玩家进入摄影棚
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterStudioPlayer.CreateMsg), (UInt16)GameMsgCode.EnterStudioPlayer);
		//成功退出摄影棚
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitStudioSuc.CreateMsg), (UInt16)GameMsgCode.QuitStudioSuc);
		//针对退出摄影棚失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitStudioFail.CreateMsg), (UInt16)GameMsgCode.QuitStudioFail);
		//广播玩家退出了摄影棚
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitStudioPlayer.CreateMsg), (UInt16)GameMsgCode.QuitStudioPlayer);
		//成功邀请一个摄影棚内玩家
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteStudioPlayerSuc.CreateMsg), (UInt16)GameMsgCode.InviteStudioPlayerSuc);
		//邀请摄影棚内玩家失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteStudioPlayerFail.CreateMsg), (UInt16)GameMsgCode.InviteStudioPlayerFail);
		//通知被邀请的摄影棚角色信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteeStudioNotice.CreateMsg), (UInt16)GameMsgCode.InviteeStudioNotice);
		//角色对邀请回复失败（超时，拒绝，繁忙等等）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteeStudioResponseFail.CreateMsg), (UInt16)GameMsgCode.InviteeStudioResponseFail);
		//成功将玩家踢出摄影棚
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioKickOutPlayerSuc.CreateMsg), (UInt16)GameMsgCode.StudioKickOutPlayerSuc);
		//踢出玩家失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioKickOutPlayerFail.CreateMsg), (UInt16)GameMsgCode.StudioKickOutPlayerFail);
    //修改摄影棚内其他玩家状态成功（视为新手的玩家修改为大师玩家）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioChangePlayerStateSuc.CreateMsg), (UInt16)GameMsgCode.StudioChangePlayerStateSuc);
		//失败：你的摄影棚中包含了最大数量的大师级玩家
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioChangePlayerStateFail.CreateMsg), (UInt16)GameMsgCode.StudioChangePlayerStateFail);
		//广播摄影棚内的玩家身份发生了变化
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyStudioPlayerState.CreateMsg), (UInt16)GameMsgCode.NotifyStudioPlayerState);
		//修改摄影棚状态成功（你开启了摄影棚）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioChangeStateSuc.CreateMsg), (UInt16)GameMsgCode.StudioChangeStateSuc);
		//针对修改摄影棚状态失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioChangeStateFail.CreateMsg), (UInt16)GameMsgCode.StudioChangeStateFail);
		//广播摄影棚的公开状态或者私有状态
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyChangeStudioState.CreateMsg), (UInt16)GameMsgCode.NotifyChangeStudioState);
		//修改走动方式成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeMovementSuc.CreateMsg), (UInt16)GameMsgCode.ChangeMovementSuc);
		//修改走动方式失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeMovementFail.CreateMsg), (UInt16)GameMsgCode.ChangeMovementFail);
		//广播走动方式
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyChangeMovement.CreateMsg), (UInt16)GameMsgCode.NotifyChangeMovement);
		//修改幕布成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeCurtainSuc.CreateMsg), (UInt16)GameMsgCode.ChangeCurtainSuc);
		//修改幕布失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeCurtainFail.CreateMsg), (UInt16)GameMsgCode.ChangeCurtainFail);
		//广播当前幕布
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyChangeCurtain.CreateMsg), (UInt16)GameMsgCode.NotifyChangeCurtain);
		//广播当前摄影棚时间不够它会在5分钟之后关闭
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NotifyStudioSoonClose.CreateMsg), (UInt16)GameMsgCode.NotifyStudioSoonClose);
		//返回我构筑的摄影棚信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetMyStudioInfoSuc.CreateMsg), (UInt16)GameMsgCode.GetMyStudioInfoSuc);
		//尝试获取我构筑的摄影棚信息失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetMyStudioInfoFail.CreateMsg), (UInt16)GameMsgCode.GetMyStudioInfoFail);
		//针对你构筑的摄影棚已经没有了发的消息提示
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioClosedNotification.CreateMsg), (UInt16)GameMsgCode.StudioClosedNotification);
		//摄影棚续费成功了
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioRenewSuc.CreateMsg), (UInt16)GameMsgCode.StudioRenewSuc);
		//摄影棚续费失败了
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_StudioRenewFail.CreateMsg), (UInt16)GameMsgCode.StudioRenewFail);
		
		//同步抽奖信息返回
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SyncLuckDrawRes.CreateMsg), (UInt16)GameMsgCode.S2CSyncLuckDrawRes);
		//同步兑换信息返回
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SyncLuckExchangeRes.CreateMsg), (UInt16)GameMsgCode.s2CSyncLuckExchangeRes);
		//抽奖成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DoLuckDrawSuc.CreateMsg), (UInt16)GameMsgCode.S2CDoLuckDrawSuc);
		//抽奖失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DoLuckDrawFail.CreateMsg), (UInt16)GameMsgCode.S2CDoLuckDrawFail);
		//兑换物品成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DoLuckExchangeSuc.CreateMsg), (UInt16)GameMsgCode.S2CDoLuckExchangeSuc);
		//兑换物品失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DoLuckExchangeFail.CreateMsg), (UInt16)GameMsgCode.S2CDoLuckExchangeFail);
		//返回消费列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestRecordListRes.CreateMsg), (UInt16)GameMsgCode.S2CRequestRecordListRes);
		//同步挂件组合拼图数据
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SyncPuzzleData.CreateMsg), (UInt16)GameMsgCode.SyncPuzzleData);
		//组合拼图成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FillPuzzleSuc.CreateMsg), (UInt16)GameMsgCode.FillPuzzleSuc);
		//组合拼图失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FillPuzzleFail.CreateMsg), (UInt16)GameMsgCode.FillPuzzleFail);
		//同步拓展道具包裹信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SynExtendItemBinData.CreateMsg), (UInt16)GameMsgCode.SynExtendItemBinData);
		//切换房间分组成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SwitchRoomTeamModeSuc.CreateMsg), (UInt16)GameMsgCode.SwitchRoomTeamModeSuc);
		//切换房间分组失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SwitchRoomTeamModeFail.CreateMsg), (UInt16)GameMsgCode.SwitchRoomTeamModeFail);
		//请求加入房间分组成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_JoinRoomTeamSuc.CreateMsg), (UInt16)GameMsgCode.JoinRoomTeamSuc);
		//请求加入房间分组失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_JoinRoomTeamFail.CreateMsg), (UInt16)GameMsgCode.JoinRoomTeamFail);
		//更新角色所有的分组信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateRoleRoomTeamInfo.CreateMsg), (UInt16)GameMsgCode.UpdateRoleRoomTeamInfo);
		//更新房间整体的分组信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateWholeRoomTeamInfo.CreateMsg), (UInt16)GameMsgCode.UpdateWholeRoomTeamInfo);
		//请求乐园房间列表返回
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestAmusementRoomListRes.CreateMsg), (UInt16)GameMsgCode.ResAmusementRoomList);
		//客户端收到的创建乐园房间成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestCreateAmusementRoomSuc.CreateMsg), (UInt16)GameMsgCode.ResCreateAmusementRoomSuc);
		//客户端收到的创建乐园房间失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestCreateAmusementRoomFail.CreateMsg), (UInt16)GameMsgCode.ResCreateAmusementRoomFail);
		//客户端收到的请求输入乐园房间密码消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestAmusementRoomPwd.CreateMsg), (UInt16)GameMsgCode.ResTryEnterAmusementRoom);
		//客户端收到服务器返回进入乐园房间失败的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterAmusementRoomFail.CreateMsg), (UInt16)GameMsgCode.ResEnterAmusementRoomFail);
		//退出乐园房间成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitAmusementRoomSuc.CreateMsg), (UInt16)GameMsgCode.ResQuitAmusementRoomSuccess);
		//退出乐园房间失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitAmusementRoomFail.CreateMsg), (UInt16)GameMsgCode.ResQuitAmusementRoomFail);
		//其他玩家进入乐园房间消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterAmusementPlayer.CreateMsg), (UInt16)GameMsgCode.ResEnterAmusementPlayer);
		//其他玩家离开乐园房间消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitAmusementPlayer.CreateMsg), (UInt16)GameMsgCode.ResQuitAmusementPlayer);
		//客户端收到的修改乐园给房间休息成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeAmusementRoomInfoSuc.CreateMsg), (UInt16)GameMsgCode.ResChangeAmusementRoomInfoSuc);
		//修改乐园房间信息失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeAmusementRoomInfoFail.CreateMsg), (UInt16)GameMsgCode.ResChangeAmusementRoomInfoFail);
		//踢出乐园房间玩家返失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_KickAmusementPlayerFail.CreateMsg), (UInt16)GameMsgCode.ResKickAmusementPlayerFail);
		//服务端返回客户端：修改了乐园房主成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeAmusementRoomHostSuc.CreateMsg), (UInt16)GameMsgCode.ResChangeAmusementRoomHostSuc);
		//服务端返回客户端：修改了乐园房主失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeAmusementRoomHostFail.CreateMsg), (UInt16)GameMsgCode.ResChangeAmusementRoomHostFail);
		//服务端返回客户端：请求邀请玩家成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteAmusementPlayerSuc.CreateMsg), (UInt16)GameMsgCode.ResInviteAmusementPlayerSuc);
		//服务端返回客户端：请求邀请玩家失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_InviteAmusementPlayerFail.CreateMsg), (UInt16)GameMsgCode.ResInviteAmusementPlayerFail);
		//服务端返回客户端：接收到一条玩家的玩法邀请
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AmusementInviteNotice.CreateMsg), (UInt16)GameMsgCode.ResAmusementInviteNotice);
		//服务端返回客户端：某角色对你的玩法的邀请的回复失败（一般超时，拒绝，繁忙等等）
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AmusementInviteResponseFail.CreateMsg), (UInt16)GameMsgCode.ResAmusementInviteResponseFail);
		//服务端返回客户端，玩家与玩家玩法执行失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DoAmusementActionFail.CreateMsg), (UInt16)GameMsgCode.ResDoAmusementActionFail);
		//客户端收到的玩家与玩家执行玩法的成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DoAmusementActionSuc.CreateMsg), (UInt16)GameMsgCode.ResDoAmusementActionSuc);
		//广播玩家玩法独立事件：一方发起的独立事件
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AmusementEventNotic.CreateMsg), (UInt16)GameMsgCode.ResDoAmusementEvent);
		//客户端收到服务端返回的提交了合法的邀请码成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BindInvitationCodeSuc.CreateMsg), (UInt16)GameMsgCode.ResBindInvitationCodeSuc);
		//客户端收到服务端返回的提交了合法的邀请码失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BindInvitationCodeFail.CreateMsg), (UInt16)GameMsgCode.ResBindInvitationCodeFail);
		//客户端收到服务端返回的请求邀请人显示名字成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetInvitationInviterInfoSuc.CreateMsg), (UInt16)GameMsgCode.ResGetInvitationInviterInfoSuc);
		//客户端收到服务端返回的请求邀请人显示名字失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetInvitationInviterInfoFail.CreateMsg), (UInt16)GameMsgCode.ResGetInvitationInviterInfoFail);
		//客户端收到服务端返回的领取邀请人礼包成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetInvitationInviterRewardSuc.CreateMsg), (UInt16)GameMsgCode.ResGetInvitationInviterRewardSuc);
		//客户端收到服务端返回的领取邀请人礼包失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetInvitationInviterRewardFail.CreateMsg), (UInt16)GameMsgCode.ResGetInvitationInviterRewardFail);
		//客户端收到服务端返回升级安装程序
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpgradeInstanller.CreateMsg), (UInt16)GameMsgCode.UpgradeInstanller);
		//客户端收到服务端返回的黑名单聊天消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BlackList.CreateMsg), (UInt16)GameMsgCode.ServerChat_BlackList);
		//客户端收到服务端返回的某舞团信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DanceGroupInfo.CreateMsg), (UInt16)GameMsgCode.QueryDanceGroupInfoRes_C2S);
		//客户端收到服务端返回的领取奖励成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFresherRewardSuc.CreateMsg), (UInt16)GameMsgCode.ResGetFresherRewardSuc);
		//客户端收到服务端返回的领取奖励失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFresherRewardFail.CreateMsg), (UInt16)GameMsgCode.ResGetFresherRewardFail);
		//客户端收到服务端返回的获得签到累计奖励
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFresherAllSignReward.CreateMsg), (UInt16)GameMsgCode.ResGetFresherAllSignReward);
		//广播数值变化公告
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PlayMakerBroadcast.CreateMsg), (UInt16)GameMsgCode.PlayMakerBroadcast);
		//客户端收到服务端返回的进入直播大厅成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterLiveLobbyRes.CreateMsg), (UInt16)GameMsgCode.EnterLiveLobby);
		//客户端收到服务端返回的直播大厅房间列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetLiveRoomListRes.CreateMsg), (UInt16)GameMsgCode.S2CGetLiveRoomList);
		//客户端收到服务端：创建直播房间成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateLiveRoomSuc.CreateMsg), (UInt16)GameMsgCode.ResCreateLiveRoomSuc);
		//客户端收到服务端返回的创建直播房间失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CreateLiveRoomFail.CreateMsg), (UInt16)GameMsgCode.ResCreateLiveRoomFail);
		//客户端收到服务端返回的进入直播房间失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterLiveRoomFail.CreateMsg), (UInt16)GameMsgCode.ResEnterLiveRoomFail);
		//客户端收到服务端返回的进入直播房间舞者通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_LiveRoomEnterPlayer.CreateMsg), (UInt16)GameMsgCode.ResLiveRoomEnterPlayer);
		//客户端收到服务端返回的进入直播房间观众通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_LiveRoomEnterAudience.CreateMsg), (UInt16)GameMsgCode.ResLiveRoomEnterAudience);
		//客户端收到服务端返回的退出直播房间成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitLiveRoomSuc.CreateMsg), (UInt16)GameMsgCode.ResQuitLiveRoomSuc);
		//客户端收到服务端返回的退出直播房间失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QuitLiveRoomFail.CreateMsg), (UInt16)GameMsgCode.ResQuitLiveRoomFail);
		//客户端收到服务端返回的关闭直播成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CloseLiveRoomSuc.CreateMsg), (UInt16)GameMsgCode.ResCloseLiveRoomSuc);
		//客户端收到服务端返回的关闭直播失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CloseLiveRoomFail.CreateMsg), (UInt16)GameMsgCode.ResCloseLiveRoomFail);
		//客户端收到服务端返回的设置成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SetDefaultClothStateRes.CreateMsg), (UInt16)GameMsgCode.ResSetDefaultClothState);
		//客户端收到服务端返回的请求直播房间副本排名列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetLiveRoomScoreListRes.CreateMsg), (UInt16)GameMsgCode.ResGetLiveRoomScoreList);	
		//客户端收到服务端返回的删除直播舞者成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateLiveRoomDancerSuc.CreateMsg), (UInt16)GameMsgCode.ResDelLiveRoomDancerSuc);
		//客户端收到服务端返回的操作直播舞者的倒计时
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateLiveRoomDancerFail.CreateMsg), (UInt16)GameMsgCode.ResSetDancerToAudienceTimeSec);
		//客户端收到服务端返回的否定操作舞者的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SetDancerToAudienceFail.CreateMsg), (UInt16)GameMsgCode.ResSetDancerToAudienceFail);
		//客户端收到服务端返回的开始投票成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_OpenVoteSuc.CreateMsg), (UInt16)GameMsgCode.ResOpenVoteSuc);
		//客户端收到服务端返回的开始投票失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_OpenVoteFail.CreateMsg), (UInt16)GameMsgCode.ResOpenVoteFail);
		//客户端收到服务端返回的直播房间人气列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetLiveRoomHotListRes.CreateMsg), (UInt16)GameMsgCode.ResGetLiveRoomHotList);
		//客户端收到服务端返回的请求直播房间副本排名列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetLiveRoomAuditionScoreListRes.CreateMsg), (UInt16)GameMsgCode.ResGetLiveRoomAuditionScoreList);
		//客户端收到服务端返回的我的海选积分
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetMyAuditionScore.CreateMsg), (UInt16)GameMsgCode.ResGetMyAuditionScore);
		//客户端收到服务端返回的投票成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_VoteSuc.CreateMsg), (UInt16)GameMsgCode.ResVoteSuc);
		//客户端收到服务端返回的投票失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_VoteFail.CreateMsg), (UInt16)GameMsgCode.ResVoteFail);
		//客户端收到服务端返回的请求单个玩家投票信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DancerVoteInfo.CreateMsg), (UInt16)GameMsgCode.ResReqSingleDancerVoteInfo);
		//客户端收到服务端返回的直播房间海选通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_LiveRoomPrepareAudition.CreateMsg), (UInt16)GameMsgCode.ResLiveRoomPrepareAudition);
		// 客户端收到服务端发送的海选积分更新
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SyncMyAuditionScore.CreateMsg), (UInt16)GameMsgCode.ResSyncMyAuditionScore);
		// 服务端返回客户端请求加入海选舞团失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_LiveRoomJoinAutitionFail.CreateMsg), (UInt16)GameMsgCode.ResLiveRoomJoinAutitionFail);
		//游戏防沉迷通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AntiAddictionTip.CreateMsg), (UInt16)GameMsgCode.ResAntiAddictionTip);
		//开始选择舞伴
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BeginToSelectPartner.CreateMsg), (UInt16)GameMsgCode.ResBeginToSelectPartner);
		//结束选择舞伴
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EndToSelectPartner.CreateMsg), (UInt16)GameMsgCode.ResEndToSelectPartner);
		//服务端返回云端选择舞伴
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SelectPartner.CreateMsg), (UInt16)GameMsgCode.ResSelectPartner);
		//云端选择舞伴失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SelectPartnerFail.CreateMsg), (UInt16)GameMsgCode.ResSelectPartnerFail);
		//服务端返回心有灵犀点亮情况
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateHeartBeatMark.CreateMsg), (UInt16)GameMsgCode.ResUpdateHeartBeatMark);
		//心有灵犀更新朋友请求成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_HeartBeatMakeFriend.CreateMsg), (UInt16)GameMsgCode.ResHeartBeatMakeFriend);
		//查询UCVIP状态返回成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UCVIPStateSuc.CreateMsg), (UInt16)GameMsgCode.ResUCVIPStateSuc);
		//查询UCVIP状态返回失败(不是UCVIP)
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UCVIPStateFail.CreateMsg), (UInt16)GameMsgCode.ResUCVIPStateFail);
		//领取UC专属礼包成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetUCVIPRewardSuc.CreateMsg), (UInt16)GameMsgCode.ResGetUCVIPRewardSuc);
		//领取UC专属礼包失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetUCVIPRewardFail.CreateMsg), (UInt16)GameMsgCode.ResGetUCVIPRewardFail);
		//查询UCVIP礼包信息返回成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetUCVIPRewardDetailSuc.CreateMsg), (UInt16)GameMsgCode.ResReqUCVIPRewardDetailSuc);
		//查询UCVIP礼包信息返回失败(不是UCVIP)
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetUCVIPRewardDetailFail.CreateMsg), (UInt16)GameMsgCode.ResReqUCVIPRewardDetailFail);
		//服务器通知客户端：发送萌新的任务	
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendFresherQuest.CreateMsg), (UInt16)GameMsgCode.SendFresherQuest);
		//客户端收到服务端返回的领取萌新任务成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFresherQuestRewardSuc.CreateMsg), (UInt16)GameMsgCode.ResGetFresherQuestRewardSuc);
		//客户端收到服务端返回的领取萌新任务失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetFresherQuestRewardFail.CreateMsg), (UInt16)GameMsgCode.ResGetFresherQuestRewardFail);
		//服务器通知客户端：对于萌新任务奖励没有领取
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UnRewardFresherQuest.CreateMsg), (UInt16)GameMsgCode.UnRewardFresherQuest);
		//服务器返回玩家请求累计在线游戏信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SyncRecompenstateData.CreateMsg), (UInt16)GameMsgCode.SyncRecompenstateData);
		//奖励领取返回
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetRecompenstateSuc.CreateMsg), (UInt16)GameMsgCode.ResGetRecompenstateSuc);
		//领取奖励失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetRecompenstateFail.CreateMsg), (UInt16)GameMsgCode.ResGetRecompenstateFail);
		// 服务器返回客户端房间颜色修改
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ChangeRoomColor.CreateMsg), (UInt16)GameMsgCode.ResChangeRoomColor);
		//服务器返回客户端请求角色蛋车时间数据
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SyncRoleTimeEggInfo.CreateMsg), (UInt16)GameMsgCode.ResSyncRoleTimeEggInfo);
		//服务器返回客户端请求领取时光蛋车奖励成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_QueryTimeEggReward.CreateMsg), (UInt16)GameMsgCode.ResQueryTimeEggReward);
		//服务器返回客户端星座配对的数据
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetConstellationMatchInfoRes.CreateMsg), (UInt16)GameMsgCode.ResGetConstellationMatchInfoRes);
		//服务器返回客户端进入星座配对成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterConstellationLobbySuc.CreateMsg), (UInt16)GameMsgCode.ResEnterConstellationLobbySuc);
		//服务器返回客户端请求进入星座配对失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterConstellationLobbyFail.CreateMsg), (UInt16)GameMsgCode.ResEnterConstellationLobbyFail);
		//服务器返回客户端请求请求星座配对成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ConstellationMatchSuc.CreateMsg), (UInt16)GameMsgCode.ResConstellationMatchSuc);
		//服务器返回客户端请求请求星座配对失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ConstellationMatchFail.CreateMsg), (UInt16)GameMsgCode.ResConstellationMatchFail);
		//服务器返回客户端请求请求匹配红包邂逅配对成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestEncounterMatchSuc.CreateMsg), (UInt16)GameMsgCode.ResRequestEncounterSuc);
		//服务器返回客户端请求请求匹配红包邂逅配对失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestEncounterMatchFail.CreateMsg), (UInt16)GameMsgCode.ResRequestEncounterFail);
		//服务器返回客户端请求请求邂逅拍照成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendEncounterTakePhotoSuc.CreateMsg), (UInt16)GameMsgCode.ResSendEncounterTakePhotoSuc);
		//服务器返回客户端请求请求邂逅拍照失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendEncounterTakePhotoFail.CreateMsg), (UInt16)GameMsgCode.ResSendEncounterTakePhotoFail);
		//服务器返回客户端请求请求领取邂逅奖励
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetEncounterReward.CreateMsg), (UInt16)GameMsgCode.ResGetEncounterReward);
		//服务器返回蛋车里的查找用户数据
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_FindPlayer.CreateMsg), (UInt16)GameMsgCode.ResFindPlayer);
		// 返回客户端可选衣服方案
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetClothGroups.CreateMsg), (UInt16)GameMsgCode.ClothGroupGetRes);
		//返回客户端：服务器确认选择某方案成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SelectClothGroupRes.CreateMsg), (UInt16)GameMsgCode.ClothGroupSelectRes);	
		// 返回客户端：服务器确认选择衣服方案改变成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateClothGroupRes.CreateMsg), (UInt16)GameMsgCode.ClothGroupUpdateRes);
		//返回客户端：服务器确认选择衣服方案名字改变成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateClothGroupNameRes.CreateMsg), (UInt16)GameMsgCode.ClothGroupSetNameRes);
		//返回客户端：服务器确认选择表情成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SelectFaceRes.CreateMsg), (UInt16)GameMsgCode.SelectFaceRes);	
		//返回客户端：服务器返回充值奖励规则成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetRechargeRewardsRulesSuc.CreateMsg), (UInt16)GameMsgCode.GetRechargerRewardSuc);
		//返回客户端：服务器返回充值奖励开关成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RechargeRewardsEnableSuc.CreateMsg), (UInt16)GameMsgCode.RechargerRewardEnabelSuc);
		//返回客户端：服务器返回改变是否完成一次共鸣动作成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CompleteDanceAniSuc.CreateMsg), (UInt16)GameMsgCode.CompelteDanceAniSec);
		//服务器返回附近的角色信息消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NearbyPlayers.CreateMsg), (UInt16)GameMsgCode.NearbyPlayers);
		//shapeshifter:刷新变身状态
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshTransformID.CreateMsg), (UInt16)GameMsgCode.RefreshTransformID);
		//通知客户端移除buff
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UnApplyBuff.CreateMsg), (UInt16)GameMsgCode.UnApplyBuff);
		//通知客户端Buff列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetAllBuff.CreateMsg), (UInt16)GameMsgCode.GetAllBuff);	
		//客户端收到服务端返回的基础信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetLanternBaseInfoResult.CreateMsg), (UInt16)GameMsgCode.ResGetLanternBaseInfo);
		//魔音告白通知客户端剧情列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestLanternStoryRes.CreateMsg), (UInt16)GameMsgCode.ResRequestLanternStory);
		//魔音告白通知客户端剧情列表失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestLanternStoryFail.CreateMsg), (UInt16)GameMsgCode.ResRequestLanternStoryFail);
		//魔音告白通知客户端章节信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendInstanceZoneInfo.CreateMsg), (UInt16)GameMsgCode.ResInstanceZoneInfo);
		//魔音告白通知客户端章节信息失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendInstanceZoneInfoFail.CreateMsg), (UInt16)GameMsgCode.ResInstanceZoneInfoFail);
		//关卡信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendZoneStageInfo.CreateMsg), (UInt16)GameMsgCode.ResSendZoneStageInfo);
		//关卡信息失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SendZoneStageInfoFail.CreateMsg), (UInt16)GameMsgCode.ResSendZoneStageInfoFail);
		//返回客户端星星奖励领取成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetStarRewardSuc.CreateMsg), (UInt16)GameMsgCode.ResGetStarRewardSuc);
		//返回客户端星星奖励领取失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetStarRewardFail.CreateMsg), (UInt16)GameMsgCode.ResGetStarRewardFail);
		//点灯成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RubLanternSuc.CreateMsg), (UInt16)GameMsgCode.ResRubLanternSuc);
		//点灯失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RubLanternFail.CreateMsg), (UInt16)GameMsgCode.ResRubLanternFail);
		//返回客户端点灯复活请求
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetLanternRequest.CreateMsg), (UInt16)GameMsgCode.ResGetLanternRequest);
		//拒绝点灯复活请求失败返回客户端
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AnswerLanternRequestFail.CreateMsg), (UInt16)GameMsgCode.ResAnswerLanternRequestFail);
		//返回客户端排行榜信息列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestLanternRankListRes.CreateMsg), (UInt16)GameMsgCode.ResRequestLanternRankList);
		//返回客户端我的排行榜信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshMyLanternRank.CreateMsg), (UInt16)GameMsgCode.ResRefreshMyLanternRank);
		//购买水晶成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BuyCrystalSuc.CreateMsg), (UInt16)GameMsgCode.ResBuyCrystalSuc);
		//购买水晶失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BuyCrystalFail.CreateMsg), (UInt16)GameMsgCode.ResBuyCrystalFail);
		//通知客户端水晶自动恢复
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CrystalRecover.CreateMsg), (UInt16)GameMsgCode.ResCrystalRecover);
		//请求跳关成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SkipStageSuc.CreateMsg), (UInt16)GameMsgCode.ResLanternSkipStageSuc);
		//跳关失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SkipStageFail.CreateMsg), (UInt16)GameMsgCode.ResLanternSkipStageFail);
		//进入关卡成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterStageSuc.CreateMsg), (UInt16)GameMsgCode.ResLanternEnterStageSuc);
		//进入关卡失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterStageFail.CreateMsg), (UInt16)GameMsgCode.ResLanternEnterStageFail);
		//通知客户端自己该关卡或者主题关的挑战结束了
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_LanternStageEnd.CreateMsg), (UInt16)GameMsgCode.ResLanternStageFinish);
		//客户端返回章节信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestMainStageListRes.CreateMsg), (UInt16)GameMsgCode.ResMainStageInfo);
		//客户端返回主题关信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestThemedStageListRes.CreateMsg), (UInt16)GameMsgCode.ResThemedStageInfo);
		//兑换碎片成功返回客户端
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ExchangePieceRewardSuc.CreateMsg), (UInt16)GameMsgCode.ResExchangePieceRewardSuc);
		//兑换碎片失败返回客户端
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ExchangePieceRewardFail.CreateMsg), (UInt16)GameMsgCode.ResExchangePieceRewardFail);
		//服务器通知客户端晒一晒刷新好友邀请
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RefreshFriendInviteInfo.CreateMsg), (UInt16)GameMsgCode.ResRefreshFriendInviteInfo);
		//服务端返回客户端：物品冷却时间
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCoolDown.CreateMsg), (UInt16)GameMsgCode.ResGetCoolDown);
		//服务端推送客户端物品冷却时间
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UpdateCoolDown.CreateMsg), (UInt16)GameMsgCode.RefreshCoolDown);
		//服务端返回客户端：玩家分享任务推送
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SocialShare.CreateMsg), (UInt16)GameMsgCode.SocialShare);
		//服务端返回客户端：玩家活动禁用界面分享任务推送
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ActivitySocialShare.CreateMsg), (UInt16)GameMsgCode.ResActivitySocialShare);
		//服务端返回客户端：可首次分享好友的界面显示
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_CanSocialShareFirst.CreateMsg), (UInt16)GameMsgCode.CanSocialShareFirst);
		//婚礼通知
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BlessingNotify.CreateMsg), (UInt16)GameMsgCode.BlessingNotify);
		//请求婚礼排行回复
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetBlessingRankListResult.CreateMsg), (UInt16)GameMsgCode.ResGetBlessingRankListResult);
		//请求婚礼记录列表信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetWeddingRecordListResult.CreateMsg), (UInt16)GameMsgCode.ResGetWeddingRecordListResult);
		//情侣情况信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCoupleInfoResult.CreateMsg), (UInt16)GameMsgCode.ResGetCoupleInfoResult);
		//祝福点信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetBlessingValueResult.CreateMsg), (UInt16)GameMsgCode.ResGetBlessingPointResult);
		//返回玩家信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetPersonInfoResult.CreateMsg), (UInt16)GameMsgCode.ResGetPersonInfoResult);
		//祝福成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BlessingPairSuc.CreateMsg), (UInt16)GameMsgCode.ResBlessingSuc);
		//金钱祝福成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_MoneyBlessingPairSuc.CreateMsg), (UInt16)GameMsgCode.ResMoneyBlessingSuc);
		//祝福失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_BlessingError.CreateMsg), (UInt16)GameMsgCode.ResBlessingError);
		//祝福信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCoupleRedEnvelopeGiftInfoResult.CreateMsg), (UInt16)GameMsgCode.ResGetCoupleRedEnvelopeGiftInfoResult);
		//服务器返回客户端请求当前月卡状态
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestMonthCardRes.CreateMsg), (UInt16)GameMsgCode.ResRequestMonthCard);
		//服务器返回客户端开通月卡成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DredgeMonthCardSuc.CreateMsg), (UInt16)GameMsgCode.ResDredgeMonthCardSuc);
		//服务器返回客户端开通月卡失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DredgeMonthCardFail.CreateMsg), (UInt16)GameMsgCode.ResDredgeMonthCardFail);
		//服务器返回客户端续费月卡成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RenewMonthCardSuc.CreateMsg), (UInt16)GameMsgCode.ResRenewMonthCardSuc);
		//服务器返回客户端续费月卡失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RenewMonthCardFail.CreateMsg), (UInt16)GameMsgCode.ResRenewMonthCardFail);
		//服务器返回客户端领取月卡奖励成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetMonthCardRewardsSuc.CreateMsg), (UInt16)GameMsgCode.ResGetMonthCardRewardsSuc);
		//服务器返回客户端领取月卡奖励失败，Code为失败原因
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetMonthCardRewardsFail.CreateMsg), (UInt16)GameMsgCode.ResGetMonthCardRewardsFail);
		//使用多个物品成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_UseMutipleItemSuc.CreateMsg), (UInt16)GameMsgCode.ResUseMutipleItemSuc);
		//服务器返回客户端请求团购或者特卖状态
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestSpecialMallStateRes.CreateMsg), (UInt16)GameMsgCode.ResSpecialMallState);
		//团购商品列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestGroupBuyingListRes.CreateMsg), (UInt16)GameMsgCode.ResGroupBuyingList);
		//结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestGroupBuyingBuyItemRes.CreateMsg), (UInt16)GameMsgCode.ResGroupBuyingBuyItem);
		//限量商品列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestLimitedEditionListRes.CreateMsg), (UInt16)GameMsgCode.ResLimitedEditionList);
		//结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestLimitedEditionBuyItemRes.CreateMsg), (UInt16)GameMsgCode.ResLimitedEditionBuyItem);
		//委托商品列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestAuctionListRes.CreateMsg), (UInt16)GameMsgCode.ResAuctionList);
		//回复竞价结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestAuctionBidRes.CreateMsg), (UInt16)GameMsgCode.ResAuctionBid);
		//通知客户端竞价信息被超越
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NoticeAuctionBidSurpassed.CreateMsg), (UInt16)GameMsgCode.ResAuctionBidSurpassed);
		//通知竞价成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_NoticeAuctionBidSuccess.CreateMsg), (UInt16)GameMsgCode.ResAuctionBidSuccess);
		//请求取消离婚成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestCancelDivorceSuc.CreateMsg), (UInt16)GameMsgCode.ResRequestCancelDivorceSuc);
		//请求取消离婚失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestCancelDivorceFail.CreateMsg), (UInt16)GameMsgCode.ResRequestCancelDivorceFail);
		//请求强制离婚成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestCompulsoryDivorceSuc.CreateMsg), (UInt16)GameMsgCode.ResRequestCompulsoryDivorceSuc);
		//请求强制离婚失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestCompulsoryDivorceFail.CreateMsg), (UInt16)GameMsgCode.ResRequestCompulsoryDivorceFail);
		//同意离婚成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AgreeDivorceSuc.CreateMsg), (UInt16)GameMsgCode.ResAgreeDivorceSuc);
		//同意离婚失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AgreeDivorceFail.CreateMsg), (UInt16)GameMsgCode.ResAgreeDivorceFail);
		//离婚聊天成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DivorceChatSuc.CreateMsg), (UInt16)GameMsgCode.ResDivorceChatSuc);
		//离婚聊天失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DivorceChatFail.CreateMsg), (UInt16)GameMsgCode.ResDivorceChatFail);
		//离婚赠礼成功消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DivorceSendGiftSuc.CreateMsg), (UInt16)GameMsgCode.ResDivorceSendGiftSuc);
		//离婚赠礼失败消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DivorceSendGiftFail.CreateMsg), (UInt16)GameMsgCode.ResDivorceSendGiftFail);
		//离婚动作通知消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ReciveDivorceAction.CreateMsg), (UInt16)GameMsgCode.ResReciveDivorceAction);
		//返回愿望结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_RequestCoupleWishRes.CreateMsg), (UInt16)GameMsgCode.ResRequestCoupleWish);
		//请求进入离婚动画成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterDivorceAnimationSuc.CreateMsg), (UInt16)GameMsgCode.ResEnterDivorceAnimationSuc);
		//请求进入离婚动画失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_EnterDivorceAnimationFail.CreateMsg), (UInt16)GameMsgCode.ResEnterDivorceAnimationFail);
		//返回被离婚新组成的家庭
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_DivorceHaveNewCouple.CreateMsg), (UInt16)GameMsgCode.ResDivorceHaveNewCouple);
		//返回排行榜分类信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetRankingTypesSuc.CreateMsg), (UInt16)GameMsgCode.ResGetRankingTypesSuc);
		//返回排行榜淘汰记录成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetRankingDatasSuc.CreateMsg), (UInt16)GameMsgCode.ResGetRankingDatasSuc);
		//客户端收到服务端返回的推荐好友的信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetRecommendFriendsResult.CreateMsg), (UInt16)GameMsgCode.ResGetRecFriend);
		//客户端收到服务端返回的vip补签信息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetCheckInVipReissue.CreateMsg), (UInt16)GameMsgCode.GetCheckInVipReissue);
		//服务器返回获取活跃度信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetActivenessDataRes.CreateMsg), (UInt16)GameMsgCode.ResGetActivenessDataRes);
		//服务器返回活跃度信息成功
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetActivenessRewardRes.CreateMsg), (UInt16)GameMsgCode.ResGetActivenessRewardRes);
		//客户端收到服务端返回所有渠道商充值列表
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_AllowCurrencyList.CreateMsg), (UInt16)GameMsgCode.AllowCurrencyList);
		//客户端收到服务端返回设备已被充值的消息
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_ValidChargeDevice.CreateMsg), (UInt16)GameMsgCode.ValidChargeDevice);
		//服务器返回玩家角色评星通知玩家反馈
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_PushRatingNotification.CreateMsg), (UInt16)GameMsgCode.S2CPushRatingNotification);
		//服务器返回客户端：设置答题密保结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SetSecurityQuizSuc.CreateMsg), (UInt16)GameMsgCode.ResSetSecurityQuizSuc);
		//服务器返回客户端：设置答题密保失败
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_SetSecurityQuizFail.CreateMsg), (UInt16)GameMsgCode.ResSetSecurityQuizFail);
		//客户端收到服务端返回的专属奖励领取结果
		MsgFactory.AddProductLine(new MsgFactory.CreateMsg(GameMsg_S2C_GetProprietaryRewardResult.CreateMsg), (UInt16)GameMsgCode.ResGetProprietaryRewardResult);
    }
                
}
