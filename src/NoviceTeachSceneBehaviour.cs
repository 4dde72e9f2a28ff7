/*
 * Holds references for a tutorial scene, hides its stand positions on Awake and bridges its
 * PlayMaker state machines to a Target object. StartWelcome starts the control state machine. The
 * private handlers are reachable by name through Unity messaging: one reads the chosen style from
 * the naming state machine and forwards it, and another forwards the finish event to Target.
 */
using UnityEngine;

public class NoviceTeachSceneBehaviour : MonoBehaviour {
	
	[SerializeField]
	private Transform m_StandMainPlayer;
	
	[SerializeField]
	private Transform[] m_StandNpcPlayer;
	
	[SerializeField]
	private PlayMakerFSM m_NoviceTeachCtrlFSM;

	[SerializeField]
	private PlayMakerFSM m_NameFSM;

	[SerializeField]
	private GameObject m_Target;

	[SerializeField]
	private GameObject m_UIroot;

	public GameObject Target
	{
		get { return m_Target; }
		set { m_Target = value; }
	}
	public Transform StandMainPlayer
	{
		get { return m_StandMainPlayer; }
	}

	public PlayMakerFSM NameFSM 
	{
		get { return m_NameFSM; }
	}

	public PlayMakerFSM NoviceTeachCtrlFsm
	{
		get { return m_NoviceTeachCtrlFSM; }
	}
	
	public Transform[] StandNpcPlayer
	{
		get { return m_StandNpcPlayer; }
	}

	public GameObject UIObject 
	{
		get { return m_UIroot; }
	}

	void Awake()
	{
		// Hides the main and NPC stand objects at start; later, OnShowplayer shows only the main
		// one again.
		if (m_StandMainPlayer != null)
		{
			m_StandMainPlayer.gameObject.SetActive(false);
		}
		if (m_StandNpcPlayer != null)
		{
			foreach(Transform npcPlayer in m_StandNpcPlayer)
			{
				if (npcPlayer != null)
				{
					npcPlayer.gameObject.SetActive(false);
				}
			}
		}
	}

	public void StartWelcome()
	{
		if (m_NoviceTeachCtrlFSM != null)
		{
			m_NoviceTeachCtrlFSM.SendEvent("start_nt");
		}
	}

	void OnSelectStyle()
	{
		// Reads the FSM integer named StyleIndex. NameFSM and Target must both be assigned before
		// this runs, because neither is null-checked here.
		int index = NameFSM.FsmVariables.GetFsmInt("StyleIndex").Value;
		Target.SendMessage("OnSelectStyle", index, SendMessageOptions.DontRequireReceiver);
	}

	void Onfinishnt()
	{
		// The message is sent under a different name from the handler's own.
		Target.SendMessage("OnWelcomEndEvent", SendMessageOptions.DontRequireReceiver);
	}

	void OnShowplayer()
	{
		m_StandMainPlayer.gameObject.SetActive(true);
	}
}
