/*
 * Shows a combo counter. Setting ComboCount updates the label and drives the FSM. The display
 * fades in once the count reaches the threshold and fades out when it drops below.
 */
using UnityEngine;

public class COsuCombo : MonoBehaviour
{
	[SerializeField]
	private PlayMakerFSM m_FSM = null;

	[SerializeField]
	private UILabel m_Lable = null;

	private int m_ComboCount = 0;

	/// <summary>
	/// True between sending effectin and effectout, so each transition event fires only once per
	/// threshold crossing.
	/// </summary>
	private bool m_bdisplayer = false;

	[SerializeField]
	private int m_DisplayerThreshold = 5;

	private string m_ConstText = "[00a7d8]C[5add45]O[ffe805]M[ffa243]B[ff575e]O [ff1cac]";

	public int ComboCount
	{ 
		get
		{
			return m_ComboCount;
		}
		set
		{
			m_ComboCount = value;
			SetComboNum( m_ComboCount );

		}
	
	}


	private void SetComboNum( int nCombo )
	{
		// With the default threshold of 5, counts 0–4 hide the display without touching the label.
		// A count of 5 sends effectin, and 6 onward sends count.
		if ( nCombo < m_DisplayerThreshold )
		{
			if ( m_bdisplayer )
			{
				m_FSM.SendEvent( "effectout" );
				m_bdisplayer = false;
			}
	                
		}
		else
		{
			if ( !m_bdisplayer )
			{
				m_FSM.SendEvent( "effectin" );
				m_bdisplayer = true;
			}
			else
			{
				m_FSM.SendEvent( "count" );            
	  
			}

			m_Lable.text = m_ConstText + nCombo.ToString();
			base.gameObject.SetActive( true );

		}
	
	}
}
