/*
 * Press-and-hold fingerprint pad for requesting or agreeing to a divorce. InitFingerprint clears
 * the mark, arms the collider and shows a hint bubble; pressing starts the alpha tween, and
 * releasing before success resets everything. OnPressedFingerprint marks success, locks the pad
 * and asks for confirmation: yes calls RequestDivorce or AgreeDivorce on m_Control by m_Type, no
 * calls InitFingerprint again.
 */
using UnityEngine;

public class DivorceUI_Fingerprint : MonoBehaviour 
{
	private enum FingerprintType															//指纹离婚类型
	{
		RequestDivorce,
		AgreeDivorce,
	}

	[SerializeField] private DivorceUI_Control m_Control;									//离婚界面控制器
	
	[SerializeField] private BoxCollider m_PressCollider;									//按压碰撞盒
	[SerializeField] private UISprite m_Fingerprint;										//指纹图像
	[SerializeField] private TweenAlpha m_FingerprintAlpha;									//动态透明
	[SerializeField] private Transform m_FingerprintDock;									//指纹气泡Dock点	
	[SerializeField] private FingerprintType m_Type = FingerprintType.RequestDivorce;		//指纹离婚类型

	/// <summary>
	/// Once true, a press no longer restarts the tween and a release no longer resets; only
	/// InitFingerprint clears it.
	/// </summary>
	private bool m_FingerprintSuc = false;													//按压成功	

	public void InitFingerprint()															//初始化
	{
		m_FingerprintSuc = false;

		m_PressCollider.enabled = true;
		m_Fingerprint.alpha = 0;
		// Reset before disabling so the next press starts the tween from its beginning.
		m_FingerprintAlpha.Reset();
		m_FingerprintAlpha.enabled = false;

		string strText = SystemTips.GetTipsContent("Divorce_Fingerprint");
		// The hint bubble is removed again on press, on success and in OnDisable.
		BubbleTipsControl.AttachBubble(m_FingerprintDock, Vector3.zero, BubblePos.TL, strText);
	}

	private void OnPress(bool pressed)														//按压事件
	{
		if (pressed)
		{
			BubbleTipsControl.DettachBubble();
			if (!m_FingerprintSuc)
			{
				m_FingerprintAlpha.enabled = true;
			}
		}
		else
		{
			if (!m_FingerprintSuc)
			{
				InitFingerprint();
			}
		}
	}

	private void OnPressedFingerprint()														//按压指纹成功
	{
		m_FingerprintSuc = true;

		m_PressCollider.enabled = false;
		m_Fingerprint.alpha = 1;
		m_FingerprintAlpha.enabled = false;
		
		BubbleTipsControl.DettachBubble();
		
		if (m_Type == FingerprintType.RequestDivorce)
		{
			string messageContent = string.Empty;
			CItemInfo itemData = StaticData.ItemDataMgr.GetByID(DivorceData.m_DivorceItemID);
			if (itemData != null)
			{
				messageContent = SystemTips.GetTipsContent("Divorce_RequestDivorce_1", "", itemData.m_strName);
			}
			else
			{
				messageContent = SystemTips.GetTipsContent("Divorce_RequestDivorce_2");
			}

			TipsBoxControl.ShowYesNoTipsBox(messageContent, DoRequestDivorce, InitFingerprint);
		}
		else
		{
			string messageContent = SystemTips.GetTipsContent("Divorce_AgreeDivorce");
			TipsBoxControl.ShowYesNoTipsBox(messageContent, DoAgreeDivorce, InitFingerprint);
		}
	}

	private void DoRequestDivorce()
	{
		m_Control.RequestDivorce();
	}

	private void DoAgreeDivorce()
	{
		m_Control.AgreeDivorce();
	}

	private void OnDisable()																//界面关闭事件
	{
		BubbleTipsControl.DettachBubble();													
	}
}
