/*
 * Frames a screen-space rectangle with four blocks under one root. Static ShowBlock takes top-left
 * and bottom-right screen points, converts them into the root's local space, and stretches the
 * top, bottom, left and right blocks around that rectangle. Start records each block's starting
 * position and scale, which ToShow uses as its base. HideBlock restores those values and
 * deactivates the root. Calls go through one static instance set in Awake, so ShowBlock and
 * HideBlock reach whichever object woke last.
 */
using UnityEngine;

public class GuideBlockControl : MonoBehaviour
{
	[SerializeField]
	private Camera		m_MainCamera;

	[SerializeField]
	private Transform	m_BlockRoot;

	[SerializeField]
	private Transform	m_BlockTop;

	[SerializeField]
	private Transform	m_BlockButtom;

	[SerializeField]
	private Transform	m_BlockLeft;

	[SerializeField]
	private Transform	m_BlockRight;

	/// <summary>
	/// Set in Awake and cleared in OnDestroy; both static calls go through it.
	/// </summary>
	private static GuideBlockControl s_GuideBlock;

	private Vector3	m_OriBlockPos_T = Vector3.zero;

	private Vector3	m_OriBlockScale_T = Vector3.one;

	private Vector3	m_OriBlockPos_B = Vector3.zero;

	private Vector3	m_OriBlockScale_B = Vector3.one;

	private Vector3	m_OriBlockPos_L = Vector3.zero;

	private Vector3	m_OriBlockScale_L = Vector3.one;

	private Vector3	m_OriBlockPos_R = Vector3.zero;

	private Vector3	m_OriBlockScale_R = Vector3.one;

	private void Awake()
	{
		s_GuideBlock = this;

		DontDestroyOnLoad(gameObject);

		// The root stays hidden until ShowBlock activates it.
		m_BlockRoot.gameObject.SetActive(false);
	}

	private void Start()
	{
		// These snapshots are the baseline that both ToShow and ToHide write back; a call before
		// Start runs would use the zero position and unit scale defaults.
		m_OriBlockPos_T		= m_BlockTop.localPosition;
		m_OriBlockScale_T	= m_BlockTop.localScale;

		m_OriBlockPos_B		= m_BlockButtom.localPosition;
		m_OriBlockScale_B	= m_BlockButtom.localScale;

		m_OriBlockPos_L		= m_BlockLeft.localPosition;
		m_OriBlockScale_L	= m_BlockLeft.localScale;

		m_OriBlockPos_R		= m_BlockRight.localPosition;
		m_OriBlockScale_R	= m_BlockRight.localScale;
	}

	private void OnDestroy()
	{
		s_GuideBlock = null;
	}

	public static void ShowBlock(Vector3 screenTL, Vector3 screenBR)
	{
		s_GuideBlock.ToShow(screenTL, screenBR);
	}

	public static void HideBlock()
	{
		s_GuideBlock.ToHide();
	}

	private void ToShow(Vector3 screenTL, Vector3 screenBR)
	{
		Vector3 posTL = m_BlockRoot.InverseTransformPoint(m_MainCamera.ScreenToWorldPoint(screenTL));
		Vector3 posBR = m_BlockRoot.InverseTransformPoint(m_MainCamera.ScreenToWorldPoint(screenBR));

		// Depth is dropped so that only x and y shape the blocks.
		posTL.z = 0f;
		posBR.z = 0f;

		Vector3 posCenter = (posTL + posBR) / 2f;

		m_BlockRoot.gameObject.SetActive(true);

		m_BlockTop.localPosition	= m_OriBlockPos_T;
		// Top and bottom keep their original position and change only their Y scale; e.g. posTL.y
		// 100 and posBR.y -50 give heights 720-100+1 = 621 and 720-50+1 = 671.
		m_BlockTop.localScale		= new Vector3(m_OriBlockScale_T.x, 720f - posTL.y + 1f, m_OriBlockScale_T.z);

		m_BlockButtom.localPosition	= m_OriBlockPos_B;
		m_BlockButtom.localScale	= new Vector3(m_OriBlockScale_B.x, 720f + posBR.y + 1f, m_OriBlockScale_B.z);

		m_BlockLeft.localPosition	= new Vector3(m_OriBlockPos_L.x, posCenter.y, m_OriBlockPos_L.z);
		// The side blocks move to the rectangle's centre y and take its height; the example above
		// gives height 150 and centre 25. With posTL.x -100 and posBR.x 200, the widths come to
		// 1101 and 1001.
		m_BlockLeft.localScale		= new Vector3(1200f + posTL.x + 1f, posTL.y - posBR.y, m_OriBlockScale_L.z);

		m_BlockRight.localPosition	= new Vector3(m_OriBlockPos_R.x, posCenter.y, m_OriBlockPos_R.z);
		m_BlockRight.localScale		= new Vector3(1200f - posBR.x + 1f, posTL.y - posBR.y, m_OriBlockScale_R.z);
	}

	private void ToHide()
	{
		m_BlockTop.localPosition	= m_OriBlockPos_T;
		m_BlockTop.localScale		= m_OriBlockScale_T;

		m_BlockButtom.localPosition	= m_OriBlockPos_B;
		m_BlockButtom.localScale	= m_OriBlockScale_B;

		m_BlockLeft.localPosition	= m_OriBlockPos_L;
		m_BlockLeft.localScale		= m_OriBlockScale_L;

		m_BlockRight.localPosition	= m_OriBlockPos_R;
		m_BlockRight.localScale		= m_OriBlockScale_R;

		m_BlockRoot.gameObject.SetActive(false);
	}
}
