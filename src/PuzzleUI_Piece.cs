/*
 * Shows a puzzle piece with a pulsing press hint; OpenPiece hides the hint and starts a fade that
 * Update runs until the background is transparent, then deactivates the piece. InitPiece restores
 * full alpha for reuse.
 */
using System;
using UnityEngine;

public class OpenPieceData
{
	public int m_Puzzle;

	public int m_Piece;

	public bool m_IsUniversal;
}

public class PuzzleUI_Piece : MonoBehaviour
{
	[SerializeField]
	private int m_index;

	[SerializeField]
	private UISprite m_Background;

	[SerializeField]
	private TweenAlpha m_CanPress;

	private bool m_Disappear;

	public int Index
	{
		get
		{
			return m_index;
		}
	}

	public void InitPiece(bool show)
	{
		m_Disappear = false;
		Color color = m_Background.color;
		color.a = 1f;
		m_Background.color = color;
		base.gameObject.SetActive(show);
	}

	public void SetPressEffect(bool show)
	{
		// Once opening has begun, the hint stays hidden.
		if (!m_Disappear)
		{
			m_CanPress.enabled = show;
			m_CanPress.gameObject.SetActive(show);
		}
	}

	public void OpenPiece()
	{
		m_Disappear = true;
		m_CanPress.enabled = false;
		m_CanPress.gameObject.SetActive(false);
	}

	private void Update()
	{
		if (!m_Disappear)
		{
			return;
		}
		bool fadedOut = false;
		Color color = m_Background.color;
		// Alpha falls one unit per second, so an opaque background fades in about a second.
		color.a -= Time.deltaTime;
		if (color.a <= 0f)
		{
			color.a = 0f;
			fadedOut = true;
			m_Disappear = false;
		}
		m_Background.color = color;
		if (fadedOut)
		{
			base.gameObject.SetActive(false);
		}
	}
}
