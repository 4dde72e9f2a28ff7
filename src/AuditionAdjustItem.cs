/*
 * Moves this object to a configured x/y position and scales the object and its particle effects by
 * one factor, so they stay in proportion.
 */
using UnityEngine;

public class AuditionAdjustItem : MonoBehaviour {
	[SerializeField]
	private Vector3 m_PadPos;
	[SerializeField]
	private float m_PadScale;
	[SerializeField]
	private ParticleSystem[] m_Effect;

	public void Adjust()
	{
		Vector3 localPos = transform.localPosition;
		// Only x and y are replaced; z keeps its current value.
		localPos.x = m_PadPos.x; localPos.y = m_PadPos.y;
		transform.localPosition = localPos;

		// Multiplies rather than sets, so each call compounds: a factor of 2 applied twice gives
		// four times the original scale.
		transform.localScale *= m_PadScale;
		

		for(int i = 0; i < m_Effect.Length; ++i)
		{
			ParticleSystem system = m_Effect[i];
			if (system != null)
			{
				system.startSize *= m_PadScale;
			}
		}
	}
}
