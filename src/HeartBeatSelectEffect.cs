/*
 * Springs this object toward a target, then attaches it to the target, swaps the moving effect for
 * the target effect, and destroys itself once that effect stops.
 */
using UnityEngine;

public class HeartBeatSelectEffect : MonoBehaviour {
    [SerializeField] private ParticleSystem m_MoveEffect;
    [SerializeField] private ParticleSystem m_TargetEffect;
	
    private Transform m_Target;
    private bool m_Finish;
    void Update() {
        // m_Finish is set only after the spring ends, so no early destroy.
        if (m_Finish && !m_TargetEffect.isPlaying) {
            FinishSpringPos();
        }
    }
    /// <summary>
    /// Positions the spring.
    /// </summary>
    public void StartSpringPos(Transform target)
    {
        m_Target = target;
        SpringPosition sp = SpringPosition.Begin (this.gameObject, target.position, 3.0f);
        sp.ignoreTimeScale = true;
        sp.eventReceiver = this.gameObject;
        // The spring calls this method by name when done, so renaming PlayTargetEffect breaks the
        // handoff.
        sp.callWhenFinished = "PlayTargetEffect";
    }

    void PlayTargetEffect()
    {
        // Parenting at zero local position keeps the effect on the moving target.
        this.transform.parent = m_Target;
        this.transform.localPosition = Vector3.zero;
        m_MoveEffect.gameObject.SetActive(false);
        m_TargetEffect.gameObject.SetActive(true);
		m_Finish = true;
    }
	
    void FinishSpringPos()
    {
        GameObject.Destroy (this.gameObject);
    }
}
