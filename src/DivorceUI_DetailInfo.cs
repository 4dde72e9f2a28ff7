/*
 * Fills the divorce agreement panel from DivorceData and the main player: a random status line,
 * both names, the in-progress or completed view with the remarry and force buttons, one
 * fingerprint slot per side and the chat list. GetSelfSexType decides which side the player fills.
 * Each fingerprint setter then shows a signed mark, a live pad for the player's own unsigned side
 * during progress, or nothing.
 */
using UnityEngine;

public class DivorceUI_DetailInfo : MonoBehaviour 
{
	[SerializeField] private GameObject m_InProgress;										//进行中
	[SerializeField] private GameObject m_Completed;										//已完成

	[SerializeField] private UIImageButton m_RemarryBtn;									//复婚按钮
	[SerializeField] private UIImageButton m_DestroyBtn;									//强制离婚按钮

	[SerializeField] private UILabel m_DivorceMoving;										//动态信息
	[SerializeField] private DivorceUI_Fingerprint m_MaleFinger;							//玩家指纹
	[SerializeField] private DivorceUI_Fingerprint m_FemaleFinger;							//伴侣指纹
	[SerializeField] private UISprite m_MaleFingerSp;										//玩家指纹图像
	[SerializeField] private UISprite m_FemaleFingerSp;										//伴侣指纹图像
	[SerializeField] private UILabel m_MaleName;											//玩家名称
	[SerializeField] private UILabel m_FemaleName;											//伴侣名称

	[SerializeField] private DivorceUI_ChatList m_ChatList;									//离婚聊天记录列表		

	public void InitDetailInfo()												//初始化界面信息            
	{
		// Random.Range with ints excludes the upper bound, so the key runs from Divorce_Moving_1
		// to Divorce_Moving_8.
		int rand = Random.Range(1, 9);
		m_DivorceMoving.text = SystemTips.GetTipsContent("Divorce_Moving_" + rand.ToString());

		if(GetSelfSexType() == Sex_Type.Male)
		{
			m_MaleName.text = NewPlayer.MainPlayer.RoleAttr.RoleName;
			m_FemaleName.text = DivorceData.m_ExName;
		}
		else
		{
			m_MaleName.text = DivorceData.m_ExName;
			m_FemaleName.text = NewPlayer.MainPlayer.RoleAttr.RoleName;
		}

		// Only the in-progress and completed states change these views; any other state leaves
		// panels and buttons as last set.
		if (DivorceData.m_DivorceState == (int)DivorceControl.DivorceState.State_InProgress)
		{
			m_InProgress.gameObject.SetActive(true);
			m_Completed.gameObject.SetActive(false);
			// Remarry is enabled only for the player whose role ID equals
			// DivorceData.m_DivorceeID.
			m_RemarryBtn.isEnabled = (DivorceData.m_DivorceeID == NewPlayer.MainPlayer.RoleAttr.RoleID);
		    m_DestroyBtn.isEnabled = true;
	    }
	    else if (DivorceData.m_DivorceState == (int)DivorceControl.DivorceState.State_Completed)
	    {
			m_InProgress.gameObject.SetActive(false);
			m_Completed.gameObject.SetActive(true);													    
			m_RemarryBtn.isEnabled = false;
			m_DestroyBtn.isEnabled = false;
	    }

		SetMaleFingerprint();
		SetFemaleFingerprint();

		m_ChatList.InitChatInfo();																//设置聊天面板
	}

	public void RefreshChatInfo()																//刷新聊天信息
	{
		m_ChatList.InitChatInfo();
	}

	private void SetMaleFingerprint()															//设置玩家的指纹信息
	{
		// Everything starts hidden, so an unsigned side that is not the player's own, or any
		// unsigned side outside progress, shows nothing, not even its name.
		m_MaleName.gameObject.SetActive(false);
		m_MaleFingerSp.gameObject.SetActive(false);
		m_MaleFinger.gameObject.SetActive(false);

		if (DivorceData.m_MaleHasSign)
		{
			m_MaleName.gameObject.SetActive(true);
			m_MaleFingerSp.gameObject.SetActive(true);
			m_MaleFinger.gameObject.SetActive(false);
		}
		else
		{
			// Only the player's own side gets a live pad, and only while the divorce is in
			// progress.
			if (GetSelfSexType() == Sex_Type.Male && DivorceData.m_DivorceState == (int)DivorceControl.DivorceState.State_InProgress)
			{
				m_MaleName.gameObject.SetActive(false);
				m_MaleFingerSp.gameObject.SetActive(false);
				m_MaleFinger.gameObject.SetActive(true);
				m_MaleFinger.InitFingerprint();
			}
		}
	}

	private Sex_Type GetSelfSexType()															//获取主角性别类型
	{
		Sex_Type sexType = NewPlayer.MainPlayer.RoleAttr.IsBoy ? Sex_Type.Male : Sex_Type.Female;
		// A non-zero m_SmallRoleId overrides IsBoy: the player with that role ID takes the female
		// side and anyone else the male side. When it is zero, IsBoy decides.
		if (DivorceData.m_SmallRoleId != 0)
		{
			if (DivorceData.m_SmallRoleId == NewPlayer.MainPlayer.RoleAttr.RoleID)		//设为女主角色
			{
				sexType = Sex_Type.Female;				
			}
			else																		//设为男主角色
			{
				sexType = Sex_Type.Male;
			}
		}
		return sexType;
	}

	private void SetFemaleFingerprint()															//设置伴侣的指纹信息
	{
		m_FemaleName.gameObject.SetActive(false);
		m_FemaleFingerSp.gameObject.SetActive(false);
		m_FemaleFinger.gameObject.SetActive(false);

		if (DivorceData.m_FemaleHasSign)
		{
			m_FemaleName.gameObject.SetActive(true);
			m_FemaleFingerSp.gameObject.SetActive(true);
			m_FemaleFinger.gameObject.SetActive(false);
		}
		else
		{
			if (GetSelfSexType() == Sex_Type.Female && DivorceData.m_DivorceState == (int)DivorceControl.DivorceState.State_InProgress)
			{
				m_FemaleName.gameObject.SetActive(false);
				m_FemaleFingerSp.gameObject.SetActive(false);
				m_FemaleFinger.gameObject.SetActive(true);
				m_FemaleFinger.InitFingerprint();
			}
		}
	}
}
