/*
 * Round-tag operator that holds a duration, a round number and a show-time flag as public fields.
 */
using UnityEngine;

public class COsuOperatorRoundTag : COsuOperator
{
    public COsuOperatorRoundTag():base( EOSU_OPERATOR_TYPE.EOSU_OPERATOR_TYPE_ROUNDTAG )
    {
    }

    public float  	m_Duration;
    public int    	m_nRound;
    public bool  	m_bShowTime;
}
