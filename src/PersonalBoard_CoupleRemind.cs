/*
 * A small window that either closes itself, or opens the chat mall cart for one fixed item and
 * then closes.
 */
using UnityEngine;
using System.Collections.Generic;

public class PersonalBoard_CoupleRemind : UIWnd
{
	
	public PersonalBoard_CoupleRemind()
	{
	
	}
	
	private void	OnClickCloseButton()
	{
		UIMgr.HideUI(UIID);
	}
	
	private void	OnClickNowGo()
	{
		// 岁月积淀
		List<ushort> idList = new List<ushort>();
		idList.Add( 31017 );
		CartControl.CallMallCart( CartControl.CartType.Chat, idList );
		UIMgr.HideUI(UIID);
	}
}
