/*
 * Captures one touch sample as a beat: the constructor copies the touch's finger ID, position and
 * phase, plus a caller-supplied time and offset. The two queries test only that stored phase.
 */
using UnityEngine;

/*****************************************************************************************
 * 리듬을 이루기 위한 비트 정보
*****************************************************************************************/
public class CRhythmBeatInfo
{
	public int			m_nFingerID = -1;
	public Vector2 		m_posBeat = new Vector2();
	public TouchPhase	m_Phase;
	public float		m_fTime;
	public float		m_fBeatOffset;
	
	
	public CRhythmBeatInfo(Touch touchInput, float fTime, float fOffset)
	{
		m_nFingerID		= touchInput.fingerId;
		m_posBeat		= touchInput.position;
		m_Phase			= touchInput.phase;
		m_fTime			= fTime;
		m_fBeatOffset	= fOffset;
	}
	
	/// <summary>
	/// True only for TouchPhase.Ended, so a Canceled touch does not count as a release.
	/// </summary>
	public bool IsRealesed()
	{
		return TouchPhase.Ended == m_Phase;
	}
	
	public bool IsDragged()
	{
		return TouchPhase.Moved == m_Phase;
	}
}
