/*
 * Plain data holder for one rhythm ball: a finger ID that defaults to -1, release and drag
 * validity flags, and a check offset.
 */
using UnityEngine;

/*****************************************************************************************
 * 리듬을 이루기 위한 볼의 정보
*****************************************************************************************/
public class CRhythmBallInfo
{
	public int	m_nFingerID	= -1;
	public bool	m_bValidUp;
	public bool	m_bValidDrag;
	public float	m_fCheckOffset;
}
