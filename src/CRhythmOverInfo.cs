/*
 * Plain result record for a beat: score, bonus, three flags, and a rank that starts at
 * BeatResultRank.Miss.
 */
using UnityEngine;

public class CRhythmOverInfo
{
	
	public int					m_nScore;
	public int					m_nBonus;
	
	public bool					m_bKillBall;
	public bool					m_bBeatValid;
	public bool					m_bKeyOperator;
	
	public BeatResultRank		m_ResultRank = BeatResultRank.Miss;
}
