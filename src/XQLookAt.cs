/*
 * Each frame, after Update, turns this object to face a target while looking is enabled and a
 * target is set.
 */
using UnityEngine;

public class XQLookAt : MonoBehaviour {
	private Transform mLookTarget;
	private bool mIsLooking = true;
	
	public bool Looking {
		set {
			mIsLooking = value;
		}
	}
	
	public Transform LookTarget {
		set {
			mLookTarget = value;
		}
	}

 	void LateUpdate () {
		if (mIsLooking && mLookTarget != null) {
			// Assigns the full rotation, replacing any rotation applied earlier in the frame.
			transform.rotation = Quaternion.LookRotation(mLookTarget.position - transform.position);
		}
	}
}
